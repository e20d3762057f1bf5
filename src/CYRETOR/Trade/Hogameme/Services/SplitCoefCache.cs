using System;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme.Item;

namespace CYRETOR.Trade.Hogameme.Services
{
    /// <summary>
    /// 분할/액면 — JM(오늘분할비율) 경유 조회 헬퍼.
    /// </summary>
    public static class SplitCoefCache
    {
        /// <summary>현재가(라이브) 보정계수 — 오늘분할비율 (0 이면 1)</summary>
        public static double GetCoef(string shcode)
        {
            if (string.IsNullOrEmpty(shcode)) return 1.0;
            if (!GlobalSise.jmDic.TryGetValue(shcode, out JM jm)) return 1.0;
            // A ratio of 0 means no split, so the factor is 1. An empty code or a code not found
            // in jmDic also gives 1.
            return jm.오늘분할비율 != 0 ? jm.오늘분할비율 : 1.0;
        }

        /// <summary>과거분 보정배율(adjClose) — 일봉 마지막이 당일이면 당일 등락률 기준,
        /// 그 외는 오늘분할비율 역배율</summary>
        public static double GetPastDayAdjFactor(string shcode)
        {
            if (string.IsNullOrEmpty(shcode)) return 1.0;
            if (!GlobalSise.jmDic.TryGetValue(shcode, out JM jm)) return 1.0;
            var c = jm.hogameme.일봉캐시;
            if (c != null && c.Count > 0)
            {
                var last = c[c.Count - 1];
                // If the newest daily candle is today, today's rate is used: -2.5 gives 0.975.
                // Otherwise it is the inverse of the split ratio: 5 gives 0.2.
                if (last.Date.Date == System.DateTime.Today)
                    return (100.0 + last.Rate) / 100.0;
            }
            double ratio = jm.오늘분할비율 != 0 ? jm.오늘분할비율 : 1.0;
            return 1.0 / ratio;
        }
    }
}
