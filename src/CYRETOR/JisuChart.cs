/*
 * Keeps KOSPI and KOSDAQ daily candles as parallel arrays indexed by day and applies live index
 * values to them. The Set methods store the caller's array references as given, without copying.
 * The close-only overloads leave the open/high/low arrays as they were. The Update methods either
 * overwrite today's last element or append a new day through Expand, which allocates a new array
 * each time.
 */
using System;

namespace CYRETOR
{
    /// <summary>
    /// KOSPI/KOSDAQ 지수 일봉 전역 저장소.
    /// 장 중 실시간 지수로 당일 봉을 갱신한다.
    /// </summary>
    public static class JisuChart
    {
        public static DateTime[] KospiDates { get; private set; }
        public static double[] KospiOpen { get; private set; }
        public static double[] KospiHigh { get; private set; }
        public static double[] KospiLow { get; private set; }
        public static double[] KospiClose { get; private set; }

        public static DateTime[] KosdaqDates { get; private set; }
        public static double[] KosdaqOpen { get; private set; }
        public static double[] KosdaqHigh { get; private set; }
        public static double[] KosdaqLow { get; private set; }
        public static double[] KosdaqClose { get; private set; }

        /// <summary>
        /// Replaces only the dates and closes; earlier open/high/low arrays stay as they are.
        /// </summary>
        public static void SetKospi(DateTime[] dates, double[] closes)
        {
            KospiDates = dates; KospiClose = closes;
        }

        public static void SetKospi(DateTime[] dates, double[] opens, double[] highs, double[] lows, double[] closes)
        {
            KospiDates = dates; KospiOpen = opens; KospiHigh = highs; KospiLow = lows; KospiClose = closes;
        }

        public static void SetKosdaq(DateTime[] dates, double[] closes)
        {
            KosdaqDates = dates; KosdaqClose = closes;
        }

        public static void SetKosdaq(DateTime[] dates, double[] opens, double[] highs, double[] lows, double[] closes)
        {
            KosdaqDates = dates; KosdaqOpen = opens; KosdaqHigh = highs; KosdaqLow = lows; KosdaqClose = closes;
        }

        // 장 중 실시간 지수: 마지막 날짜가 '오늘'이면 해당 봉의 OHLC를 실시간 값으로 갱신, 다른 날이면 당일 봉 추가.
        //   open/high/low 는 0 이하이면 건너뛰고, 새 봉에서는 종가로 대신 채운다.
        public static void UpdateTodayKospi(double open, double high, double low, double close)
        {
            // Nothing happens until dates and closes have been set with at least one day.
            if (KospiDates == null || KospiClose == null || KospiDates.Length == 0) return;
            int last = KospiDates.Length - 1;
            // Compares against DateTime.Today on the local clock, ignoring the time of day.
            if (KospiDates[last].Date == DateTime.Today)
            {
                // A non-positive open, high or low leaves the stored value unchanged, while close
                // is always written.
                if (KospiOpen != null && open > 0) KospiOpen[last] = open;
                if (KospiHigh != null && high  > 0) KospiHigh[last] = high;
                if (KospiLow  != null && low   > 0) KospiLow[last]  = low;
                KospiClose[last] = close;
            }
            else
            {
                // Example: 250 days ending yesterday with open 0, high 2,600, low 2,580 and close
                // 2,590 gives 251 days; the new open becomes 2,590 because the close fills in for
                // the zero.
                KospiDates = Expand(KospiDates, DateTime.Today);
                KospiClose = Expand(KospiClose, close);
                // Arrays that were never set stay null and are not created here.
                KospiOpen  = KospiOpen == null ? null : Expand(KospiOpen,  open > 0 ? open : close);
                KospiHigh  = KospiHigh == null ? null : Expand(KospiHigh,  high > 0 ? high : close);
                KospiLow   = KospiLow  == null ? null : Expand(KospiLow,   low  > 0 ? low  : close);
            }
        }

        public static void UpdateTodayKosdaq(double open, double high, double low, double close)
        {
            if (KosdaqDates == null || KosdaqClose == null || KosdaqDates.Length == 0) return;
            int last = KosdaqDates.Length - 1;
            // Same rules as UpdateTodayKospi, applied to the KOSDAQ arrays.
            if (KosdaqDates[last].Date == DateTime.Today)
            {
                if (KosdaqOpen != null && open > 0) KosdaqOpen[last] = open;
                if (KosdaqHigh != null && high  > 0) KosdaqHigh[last] = high;
                if (KosdaqLow  != null && low   > 0) KosdaqLow[last]  = low;
                KosdaqClose[last] = close;
            }
            else
            {
                KosdaqDates = Expand(KosdaqDates, DateTime.Today);
                KosdaqClose = Expand(KosdaqClose, close);
                KosdaqOpen  = KosdaqOpen == null ? null : Expand(KosdaqOpen,  open > 0 ? open : close);
                KosdaqHigh  = KosdaqHigh == null ? null : Expand(KosdaqHigh,  high > 0 ? high : close);
                KosdaqLow   = KosdaqLow  == null ? null : Expand(KosdaqLow,   low  > 0 ? low  : close);
            }
        }

        /// <summary>
        /// Returns a new array one element longer than src, with newValue last. A null src gives a
        /// one-element array.
        /// </summary>
        private static T[] Expand<T>(T[] src, T newValue)
        {
            if (src == null) return new T[] { newValue };
            var dst = new T[src.Length + 1];
            Array.Copy(src, dst, src.Length);
            dst[src.Length] = newValue;
            return dst;
        }
    }
}
