/*
 * Subscribes once to the GlobalSise tick, quote, VI and order-fill events and turns each packet
 * into values on jm.ranking. It raises the viewer events when a stock enters a VI, near-VI-high or
 * near-upper-limit state. A one-second timer rebuilds every stock's 10-second window, ranks stocks
 * by buy-side trade count, and keeps retrying the real-time news registration until a client
 * exists. Per-code dictionaries hold the previous cumulative counts, price and near-limit flag, so
 * each handler compares a new packet with the one before it. News bodies are fetched one queued
 * key per 340 ms tick.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CYRETOR.Global.Value;
using XingApiLib;

namespace CYRETOR.Trade.Ranking.Xing
{
    /// <summary>
    /// 랭킹 모듈의 xingAPI 수신 처리. 실시간 체결/호가/VI/주문체결(GlobalSise 이벤트)을 받아 jm.ranking 값을
    /// 갱신하고, 랭킹 화면에 VI 발동, VI 고점 예상, 상한가 근접, 신규 매수 체결을 알린다.
    /// HTS 종목 연동과 뉴스 본문(t3102) 요청도 맡는다.
    /// </summary>
    public static class RankingHandlers
    {
        /// <summary>
        /// Raised for every VI packet on a known stock, both activation and release; subscribers
        /// read jm.vi구분 to tell which.
        /// </summary>
        public delegate void EHandlerViFire(JM _jm);
        /// <summary>
        /// _isIn is true when the price enters the band just under the expected static-VI upper
        /// price. It is false when the price leaves that band or a VI actually fires.
        /// </summary>
        public delegate void EHandlerViExp(JM _jm, bool _isIn);
        /// <summary>
        /// Raised only on the transition into the near-limit state, not on every tick while the
        /// stock stays there.
        /// </summary>
        public delegate void EHandlerSangApproach(JM _jm);

        /// <summary>VI 발동/해제 (vi구분 "0" = 해제).</summary>
        public static event EHandlerViFire ViewerAddViFire;
        /// <summary>VI 고점(정적 VI 상단) 발동 예상 진입/이탈.</summary>
        public static event EHandlerViExp ViewerSetViExp;
        /// <summary>상한가 근접(등락률 20% 이상) 진입.</summary>
        public static event EHandlerSangApproach ViewerAddSangApproach;
        /// <summary>랭킹 계좌의 신규 매수 체결 (HAVE, 체결가, 체결수량).</summary>
        public static event Action<HAVE, long, long> NewBuyPositionCreated;

        /// <summary>상한가 근접으로 볼 등락률(%).</summary>
        private const double 상한가근접률 = 20.0;
        /// <summary>VI 고점 예상: 현재가가 정적 VI 발동 예상가의 이 비율 이상.</summary>
        private const double VI예상근접비율 = 0.98;

        /// <summary>
        /// Last cumulative buy-side trade count seen per stock code; the next packet is compared
        /// with it to decide whether a tick was a buy.
        /// </summary>
        private static readonly ConcurrentDictionary<string, long> _매수누적 = new ConcurrentDictionary<string, long>();
        /// <summary>
        /// Same as the buy-side map, for the cumulative sell-side count.
        /// </summary>
        private static readonly ConcurrentDictionary<string, long> _매도누적 = new ConcurrentDictionary<string, long>();
        /// <summary>
        /// Whether the previous tick for a code was at or above 상한가근접률, so the alert fires only on
        /// the rising edge.
        /// </summary>
        private static readonly ConcurrentDictionary<string, bool> _상한가근접 = new ConcurrentDictionary<string, bool>();
        /// <summary>
        /// Previous trade price per code, passed to OBVORO.자동매수판단 together with the new price.
        /// </summary>
        private static readonly ConcurrentDictionary<string, long> _직전체결가 = new ConcurrentDictionary<string, long>();
        /// <summary>
        /// Makes repeated Start calls do nothing until Shutdown clears it.
        /// </summary>
        private static bool _started;
        /// <summary>
        /// A System.Threading timer, so its callback runs on a thread-pool thread, not the UI
        /// thread.
        /// </summary>
        private static System.Threading.Timer _집계타이머;

        static RankingHandlers()
        {
            // Because Start runs from the static constructor, the first access to any member wires
            // up the feeds; an explicit Start call afterwards returns at once.
            Start();
        }

        /// <summary>실시간 이벤트 구독(한 번). 첫 사용 때 정적 생성자가 부른다.</summary>
        public static void Start()
        {
            if (_started) return;
            _started = true;
            GlobalSise.ChegyulReceived += Handle_Chegyul;
            GlobalSise.HogaReceived += Handle_Hoga;
            GlobalSise.ViReceived += Handle_Vi;
            GlobalSise.SC1Received += Handle_SC1;

            // 10초 창은 체결이 없을 때도 줄어야 하므로 1초마다 다시 센다.
            _집계타이머 = new System.Threading.Timer(_ => { try { 집계갱신(); } catch { } }, null, 1000, 1000);
        }

        /// <summary>
        /// Detaches the four feed handlers and disposes the timer; a later Start subscribes again
        /// and creates a new timer. The news client subscription and the news timer are not touched
        /// here.
        /// </summary>
        public static void Shutdown()
        {
            if (!_started) return;
            _started = false;
            GlobalSise.ChegyulReceived -= Handle_Chegyul;
            GlobalSise.HogaReceived -= Handle_Hoga;
            GlobalSise.ViReceived -= Handle_Vi;
            GlobalSise.SC1Received -= Handle_SC1;
            _집계타이머?.Dispose();
            _집계타이머 = null;
        }

        #region HTS 연동
        /// <summary>HTS 에 종목을 보낸다 (XingApiLib 의 직렬 워커가 보냄).</summary>
        public static void ToHts(string _shcode)
        {
            // Null or empty codes never reach the HTS link worker.
            if (string.IsNullOrEmpty(_shcode)) return;
            HtsLinkWorker.Send(_shcode);
        }
        #endregion

        #region 실시간 처리
        /// <summary>
        /// Every second, refreshes each stock's 10-second window and ranks stocks by 체결건수10sMs in
        /// descending order. Example: stocks with 7, 3 and 0 buys (but some trades) in the window
        /// get ranks 1, 2 and 0.
        /// </summary>
        private static void 집계갱신()
        {
            뉴스실시간등록();
            DateTime now = DateTime.Now;
            var list = new List<JM>();
            // A snapshot of the values, so both loops below see the same set of stocks.
            var all = new List<JM>(GlobalSise.jmDic.Values);
            foreach (JM jm in all)
            {
                if (jm == null) continue;
                jm.ranking.체결집계(now);
                if (jm.ranking.체결건수10s > 0) list.Add(jm);
            }
            // 10초 매수 체결건수 순위 (1부터)
            list.Sort((a, b) => b.ranking.체결건수10sMs.CompareTo(a.ranking.체결건수10sMs));
            // Every stock is reset to 0 first, so a stock whose window emptied leaves the ranking
            // instead of keeping its old place.
            foreach (JM jm in all)
                if (jm != null) jm.ranking.매수체결순위 = 0;
            for (int i = 0; i < list.Count; i++)
                if (list[i].ranking.체결건수10sMs > 0) list[i].ranking.매수체결순위 = i + 1;
            // Flow history is recorded only on wall-clock seconds that are multiples of 10, and
            // only for stocks with trades in the window.
            if (now.Second % 10 == 0)
                foreach (JM jm in list) jm.ranking.매수체결흐름기록();
        }

        /// <summary>
        /// For each tick: classifies it as a buy or a sell, then feeds the 10-second counters and
        /// candles. It also refreshes the scale figures and the VI-high check, hands the price move
        /// to the auto-buy check, and tracks the near-limit edge.
        /// </summary>
        private static void Handle_Chegyul(ChegyulPacket p)
        {
            if (p == null || string.IsNullOrEmpty(p.종목코드)) return;
            if (!GlobalSise.jmDic.TryGetValue(p.종목코드, out JM jm) || jm == null) return;
            long price = (long)p.가격;
            DateTime now = DateTime.Now;

            // 매수/매도 구분: 누적 매수/매도 체결건수 중 늘어난 쪽
            long prevMs = _매수누적.TryGetValue(p.종목코드, out long a) ? a : p.매수누적체결건수;
            long prevMd = _매도누적.TryGetValue(p.종목코드, out long b) ? b : p.매도누적체결건수;
            _매수누적[p.종목코드] = p.매수누적체결건수;
            _매도누적[p.종목코드] = p.매도누적체결건수;
            bool isMs = (p.매수누적체결건수 - prevMs) >= (p.매도누적체결건수 - prevMd);
            jm.ranking.체결반영(now, isMs, price, p.체결량);
            // Packets without a trade time use the local clock to place the candle.
            jm.ranking.봉반영(p.체결시각 == DateTime.MinValue ? now : p.체결시각, p);

            규모갱신(jm, p);
            Vi예상검사(jm, price);

            // 매수 세팅 종목의 추월 매수는 직전 체결가에서 이번 체결가로 넘어가는 것을 본다.
            long prev = _직전체결가.TryGetValue(p.종목코드, out long pv) ? pv : 0;
            _직전체결가[p.종목코드] = price;
            OBVORO.자동매수판단(jm, prev, price);

            // 상한가 근접: 20% 이상으로 들어올 때 한 번 알린다.
            bool near = p.등락률 >= 상한가근접률;
            // Example: 등락률 19.8 then 20.1 fires once, and staying above 20 does not fire again.
            // Dropping to 19.5 and coming back to 20.0 fires again.
            bool was = _상한가근접.TryGetValue(p.종목코드, out bool w) && w;
            _상한가근접[p.종목코드] = near;
            if (near && !was) ViewerAddSangApproach?.Invoke(jm);
        }

        /// <summary>
        /// 1% 움직임당 거래대금(백만원 단위): 당일(고가-저가 폭)과 최근 30분(1분봉 폭). 상승(매수)/하락(매도) 방향별.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Queue<(DateTime t, long val, bool ms, long price)>> _규모창 =
            new ConcurrentDictionary<string, Queue<(DateTime, long, bool, long)>>();
        /// <summary>
        /// Computes the money traded per 1% of price range, in millions of won, split by direction,
        /// over a 30-minute window and over the whole day. The direction of each 30-minute entry
        /// comes from the current 10-second buy/sell counts, not from this tick.
        /// </summary>
        private static void 규모갱신(JM jm, ChegyulPacket p)
        {
            long 기준가 = jm.기준가;
            // A positive base price is needed because both ranges are expressed as a percentage of
            // it.
            if (기준가 <= 0) return;
            long price = (long)p.가격;
            long val = price * p.체결량;
            bool ms = jm.ranking.체결건수10sMs >= jm.ranking.체결건수10sMd;
            // There is one queue per code, kept across ticks; lock(q) serializes adding, trimming
            // and summing its entries.
            var q = _규모창.GetOrAdd(p.종목코드, _ => new Queue<(DateTime, long, bool, long)>());
            DateTime now = DateTime.Now;
            lock (q)
            {
                q.Enqueue((now, val, ms, price));
                while (q.Count > 0 && (now - q.Peek().t).TotalMinutes > 30) q.Dequeue();
                long upVal = 0, dnVal = 0, hi = 0, lo = long.MaxValue;
                foreach (var x in q)
                {
                    if (x.ms) upVal += x.val; else dnVal += x.val;
                    hi = Math.Max(hi, x.price); lo = Math.Min(lo, x.price);
                }
                // The range is floored at 1% so a flat or tiny range can't inflate the quotient.
                // Example: base 10,000, hi 10,300 and lo 10,100 give 2%, so 600,000,000 won of
                // up-volume becomes 300 per 1%.
                double range30 = Math.Max(1.0, (hi - lo) * 100.0 / 기준가);
                jm.ranking.scale1perAvr30_Up = upVal / range30 / 1000000.0;
                jm.ranking.scale1perAvr30_Dwn = dnVal / range30 / 1000000.0;
            }
            // The day range uses the packet's high and low and is floored at 1% the same way.
            double rangeDay = Math.Max(1.0, (p.고가 - p.저가) * 100.0 / 기준가);
            double 당일대금 = p.누적거래대금 * 1000000.0;   // 백만원 → 원
            // 누적 매수/매도 체결건수 비율로 당일 대금을 나눈다.
            double 합 = p.매수누적체결건수 + p.매도누적체결건수;
            // With no trades on either side, the day amount is split evenly. Example: 300 buys and
            // 100 sells give 0.75, so 75% of the amount goes to the up figure.
            double msRatio = 합 > 0 ? p.매수누적체결건수 / 합 : 0.5;
            jm.ranking.scale1perAvr_Up = 당일대금 * msRatio / rangeDay / 1000000.0;
            jm.ranking.scale1perAvr_Dwn = 당일대금 * (1 - msRatio) / rangeDay / 1000000.0;
        }

        /// <summary>정적 VI(정적기준가 ±10%) 상단 발동 예상가와 근접 여부.</summary>
        private static void Vi예상검사(JM jm, long price)
        {
            // Uses the static VI reference price once one has been received, otherwise the base
            // price. The expected trigger is that price plus 10%, rounded down to a tick and
            // capped at the upper limit.
            long 기준 = jm.vi정적기준가격 > 0 ? jm.vi정적기준가격 : jm.기준가;
            if (기준 <= 0 || jm.기준가 <= 0) return;
            long exp = HOGASYS.HogaArrangeDown((long)(기준 * 1.10));
            if (jm.상한가 > 0 && exp > jm.상한가) exp = jm.상한가;
            jm.ranking.ViPriceExpUp = exp;
            // The rate is measured against the base price even when the static reference differs.
            // Example: base 10,000 and a rounded expected price of 12,100 give 21%.
            jm.ranking.ViRateExpUp = (exp - jm.기준가) * 100.0 / jm.기준가;
            // "Near" means within 2% below the expected price while no VI is active (vi구분 "0").
            // Example: expected 12,100 gives a band from 11,858 up to 12,099.
            bool near = price >= exp * VI예상근접비율 && price < exp && jm.vi구분 == "0";
            // The event fires only when the flag changes.
            if (near != jm.ranking.ViHighFireExp)
            {
                jm.ranking.ViHighFireExp = near;
                ViewerSetViExp?.Invoke(jm, near);
            }
        }

        private static void Handle_Hoga(HogaPacket p)
        {
            if (p == null || string.IsNullOrEmpty(p.종목코드)) return;
            if (!GlobalSise.jmDic.TryGetValue(p.종목코드, out JM jm) || jm == null) return;
            RankingJm r = jm.ranking;
            long 상한가 = jm.상한가;
            // Upper-limit residual is counted only when the best price equals the upper limit,
            // otherwise it reads 0. The 역대 fields keep the highest value seen.
            r.매도상잔량_현재 = (상한가 > 0 && p.매도호가[0] == 상한가) ? p.krx매도잔량[0] : 0;
            r.매수상잔량_현재 = (상한가 > 0 && p.매수호가[0] == 상한가) ? p.krx매수잔량[0] : 0;
            if (r.매도상잔량_현재 > r.매도상잔량_역대) r.매도상잔량_역대 = r.매도상잔량_현재;
            if (r.매수상잔량_현재 > r.매수상잔량_역대) r.매수상잔량_역대 = r.매수상잔량_현재;
            long sum = 0;
            // Sums price × KRX quantity over the ten bid levels, so the arrays must hold at least
            // ten entries.
            for (int i = 0; i < 10; i++) sum += p.매수호가[i] * p.krx매수잔량[i];
            r.순위용호가잔량금액 = sum;
        }

        private static void Handle_Vi(ViPacket p)
        {
            if (p == null || string.IsNullOrEmpty(p.종목코드)) return;
            // VI packets from NXT are ignored.
            if (p.거래소 == "NXT") return;
            if (!GlobalSise.jmDic.TryGetValue(p.종목코드, out JM jm) || jm == null) return;
            // An empty VI code is treated as "0", the release state.
            jm.vi구분 = string.IsNullOrEmpty(p.vi구분) ? "0" : p.vi구분;
            if (jm.vi구분 != "0")
            {
                jm.vi발동가격 = p.발동가격;
                jm.vi정적기준가격 = p.정적기준가격;
                // VI 는 2분 단일가 뒤 해제된다.
                jm.vi해제예정시각pc = DateTime.Now.AddMinutes(2);
                // An actual VI clears any pending near-VI-high state and tells the viewer the
                // stock has left it.
                if (jm.ranking.ViHighFireExp)
                {
                    jm.ranking.ViHighFireExp = false;
                    ViewerSetViExp?.Invoke(jm, false);
                }
            }
            // Raised for both activation and release.
            ViewerAddViFire?.Invoke(jm);
        }

        /// <summary>랭킹 계좌의 매수 체결로 처음 생긴 보유를 알린다.</summary>
        private static void Handle_SC1(SC1Packet p)
        {
            // Returns before any lookup when nothing is subscribed.
            if (p == null || NewBuyPositionCreated == null) return;
            // Only fills on the account in OBVORO.계좌번호 count; while that is unset, every fill is
            // ignored.
            if (string.IsNullOrEmpty(OBVORO.계좌번호) || p.accNo != OBVORO.계좌번호) return;
            // Only 매도수구분 "2" passes.
            if (p.매도수구분 != "2") return;
            if (!GlobalSise.jmDic.TryGetValue(p.종목코드, out JM jm) || jm == null) return;
            HAVE have = OBVORO.Get활성Have(jm);
            if (have == null) return;
            // 이번 체결 전에 잔고가 없었던 경우만 (체결 반영 뒤에도 잔고가 이번 체결수량 이하)
            if (have.보유수량 > p.체결수량) return;
            NewBuyPositionCreated?.Invoke(have, p.체결가격, p.체결수량);
        }
        #endregion

        #region 실시간 뉴스 (NWS)
        /// <summary>
        /// The client the NWS handler is attached to; a different ClassLS.client instance causes a
        /// fresh subscription.
        /// </summary>
        private static XingApiClient _뉴스클라이언트;
        /// <summary>
        /// Parsed from Res/NWS.res on the first news packet and reused afterwards.
        /// </summary>
        private static ResLayout _nwsLayout;

        /// <summary>
        /// 로그인 뒤 한 번 실시간 뉴스(NWS)를 등록한다. 집계 타이머가 1초마다 다시 시도하므로 로그인 전에 불려도 된다.
        /// </summary>
        private static void 뉴스실시간등록()
        {
            XingApiClient client = ClassLS.client;
            // For the same client as last time, registration has already happened.
            if (client == null || ReferenceEquals(client, _뉴스클라이언트)) return;
            _뉴스클라이언트 = client;
            client.OnReceiveRealData += Client_OnReceiveRealData;
            // A failed AdviseReal is logged but not retried, because _뉴스클라이언트 already points at
            // this client.
            if (!client.AdviseReal("NWS", "NWS001")) MyLog.AddLogMM("[실시간뉴스] NWS 등록 실패");
        }

        /// <summary>NWS 한 건 → NEWS (종목코드가 하나면 그 JM 을 붙인다) → RankingValue.AddNews.</summary>
        private static void Client_OnReceiveRealData(object sender, ReceiveRealDataEventArgs e)
        {
            // The handler sees every real-data packet from the client, so anything other than NWS
            // is dropped here.
            if (e == null || (e.Packet.szTrCode ?? "").Trim() != "NWS") return;
            try
            {
                if (_nwsLayout == null)
                {
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Res", "NWS.res");
                    // If the layout file is missing, the packet is dropped and loading is tried
                    // again on the next one.
                    if (!File.Exists(path)) return;
                    _nwsLayout = ResParser.Load(path);
                }
                ResBlockDef blk = _nwsLayout.LastOutputBlock;
                if (blk == null) return;
                byte[] d = e.RawData;
                var f = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                int extra = 0;
                foreach (ResFieldDef fd in blk.Fields)
                {
                    // When the layout has attributes, each earlier field shifts the offset by one
                    // byte. Example: the third field at layout offset 20 is read at 22.
                    int off = fd.Offset + extra;
                    // A field that would run past the end of the packet is left out of f.
                    if (off + fd.ByteSize <= d.Length) f[fd.Name] = RealDataHelper.Rs(d, off, fd.ByteSize).Trim();
                    if (_nwsLayout.HasAttr) extra++;
                }
                f.TryGetValue("date", out string date);
                f.TryGetValue("time", out string time);
                f.TryGetValue("id", out string id);
                f.TryGetValue("realkey", out string realkey);
                f.TryGetValue("title", out string title);
                f.TryGetValue("code", out string code);
                // A missing or unparsable date/time falls back to the local clock.
                if (!DateTime.TryParseExact((date ?? "") + (time ?? ""), "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime t))
                    t = DateTime.Now;

                var codes = new List<string>();
                foreach (string tok in (code ?? "").Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Seven-character tokens starting with A or Q lose that prefix; only
                    // six-character codes are kept, without duplicates. Example: "A111111
                    // Q222222,111111" gives 111111 and 222222.
                    string c = tok.Length == 7 && (tok[0] == 'A' || tok[0] == 'Q') ? tok.Substring(1) : tok;
                    if (c.Length == 6 && !codes.Contains(c)) codes.Add(c);
                }
                var n = new NEWS(t, title ?? "", id ?? "", realkey ?? "");
                n.shcodes = string.Join(",", codes);
                var names = new List<string>();
                foreach (string c in codes)
                    if (GlobalSise.jmDic.TryGetValue(c, out JM j) && j != null) names.Add(j.종목명);
                n.종목명들 = string.Join(",", names);
                n.종목코드하나여부 = codes.Count == 1;
                // Only an item with a single code gets a JM, rate and market cap attached.
                if (codes.Count == 1 && GlobalSise.jmDic.TryGetValue(codes[0], out JM one))
                {
                    n.jm = one;
                    n.등락률 = one.현재등락률;
                    n.시총 = one.시총;
                }
                RankingValue.AddNews(n);
            }
            catch (Exception ex)
            {
                MyLog.AddLogMM("[실시간뉴스] " + ex.Message);
            }
        }
        #endregion

        #region 뉴스 본문 (t3102)
        /// <summary>
        /// Pending news keys, taken one per timer tick.
        /// </summary>
        private static readonly ConcurrentQueue<string> _뉴스요청 = new ConcurrentQueue<string>();
        /// <summary>
        /// A WinForms timer whose Tick runs on the creating thread's message loop, so the first
        /// GetNewsContents call needs to come from a UI thread. It is created on the first request
        /// and never stopped.
        /// </summary>
        private static System.Windows.Forms.Timer _뉴스타이머;

        /// <summary>
        /// 뉴스 본문을 요청한다 (t3102, 340 ms 에 한 건). 응답은 RankingValue.AddNewsContents(제목, 본문) 으로 간다.
        /// </summary>
        public static void GetNewsContents(string _realkey)
        {
            if (string.IsNullOrEmpty(_realkey)) return;
            _뉴스요청.Enqueue(_realkey);
            if (_뉴스타이머 == null)
            {
                _뉴스타이머 = new System.Windows.Forms.Timer { Interval = 340 };
                _뉴스타이머.Tick += (s, e) => 뉴스요청보내기();
                _뉴스타이머.Start();
            }
        }

        /// <summary>
        /// Sends at most one request per tick; with no client, the key stays queued. If the .res
        /// file is missing, the dequeued key is logged and dropped.
        /// </summary>
        private static void 뉴스요청보내기()
        {
            XingApiClient client = ClassLS.client;
            if (client == null) return;
            if (!_뉴스요청.TryDequeue(out string realkey)) return;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Res", "t3102.res");
            if (!File.Exists(path))
            {
                MyLog.AddLogMM("[뉴스본문] t3102.res 없음");
                return;
            }
            try
            {
                // Each request gets its own RawQuery, and the handlers capture q to read the
                // response blocks.
                var q = new RawQuery(client) { ResFileName = path };
                q.SetFieldData("t3102InBlock", "sNewsno", 0, realkey);
                q.ReceiveData += tr =>
                {
                    // 본문은 여러 줄(t3102OutBlock1 sBody 반복), 제목은 t3102OutBlock2 sTitle.
                    var sb = new StringBuilder();
                    int n = q.GetBlockCount("t3102OutBlock1");
                    // Body lines are concatenated with no separator.
                    for (int i = 0; i < n; i++) sb.Append(q.GetFieldData("t3102OutBlock1", "sBody", i) ?? "");
                    string title = (q.GetFieldData("t3102OutBlock2", "sTitle", 0) ?? "").Trim();
                    RankingValue.AddNewsContents(title, sb.ToString().Trim());
                };
                q.ReceiveMessage += (code, msg, isError) =>
                {
                    if (isError) MyLog.AddLogMM("[뉴스본문] " + code + " " + msg);
                };
                q.Request();
            }
            catch (Exception ex)
            {
                MyLog.AddLogMM("[뉴스본문요청실패] " + ex.Message);
            }
        }
        #endregion
    }
}
