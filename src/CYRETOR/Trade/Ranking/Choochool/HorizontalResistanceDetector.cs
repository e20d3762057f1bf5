/*
 * Finds one horizontal resistance price in a daily candle series whose last element is treated as
 * today and whose other elements are the history. FindCore first builds a set of candidate price
 * levels from past highs, closes, cluster edges and nearby round numbers, then scores each level
 * on touches, distance from today's close, ratio to the current trend high, age and closes or
 * highs above it. The sorted candidates then pass through a fixed chain of rule-based overrides,
 * each taking the previous pass's output as input: a rescue pick, an optional lift toward a
 * spike-filtered ceiling, a round-number representative, five Prefer passes, a revert and two
 * final adjustments. The static Trace and DisableTestedPeak fields are shared by every call, and
 * most overrides report each change they make through Trace.
 */
namespace CYRETOR.Trade.Ranking.Choochool
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class HorizontalResistanceDetector
    {
        /// <summary>
        /// Optional message sink for the overrides. When null, T does nothing. Being static, one
        /// assignment affects every caller.
        /// </summary>
        public static Action<string> Trace;

        /// <summary>
        /// Global switch. When true, PreferRecentClusterTop, PreferCrashDayShelf,
        /// PreferTopBrokenShelf, PreferBlowoutShelf and PreferTestedOverheadPeak all return their
        /// input unchanged. The rescue, reach-up, representative and final adjustments still run.
        /// </summary>
        public static bool DisableTestedPeak = false;

        /// <summary>
        /// REACH_PULLBACK is the ±3% band that decides whether a bar touches a level and which
        /// prices group into a cluster. Several constants are also reused as plain numbers
        /// elsewhere: REACH_AGE_MAX (15) serves as a touch-count minimum, CLUST_WIN / 2 as a 20-bar
        /// window, and CLUST_WIN / 4 as a 10-touch limit.
        /// </summary>
        private const double REACH_PULLBACK = 0.03;
        private const double REACH_ZONE_LO = 0.95;
        private const double REACH_ZONE_HI = 1.01;
        private const double REACH_EXT_LO = 0.92;
        private const double REACH_EXT_MIN_LIFT = 1.03;
        private const int    REACH_MIN_TOUCH = 3;
        private const int    REACH_MIN_LH = 2;
        private const int    REACH_HIGH_WIN = 120;
        private const int    REACH_AGE_MAX = 15;
        private const int    REACH_MIN_EPISODE = 2;
        private const int    CLUST_STALE_REACH = 120;
        private const int    CLUST_WIN = 40;
        private const int    CLUST_MIN = 4;

        /// <summary>
        /// Routes every override message through one null check, so Trace can be left unset.
        /// </summary>
        private static void T(string msg)
        {
            if (Trace != null) Trace(msg);
        }

        /// <summary>저항선 1개 가격 (실패 시 null). 구조적 후보 점수로 고른다.</summary>
        public static decimal? FindHorizontalResistance(IList<CandleData> candles)
        {
            // Result is rounded to a whole number using decimal Math.Round, which rounds halves to
            // even. For example, 12345.5 becomes 12346 and 12344.5 becomes 12344. Returns null
            // when there are fewer than 20 candles or no level survives the filters.
            List<HResCandidate> ignore;
            double? v = FindCore(candles, out ignore);
            return v == null ? (decimal?)null : Math.Round((decimal)v.Value);
        }

        /// <summary>디버깅/캘리브레이션용: 최종 저항선 + 후보 전체 (점수 내림차순).</summary>
        public static decimal? FindWithCandidates(IList<CandleData> candles, out List<HResCandidate> cands)
        {
            // The out list is always assigned. It is empty when null comes back early. Otherwise
            // it is the score-sorted list that FindCore built, with the highest score first.
            double? core = FindCore(candles, out cands);
            return core == null ? (decimal?)null : Math.Round((decimal)core.Value);
        }

        /// <summary>
        /// Returns the round-number steps used to snap a price. Larger prices use coarser steps,
        /// e.g. 7,200 gets 50, 100, 500 and 1000.
        /// </summary>
        private static int[] RoundBases(double price)
        {
            if (price < 3000) return new[] { 10, 50, 100 };
            if (price < 10000) return new[] { 50, 100, 500, 1000 };
            if (price < 50000) return new[] { 100, 500, 1000, 5000 };
            if (price < 200000) return new[] { 500, 1000, 5000, 10000 };
            if (price < 500000) return new[] { 1000, 5000, 10000, 50000 };
            return new[] { 1000, 5000, 10000, 50000, 100000 };
        }

        /// <summary>
        /// Weight of a level's roundness. Rules are checked from the largest base down, so the
        /// first base that divides the level wins. For example, 15000 fails 100000, 50000 and
        /// 10000, then matches 5000 and gets 3.0. A level that is not a multiple of 50 (including
        /// fractional levels) gets 0.
        /// </summary>
        internal static double RoundStrength(double level)
        {
            (long B, double S)[] rules = {
                (100000, 6.0), (50000, 5.0), (10000, 4.0), (5000, 3.0),
                (1000, 2.0), (500, 1.2), (100, 0.7), (50, 0.4)
            };
            foreach (var r in rules) if (level % r.B == 0) return r.S;
            return 0;
        }

        /// <summary>
        /// Adds the value itself (rounded to 4 decimals) plus the floor, nearest and ceiling
        /// multiples of each base in RoundBases that lie within the window. Example: 7230 with
        /// window 0.04 adds 7230, 7200, 7250, 7300, 7000 and 7500. 8000 is rejected because it is
        /// about 10.6% away.
        /// </summary>
        private static void AddRoundedLevels(HashSet<double> levels, double value, double window = 0.04)
        {
            // Zero or negative inputs add nothing. This also keeps a double.MinValue seed out of
            // the set.
            if (value <= 0) return;
            levels.Add(Math.Round(value, 4));
            foreach (int b in RoundBases(value))
            {
                double[] cands = {
                    Math.Floor(value / b) * b,
                    Math.Round(value / b, MidpointRounding.ToEven) * b,
                    Math.Ceiling(value / b) * b
                };
                foreach (double c in cands)
                    if (c > 0 && Math.Abs(c / value - 1.0) <= window)
                        levels.Add(c);
            }
        }

        /// <summary>
        /// Returns the bar index where the current upswing began, or 0 to mean the whole history.
        /// Scanning forward with a running high, a low at least 15% under that high and at least 5
        /// bars after it starts a search of up to 59 later bars for the lowest low. The search
        /// stops once 10 bars have passed since that low and a close is at least 8% above it.
        /// Example: high 10000 at index 50 and low 8400 at index 58 (−16%, 8 bars later) trigger a
        /// search.
        /// </summary>
        private static int DetectCurrentTrendStart(IList<CandleData> past)
        {
            if (past.Count < CLUST_WIN) return 0;
            double runHigh = (double)past[0].High;
            int runHighIdx = 0, trendStart = -1;
            for (int i = 0; i < past.Count; i++)
            {
                if ((double)past[i].High > runHigh) { runHigh = (double)past[i].High; runHighIdx = i; }
                if ((double)past[i].Low / runHigh - 1.0 <= -0.15 && i - runHighIdx >= 5)
                {
                    int seg = i;
                    double segLow = (double)past[i].Low;
                    for (int j = i + 1; j < past.Count && j < i + 60; j++)
                    {
                        if ((double)past[j].Low < segLow) { segLow = (double)past[j].Low; seg = j; }
                        if (j - seg >= 10 && (double)past[j].Close >= segLow * 1.08)
                            break;
                    }
                    trendStart = seg;
                    runHigh = (double)past[seg].High; runHighIdx = seg;
                    // Resets the running high to the trough bar and resumes the outer loop just
                    // after it. Later, deeper drops can therefore replace trendStart, and the last
                    // one found wins.
                    i = seg;
                }
            }
            // A start with fewer than 15 bars after it is ignored in favour of 0, and so is a
            // series shorter than 40 bars.
            return (trendStart >= 0 && past.Count - trendStart >= REACH_AGE_MAX) ? trendStart : 0;
        }

        /// <summary>
        /// Marks bar i when its High is at least the maximum High over bars i−2 to i+2, clipped at
        /// both ends. Equal highs next to each other are all marked, and edge bars are compared
        /// against fewer neighbours.
        /// </summary>
        private static HashSet<int> LocalHighIndices(IList<CandleData> past)
        {
            HashSet<int> set = new HashSet<int>();
            int n = past.Count;
            for (int i = 0; i < n; i++)
            {
                int lo = Math.Max(0, i - 2), hi = Math.Min(n, i + 3);
                double m = double.MinValue;
                for (int j = lo; j < hi; j++)
                    if ((double)past[j].High > m) m = (double)past[j].High;
                if ((double)past[i].High >= m) set.Add(i);
            }
            return set;
        }

        /// <summary>
        /// Longest streak of consecutive bars whose High lies within the window of the level.
        /// Example: with level 10000, highs 9700, 9800, 10300, 9000 give a run of 2, because 9700
        /// is 3% away but 10300 is inside.
        /// </summary>
        private static int MaxPeakRun(IList<CandleData> past, double level, double window = 0.035)
        {
            int best = 0, cur = 0;
            foreach (var b in past)
            {
                if (Math.Abs((double)b.High / level - 1.0) <= window)
                { cur++; if (cur > best) best = cur; }
                else cur = 0;
            }
            return best;
        }

        /// <summary>
        /// Groups ascending touch indices into episodes separated by gaps larger than `gap`. The
        /// −999 seed makes the first touch always open an episode, and an empty list gives 0.
        /// Example: [3, 10, 40, 41, 70] gives 3 episodes.
        /// </summary>
        private static int TouchEpisodeCount(List<int> touchIdx, int gap = 20)
        {
            int episodes = 0, last = -999;
            foreach (var i in touchIdx)
            {
                if (i - last > gap) episodes++;
                last = i;
            }
            return episodes;
        }

        /// <summary>
        /// Works on a sorted copy, so the caller's list order is kept. An empty list gives 0, and
        /// an even count averages the two middle values, e.g. [3, 1, 4, 2] gives 2.5.
        /// </summary>
        private static double Median(List<double> xs)
        {
            List<double> ys = xs.OrderBy(v => v).ToList();
            int n = ys.Count;
            if (n == 0) return 0;
            return n % 2 == 1 ? ys[n / 2] : (ys[n / 2 - 1] + ys[n / 2]) / 2.0;
        }

        /// <summary>
        /// Builds the raw candidate set from the history without today's bar. Sources are the trend
        /// high and the all-time high, the highs and closes of local-high bars or of the last 260
        /// bars, and, for each of those prices, the min, median and max of the prices within ±3% of
        /// it. Each source is also expanded with its round neighbours. The HashSet merges only
        /// exactly equal doubles.
        /// </summary>
        private static HashSet<double> CandidateLevels(IList<CandleData> candles)
        {
            CandleData today = candles[candles.Count - 1];
            List<CandleData> past = new List<CandleData>(candles.Take(candles.Count - 1));
            int trendStart = DetectCurrentTrendStart(past);
            HashSet<int> lh = LocalHighIndices(past);

            HashSet<double> levels = new HashSet<double>();
            double gHi = double.MinValue, fHi = double.MinValue;
            // gHi covers only the current trend (from trendStart) and fHi covers all history. Both
            // are finite because FindCore only calls this with at least 19 past bars.
            for (int i = trendStart; i < past.Count; i++) if ((double)past[i].High > gHi) gHi = (double)past[i].High;
            for (int i = 0; i < past.Count; i++) if ((double)past[i].High > fHi) fHi = (double)past[i].High;
            foreach (double x in new[] { gHi, fHi })
                AddRoundedLevels(levels, x, 0.04);

            // Bars older than the last 260 contribute only if they are local highs.
            for (int i = 0; i < past.Count; i++)
                if (lh.Contains(i) || i >= past.Count - 260)
                {
                    AddRoundedLevels(levels, (double)past[i].High, 0.04);
                    AddRoundedLevels(levels, (double)past[i].Close, 0.04);
                }

            // The sorted set removes exact duplicate prices before the clustering loop, which
            // compares every price with every other price.
            SortedSet<double> allPrices = new SortedSet<double>();
            for (int i = 0; i < past.Count; i++)
                if (lh.Contains(i) || i >= past.Count - 260)
                {
                    allPrices.Add((double)past[i].High);
                    allPrices.Add((double)past[i].Close);
                }
            List<double> priceList = allPrices.ToList();
            foreach (double anchor in priceList)
            {
                // The cluster always contains the anchor itself, so Count ≥ 2 means at least one
                // other price lies within 3%. Example: anchor 10000 with prices 9750, 9900, 10000,
                // 10250, 10400 gives the cluster 9750 to 10250, with median 9950. 10400 is 4% away
                // and stays out.
                List<double> cl2 = priceList.Where(x => Math.Abs(x / anchor - 1.0) <= REACH_PULLBACK).ToList();
                if (cl2.Count < 2) continue;
                foreach (double c in new[] { cl2.Min(), Median(cl2), cl2.Max() })
                    AddRoundedLevels(levels, c, 0.04);
            }
            return levels;
        }

        private static double? FindCore(IList<CandleData> candles, out List<HResCandidate> candidates)
        {
            candidates = new List<HResCandidate>();
            // Fewer than 20 candles ends here, leaving candidates empty.
            if (candles.Count < 20) return null;

            CandleData today = candles[candles.Count - 1];
            List<CandleData> past = new List<CandleData>(candles.Take(candles.Count - 1));
            // Recomputes the same trend start and local highs that CandidateLevels derived from
            // the same history, so the counts below match the levels generated there.
            int trendStart = DetectCurrentTrendStart(past);
            HashSet<int> lh = LocalHighIndices(past);

            double curHigh = double.MinValue, fullHigh = double.MinValue;
            for (int i = trendStart; i < past.Count; i++) if ((double)past[i].High > curHigh) curHigh = (double)past[i].High;
            for (int i = 0; i < past.Count; i++) if ((double)past[i].High > fullHigh) fullHigh = (double)past[i].High;
            // The recent window is the last 160 past bars, or all of them when there are fewer.
            int recentStart = Math.Max(0, past.Count - 160);

            foreach (double level in CandidateLevels(candles))
            {
                // Positive when today closed above the level. For example, close 10500 against
                // level 10000 gives 0.05.
                double closeDistance = (double)today.Close / level - 1.0;
                double highDistance = (double)today.High / level - 1.0;
                // Keeps levels whose close distance lies between −25% and +38% and that today's
                // high came within 25% of. For level 10000, the close must lie between 7500 and
                // 13800.
                if (closeDistance < -0.25 || closeDistance > 0.38) continue;
                if (highDistance < -0.25) continue;

                List<int> touchIdx = new List<int>();
                int recentTouches = 0, trendTouches = 0, localHighTouches = 0;
                int exactTouches = 0, rejectionTouches = 0, closeCapTouches = 0;
                for (int i = 0; i < past.Count; i++)
                {
                    CandleData b = past[i];
                    // A bar touches when its High or its Close lies within ±3% of the level. Exact
                    // touches use a tolerance of max(1, 0.15% of the level): ±15 at 10000, ±1 at
                    // 500. A rejection touch needs a High of at least 98.5% of the level and a
                    // Close of at most 102.5%. A close-cap touch needs a Close within 1.5%.
                    bool hit = Math.Abs((double)b.High / level - 1.0) <= REACH_PULLBACK;
                    bool cls = Math.Abs((double)b.Close / level - 1.0) <= REACH_PULLBACK;
                    if (!hit && !cls) continue;
                    touchIdx.Add(i);
                    if (i >= recentStart) recentTouches++;
                    if (i >= trendStart) trendTouches++;
                    if (lh.Contains(i)) localHighTouches++;
                    if (Math.Abs((double)b.High - level) <= Math.Max(1.0, level * 0.0015) ||
                        Math.Abs((double)b.Close - level) <= Math.Max(1.0, level * 0.0015)) exactTouches++;
                    if ((double)b.High >= level * 0.985 && (double)b.Close <= level * 1.025) rejectionTouches++;
                    if (Math.Abs((double)b.Close / level - 1.0) <= 0.015) closeCapTouches++;
                }
                if (touchIdx.Count < 2) continue;

                // Counts a touch only when it is at least 3 bars after the last counted touch.
                // Example: touches at [5, 6, 7, 8, 20] count 5, 8 and 20, giving 3.
                int touchCount = 0; int last = -99;
                foreach (int idx in touchIdx)
                    if (idx - last >= 3) { touchCount++; last = idx; }
                if (touchCount < 2) continue;

                // A violation in the recent or trend window is a close more than 3.5% above the
                // level. Within the trend, highs more than 8% above the level are counted
                // separately.
                int currentTrendViolations = 0, trendViolations = 0, highViolations = 0;
                for (int i = recentStart; i < past.Count; i++)
                    if ((double)past[i].Close > level * 1.035) currentTrendViolations++;
                for (int i = trendStart; i < past.Count; i++)
                {
                    if ((double)past[i].Close > level * 1.035) trendViolations++;
                    if ((double)past[i].High > level * 1.08) highViolations++;
                }

                int peakRun = MaxPeakRun(past, level, 0.035);
                int episodeCount = TouchEpisodeCount(touchIdx, 20);
                // Bars between the last touch and the end of the history. A value of 0 means
                // yesterday touched the level.
                int age = past.Count - 1 - touchIdx[touchIdx.Count - 1];
                // Compares the level with the current trend's high. The curHigh check returns 1.0
                // instead of dividing by zero.
                double ratioToTrendHigh = (curHigh != 0) ? level / curHigh : 1.0;
                // True when the level lies inside today's candle body, with the open and close
                // themselves counting.
                bool bodyCross = Math.Min((double)today.Open, (double)today.Close) <= level &&
                                 level <= Math.Max((double)today.Open, (double)today.Close);

                List<KeyValuePair<string, double>> breakdown = new List<KeyValuePair<string, double>>();
                double score = 0;
                // Each component both adds to score and is recorded by name, so the Breakdown
                // stored on the candidate always sums to its Score.
                Action<string, double> add = (name, v) => { score += v; breakdown.Add(new KeyValuePair<string, double>(name, v)); };

                // Every count is capped before weighting, so a heavily touched level cannot
                // dominate. For example, 10 separated touches score 8 × 2.2 = 17.6.
                add("separated_touches", Math.Min(touchCount, 8) * 2.2);
                add("recent_touches", Math.Min(recentTouches, 12) * 0.8);
                add("trend_touches", Math.Min(trendTouches, 12) * 0.7);
                add("local_high_touches", Math.Min(localHighTouches, 8) * 2.8);
                add("exact_touches", Math.Min(exactTouches, 6) * 1.3);
                add("rejection_touches", Math.Min(rejectionTouches, 10) * 0.8);
                add("close_cap_touches", Math.Min(closeCapTouches, 6) * 1.0);
                add("round_strength", RoundStrength(level) * 2.6);
                if (bodyCross) add("body_cross", 10.0);

                // Piecewise reward for how close today's close is to the level. Close distance
                // −0.02 gives 9 − 1.2 = 7.8. 0.05 gives 8 − 0.24 = 7.76. 0.20 gives 6 − 0.8 = 5.2.
                // Anything below −5% or above 28% gets a flat 2.0.
                if (-0.05 <= closeDistance && closeDistance < REACH_PULLBACK) add("close_distance", 9.0 - Math.Abs(closeDistance) * 60.0);
                else if (REACH_PULLBACK <= closeDistance && closeDistance <= 0.12) add("close_distance", 8.0 - (closeDistance - REACH_PULLBACK) * 12.0);
                else if (0.12 < closeDistance && closeDistance <= 0.28) add("close_distance", 6.0 - (closeDistance - 0.12) * 10.0);
                else add("close_distance", 2.0);

                // Strongest bonus for levels within 97%–104% of the trend high. Below 90% the
                // penalty grows 120 per unit and is capped at 30: a ratio of 0.85 gives −6, and
                // 0.60 gives −30. A ratio above 1.10 gets no trend_ratio entry at all.
                if (0.97 <= ratioToTrendHigh && ratioToTrendHigh <= 1.04) add("trend_ratio", 28.0);
                else if (0.94 <= ratioToTrendHigh && ratioToTrendHigh < 0.97) add("trend_ratio", 18.0);
                else if (0.90 <= ratioToTrendHigh && ratioToTrendHigh < 0.94) add("trend_ratio", 7.0);
                else if (ratioToTrendHigh < 0.90) add("trend_ratio", -Math.Min(30, (0.90 - ratioToTrendHigh) * 120));
                else if (1.04 < ratioToTrendHigh && ratioToTrendHigh <= 1.10) add("trend_ratio", 8.0);
                // A round level with strength 2.0 or more (a multiple of 1000 or larger base) near
                // the trend high gets an extra 8. Separately, being within 3.5% of the all-history
                // high adds 5.
                if (0.94 <= ratioToTrendHigh && ratioToTrendHigh <= 1.06 && RoundStrength(level) >= 2.0) add("major_round_near_trend_high", 8.0);
                if (Math.Abs(level / fullHigh - 1.0) <= 0.035) add("near_all_high", 5.0);

                // Age bonus is +5 for 10 bars or fewer and +3 for 11–40 bars. It is 0 for 41–160
                // bars and −4 beyond 160.
                if (age <= 10) add("age", 5.0);
                else if (age <= CLUST_WIN) add("age", 3.0);
                else if (age > 160) add("age", -4.0);

                // Penalties are capped at 20 violations each. Recent closes above the level weigh
                // most: up to −50, against −24 for trend closes and −14 for trend highs.
                add("recent_violations", -Math.Min(currentTrendViolations, 20) * 2.5);
                add("trend_violations", -Math.Min(trendViolations, 20) * 1.2);
                add("high_violations", -Math.Min(highViolations, 20) * 0.7);

                candidates.Add(new HResCandidate
                {
                    Level = level, Score = score, RatioToTrendHigh = ratioToTrendHigh,
                    TouchCount = touchCount, EpisodeCount = episodeCount, LocalHighTouches = localHighTouches,
                    ExactTouches = exactTouches, RejectionTouches = rejectionTouches,
                    PeakRun = peakRun, Age = age, CloseDistance = closeDistance,
                    Breakdown = breakdown
                });
            }

            if (candidates.Count == 0) return null;
            // Sorts highest score first, with ties going to the higher level. candidates[0] is the
            // top that SelectWithRescue and the later accumulation check read.
            candidates = candidates.OrderByDescending(c => c.Score).ThenByDescending(c => c.Level).ToList();
            double selected = SelectWithRescue(candidates);

            // ---- 도달형 락온 상향 ----
            double ceil = SpikeRobustCeiling(past);
            // Records whether the reach-up changed the pick. This switches
            // SelectHumanRepresentative into its exact-touch mode and enables the revert further
            // down.
            bool ceilingLifted = false;
            // Exact equality works here because every value selected so far was copied from some
            // candidate's Level.
            var picked = candidates.FirstOrDefault(x => x.Level == selected);
            // A level that closes within 1.5%, with at least 5 separated touches and 3 local-high
            // touches, counts as already fitting and is not lifted.
            bool pickedHonest = picked != null && Math.Abs(picked.CloseDistance) <= 0.015 &&
                                picked.TouchCount >= 5 && picked.LocalHighTouches >= 3;
            // Lifting is tried only when today's close is more than 3% under the spike-filtered
            // ceiling, e.g. below 19400 for a ceiling of 20000.
            if (!pickedHonest && ceil > 0 && (double)today.Close < ceil * 0.97)
            {
                double freshMax = 0;
                // Highest high of the last 90 bars. Candidates more than 0.5% above it are
                // excluded from both zones.
                for (int i = Math.Max(0, past.Count - 90); i < past.Count; i++)
                    if ((double)past[i].High > freshMax) freshMax = (double)past[i].High;
                // Tight zone is 95%–101% of the ceiling (19000–20200 for 20000), with at least 3
                // touches, 2 local-high touches and 2 episodes, last touched within 15 bars. The
                // highest qualifying level replaces selected outright, with score breaking ties.
                List<HResCandidate> zoneTight = candidates.Where(c =>
                    ceil * REACH_ZONE_LO <= c.Level && c.Level <= ceil * REACH_ZONE_HI &&
                    (freshMax <= 0.0 || c.Level <= freshMax * 1.005) &&
                    (c.TouchCount >= REACH_MIN_TOUCH && c.LocalHighTouches >= REACH_MIN_LH && c.EpisodeCount >= REACH_MIN_EPISODE) &&
                    c.Age <= REACH_AGE_MAX).ToList();
                if (zoneTight.Count > 0)
                {
                    double pick = zoneTight.OrderByDescending(c => c.Level)
                                           .ThenByDescending(c => c.Score).First().Level;
                    T($"reachup {selected:0}→{pick:0} (ceil {ceil:0})");
                    selected = pick;
                    ceilingLifted = true;
                }
                else
                {
                    // Wider zone starting at 92% of the ceiling. The episode rule is waived for
                    // levels with at least 3 local-high touches and 5 touches.
                    List<HResCandidate> zoneExt = candidates.Where(c =>
                        ceil * REACH_EXT_LO <= c.Level && c.Level <= ceil * REACH_ZONE_HI &&
                        (freshMax <= 0.0 || c.Level <= freshMax * 1.005) &&
                        (c.TouchCount >= REACH_MIN_TOUCH && c.LocalHighTouches >= REACH_MIN_LH &&
                         (c.EpisodeCount >= REACH_MIN_EPISODE ||
                          (c.LocalHighTouches >= 3 && c.TouchCount >= 5))) &&
                        c.Age <= REACH_AGE_MAX).ToList();
                    if (zoneExt.Count > 0)
                    {
                        double ext = zoneExt.OrderByDescending(c => c.Level)
                                            .ThenByDescending(c => c.Score).First().Level;
                        // The wider-zone pick is used only if it is at least 3% above the current
                        // selection, e.g. 18540 or more when 18000 is selected.
                        if (ext >= selected * REACH_EXT_MIN_LIFT)
                        {
                            T($"reachup-ext {selected:0}→{ext:0} (ceil {ceil:0})");
                            selected = ext;
                            ceilingLifted = true;
                        }
                    }
                }
            }
            // Order matters because each pass starts from the previous result. When
            // PreferTestedOverheadPeak re-anchors through its conquest path, PreferBlowoutShelf is
            // skipped.
            double final = SelectHumanRepresentative(selected, candidates, ceilingLifted);
            final = PreferRecentClusterTop(final, candidates, today, past);
            bool provenSpentTopmost;
            final = PreferTestedOverheadPeak(final, candidates, today, past, out provenSpentTopmost);
            if (!provenSpentTopmost) final = PreferBlowoutShelf(final, candidates, today);
            final = PreferTopBrokenShelf(final, candidates, today, past);
            final = PreferCrashDayShelf(final, candidates, today, past);

            // After a lift, returns to the originally picked level when that level had at least 15
            // touches and 10 local-high touches, and the chain moved above it to a level that is
            // not a candidate or scores more than 20 lower.
            if (ceilingLifted) {
                var lm = picked;
                if (lm != null && lm.TouchCount >= REACH_AGE_MAX && lm.LocalHighTouches >= 10 && final > lm.Level
                    && (candidates.FirstOrDefault(x => x.Level == final) == null
                        || candidates.First(x => x.Level == final).Score < lm.Score - 20.0)) {
                    double back = lm.Level;
                    // Prefers a rounder level up to 2% below the picked one. Example: back 10150
                    // (strength 0.4) searches 9947–10150 and finds 10000 (strength 4.0).
                    HResCandidate mgAvg = candidates.Where(u => u.Level <= back && u.Level >= back * 0.98 &&
                                                     RoundStrength(u.Level) >= 2.0 &&
                                                     RoundStrength(u.Level) > RoundStrength(back))
                                        .OrderByDescending(u => RoundStrength(u.Level)).ThenByDescending(u => u.Level).FirstOrDefault();
                    T($"megaShelfRevert {final:0}→{(mgAvg != null ? mgAvg.Level : back):0}");
                    final = mgAvg != null ? mgAvg.Level : back;
                }
            }

            // The shoulder check runs only when today's close is at least 5% below the current
            // result.
            double hrClose = (double)today.Close;
            bool humanizedPeakShoulder = false;
            if (final > 0 && (hrClose - final) / final <= -0.05)
            {
                // Walks the last 90 bars, starting at index 1 or later so cap − 1 is always valid.
                // It keeps the highest High that has a neighbour within 2% of it, either the
                // previous bar or the next one (today's High for the last bar). A lone spike
                // therefore cannot become rm90, and rm90 only rises.
                double rm90 = 0; int bTopN = -1;
                int buf = past.Count, cap = Math.Max(1, buf - 90);
                while (cap < buf)
                {
                    double cje = (double)past[cap].High;
                    if (cje <= rm90) { cap++; continue; }
                    double cjf = (double)past[cap - 1].High;
                    if (cap + 1 < buf) cjf = Math.Max(cjf, (double)past[cap + 1].High);
                    else cjf = Math.Max(cjf, (double)today.High);
                    if (cjf >= cje * 0.98) { rm90 = cje; bTopN = cap; }
                    cap++;
                }
                // The peak must be at least 20 bars old and above today's high, and the result
                // must sit more than 3% below it.
                if (rm90 > 0 && bTopN >= 0 && (buf - bTopN) >= 20 &&
                    (double)today.High < rm90 && final < rm90 * 0.97)
                {
                    // Candidates sit at 97%–99.5% of that peak, at least 0.5% above today's close
                    // and no more than 18% above it. They need at least 7 touches, 2 episodes, 1
                    // exact touch and 10 rejections.
                    List<HResCandidate> cjl = candidates.Where(u => u.Level >= rm90 * 0.97 && u.Level <= rm90 * 0.995 &&
                                                      u.Level >= hrClose * 1.005 &&
                                                      u.TouchCount >= 7 && u.EpisodeCount >= 2 &&
                                                      u.ExactTouches >= 1 && u.RejectionTouches >= 10 &&
                                                      (hrClose - u.Level) / u.Level >= -0.18).ToList();
                    if (cjl.Count > 0)
                    {
                        double sbest = 0.0;
                        foreach (HResCandidate cjq in cjl)
                            if (cjq.Score > sbest) sbest = cjq.Score;
                        // Among candidates within 5 points of the best shoulder score, the highest
                        // level is taken.
                        HResCandidate cjo = cjl.Where(u => u.Score >= sbest - 5.0).OrderByDescending(u => u.Level).First();
                        T($"humanrep_peakShoulder {final:0}→{cjo.Level:0} (rm90 {rm90:0})");
                        final = cjo.Level; humanizedPeakShoulder = true;
                    }
                }
            }

            // ---- humanize: 근접 장기 바닥 하향 ----
            if (!humanizedPeakShoulder && final > 0 && (hrClose - final) / final <= -0.02)
            {
                // Runs only if the shoulder step did nothing and the close is at least 2% below
                // the result. It looks for a lower, heavily tested level where today opened at or
                // above the level and closed at or up to 1% below it. That level needs a score of
                // at least 85, 4 exact touches, 15 touches and 20 rejections, and is tried in
                // score order.
                List<HResCandidate> cjt = candidates.Where(u => u.Level > 0 && u.Level < final &&
                                                     hrClose <= u.Level && (hrClose - u.Level) / u.Level >= -0.01 &&
                                                     (double)today.Open >= u.Level &&
                                                     u.Score >= 85.0 && u.ExactTouches >= 4 &&
                                                     u.TouchCount >= REACH_AGE_MAX && u.RejectionTouches >= 20)
                                     .OrderByDescending(u => u.Score).ThenByDescending(u => u.Level).ToList();
                HResCandidate cju = null;
                foreach (HResCandidate cjw in cjt)
                {
                    int dwl = 0;
                    // Within the last 20 bars, at least 5 closes must lie more than 1% above the
                    // level. The first candidate in score order that meets this wins.
                    for (int pi = Math.Max(0, past.Count - CLUST_WIN / 2); pi < past.Count; pi++)
                        if ((double)past[pi].Close > cjw.Level * REACH_ZONE_HI) dwl++;
                    if (dwl >= 5) { cju = cjw; break; }
                }
                if (cju != null)
                {
                    T($"humanrep_dwellShelf {final:0}→{cju.Level:0}");
                    final = cju.Level;
                }
            }

            return final;
        }

        /// <summary>
        /// When the selected level is out of reach (today's high under 97% of it, close at least 3%
        /// below) and has not been approached within 98.5% for 120 bars, falls back to the highest
        /// level up to 10% lower. That level needs at least 4 highs within ±2% in the last 40 bars,
        /// and the window's top must have reached 99.85% of it.
        /// </summary>
        private static double PreferRecentClusterTop(double selected,
                List<HResCandidate> candidates, CandleData today, List<CandleData> past)
        {
            if (DisableTestedPeak || selected <= 0 || candidates == null || past == null || past.Count < 60) return selected;
            if ((double)today.High >= selected * 0.97) return selected;
            HResCandidate sel = candidates.FirstOrDefault(x => x.Level == selected);
            // Also stops when the selected level is not a candidate.
            if (sel == null || sel.CloseDistance > -0.03) return selected;
            int lastTopIdx = -1;
            for (int i = 0; i < past.Count; i++)
                if ((double)past[i].High >= selected * 0.985) lastTopIdx = i;
            // lastTopIdx of −1 means the level was never approached, so the search continues.
            if (lastTopIdx >= 0 && past.Count - 1 - lastTopIdx < CLUST_STALE_REACH) return selected;

            int winStart = Math.Max(0, past.Count - CLUST_WIN);
            HResCandidate best = null;
            foreach (HResCandidate u in candidates)
            {
                if (u.Level >= selected) continue;
                if (u.Level < selected * 0.90) continue;
                int clusterTouches = 0; double winMax = 0;
                for (int i = winStart; i < past.Count; i++)
                {
                    double h = (double)past[i].High;
                    if (Math.Abs(h / u.Level - 1.0) <= 0.02) clusterTouches++;
                    if (h > winMax) winMax = h;
                }
                if (clusterTouches < CLUST_MIN) continue;
                if (winMax < u.Level * 0.9985) continue;
                if (best == null || u.Level > best.Level) best = u;
            }
            if (best == null) return selected;
            // Swaps the cluster pick for a stronger round level up to 2% below it, where one with
            // strength 2.0 or more exists.
            HResCandidate bestR = candidates.Where(u =>
                    Math.Abs(u.Level / best.Level - 1.0) <= 0.02 && u.Level <= best.Level &&
                    RoundStrength(u.Level) >= 2.0 && RoundStrength(u.Level) > RoundStrength(best.Level))
                .OrderByDescending(u => RoundStrength(u.Level)).ThenByDescending(u => u.Level).FirstOrDefault();
            if (bestR != null) best = bestR;
            if (best.Level == selected) return selected;
            T($"recentClusterTop {selected:0}→{best.Level:0}");
            return best.Level;
        }

        /// <summary>
        /// Runs only on a day that closed at least 5% below its open, e.g. open 10000 and close
        /// 9500 or lower. The highest high of the last 120 bars must also be no more than 15 bars
        /// back.
        /// </summary>
        private static double PreferCrashDayShelf(double selected,
                List<HResCandidate> candidates, CandleData today, List<CandleData> past)
        {
            if (DisableTestedPeak || selected <= 0 || candidates == null) return selected;
            if ((double)today.Close > (double)today.Open * 0.95) return selected;
            if (past == null || past.Count == 0) return selected;
            int topIdx = 0; double topV = 0;
            int lo120 = Math.Max(0, past.Count - 120);
            for (int i = lo120; i < past.Count; i++)
                if ((double)past[i].High > topV) { topV = (double)past[i].High; topIdx = i; }
            if (past.Count - topIdx > REACH_AGE_MAX) return selected;
            double close = (double)today.Close;
            // The pool holds levels between today's close and that recent high, with at least 3
            // touches and 2 local-high touches, confirmed as a shelf by ShelfConfirmed.
            List<HResCandidate> pool = candidates.Where(u => u.Level >= close && u.Level <= topV &&
                u.TouchCount >= REACH_MIN_TOUCH && u.LocalHighTouches >= REACH_MIN_LH &&
                ShelfConfirmed(u.Level, past)).ToList();
            if (pool.Count == 0) return selected;
            // If today's high stayed under the selection but rose above the open, the pool narrows
            // to levels the open sat on. Such a level has the open between 99% and 102% of it and
            // lies above the close. The narrowing applies only if at least one such level exists.
            if ((double)today.High < selected && (double)today.High > (double)today.Open) {
                double oH = (double)today.Open;
                List<HResCandidate> anchored = pool.Where(u => u.Level > close && oH >= u.Level * 0.99 &&
                                                     Math.Abs(oH / u.Level - 1.0) <= 0.02).ToList();
                if (anchored.Count > 0) pool = anchored;
            }
            // Ranks by episodes, then touches, local-high touches and exact touches. The lowest
            // level breaks remaining ties.
            HResCandidate best = pool
                .OrderByDescending(u => u.EpisodeCount).ThenByDescending(u => u.TouchCount)
                .ThenByDescending(u => u.LocalHighTouches).ThenByDescending(u => u.ExactTouches)
                .ThenBy(u => u.Level).First();
            // Within 1.5% of the best, the strongest round level (strength 2.0 or more) replaces
            // it, and the lower level wins on equal strength. The best itself may be that level.
            HResCandidate bestR = pool.Where(u => Math.Abs(u.Level / best.Level - 1.0) <= 0.015 &&
                                                RoundStrength(u.Level) >= 2.0)
                .OrderByDescending(u => RoundStrength(u.Level)).ThenBy(u => u.Level).FirstOrDefault();
            if (bestR != null) best = bestR;
            if (best.Level == selected) return selected;
            T($"crashDayShelf {selected:0}→{best.Level:0}");
            return best.Level;
        }

        /// <summary>
        /// A shelf needs at least one High within ±2% of the level in the last 40 bars, and two
        /// such highs within 1% of each other once sorted. Example at 10000: highs 9850, 9990 and
        /// 10120 fail (gaps of 1.42% and 1.30%). Highs 9990 and 10050 pass (0.6%).
        /// </summary>
        private static bool ShelfConfirmed(double level, List<CandleData> past)
        {
            if (level <= 0) return false;
            List<double> touches = new List<double>();
            bool recent = false;
            int n = past.Count;
            for (int i = 0; i < n; i++)
            {
                double h = (double)past[i].High;
                if (Math.Abs(h / level - 1.0) > 0.02) continue;
                touches.Add(h);
                if (n - 1 - i < CLUST_WIN) recent = true;
            }
            if (!recent || touches.Count < 2) return false;
            touches.Sort();
            for (int k = 1; k < touches.Count; k++)
                if (touches[k] / touches[k - 1] - 1.0 <= 0.01) return true;
            return false;
        }

        /// <summary>
        /// Four cases are checked in order, and the first case whose entry condition holds decides
        /// the result. They handle a gap above the level, a wide bar that dipped to the level, a
        /// moderate breakout day, and a close far above the level.
        /// </summary>
        private static double PreferTopBrokenShelf(double selected,
                List<HResCandidate> candidates, CandleData today, List<CandleData> past)
        {
            if (DisableTestedPeak || selected <= 0 || candidates == null) return selected;
            HResCandidate sel = candidates.FirstOrDefault(x => x.Level == selected);
            if (sel == null) return selected;
            double lo = (double)today.Low;

            // Gap case: close at least 10% above the selection, today's low above it, and an open
            // at least 11% above it. The highest candidate between the selection and 99.5% of the
            // close is taken if it has at least 2 exact and 2 local-high touches, then snapped to
            // a rounder level within ±1.5%.
            if (sel.CloseDistance >= 0.10 && lo > selected && (double)today.Open >= selected * 1.11) {
                double clJ = (double)today.Close;
                var twin = candidates.Where(u => u.Level > selected && u.Level <= clJ * 0.995 &&
                    u.ExactTouches >= 2 && u.LocalHighTouches >= 2).OrderByDescending(u => u.Level).FirstOrDefault();
                if (twin != null) {
                    var twinR = candidates.Where(u => u.Level >= twin.Level * 0.985 &&
                        u.Level <= twin.Level * 1.015 && u.Level > selected && u.Level <= clJ * 0.995 &&
                        RoundStrength(u.Level) >= 2.0 &&
                        RoundStrength(u.Level) > RoundStrength(twin.Level))
                    .OrderByDescending(u => RoundStrength(u.Level)).ThenByDescending(u => u.Level).FirstOrDefault();
                    if (twinR != null) twin = twinR;
                    T($"topBrokenShelf-gapjump {selected:0}→{twin.Level:0}");
                    return twin.Level;
                }
            }

            // A strong body means a close more than 5% above the open, or an up-bar closing more
            // than 5% above yesterday's close.
            bool bodyImpulse = (double)today.Close > (double)today.Open * 1.05 ||
                               ((double)today.Close >= (double)today.Open && past != null && past.Count >= 1 &&
                                (double)today.Close > (double)past[past.Count - 1].Close * 1.05);
            // Case where today's low reached the selection while the whole body stayed above it
            // and the close is at least 15% up. The candidate must be 20 or more bars old, no
            // higher than the 90-bar high plus 0.5% and at most 0.5% above the trend high, with at
            // least 2 episodes, local-high touches and rejections. Whether found or not, this case
            // ends the method.
            if (sel.CloseDistance >= 0.15 && bodyImpulse && lo <= selected &&
                Math.Min((double)today.Open, (double)today.Close) > selected) {
                double clL = (double)today.Close;
                double fmL = 0; if (past != null)
                    for (int i = Math.Max(0, past.Count - 90); i < past.Count; i++)
                        if ((double)past[i].High > fmL) fmL = (double)past[i].High;
                var limup = candidates.Where(u => u.Level > selected && u.Level <= clL * 0.995 &&
                    (fmL <= 0.0 || u.Level <= fmL * 1.005) &&
                    (u.Age >= 20 && u.RatioToTrendHigh <= 1.005 &&
                     u.EpisodeCount >= 2 && u.LocalHighTouches >= REACH_MIN_LH) &&
                    u.RejectionTouches >= 2).OrderByDescending(u => u.Level).FirstOrDefault();
                if (limup != null && limup.Level != selected) {
                    T($"topBrokenShelf-limitup {selected:0}→{limup.Level:0}");
                    return limup.Level;
                }
                return selected;
            }

            // Moderate breakout case: close 4%–15% above the selection, low no more than 0.3%
            // under it, and a strong body.
            if (sel.CloseDistance >= 0.04 && sel.CloseDistance < 0.15 && lo > selected * 0.997 && bodyImpulse) {
                double cl = (double)today.Close;
                // Because && binds tighter than ||, the touch rule reads: (at least 5 touches and
                // 3 local-high touches) or (at least 3 touches and a peak run of 5). The candidate
                // must also lie between today's low and 99.5% of the close and score within 5 of
                // the selection.
                var broken = candidates.Where(u => u.Level > selected && u.Level >= lo && u.Level <= cl * 0.995 &&
                    u.Score >= sel.Score - 5.0 &&
                    (u.TouchCount >= REACH_MIN_TOUCH + 2 && u.LocalHighTouches >= REACH_MIN_LH + 1 || (u.TouchCount >= REACH_MIN_TOUCH && u.PeakRun >= 5)))
                    .OrderByDescending(u => u.Level).FirstOrDefault();
                if (broken != null && broken.Level != selected) {
                    double dayFreshMax = 0;
                    if (past != null)
                        for (int i = Math.Max(0, past.Count - 90); i < past.Count; i++)
                            if ((double)past[i].High > dayFreshMax) dayFreshMax = (double)past[i].High;
                    var dayR = candidates.Where(u => u.Level >= broken.Level * 0.975 && u.Level <= broken.Level * 1.025 &&
                               u.Level >= selected && u.Level <= cl * 0.995 &&
                               RoundStrength(u.Level) >= 2.0 &&
                               (dayFreshMax <= 0.0 || u.Level <= dayFreshMax * 1.005) &&
                               RoundStrength(u.Level) > RoundStrength(broken.Level))
                        .OrderByDescending(u => RoundStrength(u.Level)).ThenByDescending(u => u.Level).FirstOrDefault();
                    // The rounder alternative replaces the broken level only when the broken level
                    // has fewer than 2 exact touches.
                    if (dayR != null && broken.ExactTouches < 2) broken = dayR;
                    if (broken.Level == selected) return selected;
                    T($"topBrokenShelf-day {selected:0}→{broken.Level:0}");
                    return broken.Level;
                }
                return selected;
            }

            // Last case: close at least 15% above the selection, low above it, and not a body more
            // than 5% up. The level is taken from candidates strictly between the selection and
            // today's low.
            if (sel.CloseDistance < 0.15) return selected;
            if (lo <= selected) return selected;
            if ((double)today.Close > (double)today.Open * 1.05) return selected;
            var better = candidates.Where(u => u.Level > selected && u.Level < lo &&
                                          u.CloseDistance >= 0.05 && u.Score >= sel.Score - 5.0 &&
                                          (u.TouchCount >= REACH_MIN_TOUCH + 2 && u.LocalHighTouches >= REACH_MIN_LH + 1 || (u.TouchCount >= REACH_MIN_TOUCH && u.PeakRun >= 5)))
                                   .OrderByDescending(u => u.Level).FirstOrDefault();
            if (better == null) return selected;
            HResCandidate betterR = candidates.Where(u => u.Level >= better.Level * 0.985 && u.Level <= better.Level * 1.015 &&
                                                     u.CloseDistance >= 0.05 &&
                                                     RoundStrength(u.Level) >= 2.0 &&
                                                     RoundStrength(u.Level) > RoundStrength(better.Level))
                                .OrderByDescending(u => RoundStrength(u.Level)).ThenByDescending(u => u.Level).FirstOrDefault();
            if (betterR != null) better = betterR;
            T($"topBrokenShelf {selected:0}→{better.Level:0}");
            return better.Level;
        }

        /// <summary>
        /// Moves up when today opened at or just above the selection (within 101%) and closed at
        /// least 6% above it, while the selection sat at or below 92% of the trend high. Example
        /// with 10000: open ≤ 10100 and close ≥ 10600. The pool then spans 10300 to 99.5% of the
        /// close.
        /// </summary>
        private static double PreferBlowoutShelf(double selected,
                List<HResCandidate> candidates, CandleData today)
        {
            if (DisableTestedPeak || selected <= 0 || candidates == null) return selected;
            double cl = (double)today.Close, op = (double)today.Open;
            HResCandidate sel = candidates.FirstOrDefault(x => x.Level == selected);
            if (sel == null) return selected;
            // The selection must be a candidate, otherwise it is returned unchanged.
            if (!(op <= selected * REACH_ZONE_HI && cl >= selected * 1.06 &&
                  sel.RatioToTrendHigh <= REACH_EXT_LO)) return selected;
            List<HResCandidate> pool = candidates.Where(u => u.Level >= selected * REACH_EXT_MIN_LIFT &&
                                                   u.Level <= cl * 0.995 &&
                                                   u.TouchCount >= REACH_MIN_TOUCH && u.LocalHighTouches >= REACH_MIN_LH).ToList();
            if (pool.Count == 0) return selected;
            HResCandidate best = pool.OrderByDescending(u => u.Score).ThenByDescending(u => u.Level).First();
            T($"blowoutShelf {selected:0}→{best.Level:0}");
            return best.Level;
        }

        /// <summary>
        /// Convenience overload that discards the re-anchor flag.
        /// </summary>
        private static double PreferTestedOverheadPeak(double selected,
                List<HResCandidate> candidates, CandleData today, List<CandleData> past = null)
        {
            bool x; return PreferTestedOverheadPeak(selected, candidates, today, past, out x);
        }

        /// <summary>
        /// Looks for a tested level overhead that today's high reached, with branches that fall
        /// back to twin tops or re-anchor when none qualifies. conquestReanchored is set only on
        /// the conquest path. The caller uses it to skip PreferBlowoutShelf.
        /// </summary>
        private static double PreferTestedOverheadPeak(double selected,
                List<HResCandidate> candidates, CandleData today, List<CandleData> past, out bool conquestReanchored)
        {
            conquestReanchored = false;
            if (DisableTestedPeak || selected <= 0 || candidates == null) return selected;
            double h = (double)today.High, c = (double)today.Close;
            double cdSel = c / selected - 1.0;
            // Pierced means today's high went 1.5%–4% above the selection but the close fell back
            // to 98.5% or less. Example at 10000: high 10150–10400 and close ≤ 9850.
            bool pierced = h >= selected * 1.015 && h <= selected * 1.04 && c <= selected * 0.985;
            double maxHi = h;
            // maxHi is the highest of today's high and every past high. A candidate above it was
            // never reached.
            if (past != null) foreach (var b in past) { double bh = (double)b.High; if (bh > maxHi) maxHi = bh; }
            // Base test: at least 1.5% (pierced) or 3.7% above the selection, today's high within
            // 2% below it, and close no more than 0.3% above it. Unless pierced, at least 2
            // episodes are needed. Either the close is 4% over the selection, or today pierced, or
            // the level has 3 episodes and was touched within 10 bars.
            Func<HResCandidate, bool> testedBase = u =>
                u.Level >= selected * (pierced ? 1.015 : 1.037) && h >= u.Level * 0.98 &&
                (past == null || u.Level <= maxHi) &&
                c <= u.Level * 1.003 && u.CloseDistance >= -0.06 &&
                u.TouchCount >= 2 && u.LocalHighTouches >= 2 &&
                u.EpisodeCount >= (pierced ? 1 : 2) &&
                (u.TouchCount >= REACH_MIN_TOUCH || u.Age >= 5) &&
                (cdSel >= 0.04 || pierced || (u.EpisodeCount >= 3 && u.LocalHighTouches >= 2 && u.Age <= 10));
            List<HResCandidate> all = candidates.Where(u => testedBase(u)).ToList();
            // Finds the highest past High not above 103% of the level, and requires the level to
            // be within 0.3% above it. Example level 10000 with highs 9980 and 10500: 10500 is
            // ignored, 9980 is used, and 10000 ≤ 10009.94 passes.
            Func<double, bool> priorAnchored = level =>
            {
                if (past == null) return true;
                double recent = 0;
                foreach (var b in past)
                {
                    double bh = (double)b.High; if (bh <= level * 1.03 && bh > recent) recent = bh;
                }
                return recent > 0 && level <= recent * 1.003;
            };
            // all keeps every level passing the base test and is reused for round snapping. pool
            // adds the anchor rule and drives the main pick.
            List<HResCandidate> pool = all.Where(u => priorAnchored(u.Level)).ToList();
            var tpLh = past != null ? LocalHighIndices(past) : null;
            // Two local highs older than the last 5 bars, within ±2% of the level and within 1% of
            // each other, must bracket it from 99% of the lower one up to the higher one. Example:
            // 9960 and 10020 bracket 10000.
            Func<double, bool> twinPeak = level =>
            {
                if (tpLh == null) return false;
                List<double> heights = new List<double>();
                foreach (int i in tpLh)
                {
                    if (i >= past.Count - 5) continue;
                    double bh = (double)past[i].High;
                    if (Math.Abs(bh / level - 1.0) <= 0.02) heights.Add(bh);
                }
                heights.Sort();
                for (int i = 1; i < heights.Count; i++)
                    if (heights[i] / heights[i - 1] - 1.0 <= 0.01 && level <= heights[i] && level >= heights[i - 1] * 0.99)
                        return true;
                return false;
            };
            // Counts older local highs within max(1, 0.15%) of the level, the same tolerance as
            // exact touches.
            Func<double, int> exAtSwing = level =>
            {
                if (tpLh == null || past == null) return 0;
                int count = 0; double b = Math.Max(1.0, level * 0.0015);
                foreach (int i in tpLh)
                    if (i < past.Count - 5 && Math.Abs((double)past[i].High - level) <= b) count++;
                return count;
            };
            // Counts every past high within max(1, 0.05%) of the level (±10 at 20000), but reports
            // 0 unless at least one is older than 5 bars.
            Func<double, int> exactStops = level =>
            {
                if (past == null) return 0;
                int count = 0, conf = 0; double b = Math.Max(1.0, level * 0.0005);
                for (int i = 0; i < past.Count; i++)
                    if (Math.Abs((double)past[i].High - level) <= b) { count++; if (i < past.Count - 5) conf++; }
                return conf >= 1 ? count : 0;
            };
            // If the pick lacks exact stops or exact swing highs, looks for a peer within 1% that
            // has at least 2 of the missing kind. Peers with stops beat peers with swings, then a
            // higher count wins, then the score. Otherwise the pick stays.
            Func<HResCandidate, List<HResCandidate>, HResCandidate> snapTop = (pick, peers) =>
            {
                if (pick == null) return pick;
                bool wantStops = exactStops(pick.Level) == 0;
                bool wantSwings = exAtSwing(pick.Level) == 0;
                if (!wantStops && !wantSwings) return pick;
                HResCandidate alt = null; int altPower = 0; bool altIsStops = false;
                foreach (var u in peers)
                {
                    if (u.Level == pick.Level || Math.Abs(u.Level / pick.Level - 1.0) > 0.01) continue;
                    int st = wantStops ? exactStops(u.Level) : 0;
                    int sw = wantSwings ? exAtSwing(u.Level) : 0;
                    bool s = st >= 2;
                    int p = s ? st : (sw >= 2 ? sw : 0);
                    if (p == 0) continue;
                    if (alt == null || (s && !altIsStops) ||
                        (s == altIsStops && (p > altPower || (p == altPower && u.Score > alt.Score))))
                    { alt = u; altPower = p; altIsStops = s; }
                }
                if (alt != null)
                    T($"swingSnap {pick.Level:0}→{alt.Level:0} ({(altIsStops ? "동가스톱" : "ExAtSwing")} {altPower})");
                return alt ?? pick;
            };
            // With no anchored overhead level, three fallbacks are tried in turn. None applies
            // when today pierced.
            if (pool.Count == 0) {
                if (!pierced && cdSel >= 0.04) {
                    // Twin fallback for a close at least 4% above the selection: levels above the
                    // selection that today closed 0%–2.9% above, touched within 20 bars, with at
                    // least 2 episodes. The chosen level must be under 2.5% and either well
                    // touched or a twin peak.
                    List<HResCandidate> twPool0 = candidates.Where(u => u.CloseDistance >= 0.0 && u.CloseDistance < 0.029 &&
                                                         u.Level > selected && u.Age <= 20 &&
                                                         u.EpisodeCount >= REACH_MIN_EPISODE).ToList();
                    var twin = twPool0.Where(u => u.CloseDistance < 0.025 &&
                                    ((u.TouchCount >= 5 && u.LocalHighTouches >= 4 && u.ExactTouches >= 1) ||
                                     (u.TouchCount >= 2 && u.LocalHighTouches >= 2 && twinPeak(u.Level))))
                               .OrderByDescending(u => u.Score).ThenByDescending(u => u.Level).FirstOrDefault();
                    twin = snapTop(twin, twPool0);
                    if (twin != null) {
                        T($"testedPeak-twinFallback {selected:0}→{twin.Level:0}");
                        return twin.Level;
                    }
                }
                // When the close is at least 6% above the selection and yesterday already closed
                // above it, takes the lowest level above yesterday's close that today closed 0%–3%
                // above. It must be at least 5 bars old with 3 touches, then snaps to a round
                // level within +1.5%.
                if (!pierced && cdSel >= 0.06 && past != null && past.Count > 0 &&
                    (double)past[past.Count - 1].Close > selected) {
                    double yc = (double)past[past.Count - 1].Close;
                    Func<HResCandidate, bool> estOk = u => u.CloseDistance >= 0.0 &&
                                u.CloseDistance < REACH_PULLBACK && u.Level > yc &&
                                u.Age >= 5 && u.TouchCount >= REACH_MIN_TOUCH;
                    var est = candidates.Where(u => estOk(u)).OrderBy(u => u.Level)
                                        .ThenByDescending(u => u.Score).FirstOrDefault();
                    if (est != null) {
                        var estR = candidates.Where(u => estOk(u) && u.Level <= est.Level * 1.015 &&
                                               RoundStrength(u.Level) >= 2.0)
                                   .OrderByDescending(u => RoundStrength(u.Level)).ThenBy(u => u.Level).FirstOrDefault();
                        if (estR != null) est = estR;
                        T($"testedPeak-conqReanchor {selected:0}→{est.Level:0}");
                        return est.Level;
                    }
                }
                // Low-quality mode is set when every candidate scores under 45. The other mode is
                // set when the top candidate has not been touched for at least 40 bars, lies at
                // least 15% above the close and has at most 1 episode, and today's body is up at
                // least 5%.
                bool ruinChart = candidates.Count > 0 && candidates.Max(u => u.Score) < 45;
                bool undeclaredAccum = candidates.Count > 0 && candidates[0].Age >= CLUST_WIN &&
                                       candidates[0].CloseDistance <= -0.15 &&
                                       candidates[0].EpisodeCount <= 1 &&
                                       c >= (double)today.Open * 1.05;
                // Both re-anchors need the close at least 6% below the selection and one of those
                // two modes.
                if (!pierced && cdSel <= -0.06 && past != null && past.Count > 0 &&
                    candidates.Count > 0 && (ruinChart || undeclaredAccum)) {
                    double op = (double)today.Open;
                    // Straddle rule: the level lies between 100.2% of the close and today's high
                    // and above the open, with at least 5 touches and 5 rejections. None of the
                    // last 5 closes may be above it. Outside low-quality mode it also needs 2
                    // episodes and an age of 2–15 bars.
                    Func<HResCandidate, bool> stOk = u => {
                        bool okU = ruinChart
                            ? true
                            : (u.EpisodeCount >= REACH_MIN_EPISODE && u.Age <= REACH_AGE_MAX &&
                               u.Age >= 2);
                        if (!okU) return false;
                        if (!(u.Level >= c * 1.002 && u.Level <= h && op < u.Level &&
                              u.TouchCount >= 5 && u.RejectionTouches >= 5)) return false;
                        for (int i = Math.Max(0, past.Count - 5); i < past.Count; i++)
                            if ((double)past[i].Close > u.Level) return false;
                        return true;
                    };
                    var strad = candidates.Where(u => stOk(u)).OrderBy(u => u.Level)
                                          .ThenByDescending(u => u.Score).FirstOrDefault();
                    if (strad != null) {
                        var stradR = candidates.Where(u => stOk(u) && u.Level <= strad.Level * 1.015 &&
                                               RoundStrength(u.Level) >= 1.2 &&
                                               RoundStrength(u.Level) > RoundStrength(strad.Level))
                                     .OrderByDescending(u => RoundStrength(u.Level)).ThenBy(u => u.Level).FirstOrDefault();
                        if (stradR != null) strad = stradR;
                        T($"testedPeak-straddleReanchor {selected:0}→{strad.Level:0}");
                        return strad.Level;
                    }
                    // Same rule as the straddle except the level is below today's close, so today
                    // closed through it. The lowest qualifying level is not preferred here:
                    // ranking is by rejections, then touches, then the lower level.
                    Func<HResCandidate, bool> cqOk = u => {
                        bool okU = ruinChart
                            ? true
                            : (u.EpisodeCount >= REACH_MIN_EPISODE && u.Age <= REACH_AGE_MAX &&
                               u.Age >= 2);
                        if (!okU) return false;
                        if (!(u.Level < c && u.Level <= h && op < u.Level &&
                              u.TouchCount >= 5 && u.RejectionTouches >= 5)) return false;
                        for (int i = Math.Max(0, past.Count - 5); i < past.Count; i++)
                            if ((double)past[i].Close > u.Level) return false;
                        return true;
                    };
                    var conq = candidates.Where(u => cqOk(u)).OrderByDescending(u => u.RejectionTouches)
                                         .ThenByDescending(u => u.TouchCount).ThenBy(u => u.Level).FirstOrDefault();
                    if (conq != null) {
                        var conqR = candidates.Where(u => cqOk(u) && u.Level >= conq.Level &&
                                               u.Level <= conq.Level * 1.015 &&
                                               RoundStrength(u.Level) >= 1.2 &&
                                               RoundStrength(u.Level) > RoundStrength(conq.Level))
                                    .OrderByDescending(u => RoundStrength(u.Level)).ThenBy(u => u.Level).FirstOrDefault();
                        if (conqR != null) conq = conqR;
                        // Marks the conquest re-anchor so FindCore skips PreferBlowoutShelf.
                        conquestReanchored = true;
                        T($"testedPeak-conquestReanchor {selected:0}→{conq.Level:0}");
                        return conq.Level;
                    }
                }
                return selected;
            }
            // Takes the lowest anchored level, with score breaking ties. It may then be snapped to
            // a round level within +1.5%, drawn from the wider `all` list.
            HResCandidate best = pool.OrderBy(u => u.Level).ThenByDescending(u => u.Score).First();
            HResCandidate bestR = all.Where(u => u.Level <= best.Level * 1.015 && RoundStrength(u.Level) >= 2.0)
                                .OrderByDescending(u => RoundStrength(u.Level)).ThenBy(u => u.Level).FirstOrDefault();
            if (bestR != null) best = bestR;
            // A best level sitting 0%–0.8% above the close with fewer than 10 separated touches is
            // replaced by a twin between the selection and it, if that twin scores at least as
            // well.
            if (!pierced && best.Level >= c && best.Level <= c * 1.008 && best.TouchCount < CLUST_WIN / 4) {
                List<HResCandidate> twPool = candidates.Where(u => u.CloseDistance >= 0.0 && u.CloseDistance < 0.029 &&
                                                     u.Level > selected && u.Level < best.Level &&
                                                     u.Age <= 20 && u.EpisodeCount >= REACH_MIN_EPISODE).ToList();
                var twin = twPool.Where(u => ((u.TouchCount >= 5 && u.LocalHighTouches >= 4 && u.ExactTouches >= 1) ||
                                        (u.TouchCount >= 2 && u.LocalHighTouches >= 2 && twinPeak(u.Level))) &&
                                       u.Score >= best.Score)
                          .OrderByDescending(u => u.Score).ThenByDescending(u => u.Level).FirstOrDefault();
                twin = snapTop(twin, twPool);
                if (twin != null) {
                    T($"testedPeak-shelf {selected:0}→{twin.Level:0} (종가부착 {best.Level:0} 기각)");
                    return twin.Level;
                }
            }
            T($"testedPeak {selected:0}→{best.Level:0}");
            return best.Level;
        }

        /// <summary>
        /// Tries rescue rules in order, and the first one that finds a replacement returns. Rescues
        /// 3 onward and the default pass their pick through PreferNearbyMajorRound, while rescues 1
        /// and 2 return their level directly.
        /// </summary>
        private static double SelectWithRescue(List<HResCandidate> candidates)
        {
            HResCandidate top = candidates[0];

            // Rescue 1 wants at least 4 multiples of 1000 between 102% and 104% of the top. That
            // range spans 2% of the level, so it can hold four only from about 150000 up
            // (153000–156000). The one nearest their median wins, and the lower level breaks ties.
            if (-0.05 <= top.CloseDistance && top.CloseDistance <= 0.02 &&
                REACH_EXT_LO <= top.RatioToTrendHigh && top.RatioToTrendHigh <= 0.96 &&
                top.EpisodeCount <= REACH_MIN_EPISODE - 1)
            {
                List<HResCandidate> upper = candidates.Where(it =>
                        top.Level * 1.02 <= it.Level && it.Level <= top.Level * 1.04 &&
                        it.TouchCount >= 4 && it.LocalHighTouches >= 4 && it.PeakRun >= 3 &&
                        it.Score >= top.Score - 20.0 && it.Level % 1000 == 0).ToList();
                if (upper.Count >= 4)
                {
                    double mid = Median(upper.Select(it => it.Level).ToList());
                    double pick = upper.OrderBy(it => Math.Abs(it.Level - mid)).ThenBy(it => it.Level).ThenByDescending(it => it.Score).First().Level;
                    T($"rescue1 upper_high_cluster {top.Level:0}→{pick:0}");
                    return pick;
                }
            }
            // Rescue 2 applies when the close is more than 10% below a single-episode top at
            // 92%–98% of the trend high. It takes the lowest multiple of 100 that is 1.5%–4%
            // higher and has more episodes, at least 4 local-high touches and a 4-bar peak run.
            if (top.CloseDistance < -0.10 && REACH_EXT_LO <= top.RatioToTrendHigh && top.RatioToTrendHigh <= 0.98 &&
                top.EpisodeCount <= REACH_MIN_EPISODE - 1)
            {
                List<HResCandidate> floor = candidates.Where(it =>
                        top.Level * 1.015 <= it.Level && it.Level <= top.Level * 1.04 &&
                        it.CloseDistance < -0.10 && it.EpisodeCount >= top.EpisodeCount + 1 &&
                        it.LocalHighTouches >= 4 && it.PeakRun >= 4 &&
                        it.Score >= top.Score - 25.0 && it.Level % 100 == 0).ToList();
                if (floor.Count > 0)
                {
                    double pick = floor.OrderBy(it => it.Level).ThenByDescending(it => it.LocalHighTouches)
                                       .ThenByDescending(it => it.PeakRun).ThenByDescending(it => it.Score).First().Level;
                    T($"rescue2 upper_wick_floor {top.Level:0}→{pick:0}");
                    return pick;
                }
            }
            // Rescue 3 applies when the top is a thin level (at most 2 touches, peak run at most
            // 1) that the close is more than 10% above. It picks a shelf at 88%–94% of the trend
            // high, roundest first.
            if (top.TouchCount <= 2 && top.PeakRun <= 1 && top.CloseDistance > 0.10)
            {
                List<HResCandidate> spikeShelf = candidates.Where(it =>
                        0.88 <= it.RatioToTrendHigh && it.RatioToTrendHigh <= 0.94 &&
                        it.PeakRun >= 3 && RoundStrength(it.Level) >= 1.2 &&
                        it.Score >= top.Score - 22.0).ToList();
                if (spikeShelf.Count > 0)
                {
                    HResCandidate pick = spikeShelf.OrderByDescending(it => RoundStrength(it.Level))
                                .ThenByDescending(it => it.PeakRun).ThenByDescending(it => it.Score).ThenByDescending(it => it.Level).First();
                    T($"rescue3 one_day_spike_shelf {top.Level:0}→{pick.Level:0}");
                    return PreferNearbyMajorRound(pick, candidates).Level;
                }
            }
            // Rescue 4: imm marks an especially thin top (at most 2 touches, peak run at most 2).
            // It widens the allowed score gap from 22 to 35, lowers the extra-touch requirement
            // from 3 to 2, and ranks level before roundness.
            if (top.EpisodeCount <= REACH_MIN_EPISODE && top.CloseDistance > 0.08)
            {
                bool imm = top.TouchCount <= 2 && top.PeakRun <= REACH_MIN_TOUCH - 1;
                double scoreGap = imm ? 35.0 : 22.0;
                int touchGap = imm ? 2 : 3;
                List<HResCandidate> broad = candidates.Where(it =>
                        0.88 <= it.RatioToTrendHigh && it.RatioToTrendHigh <= 0.94 &&
                        it.EpisodeCount >= top.EpisodeCount + 1 && it.TouchCount >= top.TouchCount + touchGap &&
                        RoundStrength(it.Level) >= 0.7 &&
                        it.Score >= top.Score - scoreGap).ToList();
                if (broad.Count > 0)
                {
                    HResCandidate pick = imm
                        ? broad.OrderByDescending(it => it.EpisodeCount)
                               .ThenByDescending(it => it.Level).ThenByDescending(it => RoundStrength(it.Level))
                               .ThenByDescending(it => it.PeakRun).ThenByDescending(it => it.Score).First()
                        : broad.OrderByDescending(it => it.EpisodeCount)
                               .ThenByDescending(it => RoundStrength(it.Level)).ThenByDescending(it => it.Level)
                               .ThenByDescending(it => it.PeakRun).ThenByDescending(it => it.Score).First();
                    T($"rescue4 broad_shelf {top.Level:0}→{pick.Level:0}");
                    return PreferNearbyMajorRound(pick, candidates).Level;
                }
            }
            // Rescue 5 applies when the close is more than 16% above a top near or below the trend
            // high. It uses a band at 104%–110% of the trend high whose close distance is at least
            // 0.03 smaller, ranked by peak run first.
            if (top.CloseDistance > 0.16 && top.RatioToTrendHigh <= 1.04 && top.EpisodeCount <= REACH_MIN_TOUCH)
            {
                List<HResCandidate> upperBand = candidates.Where(it =>
                        1.04 <= it.RatioToTrendHigh && it.RatioToTrendHigh <= 1.10 &&
                        it.TouchCount >= 4 && it.EpisodeCount >= 2 && it.PeakRun >= 3 &&
                        it.CloseDistance <= top.CloseDistance - REACH_PULLBACK).ToList();
                if (upperBand.Count > 0)
                {
                    HResCandidate pick = upperBand.OrderByDescending(it => it.PeakRun)
                        .ThenByDescending(it => it.RejectionTouches).ThenByDescending(it => it.LocalHighTouches)
                        .ThenByDescending(it => RoundStrength(it.Level)).ThenByDescending(it => it.Score).First();
                    T($"rescue5 upper_alignment {top.Level:0}→{pick.Level:0}");
                    return PreferNearbyMajorRound(pick, candidates).Level;
                }
            }
            // Rescue 6 does not depend on the top's own shape. It fires when some well-touched
            // level at 104%–112% of the trend high lies 3%–12% under the close, and the top's
            // close distance exceeds the smallest of theirs by more than 0.04.
            List<HResCandidate> resist = candidates.Where(it =>
                    1.04 <= it.RatioToTrendHigh && it.RatioToTrendHigh <= 1.12 &&
                    it.TouchCount >= 6 && it.LocalHighTouches >= 4 &&
                    REACH_PULLBACK <= it.CloseDistance && it.CloseDistance <= 0.12 &&
                    it.Score >= top.Score - 18.0).ToList();
            if (resist.Count > 0 && top.CloseDistance > resist.Min(it => it.CloseDistance) + 0.04)
            {
                HResCandidate pick = resist.OrderByDescending(it => it.ExactTouches).ThenByDescending(it => it.LocalHighTouches)
                    .ThenByDescending(it => it.TouchCount).ThenByDescending(it => RoundStrength(it.Level))
                    .ThenByDescending(it => it.Score).ThenByDescending(it => it.Level).First();
                T($"rescue6 overhead {top.Level:0}→{pick.Level:0}");
                return PreferNearbyMajorRound(pick, candidates).Level;
            }
            // A proven top is round with strength 2.0 or more, with at least 10 touches, 4
            // episodes and 8 local-high touches, and a close within 8%. Rescues 7 and 8 leave it
            // alone.
            bool proven = RoundStrength(top.Level) >= 2.0 && top.TouchCount >= REACH_MIN_TOUCH + 7 &&
                          top.EpisodeCount >= REACH_MIN_EPISODE + 2 &&
                          top.LocalHighTouches >= REACH_MIN_LH + 6 &&
                          Math.Abs(top.CloseDistance) <= 0.08;
            // Rescue 7 replaces a top under 90% of the trend high, if it has a peak run of at
            // least 3, with a round shelf at 90%–94%.
            if (top.RatioToTrendHigh < 0.90 && top.PeakRun >= 3 && !proven)
            {
                List<HResCandidate> low = candidates.Where(it =>
                        0.90 <= it.RatioToTrendHigh && it.RatioToTrendHigh <= 0.94 &&
                        it.PeakRun >= 3 && RoundStrength(it.Level) >= 1.2 &&
                        it.Score >= top.Score - 22.0).ToList();
                if (low.Count > 0)
                {
                    HResCandidate pick = low.OrderByDescending(it => RoundStrength(it.Level))
                        .ThenByDescending(it => it.PeakRun).ThenByDescending(it => it.Score).ThenByDescending(it => it.Level).First();
                    T($"rescue7 lower_shelf_below_90 {top.Level:0}→{pick.Level:0}");
                    return PreferNearbyMajorRound(pick, candidates).Level;
                }
            }
            if (top.RatioToTrendHigh < 0.93 && top.CloseDistance <= 0.15 && !proven)
            {
                List<HResCandidate> edge = candidates.Where(it =>
                        0.93 <= it.RatioToTrendHigh && it.RatioToTrendHigh <= 1.08 &&
                        it.TouchCount >= 2 && it.Score >= top.Score - 28.0).ToList();
                if (edge.Count > 0)
                {
                    // Rescue 8 ranks by a blended value. Example: score 60, strength 2.0, 5
                    // local-high and 2 exact touches give 60 + 4 + 4 + 1 = 69.
                    HResCandidate pick = edge.OrderByDescending(it => it.Score + RoundStrength(it.Level) * 2.0 +
                                                                 it.LocalHighTouches * 0.8 + it.ExactTouches * 0.5)
                                             .ThenByDescending(it => it.Level).First();
                    T($"rescue8 upper_edge {top.Level:0}→{pick.Level:0}");
                    return PreferNearbyMajorRound(pick, candidates).Level;
                }
            }
            return PreferNearbyMajorRound(top, candidates).Level;
        }

        /// <summary>
        /// Switches only to a strictly rounder level within 1.2% that scores no more than 8 below.
        /// Example: 10050 (strength 0.4, score 60) yields to 10000 (strength 4.0, score 55).
        /// </summary>
        private static HResCandidate PreferNearbyMajorRound(HResCandidate chosen, List<HResCandidate> candidates)
        {
            List<HResCandidate> roundSame = candidates.Where(it =>
                    Math.Abs(it.Level / chosen.Level - 1.0) <= 0.012 &&
                    it.Score >= chosen.Score - 8.0 && RoundStrength(it.Level) >= 2.0).ToList();
            if (roundSame.Count == 0) return chosen;
            HResCandidate better = roundSame.OrderByDescending(it => RoundStrength(it.Level))
                          .ThenByDescending(it => it.ExactTouches).ThenByDescending(it => it.Score)
                          .ThenByDescending(it => -Math.Abs(it.Level - chosen.Level)).First();
            if (RoundStrength(better.Level) > RoundStrength(chosen.Level))
            { T($"majorRound {chosen.Level:0}→{better.Level:0}"); return better; }
            return chosen;
        }

        /// <summary>
        /// Snaps to the most representative level within 1.2% of the selection. It may then move up
        /// to a crowded band above, or down to a box or base just below.
        /// </summary>
        private static double SelectHumanRepresentative(double selected, List<HResCandidate> candidates,
                                                        bool ceilingLifted = false)
        {
            if (selected <= 0 || candidates == null || candidates.Count == 0) return selected;
            List<HResCandidate> pool = candidates.Where(it => it.Level > 0 && Math.Abs(it.Level / selected - 1.0) <= 0.012).ToList();
            if (pool.Count == 0) return selected;
            HResCandidate chosen;
            // After a lift to a level with at least 2 exact touches, the snap may not move to a
            // lower level that lacks them. Levels with exact touches rank first.
            HResCandidate pickSel = ceilingLifted ? candidates.FirstOrDefault(x => x.Level == selected) : null;
            if (pickSel != null && pickSel.ExactTouches >= 2)
            {
                chosen = pool.Where(it => it.Level >= selected || it.ExactTouches >= 2)
                    .OrderByDescending(it => it.ExactTouches < 2 ? 0 : 1)
                    .ThenByDescending(it => RoundStrength(it.Level)).ThenByDescending(it => it.Score)
                    .ThenByDescending(it => it.Level).First();
            }
            else
            {
                chosen = pool.OrderByDescending(it => RoundStrength(it.Level))
                          .ThenByDescending(it => it.Score).ThenByDescending(it => it.Level).First();
            }
            if (chosen.Level != selected)
                T($"humanrep_snap {selected:0}→{chosen.Level:0}");
            // A heavily rejected level (at least 18 rejections) at or under 99% of the trend high
            // moves up to a level 2%–5% above it that today closed at least 0.5% under.
            if (chosen.RatioToTrendHigh <= 0.99 && chosen.RejectionTouches >= 18)
            {
                List<HResCandidate> crowded = candidates.Where(it =>
                        it.Level > 0 && 0.02 <= it.Level / chosen.Level - 1.0 && it.Level / chosen.Level - 1.0 <= 0.05 &&
                        it.Score >= chosen.Score - 20.0 &&
                        it.TouchCount >= 2 && it.LocalHighTouches >= 1 &&
                        it.CloseDistance <= -0.005).ToList();
                if (crowded.Count > 0)
                {
                    HResCandidate pick = crowded.OrderByDescending(it => it.Score).ThenByDescending(it => RoundStrength(it.Level))
                                                .ThenByDescending(it => it.Level).First();
                    T($"humanrep_crowdedUp {chosen.Level:0}→{pick.Level:0}");
                    chosen = pick;
                }
            }
            // A level that today closed more than 10% below and that is a multiple of 1000 or
            // larger round base is kept in place by both downward moves.
            bool provenSelf = chosen.CloseDistance < -0.10 && RoundStrength(chosen.Level) >= 2.0;
            // Lower box rule: a level at or above the trend high with at most 10 rejections moves
            // to one 1.5%–3% lower. For 10300 that range is about 10000–10148.
            if (!provenSelf && chosen.RatioToTrendHigh >= 1.0 && chosen.RejectionTouches <= 10)
            {
                List<HResCandidate> lower = candidates.Where(it =>
                        it.Level > 0 && 0.015 <= chosen.Level / it.Level - 1.0 && chosen.Level / it.Level - 1.0 <= 0.03 &&
                        it.Score >= chosen.Score - 10.0 && it.TouchCount >= 2 &&
                        it.LocalHighTouches >= 1).ToList();
                if (lower.Count > 0)
                {
                    HResCandidate pick = lower.OrderByDescending(it => RoundStrength(it.Level))
                                              .ThenByDescending(it => it.Score).ThenByDescending(it => it.Level).First();
                    T($"humanrep_lowerBox {chosen.Level:0}→{pick.Level:0}");
                    chosen = pick;
                    provenSelf = true;
                }
            }
            // Lower base rule runs only if the box move did not. It covers levels at or above 97%
            // of the trend high with at most 4 rejections, searching 2%–4% lower (10000–10196 for
            // 10400) and penalising distance from the trend high.
            if (!provenSelf && !(chosen.CloseDistance < -0.10 && RoundStrength(chosen.Level) >= 2.0) &&
                chosen.RatioToTrendHigh >= 0.97 && chosen.RejectionTouches <= 4)
            {
                List<HResCandidate> lower = candidates.Where(it =>
                        it.Level > 0 && 0.02 <= chosen.Level / it.Level - 1.0 && chosen.Level / it.Level - 1.0 <= 0.04 &&
                        it.Score >= chosen.Score - 20.0 &&
                        it.TouchCount >= 2 &&
                        it.LocalHighTouches >= 1).ToList();
                if (lower.Count > 0)
                {
                    HResCandidate pick = lower.OrderByDescending(it => it.Score + RoundStrength(it.Level) * 5.0 -
                                                                  Math.Abs(it.RatioToTrendHigh - 1.0) * 35.0)
                                              .ThenByDescending(it => it.Level).First();
                    T($"humanrep_lowerBase {chosen.Level:0}→{pick.Level:0}");
                    chosen = pick;
                }
            }
            return chosen.Level;
        }

        /// <summary>
        /// Highest high of the last 120 bars, ignoring bars that stand at least 4% above their
        /// neighbours. If every bar counts as a spike, the plain maximum is used. An empty history
        /// returns 0.
        /// </summary>
        private static double SpikeRobustCeiling(List<CandleData> past)
        {
            int ws = Math.Max(0, past.Count - CLUST_STALE_REACH);
            List<CandleData> seg = past.Skip(ws).ToList();
            if (seg.Count == 0) return 0;
            double mx = 0; bool any = false;
            for (int i = 0; i < seg.Count; i++)
                if (!IsSpikeC(seg, i))
                { if ((double)seg[i].High > mx) mx = (double)seg[i].High; any = true; }
            if (any) return mx;
            double fl = 0;
            foreach (CandleData b in seg) if ((double)b.High > fl) fl = (double)b.High;
            return fl;
        }

        /// <summary>
        /// Compares the bar's High with the highest of up to two bars on each side. A bar at 10400
        /// beside a neighbour maximum of 10000 is a spike, while a single-bar segment never is.
        /// </summary>
        private static bool IsSpikeC(List<CandleData> seg, int i)
        {
            int lo = Math.Max(0, i - 2), hi = Math.Min(seg.Count - 1, i + 2); double nb = 0;
            for (int k = lo; k <= hi; k++)
                if (k != i && (double)seg[k].High > nb) nb = (double)seg[k].High;
            return nb > 0 && (double)seg[i].High / nb >= 1.04;
        }

        /// <summary>
        /// Public access to the unrounded double result together with the sorted candidate list.
        /// </summary>
        public static double? FindCoreWithCandidates(System.Collections.Generic.IList<CandleData> candles, out List<HResCandidate> candidates)
        {
            return FindCore(candles, out candidates);
        }
    }
}
