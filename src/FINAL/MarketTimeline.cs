/*
 * Reacts to market status for 장구분 "1", "2" or "6": status "57" calls NxtTradeGlobal.프리마켓관련필드초기화,
 * "55" calls 대체거래소개장여부설정(true), and other values are ignored.
 */
namespace FINAL
{
    public static class MarketTimeline
    {
        public static void OnMarketStatusReceived(string 장구분, string 장상태)
        {
            if (장구분 != "1" && 장구분 != "2" && 장구분 != "6") return;
            if (장상태 == "57") { NxtTradeGlobal.프리마켓관련필드초기화(); }
            else if (장상태 == "55") { NxtTradeGlobal.대체거래소개장여부설정(true); }
        }
    }
}
