using System.Collections.Concurrent;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 호가매매 모듈에서 쓰는 전역 시세 단축경로. jmDic 은 GlobalSise.jmDic 과 같은 사전이다.
    /// </summary>
    public static class GlobalValue
    {
        public static ConcurrentDictionary<string, JM> jmDic => CYRETOR.Global.Value.GlobalSise.jmDic;
    }
}
