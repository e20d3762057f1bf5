/*
 * Holds the candle and pivot records and finds significant swing pivots. FindSignificantPivots
 * runs FindLocalExtrema over a window of bars on each side, then passes the raw highs and lows
 * through ApplyZigZagFilter, which keeps a sequence where highs and lows alternate. Both stages
 * order pivots with CompareByIndex, so when one bar is both a high and a low, the high comes
 * first.
 */
using System;
using System.Collections.Generic;

namespace CYRETOR.Trade.Ranking.Choochool
{
    public sealed class CandleData
    {
        public DateTime Date { get; set; }
        public decimal Open { get; set; }
        public decimal High { get; set; }
        public decimal Low { get; set; }
        public decimal Close { get; set; }
        public long Volume { get; set; }
    }

    public sealed class PivotPoint
    {
        public int Index { get; set; }
        public DateTime Date { get; set; }
        public PivotKind Kind { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// True when the pivot lies near the right edge and its right window
        /// is shorter than the full window.
        /// </summary>
        public bool IsRightEdge { get; set; }
        /// <summary>
        /// Number of bars actually compared on the right: 0 for the last candle, up to window.
        /// </summary>
        public int RightBars { get; set; }
    }

    /// <summary>
    /// Pivot layer.
    /// It uses center = i with a left and right window of the given size, but allows
    /// the newest bars to become right-edge pivots with a smaller right window.
    /// ApplyZigZagFilter keeps alternating pivots whose move reaches the given ratio.
    /// </summary>
    public static class PivotPointDetector
    {
        /// <summary>
        /// By default uses 5 bars each side, and a pivot opposite to the last kept one must differ
        /// from it by at least 5.5%.
        /// </summary>
        public static List<PivotPoint> FindSignificantPivots(
            IList<CandleData> candles,
            int window = 5,
            decimal minMoveRatio = 0.055m)
        {
            List<PivotPoint> raw = FindLocalExtrema(candles, window);
            return ApplyZigZagFilter(raw, minMoveRatio);
        }

        public static List<PivotPoint> FindLocalExtrema(IList<CandleData> candles, int window)
        {
            List<PivotPoint> result = new List<PivotPoint>();
            // Needs more than window candles; the loop starts at window, so every pivot has a full
            // left window and the first window bars never become pivots.
            if (candles == null || candles.Count <= window) return result;

            for (int i = window; i < candles.Count; i++)
            {
                int left = i - window;
                // The right side is clipped at the last candle; for example, with window 5 and i
                // two bars before the end, actualRight is 2 and the pivot is marked as right-edge.
                int right = Math.Min(candles.Count - 1, i + window);
                int actualRight = right - i;
                bool rightEdge = actualRight < window;

                decimal high = candles[i].High;
                decimal low = candles[i].Low;
                bool isHigh = true;
                bool isLow = true;

                // Comparisons are strict, so equal highs or lows elsewhere in the window do not
                // disqualify a bar, and one bar can be both a high and a low.
                for (int j = left; j <= right; j++)
                {
                    if (j == i) continue;

                    if (candles[j].High > high) isHigh = false;
                    if (candles[j].Low < low) isLow = false;

                    if (!isHigh && !isLow) break;
                }

                if (isHigh)
                {
                    result.Add(new PivotPoint
                    {
                        Index = i,
                        Date = candles[i].Date,
                        Kind = PivotKind.High,
                        Price = high,
                        IsRightEdge = rightEdge,
                        RightBars = actualRight
                    });
                }

                if (isLow)
                {
                    result.Add(new PivotPoint
                    {
                        Index = i,
                        Date = candles[i].Date,
                        Kind = PivotKind.Low,
                        Price = low,
                        IsRightEdge = rightEdge,
                        RightBars = actualRight
                    });
                }
            }

            result.Sort(CompareByIndex);
            return result;
        }

        public static List<PivotPoint> ApplyZigZagFilter(IList<PivotPoint> points, decimal minMoveRatio)
        {
            List<PivotPoint> result = new List<PivotPoint>();
            if (points == null || points.Count == 0) return result;

            // Sorts a copy, so the caller's list keeps its order.
            List<PivotPoint> sorted = new List<PivotPoint>(points);
            sorted.Sort(CompareByIndex);

            for (int i = 0; i < sorted.Count; i++)
            {
                PivotPoint p = sorted[i];

                if (result.Count == 0)
                {
                    result.Add(p);
                    continue;
                }

                PivotPoint last = result[result.Count - 1];

                // A pivot of the same kind replaces the last kept one only when it is more
                // extreme, so on a tie the earlier pivot stays.
                if (p.Kind == last.Kind)
                {
                    // Same-type pivot: the higher new high wins.
                    // The lower new low wins.
                    bool replaceHigh = p.Kind == PivotKind.High && p.Price > last.Price;
                    bool replaceLow = p.Kind == PivotKind.Low && p.Price < last.Price;

                    if (replaceHigh || replaceLow)
                        result[result.Count - 1] = p;

                    continue;
                }

                // The move is relative to the last kept price; with a high of 100 then a low of 95
                // the move is 0.05, below the default, so the low is dropped and later highs are
                // compared with 100.
                decimal move = Math.Abs(p.Price - last.Price) / last.Price;
                if (move >= minMoveRatio)
                    result.Add(p);
            }

            return result;
        }

        /// <summary>
        /// Orders by index ascending, with High before Low at the same index.
        /// </summary>
        private static int CompareByIndex(PivotPoint a, PivotPoint b)
        {
            int cmp = a.Index.CompareTo(b.Index);
            if (cmp != 0) return cmp;

            if (a.Kind == b.Kind) return 0;
            return a.Kind == PivotKind.High ? -1 : 1;
        }
    }

    /// <summary>
    /// Resistance cluster candidate data.
    /// </summary>
    public sealed class ClusterCandidate
    {
        public double Score;
        public double Level;
        public string Source;
        public int Touches;
        public int Episodes;
        public int LocalHighTouches;
        public int ExactTouches;
        public int CloseTouches;
        public int Rejections;
        public int Violations;
        public double TrendRatio;
        public double CloseDistance;
        public int ClusterSize;
    }
}
