using System;
using System.Windows.Forms;
using CYRETOR.Global.Value;

namespace CYRETOR
{
    internal static class Program
    {
        /// <summary>
        /// 시작: 로그인 → 계좌선택 → 랭킹서버 접속 → 종목마스터(→ 계좌조회) → MDI 호스트 FrmViwer
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!GlobalLsLogin.로그인()) return;
            using (var dlg = new LS.FrmSelectAccount())
                if (dlg.ShowDialog() != DialogResult.OK) return;

            // 랭킹서버 덤프 완료 → ServerDump 단계. UI 스레드에서 먼저 접속해야 RankingValue 타이머가 UI 스레드에 생긴다.
            GlobalSocket.OnAllDumpsCompleted += Bootstrap.MarkServerDumpDone;
            GlobalSocket.서버연결();
            // t8436 → jmDic → MarkJmMasterDone → 보유미체결조회_전체 (보류된 계좌조회)
            ClassLS.종목마스터조회();

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(FrmWait));
            Application.Run(new FrmViwer());
        }
    }
}
