/*
 * Finds a falling diagonal resistance line across the candles and reports where it sits on the
 * last bar. BuildPoints supplies candidate points. Find pairs each qualifying anchor high with a
 * later, lower point and extends that line to the last bar. It then counts touches and violations
 * among the points, applies shape and price-position filters, and scores every line that survives.
 * SelectHumanLine may replace the top scorer with a nearby Touch line or a higher Break line whose
 * first touch is a major high. MaxHigh and MinLow return zero for an empty range, and callers
 * treat zero as no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYRETOR.Trade.Ranking.Choochool
{
    /// <summary>
    /// 우하향 대각 저항선을 찾아 오늘 봉 위치의 선 가격과 상태(돌파/터치/저항)를 산출.
    /// 앵커 고점과 그 뒤의 더 낮은 고점을 잇는 기울기 음수 선을 터치·위반 수로 점수화해 고른다.
    /// 하루 0.09% 미만의 완만한 기울기는 제외.
    /// High/Low는 CandleData 단위.
    /// </summary>
    public sealed class DiagonalResistancePoint
    {
        /// <summary>
        /// Position in the candle list passed to Find, so line values come from index differences.
        /// </summary>
        public int Index { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Either the bar's High or, for a bar with a long upper wick, its body top (the larger of
        /// Open and Close).
        /// </summary>
        public decimal Price { get; set; }
    }

    public sealed class DiagonalResistanceResult
    {
        /// <summary>
        /// The line extended to the last candle: anchor price plus slope times the number of bars
        /// since the anchor.
        /// </summary>
        public decimal LineToday { get; set; }
        public DiagonalResistanceState State { get; set; }
        public double Score { get; set; }
        public int Touches { get; set; }
        public int Violations { get; set; }
        /// <summary>
        /// The line's touch points sorted by index, not the two points that defined it;
        /// IsMajorFirstAnchor reads the first one.
        /// </summary>
        public List<DiagonalResistancePoint> Anchors { get; set; }
        /// <summary>
        /// Empty for each candidate; only the result returned by Find fills it, with every
        /// evaluated line in score order, including lines later dropped for violations.
        /// </summary>
        public List<DiagonalResistanceResult> DebugCandidates { get; set; }
    }

    public static class DiagonalResistanceDetector
    {
        /// <summary>
        /// BuildPoints scans back this many bars from the last one, so up to 181 bars are used; the
        /// same span bounds the high used for the major-extension bonus.
        /// </summary>
        private const int LOOKBACK = 180; // 분석 구간(봉 수)

        public static DiagonalResistanceResult Find(IList<CandleData> candles, bool allowTodayEnd = false)
        {
            // Returns null when there are fewer than 40 candles, and also when no candidate
            // survives.
            if (candles == null || candles.Count < 40) return null;
            int last = candles.Count - 1;
            var points = BuildPoints(candles);
            var evaluated = new List<DiagonalResistanceResult>();
            // An anchor needs at least 9 bars after it, so that a second point more than 5 bars
            // later can still fit before the last bar.
            foreach (var anchor in points.Where(p => p.Index < last - 8))
            {
                // Uses the candle High even when the anchor is a body-top point, so both points of
                // one bar pass or fail these gates together.
                decimal anchorHighNow = candles[anchor.Index].High;
                decimal maxHighBefore = MaxHigh(candles, anchor.Index - 120, anchor.Index - 1);
                // The anchor must be within 3% of the highest high of the previous 120 bars; a
                // zero maximum (empty range near the series start) skips the test.
                if (maxHighBefore > 0 && anchorHighNow < maxHighBefore * 0.97m) continue;
                decimal maxHighNow = MaxHigh(candles, anchor.Index - 120, anchor.Index - 20);
                // The anchor must also be at least 5% above the highest high from 120 to 20 bars
                // back, while the 19 bars just before it are held only to the 3% test.
                if (maxHighNow > 0 && anchorHighNow < maxHighNow * 1.05m) continue;
                decimal prevMinLowNow = MinLow(candles, anchor.Index - 120, anchor.Index - 1);
                // Takes the higher of the bars next to the anchor (the anchor itself at index 0);
                // if both stay under 98% of the anchor high, majorFirst may compare the close with
                // that neighbour level instead.
                decimal bridgeHigh = candles[anchor.Index - 1 >= 0 ? anchor.Index - 1 : anchor.Index].High;
                if (anchor.Index + 1 <= last) bridgeHigh = Math.Max(bridgeHigh, candles[anchor.Index + 1].High);
                bool lowBridgeStock = bridgeHigh > 0 && bridgeHigh < anchorHighNow * 0.98m;
                // Example: a prior 120-bar low of 5,000, an anchor high of 10,000 (2x) and a last
                // close of 6,600 (at least 6,500) pass majorFirst.
                bool majorFirst = prevMinLowNow > 0 && anchorHighNow >= prevMinLowNow * 2.0m && (candles[last].Close >= anchorHighNow * 0.65m || (lowBridgeStock && candles[last].Close >= bridgeHigh * 0.65m));
                bool closeMajor = candles[last].Close >= anchorHighNow * 0.88m;
                bool closePrevMin = prevMinLowNow > 0 && anchorHighNow >= prevMinLowNow * 1.6m && candles[last].Close >= anchorHighNow * 0.75m;
                if (!majorFirst && !closeMajor && !closePrevMin) continue;
                // Lines let in only by the 1.6x gate must later qualify as a close-at-top break, a
                // touch spread over several groups, or a fresh break.
                bool prev120LimitedExtension = !majorFirst && !closeMajor;
                foreach (var second in points.Where(p => p.Index > anchor.Index + 5 && (allowTodayEnd ? p.Index <= last : p.Index < last)))
                {
                    // The second point must be at least 0.2% below the anchor point, which already
                    // makes the slope negative for positive prices.
                    if (second.Price >= anchor.Price * 0.998m) continue;
                    // Slope in price per bar; for example, an anchor of 10,000 at index 20 and a
                    // second point of 9,000 at index 70 give -20.
                    decimal slope = (second.Price - anchor.Price) / (second.Index - anchor.Index);
                    if (slope >= 0) continue; // 상승 선은 저항선으로 보지 않음
                    decimal lineToday0 = anchor.Price + slope * (last - anchor.Index);
                    if (lineToday0 <= 0) continue;
                    // Continuing the example with last = 150: the line today is 7,400 and risePct
                    // is 26.
                    decimal risePct = (anchor.Price - lineToday0) / anchor.Price * 100m;
                    if (risePct < 3m) continue; // 앵커 대비 오늘 선 하락폭 3% 미만 제외
                    // Steepness is measured against today's line value: 20 / 7,400 is about 0.27%
                    // per bar, so the example passes.
                    if (Math.Abs(slope) / lineToday0 * 100m < 0.09m) continue; // 하루 0.09% 미만의 완만한 기울기 제외
                    var touches = new List<DiagonalResistancePoint>();
                    int violations = 0;
                    int firstViolation = int.MaxValue;
                    // Scans points from the anchor up to the bar before today; a bar with both a
                    // high point and a body point can count twice.
                    foreach (var p in points.Where(p => p.Index >= anchor.Index && p.Index < last))
                    {
                        decimal line = anchor.Price + slope * (p.Index - anchor.Index);
                        if (line <= 0) continue;
                        decimal r = p.Price / line - 1m;
                        // Within ±2.5% counts as a touch and more than 4% above as a violation;
                        // points 2.5–4% above, or more than 2.5% below, count as neither.
                        if (Math.Abs(r) <= 0.025m) touches.Add(p);
                        else if (r > 0.04m) { violations++; if (p.Index < firstViolation) firstViolation = p.Index; }
                    }
                    var today = candles[last];
                    bool todayViolationEarly = today.High >= lineToday0 * 0.94m && today.Close <= lineToday0 * 1.22m;
                    int minTouchesNeeded = todayViolationEarly ? 2 : 3; // 오늘 봉이 선 근처면 2개로 완화
                    int lastTouchIndex = -999;
                    int touchesAfterViolation = 0;
                    // Splits the touches at the first violation, keeping the latest touch before
                    // it and counting the touches at or after it.
                    foreach (var touch in touches)
                    {
                        if (touch.Index < firstViolation) { if (touch.Index > lastTouchIndex) lastTouchIndex = touch.Index; }
                        else touchesAfterViolation++;
                    }
                    // Settled means the touches stopped at least 20 bars before the first
                    // violation and none came after it.
                    bool settledBeforeBreak = firstViolation != int.MaxValue && touchesAfterViolation == 0 && lastTouchIndex > -999 && firstViolation - lastTouchIndex >= 20;
                    // Reads as: too few touches, or more than 2 violations unless the first
                    // violation is within 15 bars of today, today closes above the line, and the
                    // line was settled.
                    if (touches.Count < minTouchesNeeded || violations > 2 && !((last - firstViolation <= 15 && today.Close > lineToday0) && settledBeforeBreak)) continue;
                    // Takes up to the last five touches in list order: index ascending, and the
                    // higher price first within one bar.
                    int recent = Math.Min(5, touches.Count);
                    decimal maxT = decimal.Zero, minT = decimal.MaxValue;
                    for (int i = touches.Count - recent; i < touches.Count; i++)
                    {
                        if (touches[i].Price > maxT) maxT = touches[i].Price;
                        if (touches[i].Price < minT) minT = touches[i].Price;
                    }
                    // Example: recent touches spanning 8,000 to 7,850 give a spread of 1.9%, so
                    // the line is rejected.
                    if (maxT > decimal.Zero && (maxT - minT) / maxT < 0.025m) continue; // 최근 터치 가격 폭이 2.5% 미만이면 수평선에 가까워 제외
                    if (touches.Count >= 3)
                    {
                        decimal maxT3 = decimal.Zero, minT3 = decimal.MaxValue;
                        for (int i = touches.Count - 3; i < touches.Count; i++)
                        {
                            if (touches[i].Price > maxT3) maxT3 = touches[i].Price;
                            if (touches[i].Price < minT3) minT3 = touches[i].Price;
                        }
                        if (maxT3 > decimal.Zero && (maxT3 - minT3) / maxT3 < 0.012m) continue; // 최근 3점 가격 폭이 1.2% 미만이면 제외
                    }
                    // Lines are dropped when today's close is more than 35% above the line or
                    // today's high is more than 6% below it.
                    if (today.Close > lineToday0 * 1.35m) continue;
                    if (today.High < lineToday0 * 0.94m) continue;
                    bool breakPos = today.Close > lineToday0, touchPos = today.High >= lineToday0;
                    // Break means the close is above the line; Touch means only the high reached
                    // it; Resistance means the high is within 6% below it.
                    var state = breakPos ? DiagonalResistanceState.Break : touchPos ? DiagonalResistanceState.Touch : DiagonalResistanceState.Resistance;
                    if (prev120LimitedExtension)
                    {
                        bool closeTopBreak = state == DiagonalResistanceState.Break && violations == 0 && touches.Count >= 3 && today.Close >= today.High * 0.99m;
                        bool deepCloseTouch = false;
                        if (state == DiagonalResistanceState.Touch && violations == 0)
                        {
                            // Groups touch indices split by gaps of more than 20 bars; the -999
                            // start makes the first index open a group, so 10, 15, 40 and 70 form
                            // three groups.
                            int groups = 0, last5 = -999;
                            foreach (int idx in touches.Select(t => t.Index).Distinct().OrderBy(x => x))
                            {
                                if (idx - last5 > 20) groups++;
                                last5 = idx;
                            }
                            deepCloseTouch = groups >= 3;
                        }
                        // Needs today's close 1% to 12% above the line, and a first violation
                        // within 5 bars, or within 15 bars when the line was settled.
                        bool freshBreak = state == DiagonalResistanceState.Break && violations > 0 && (last - firstViolation <= 5 || (last - firstViolation <= 15 && settledBeforeBreak)) && touches.Count >= 2 && today.Close > lineToday0 * 1.01m && today.Close <= lineToday0 * 1.12m;
                        if (freshBreak)
                        {
                            int upClosesInLine = 0;
                            // Scans the last 16 bars, starting no earlier than the bar after the
                            // anchor; two upward close crossings of the line in that span cancel
                            // freshBreak.
                            for (int i = Math.Max(anchor.Index + 1, last - 15); i <= last && upClosesInLine < 2; i++)
                            {
                                decimal line = anchor.Price + slope * (i - anchor.Index);
                                decimal previousLine = anchor.Price + slope * (i - 1 - anchor.Index);
                                if (line <= 0 || previousLine <= 0) break;
                                if (candles[i].Close > line && candles[i - 1].Close <= previousLine) upClosesInLine++;
                            }
                            if (upClosesInLine >= 2) freshBreak = false;
                        }
                        if (!closeTopBreak && !deepCloseTouch && !freshBreak) continue;
                    }
                    // Touches within the last 90 bars add 3 points each, on top of the touch count
                    // capped at 5.
                    int recentTouchCount = touches.Count(t => last - t.Index <= 90);
                    // Max high over the LOOKBACK bars before today; an anchor within 6% of it
                    // earns 22 points.
                    decimal last120High = MaxHigh(candles, Math.Max(0, last - LOOKBACK), last - 1);
                    // Max high from 20 bars before to 20 bars after the anchor, today excluded; an
                    // anchor within 1.5% of it earns 8 points.
                    decimal periodHigh = MaxHigh(candles, Math.Max(0, anchor.Index - 20), Math.Min(last - 1, anchor.Index + 20));
                    bool majorExtension = last120High > 0 && anchor.Price >= last120High * 0.94m;
                    bool periodMajor = periodHigh > 0 && anchor.Price >= periodHigh * 0.985m;
                    double closeDistance = (double)(today.Close / lineToday0 - 1m), highDistance = (double)(today.High / lineToday0 - 1m);
                    // Examples: a Break 5% above scores 42-13 = 29, and 20% above scores 13-6.4 =
                    // 6.6 (floor -2); a Touch with the high 1% above and the close 2% below scores
                    // 33.6; a Resistance with the high 3% below scores 11.2.
                    double stateScore = state == DiagonalResistanceState.Break ? (closeDistance <= 0.12 ? 42 - closeDistance * 260 : 13 - Math.Min(15, (closeDistance - 0.12) * 80)) : state == DiagonalResistanceState.Touch ? 38 - Math.Abs(highDistance) * 360 - Math.Abs(closeDistance) * 40 : 16 - Math.Abs(highDistance) * 160;
                    // Each violation costs 16 points, and a line with exactly two touches loses 4
                    // more.
                    double score = Math.Min(touches.Count, 5) * 10 + recentTouchCount * 3 - violations * 16 + (double)risePct * 0.8 + stateScore + (majorExtension ? 22 : 0) + (periodMajor ? 8 : 0) + (touches.Count == 2 ? -4 : 0);
                    evaluated.Add(new DiagonalResistanceResult { LineToday = lineToday0, State = state, Score = score, Touches = touches.Count, Violations = violations, Anchors = touches.OrderBy(p => p.Index).ToList(), DebugCandidates = new List<DiagonalResistanceResult>() });
                }
            }
            if (evaluated.Count == 0) return null;
            // When scores tie, the higher line comes first.
            var ordered = evaluated.OrderByDescending(c => c.Score).ThenByDescending(c => c.LineToday).ToList();
            // Lines with more than two violations, which passed only through the recent-break
            // exemption, are removed from selection here but stay in DebugCandidates.
            var plausible = ordered.Where(c => c.Violations <= 2).ToList();
            if (plausible.Count == 0) return null;
            var chosen = SelectHumanLine(plausible, candles);
            // Returns a new result copied from the chosen line so DebugCandidates can hold the
            // full ordered list.
            return new DiagonalResistanceResult { LineToday = chosen.LineToday, State = chosen.State, Score = chosen.Score, Touches = chosen.Touches, Violations = chosen.Violations, Anchors = chosen.Anchors, DebugCandidates = ordered };
        }

        /// <summary>
        /// Expects a non-empty, score-sorted list; returns either its first entry or one of two
        /// replacements chosen by how far today's close is above that line.
        /// </summary>
        private static DiagonalResistanceResult SelectHumanLine(List<DiagonalResistanceResult> ordered, IList<CandleData> candles)
        {
            DiagonalResistanceResult chosen = ordered[0];
            var today = candles[candles.Count - 1];
            double chosenCloseDistance = chosen.State == DiagonalResistanceState.Break ? (double)(today.Close / chosen.LineToday - 1m) : 0.0;
            // A Break with no violations and a close less than 1% above the line gives way to the
            // best clean Touch line above today's close that scores no more than 20 points lower.
            if (chosen.State == DiagonalResistanceState.Break && chosen.Violations == 0 && chosenCloseDistance > 0 && chosenCloseDistance < 0.01)
            {
                var preBreakTouch = ordered.Where(x => x.State == DiagonalResistanceState.Touch && x.LineToday > today.Close && x.Violations == 0 && x.Score >= chosen.Score - 20).OrderByDescending(x => x.Score).FirstOrDefault();
                if (preBreakTouch != null) return preBreakTouch;
            }
            // A Break more than 8% above the line gives way to the highest clean Break line at
            // least 4% above it, with today's close at most 8% over that line and its first touch
            // a major high.
            if (chosen.State == DiagonalResistanceState.Break && chosenCloseDistance > 0.08)
            {
                var conservativeMajor = ordered
                    .Where(c => c.State == DiagonalResistanceState.Break && c.Violations == 0 && c.Anchors.Count >= 2
                        && c.LineToday >= chosen.LineToday * 1.04m && today.Close <= c.LineToday * 1.08m
                        && IsMajorFirstAnchor(c, candles))
                    .OrderByDescending(c => c.LineToday).ThenByDescending(c => c.Score).FirstOrDefault();
                if (conservativeMajor != null) return conservativeMajor;
            }
            return chosen;
        }

        /// <summary>
        /// True when the first touch is within 6% of the highest high 40 bars either side of it,
        /// today excluded; no anchors gives false.
        /// </summary>
        private static bool IsMajorFirstAnchor(DiagonalResistanceResult candidate, IList<CandleData> candles)
        {
            if (candidate.Anchors == null || candidate.Anchors.Count == 0) return false;
            int a = candidate.Anchors[0].Index;
            decimal localHigh = MaxHigh(candles, Math.Max(0, a - 40), Math.Min(candles.Count - 2, a + 40));
            return localHigh > 0 && candidate.Anchors[0].Price >= localHigh * 0.94m;
        }

        private static List<DiagonalResistancePoint> BuildPoints(IList<CandleData> candles)
        {
            int last = candles.Count - 1;
            int first = Math.Max(0, last - LOOKBACK);
            var raw = new List<DiagonalResistancePoint>();
            for (int i = first; i <= last; i++)
            {
                // The last four bars are always added at their High, whether or not they are local
                // highs.
                if (IsLocalHigh(candles, i, 3) || i >= last - 3)
                    raw.Add(new DiagonalResistancePoint { Index = i, Date = candles[i].Date, Price = candles[i].High });
                decimal bodyHigh = Math.Max(candles[i].Open, candles[i].Close);
                // Adds a body-top point when the body top is highest within 3 bars each side and
                // the upper wick leaves it below 98.5% of the High.
                if (IsLocalBodyHigh(candles, i, 3) && bodyHigh < candles[i].High * 0.985m)
                    raw.Add(new DiagonalResistancePoint { Index = i, Date = candles[i].Date, Price = bodyHigh });
            }
            // Within one bar, the higher-priced point comes first.
            return raw.OrderBy(p => p.Index).ThenByDescending(p => p.Price).ToList();
        }

        /// <summary>
        /// Equal highs do not disqualify a bar, and the window is clipped at both ends of the list.
        /// </summary>
        private static bool IsLocalHigh(IList<CandleData> candles, int idx, int window)
        {
            int last = candles.Count - 1;
            int s = Math.Max(0, idx - window), e = Math.Min(last, idx + window);
            for (int i = s; i <= e; i++) if (i != idx && candles[i].High > candles[idx].High) return false;
            return true;
        }

        private static bool IsLocalBodyHigh(IList<CandleData> candles, int idx, int window)
        {
            int last = candles.Count - 1;
            int s = Math.Max(0, idx - window), e = Math.Min(last, idx + window);
            decimal body = Math.Max(candles[idx].Open, candles[idx].Close);
            for (int i = s; i <= e; i++) if (i != idx && Math.Max(candles[i].Open, candles[i].Close) > body) return false;
            return true;
        }

        /// <summary>
        /// Starts at zero, so an empty range after clamping (for example, from greater than
        /// toInclusive) returns zero.
        /// </summary>
        private static decimal MaxHigh(IList<CandleData> candles, int from, int toInclusive)
        {
            decimal m = decimal.Zero;
            for (int i = Math.Max(0, from); i <= Math.Min(candles.Count - 1, toInclusive); i++)
                if (candles[i].High > m) m = candles[i].High;
            return m;
        }

        private static decimal MinLow(IList<CandleData> candles, int from, int toInclusive)
        {
            decimal m = decimal.Zero;
            for (int i = Math.Max(0, from); i <= Math.Min(candles.Count - 1, toInclusive); i++)
                if (candles[i].Low > decimal.Zero && (m == decimal.Zero || candles[i].Low < m)) m = candles[i].Low;
            return m;
        }
    }
}
