/*
 * Plain data holders. PeakSignalResult carries peak-signal flags, their count, a cap tier, the
 * market cap and an optional BuySignalInfo. PeakCandle is the OHLCV bar that CandleAggregator
 * builds, updates in place and copies out.
 */
namespace CYRETOR.Trade.Hogameme.Services
{
    /// <summary>PeakSignalEvaluator.Evaluate 결과 — 고점 신호 플래그, 신호 수, 시총 등급, 매수찬스.</summary>
    public class PeakSignalResult
    {
        public bool Vol { get; set; }
        public bool Wick { get; set; }
        public bool Ma5 { get; set; }
        public bool Ma30_5 { get; set; }
        public bool Ma30_4 { get; set; }
        public bool Ma30_10 { get; set; }
        public bool Approaching { get; set; }
        public bool HasAnyPeak { get; set; }
        public int SigCount { get; set; }
        /// <summary>
        /// Starts as "small" until the evaluator sets another tier.
        /// </summary>
        public string CapTier { get; set; } = "small";
        public long MarketCapEok { get; set; }
        /// <summary>매수찬스 (없으면 null).</summary>
        public BuySignalInfo BuySignal { get; set; }
    }

    /// <summary>매수찬스 1건 — 종류("mid_large"/"mid_small"), 표시 라벨, 10분 MA5 이격(%).</summary>
    public class BuySignalInfo
    {
        public string Type { get; set; } = "";
        public string Label { get; set; } = "";
        /// <summary>
        /// Stored as a percentage value, as the class summary states.
        /// </summary>
        public double Gap10 { get; set; }
    }

    /// <summary>분봉 1개 (CandleAggregator).</summary>
    public class PeakCandle
    {
        public System.DateTime Time { get; set; }
        public double Open { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Close { get; set; }
        /// <summary>
        /// The sum of tick quantities that CandleAggregator.Apply added to this bucket. It includes
        /// late ticks that belonged to older buckets.
        /// </summary>
        public long Volume { get; set; }
    }
}
