using System;
using System.Collections.Generic;

namespace CYRETOR.Trade.Ranking.Choochool
{
    /// <summary>One extracted stock of a scan (grid rows use these properties as columns).</summary>
    public sealed class ChooResult
    {
        public string 종목코드 { get; set; }
        public string 종목명 { get; set; }
        public string 라벨 { get; set; }
        public string 계열 { get; set; }
        public decimal 저항선 { get; set; }
        /// <summary>Last close against the resistance, in % (negative = below).</summary>
        public double 거리 { get; set; }
        public int 봉수 { get; set; }
    }

    /// <summary>Counts of one manual scan (ChoochoolWorker.ScanNow) and its main results.</summary>
    public sealed class ScanSummary
    {
        public DateTime 시각 { get; set; }
        public int 현재가수신 { get; set; }
        public int 대상 { get; set; }
        public int 일봉부족 { get; set; }
        public int 스크린탈락 { get; set; }
        public int 메인 { get; set; }
        public List<ChooResult> Results { get; set; } = new List<ChooResult>();
    }

    /// <summary>Verdict of PatternClassifier.Classify for the last (today's) bar.</summary>
    public sealed class JudgeResult
    {
        public string Label { get; set; }
        public decimal Resistance { get; set; }
        public PatternFamily Family { get; set; }
        public string Note { get; set; }
        public DateTime DiagDate1 { get; set; }
        public DateTime DiagDate2 { get; set; }
        public decimal DiagPrice1 { get; set; }
        public decimal DiagPrice2 { get; set; }
    }

    /// <summary>
    /// Labels today's bar against the horizontal resistance (HorizontalResistanceDetector) and the
    /// diagonal resistance line (DiagonalResistanceDetector):
    /// 수평돌파 / 사선돌파 = close above the line; 이중돌파 = close above both; 수평걸침 / 사선걸침 =
    /// high reaches the line, close below; 지지걸침 = close above a horizontal line the low dipped to
    /// (old resistance holding as support); 수평아래 / 사선아래 = below the line; 없음 = no line.
    /// </summary>
    public static class PatternClassifier
    {
        /// <summary>Touch tolerance: a high within 1% under the line counts as reaching it.</summary>
        private const decimal 걸침허용 = 0.99m;

        /// <summary>
        /// Cheap pre-screen: the highest high of the last _lookback bars (today's bar included when
        /// _includeToday) is at most _maxRatio times the last close, i.e. the stock trades near its
        /// recent highs where a resistance line can be in reach.
        /// </summary>
        public static bool NearResistanceScreen(List<CandleData> candles, int _lookback, decimal _maxRatio, bool _includeToday)
        {
            if (candles == null || candles.Count < 2) return false;
            int last = candles.Count - 1;
            decimal close = candles[last].Close;
            if (close <= 0) return false;
            int to = _includeToday ? last : last - 1;
            int from = Math.Max(0, last - _lookback + 1);
            decimal maxHigh = 0;
            for (int i = from; i <= to; i++)
                if (candles[i].High > maxHigh) maxHigh = candles[i].High;
            if (maxHigh <= 0) return false;
            return maxHigh <= close * _maxRatio;
        }

        public static JudgeResult Classify(List<CandleData> candles)
        {
            if (candles == null || candles.Count < 2) return null;
            CandleData today = candles[candles.Count - 1];
            decimal? h = HorizontalResistanceDetector.FindHorizontalResistance(candles);
            DiagonalResistanceResult d = DiagonalResistanceDetector.Find(candles, true);

            var r = new JudgeResult { Family = PatternFamily.제외, Label = "없음", Note = "" };
            if (d != null && d.Anchors != null && d.Anchors.Count >= 2)
            {
                r.DiagDate1 = d.Anchors[0].Date; r.DiagPrice1 = d.Anchors[0].Price;
                r.DiagDate2 = d.Anchors[d.Anchors.Count - 1].Date; r.DiagPrice2 = d.Anchors[d.Anchors.Count - 1].Price;
            }

            bool hBreak = h.HasValue && h.Value > 0 && today.Close > h.Value;
            bool hTouch = h.HasValue && h.Value > 0 && !hBreak && today.High >= h.Value * 걸침허용;
            bool hSupport = hBreak && today.Low <= h.Value;
            bool dBreak = d != null && d.LineToday > 0 && d.State == DiagonalResistanceState.Break;
            bool dTouch = d != null && d.LineToday > 0 && !dBreak && (d.State == DiagonalResistanceState.Touch || today.High >= d.LineToday * 걸침허용);

            r.Note = string.Format("H={0} D={1}({2},t{3},v{4})", h?.ToString("0") ?? "-", d != null ? d.LineToday.ToString("0") : "-",
                d?.State.ToString() ?? "-", d?.Touches ?? 0, d?.Violations ?? 0);

            if (hBreak && dBreak)
            {
                r.Label = "이중돌파"; r.Family = PatternFamily.수평; r.Resistance = Math.Max(h.Value, d.LineToday);
            }
            else if (hSupport && !hTouch && today.Open > h.Value)
            {
                // Opened above the old resistance, dipped to it and closed above: support holding.
                r.Label = "지지걸침"; r.Family = PatternFamily.지지; r.Resistance = h.Value;
            }
            else if (hBreak)
            {
                r.Label = "수평돌파"; r.Family = PatternFamily.수평; r.Resistance = h.Value;
            }
            else if (dBreak)
            {
                r.Label = "사선돌파"; r.Family = PatternFamily.사선; r.Resistance = d.LineToday;
            }
            else if (hTouch)
            {
                r.Label = "수평걸침"; r.Family = PatternFamily.수평; r.Resistance = h.Value;
            }
            else if (dTouch)
            {
                r.Label = "사선걸침"; r.Family = PatternFamily.사선; r.Resistance = d.LineToday;
            }
            else if (h.HasValue && h.Value > 0)
            {
                r.Label = "수평아래"; r.Family = PatternFamily.제외; r.Resistance = h.Value;
            }
            else if (d != null && d.LineToday > 0)
            {
                r.Label = "사선아래"; r.Family = PatternFamily.제외; r.Resistance = d.LineToday;
            }
            return r;
        }
    }
}
