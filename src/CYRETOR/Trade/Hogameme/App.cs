using CYRETOR.Trade.Hogameme.Services;
using CYRETOR.Trade.Hogameme.ViewModels;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 호가매매 모듈의 공유 인스턴스 — 뉴스 ViewModel 과 뉴스서버 클라이언트 (NewsLayer.EnsureStarted 가 생성).
    /// </summary>
    public static class App
    {
        public static NewsViewModel NewsVm { get; set; }
        public static NewsServerClient NewsClient { get; set; }
    }
}
