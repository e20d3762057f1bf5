/*
 * Scans every stock in GlobalSise.jmDic on a background thread: for each one it builds a daily
 * candle window from the cached history plus an optional today bar, screens it with
 * PatternClassifier.NearResistanceScreen, and classifies it with PatternClassifier.Classify.
 * EnsureStarted starts the thread once. Run waits 초기지연ms, then calls RunOnce every 주기분 minutes.
 * RunOnce sets 추출라벨 on each stock that passes, clears it on stocks that passed last cycle but not
 * this one, and hands the passing results to ChoochoolBreakout.ProcessCycle. ScanNow reuses Judge,
 * and DumpDiag repeats its buffer steps; neither touches labels or the breakout cycle.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme;           // DailyCandle

namespace CYRETOR.Trade.Ranking.Choochool
{
    /// <summary>
    /// 추출 워커 — 라벨 자동 스캔 (UI와 독립)
    /// ────────────────────────────────────────────────────────
    /// 로그인 완료 후 EnsureStarted()로 백그라운드 스레드를 기동해 주기적으로 스캔한다.
    /// 판정은 PatternClassifier.Classify, 입력은 일봉 Date/O/H/L/C/Vol (jm.hogameme.일봉캐시 + 오늘봉)
    /// </summary>
    public static class ChoochoolWorker
    {
        /// <summary>
        /// A value of 0 or below turns the market-cap filter in Judge off. Otherwise a stock whose
        /// 시총 is below this value is excluded from the universe.
        /// </summary>
        public static long 시총하한억 = 5000;   // 시총 하한(억)
        /// <summary>
        /// Run reads this on every loop pass, so a change takes effect after the current sleep
        /// ends. Values below 1 are treated as 1 minute.
        /// </summary>
        public static int 주기분 = 3;           // 스캔 주기(분)
        public static int 초기지연ms = 10000;   // 로그인 직후 첫 실행 지연

        /// <summary>
        /// Caps the window: at most 기간일수 − 1 = 329 cached bars are taken, which leaves room for a
        /// today bar within 330.
        /// </summary>
        const int 기간일수 = 330;
        /// <summary>
        /// Checked twice: once against the raw cache and once against the finished buffer. Fewer
        /// bars in either case gives 일봉부족.
        /// </summary>
        const int MIN_BONG = 30;

        // 별도 스레드 — 시세 이벤트와 격리
        static Thread _thread;
        /// <summary>
        /// volatile so that the unlocked check in EnsureStarted sees a write made under the lock by
        /// another thread.
        /// </summary>
        static volatile bool _started;
        static readonly object _startLock = new object();

        /// <summary>
        /// Holds the codes labelled in the previous RunOnce. Only RunOnce uses it, on the worker
        /// thread, and it replaces the whole set each cycle rather than clearing it.
        /// </summary>
        static HashSet<string> _labeled = new HashSet<string>();
        /// <summary>
        /// Stays at its initial text until a cycle gets past the empty-dictionary check in RunOnce.
        /// </summary>
        public static string 마지막상태 = "(미실행)";

        /// <summary>로그인(적재) 완료 후 1회 호출 — 이후 백그라운드 스레드가 주기 스캔</summary>
        public static void EnsureStarted()
        {
            // This fast path skips the lock once the worker is running. The check is repeated
            // under the lock so that two concurrent first callers cannot both start a thread.
            if (_started) return;
            lock (_startLock)
            {
                if (_started) return;
                _started = true;
                // IsBackground means this thread does not keep the process alive at exit.
                _thread = new Thread(Run) { IsBackground = true, Name = "ChoochoolWorker", Priority = ThreadPriority.BelowNormal };
                _thread.Start();
            }
        }

        /// <summary>
        /// Never returns. Any exception from RunOnce or Sleep is swallowed so the loop keeps
        /// running. With 주기분 = 3 the sleep is 3 × 60000 = 180000 ms.
        /// </summary>
        static void Run()
        {
            // 예외가 백그라운드 스레드 밖으로 새면 프로세스 다운 → 전부 무시
            try { Thread.Sleep(초기지연ms); } catch { }
            while (true)
            {
                try { RunOnce(); } catch { }
                try { Thread.Sleep(Math.Max(1, 주기분) * 60000); } catch { }
            }
        }

        /// <summary>
        /// Each stock in a scan ends in exactly one outcome. Every outcome except 유니버스제외 counts
        /// toward 대상.
        /// </summary>
        enum Outcome { 유니버스제외, 일봉부족, 스크린탈락, 판정탈락, 메인 }

        static void RunOnce()
        {
            var m = GlobalSise.jmDic;
            // With no quotes loaded, the cycle returns before labels, status or ProcessCycle are
            // touched.
            if (m == null || m.Count == 0) return;

            var nowLabeled = new HashSet<string>();
            var alertCandidates = new List<ChooResult>();   // 돌파 팔로워용
            // One list is shared by all stocks, and Judge clears it before each one. ChooResult
            // keeps only the count in 봉수, not the list itself.
            var buf = new List<CandleData>(기간일수 + 1);   // 종목 버퍼 재사용
            var today = DateTime.Today;

            int 대상 = 0, 부족 = 0, 탈락 = 0, 메인 = 0;

            foreach (var jm in m.Values)
            {
                var r0 = Judge(jm, buf, today, out var r);
                switch (r0)
                {
                    case Outcome.유니버스제외: break;
                    case Outcome.일봉부족:대상++; 부족++; break;
                    case Outcome.스크린탈락: 대상++; 탈락++; break;
                    case Outcome.판정탈락: 대상++; break;
                    case Outcome.메인:
                        대상++; 메인++;
                        // The label is written straight onto the shared JM object, where other
                        // readers of jmDic can see it.
                        jm.추출라벨 = r.라벨;
                        nowLabeled.Add(jm.종목코드);
                        alertCandidates.Add(r);
                        break;
                }
            }

            // 이전 라벨 종목 중 이번에 빠진 것 → 라벨 제거
            foreach (var code in _labeled)
            {
                JM j;
                // Clears the label only on stocks that dropped out this cycle and are still in
                // jmDic. Codes no longer in the dictionary disappear when _labeled is replaced
                // below.
                if (!nowLabeled.Contains(code) && m.TryGetValue(code, out j) && j != null)
                    j.추출라벨 = null;
            }
            _labeled = nowLabeled;

            마지막상태 = string.Format("{0:HH:mm:ss} 대상{1} 일봉부족{2} 스크린탈락{3} → 메인{4}",
                DateTime.Now, 대상, 부족, 탈락, 메인);

            // 돌파 히스토리/팔로워
            try { ChoochoolBreakout.ProcessCycle(alertCandidates); } catch { }
        }

        /// <summary>
        /// 수동 스냅샷 스캔 — jmDic에 이미 실린 현재가로만 판정한다.
        ///
        /// RunOnce와 달리 라벨(추출라벨/_labeled)·돌파감지 사이클을 건드리지 않음 — 요약만 수집.
        /// </summary>
        public static ScanSummary ScanNow()
        {
            var sum = new ScanSummary { 시각 = DateTime.Now };
            var m = GlobalSise.jmDic;
            if (m == null || m.Count == 0) return sum;

            var buf = new List<CandleData>(기간일수 + 1);
            var today = DateTime.Today;

            foreach (var jm in m.Values)
            {
                // Counted before Judge runs, so stocks excluded from the universe are included
                // too. This count can therefore exceed 대상.
                if (jm != null && jm.현재가 > 0) sum.현재가수신++;
                var r0 = Judge(jm, buf, today, out var r);
                switch (r0)
                {
                    case Outcome.유니버스제외: break;
                    case Outcome.일봉부족: sum.대상++; sum.일봉부족++; break;
                    case Outcome.스크린탈락: sum.대상++; sum.스크린탈락++; break;
                    case Outcome.판정탈락: sum.대상++; break;
                    case Outcome.메인:
                        sum.대상++; sum.메인++;
                        sum.Results.Add(r);
                        break;
                }
            }
            return sum;
        }

        /// <summary>유니버스→버퍼구성→스크린→판정 한 종목. 메인이면 r 채움.</summary>
        static Outcome Judge(JM jm, List<CandleData> buf, DateTime today, out ChooResult r)
        {
            r = null;
            if (jm == null) return Outcome.유니버스제외;
            // Only stocks whose etf구분 is exactly "0" are judged.
            if (jm.etf구분 != "0") return Outcome.유니버스제외;
            if (시총하한억 > 0 && jm.시총 < 시총하한억) return Outcome.유니버스제외;

            var hist = jm.hogameme?.일봉캐시;
            // Covers a stock with no hogameme, a stock with no cache, and a cache shorter than
            // MIN_BONG.
            if (hist == null || hist.Count < MIN_BONG) return Outcome.일봉부족;

            buf.Clear();
            // With 500 cached bars, takeHist = 329 and skip = 171, so the newest 329 bars are
            // used. With 100 bars, all of them are taken.
            int takeHist = Math.Min(hist.Count, 기간일수 - 1);      // 오늘봉 여유분 확보
            int skip = hist.Count - takeHist;

            for (int i = skip; i < hist.Count; i++)
            {
                var hc = hist[i];
                buf.Add(new CandleData
                {
                    Date = hc.Date, Open = (decimal)hc.Open, High = (decimal)hc.High,
                    Low = (decimal)hc.Low, Close = (decimal)hc.Close, Volume = hc.Volume
                });
            }

            // 오늘봉: 현재가>0 & 마지막 캐시일<오늘 일 때만 부착
            // — 캐시 마지막날이 오늘이면 일봉캐시가 이미 오늘 값을 포함하므로 이중 부착하지 않음
            // KRX가 1차, 0이면 통합 폴백.
            long 현재가 = jm.현재가Krx > 0 ? jm.현재가Krx : jm.현재가;
            // Each of these prices takes the KRX value when it is positive and the integrated
            // value otherwise. Volume always comes from the integrated field.
            long 시가 = jm.시가Krx > 0 ? jm.시가Krx : jm.시가;
            long 고가 = jm.고가Krx > 0 ? jm.고가Krx : jm.고가;
            long 저가 = jm.저가Krx > 0 ? jm.저가Krx : jm.저가;
            long 거래량 = jm.거래량;

            var last = hist[hist.Count - 1];
            // The today bar is appended only when a positive price exists and the newest cached
            // bar is dated before today.
            if (현재가 > 0 && last.Date.Date < today)
            {
                long o = 시가 > 0 ? 시가 : 현재가;
                // A missing high or low falls back to the price, and Max/Min keep high ≥ close ≥
                // low. For example, with 현재가 1000 and a stale 저가 of 1050, l becomes 1000.
                long h = Math.Max(고가 > 0 ? 고가 : 현재가, 현재가);
                long l = Math.Min(저가 > 0 ? 저가 : 현재가, 현재가);
                long v = 거래량;
                // 오늘봉이 직전봉과 OHLCV 완전 동일 → 복제로 보고 생략
                bool 복제 = o == last.Open && h == last.High && l == last.Low && 현재가 == last.Close && v == last.Volume;
                if (!복제)
                    buf.Add(new CandleData { Date = today, Open = (decimal)o, High = (decimal)h, Low = (decimal)l, Close = (decimal)현재가, Volume = v });
            }

            if (buf.Count < MIN_BONG) return Outcome.일봉부족;
            // A stock that fails the screen is never passed to Classify, which keeps the more
            // expensive classification off most of the universe.
            if (!PatternClassifier.NearResistanceScreen(buf, 120, (decimal)1.3, true)) return Outcome.스크린탈락;

            JudgeResult jr;
            // An exception from Classify counts as 판정탈락 for that stock instead of aborting the
            // whole scan.
            try { jr = PatternClassifier.Classify(buf); }
            catch { return Outcome.판정탈락; }
            if (jr == null) return Outcome.판정탈락;

            // 라벨 규칙: 걸침/돌파 계열만 메인
            string label = jr.Label;
            // Only these six labels make a main result. Any other label, including null, falls
            // through to 판정탈락.
            bool 메인형 = label == "수평걸침" || label == "수평돌파" || label == "이중돌파"
                || label == "사선걸침" || label == "사선돌파" || label == "지지걸침";
            if (!메인형) return Outcome.판정탈락;

            decimal 종가 = buf[buf.Count - 1].Close;
            decimal 저항선 = jr.Resistance;
            // Gives the percent distance of the close from resistance. Close 10300 against
            // resistance 10000 gives (1.03 − 1) × 100 = 3.0. A resistance of 0 or below gives 0.
            double 거리 = 저항선 > 0 ? (double)((종가 / 저항선 - 1m) * 100m) : 0;

            r = new ChooResult
            {
                종목코드 = jm.종목코드, 종목명 = jm.종목명,
                라벨 = label, 계열 = jr.Family.ToString(),
                저항선 = 저항선, 거리 = 거리, 봉수 = buf.Count
            };
            return Outcome.메인;
        }

        // 단일 종목 진단 덤프 — UI 더블클릭용 (Judge와 동일 경로)
        public static string DumpDiag(string code)
        {
            var m = GlobalSise.jmDic;
            if (m == null || !m.TryGetValue(code, out var jm) || jm == null)
                return "종목 없음: " + code;

            var 히스 = jm.hogameme?.일봉캐시;
            var sb = new System.Text.StringBuilder();
            sb.AppendLine($"[추출진단] {code} {jm.종목명}  {DateTime.Now:HH:mm:ss}");
            sb.AppendLine($"시총={jm.시총}억  etf구분={jm.etf구분}  cacheCount={(히스?.Count ?? 0)}");
            sb.AppendLine($"통합: 현={jm.현재가} 시={jm.시가} 고={jm.고가} 저={jm.저가} 량={jm.거래량}");
            sb.AppendLine($"KRX : 현={jm.현재가Krx} 시={jm.시가Krx} 고={jm.고가Krx} 저={jm.저가Krx}");

            if (히스 == null || 히스.Count < MIN_BONG)
            {
                sb.AppendLine("일봉캐시 부족");
                return sb.ToString();
            }

            // 히스토리 마지막 5봉
            sb.AppendLine("최근 히스토리(마지막 5):");
            // Shows up to the five newest cached bars, before any today bar is appended.
            for (int i = Math.Max(0, 히스.Count - 5); i < 히스.Count; i++)
            {
                var hc = 히스[i];
                sb.AppendLine($"  {hc.Date:MM-dd} O{hc.Open} H{hc.High} L{hc.Low} C{hc.Close} V{hc.Volume}");
            }

            // 버퍼 구성 (Judge 동일)
            var buf = new List<CandleData>(기간일수 + 1);
            var today = DateTime.Today;
            // Uses the same window sizing as Judge, so the dump shows the exact bars Judge would
            // classify.
            int takeHist = Math.Min(히스.Count, 기간일수 - 1);
            int skip = 히스.Count - takeHist;
            for (int i = skip; i < 히스.Count; i++)
            {
                var hc = 히스[i];
                buf.Add(new CandleData
                {
                    Date = hc.Date, Open = (decimal)hc.Open, High = (decimal)hc.High,
                    Low = (decimal)hc.Low, Close = (decimal)hc.Close, Volume = hc.Volume
                });
            }
            long 현재가 = jm.현재가Krx > 0 ? jm.현재가Krx : jm.현재가;
            long 시가 = jm.시가Krx > 0 ? jm.시가Krx : jm.시가;
            long 고가 = jm.고가Krx > 0 ? jm.고가Krx : jm.고가;
            long 저가 = jm.저가Krx > 0 ? jm.저가Krx : jm.저가;
            long 거래량 = jm.거래량;
            var last = 히스[히스.Count - 1];
            if (현재가 > 0 && last.Date.Date < today)
            {
                long o = 시가 > 0 ? 시가 : 현재가;
                long h = Math.Max(고가 > 0 ? 고가 : 현재가, 현재가);
                long l = Math.Min(저가 > 0 ? 저가 : 현재가, 현재가);
                long v = 거래량;
                bool 복제 = o == last.Open && h == last.High && l == last.Low && 현재가 == last.Close && v == last.Volume;
                sb.AppendLine("오늘봉 부착: " + (복제 ? "생략(직전봉 복제)" : $"O{o} H{h} L{l} C{현재가} V{v}"));
                if (!복제)
                    buf.Add(new CandleData { Date = today, Open = (decimal)o, High = (decimal)h, Low = (decimal)l, Close = (decimal)현재가, Volume = v });
            }
            else
            {
                sb.AppendLine("오늘봉 미부착(현재가0 or 캐시가 오늘 포함)");
            }
            sb.AppendLine($"판정창 {buf.Count}봉");

            // The screen result is only reported here. Classify still runs when the screen fails,
            // unlike in Judge.
            bool screen = PatternClassifier.NearResistanceScreen(buf, 120, (decimal)1.3, true);
            JudgeResult jr = null;
            try { jr = PatternClassifier.Classify(buf); }
            catch (Exception ex) { sb.AppendLine("Classify 예외: " + ex.Message); }

            // When jr is null, the label shows as empty brackets and the resistance as 0.
            sb.AppendLine($"→ screen={screen}  Label=[{jr?.Label}]  Family={jr?.Family}  저항선={(jr != null ? (long)jr.Resistance : 0)}");
            sb.AppendLine("   Note=" + jr?.Note);
            // The diagonal anchors are printed only when Classify filled DiagDate1 with a
            // non-default date.
            if (jr != null && jr.DiagDate1 != default(DateTime))
                sb.AppendLine($"   사선앵커: ({jr.DiagDate1:MM-dd},{(long)jr.DiagPrice1}) → ({jr.DiagDate2:MM-dd},{(long)jr.DiagPrice2})");

            return sb.ToString();
        }
    }
}
