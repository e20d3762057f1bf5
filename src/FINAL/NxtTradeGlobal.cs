/*
 * Static switches and state for 대체거래소 selling: bulk-sell and rate-based sell switches, a sell
 * time, an open flag, and a target rate that starts at 3.0.
 */
using CYRETOR;
using System;
using System.Collections.Concurrent;

namespace FINAL
{
    public static class NxtTradeGlobal
    {
        public static bool 대체거래소일괄매도스위치 { get; set; }
     
        public static bool 대체거래소수익률기반매도스위치 { get; set; }


        private static bool 대체거래소개장함 ;
        public static DateTime 대체거래소일괄매도시각;

        /// <summary>
        /// Resets each JM's premarket fields in MyGlobal.JmDic, then removes all CD sell orders.
        /// </summary>
        public static void 프리마켓관련필드초기화()
        {
            ConcurrentDictionary<string, JM> d = MyGlobal.JmDic;
            foreach (var item in d.Values)
            {
                item.final.프리마켓종료후관련필드초기화();
            }
            
            CDTradeGlobal.CD매도주문전부제거();
        }

        public static (bool, string) 일괄매도시각설정(DateTime tmpTime)
        {
            // Accepts only the hour before 장시작시각, with both ends included. Example: with an 09:00
            // start, 08:30 passes and 09:01 fails.
            if (tmpTime > MyGlobal.장시작시각 || tmpTime < MyGlobal.장시작시각.AddHours(-1))
            {
                return (false, "프리마켓 시간 내에서만 설정 가능합니다.");
               
            }
            return (true, string.Empty);
        }

        public static void 대체거래소개장여부설정(bool _개장함)
        {
            대체거래소개장함 = _개장함;
        }
        public static bool 대체거래소개장여부반환()
        {
            return 대체거래소개장함;
        }

        public static double 대체거래소매도목표수익률 { get; set; } = 3.0;
    }

}
