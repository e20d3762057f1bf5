/*
 * Builds rolling 1-, 10- and 30-minute OHLCV candles for each stock code from live trade ticks.
 * The static constructor subscribes OnChegyul to GlobalSise.ChegyulReceived the first time the
 * class is touched, so nothing is collected until some code references CandleAggregator. Each tick
 * goes through AddTick. Under one lock, AddTick finds or creates the code's Series and feeds all
 * three lists through Apply, using a bucket start from Bucket. Readers call Get1m, Get10m or
 * Get30m, which clone every candle under the same lock, so callers can keep the result without
 * holding the lock.
 */
using System;
using System.Collections.Generic;
using CYRETOR.Global.Value;

namespace CYRETOR.Trade.Hogameme.Services
{
    /// <summary>
    /// 실시간 체결(GlobalSise.ChegyulReceived, KRX)을 종목별 1분/10분/30분 롤링 캔들로 모은다.
    /// 마지막 캔들은 형성 중인 라이브 캔들. Get* 은 오래된 → 최신 순 사본을 돌려준다.
    /// </summary>
    public static class CandleAggregator
    {
        /// <summary>
        /// These caps limit each list's length. Apply trims from the front, so at most 120, 60 and
        /// 40 candles are kept and the oldest go first.
        /// </summary>
        private const int Keep1m = 120;
        private const int Keep10m = 60;
        private const int Keep30m = 40;

        /// <summary>
        /// Per-code candle lists, ordered oldest to newest. The last entry in each list is the one
        /// still being updated by new ticks.
        /// </summary>
        private class Series
        {
            public readonly List<PeakCandle> C1 = new List<PeakCandle>();
            public readonly List<PeakCandle> C10 = new List<PeakCandle>();
            public readonly List<PeakCandle> C30 = new List<PeakCandle>();
        }

        /// <summary>
        /// Keyed by stock code. Every read and write of this dictionary and its lists happens
        /// inside lock(_lock).
        /// </summary>
        private static readonly Dictionary<string, Series> _series = new Dictionary<string, Series>();
        private static readonly object _lock = new object();

        static CandleAggregator()
        {
            GlobalSise.ChegyulReceived += OnChegyul;
        }

        private static void OnChegyul(ChegyulPacket p)
        {
            // Ticks with no code or a non-positive price are dropped here, so they can never start
            // a candle with a zero price.
            if (p == null || string.IsNullOrEmpty(p.종목코드) || p.가격 <= 0) return;
            if (p.거래소 == "NXT") return;   // 정규장(KRX) 체결만 집계
            // A tick with no time (default DateTime) is stamped with the local clock. Otherwise it
            // would fall into a midnight bucket in year 1, which Apply would treat as a late tick.
            DateTime t = p.체결시각 == default ? DateTime.Now : p.체결시각;
            // Volume is taken as an absolute value, so a negative quantity in the packet still
            // adds to candle volume.
            AddTick(p.종목코드, t, p.가격, Math.Abs(p.체결량));
        }

        /// <summary>체결 1건을 세 주기 캔들에 반영.</summary>
        public static void AddTick(string code, DateTime time, double price, long volume)
        {
            if (string.IsNullOrEmpty(code) || price <= 0) return;
            lock (_lock)
            {
                // A Series is created on the first tick for a code and is never removed.
                if (!_series.TryGetValue(code, out Series s)) { s = new Series(); _series[code] = s; }
                // Each period is fed on its own. The same tick can start a new 1-minute candle
                // while extending the current 10- and 30-minute ones.
                Apply(s.C1, Bucket(time, 1), price, volume, Keep1m);
                Apply(s.C10, Bucket(time, 10), price, volume, Keep10m);
                Apply(s.C30, Bucket(time, 30), price, volume, Keep30m);
            }
        }

        private static DateTime Bucket(DateTime t, int minutes)
        {
            // Floors the minutes since midnight to a multiple of the period. At 10:37, 637/10*10 =
            // 630 gives 10:30; 637/30*30 = 630 also gives 10:30; with 1 it stays 10:37. Seconds
            // are dropped because only Hour and Minute are read.
            int m = (t.Hour * 60 + t.Minute) / minutes * minutes;
            return t.Date.AddMinutes(m);
        }

        private static void Apply(List<PeakCandle> list, DateTime bucket, double price, long volume, int keep)
        {
            // Only the newest candle is ever compared, so ticks are treated as arriving in time
            // order.
            PeakCandle last = list.Count > 0 ? list[list.Count - 1] : null;
            // Same bucket: the live candle is extended. Open keeps the price of the bucket's first
            // tick.
            if (last != null && last.Time == bucket)
            {
                if (price > last.High) last.High = price;
                if (price < last.Low) last.Low = price;
                last.Close = price;
                last.Volume += volume;
                return;
            }
            // 시각이 되돌아간 체결(지연 수신)은 현재 캔들에 합산
            if (last != null && bucket < last.Time)
            {
                last.Volume += volume;
                return;
            }
            // A bucket later than the last one starts a fresh candle where all four prices equal
            // this tick's price. Minutes with no ticks produce no empty candles, so the list can
            // have time gaps.
            list.Add(new PeakCandle { Time = bucket, Open = price, High = price, Low = price, Close = price, Volume = volume });
            // Drops the oldest entries once the list is over the cap. With keep=40 and 41 entries,
            // exactly one is removed from the front.
            if (list.Count > keep) list.RemoveRange(0, list.Count - keep);
        }

        public static List<PeakCandle> Get1m(string code) => Get(code, s => s.C1);
        public static List<PeakCandle> Get10m(string code) => Get(code, s => s.C10);
        public static List<PeakCandle> Get30m(string code) => Get(code, s => s.C30);

        /// <summary>
        /// Never returns null: an empty or unknown code gives an empty list. Otherwise every
        /// candle, including the still-forming last one, is copied field by field, so caller edits
        /// never reach the live series.
        /// </summary>
        private static List<PeakCandle> Get(string code, Func<Series, List<PeakCandle>> pick)
        {
            var copy = new List<PeakCandle>();
            if (string.IsNullOrEmpty(code)) return copy;
            lock (_lock)
            {
                if (!_series.TryGetValue(code, out Series s)) return copy;
                foreach (var c in pick(s))
                    copy.Add(new PeakCandle { Time = c.Time, Open = c.Open, High = c.High, Low = c.Low, Close = c.Close, Volume = c.Volume });
            }
            return copy;
        }
    }
}
