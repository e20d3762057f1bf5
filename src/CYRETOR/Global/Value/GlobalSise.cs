/*
 * Holds the shared market state: the stock master keyed by code, themes keyed by an int, ETF
 * holdings and per-code flags, plus the events that fan real-time data out to subscribers.
 * RaiseChegyul and RaiseHoga first write the packet into the matching JM (and, for trades, into
 * every account's holdings), then raise the event, so handlers always read refreshed values. The
 * other Raise methods only forward their argument. Rebuild테마IDsFromShcodes inverts the theme→codes
 * lists into each JM's 테마IDs.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace CYRETOR.Global.Value
{
    /// <summary>
    /// 시세 전역: 종목 마스터(jmDic), 테마, ETF 구성, 실시간 이벤트.
    /// 실시간 수신(ClassLS)은 Raise* 로 JM 값을 먼저 갱신한 뒤 이벤트를 올린다.
    /// </summary>
    public static class GlobalSise
    {
        /// <summary>
        /// Keyed by stock code; entries may hold null, which every reader here skips.
        /// </summary>
        public static ConcurrentDictionary<string, JM> jmDic = new ConcurrentDictionary<string, JM>();
        /// <summary>
        /// The key is not read by the rebuild below, which takes the ID from Thema.ID instead.
        /// </summary>
        public static ConcurrentDictionary<int, Thema> themaDic = new ConcurrentDictionary<int, Thema>();
        /// <summary>ETF 코드 → 구성종목 (서버 파널홀딩).</summary>
        public static ConcurrentDictionary<string, List<EtfHoldingRow>> etfHoldingDic { get; set; } = new ConcurrentDictionary<string, List<EtfHoldingRow>>();
        /// <summary>오늘 수정주가(분할/병합) 예정 종목 (서버 파널분할).</summary>
        public static ConcurrentDictionary<string, bool> 수정주가예정종목 = new ConcurrentDictionary<string, bool>();

        #region 이벤트
        public static event Action<ConcurrentDictionary<string, JM>> JmMasterLoaded;
        public static event Action<ChegyulPacket> ChegyulReceived;
        public static event Action<HogaPacket> HogaReceived;
        public static event Action<ViPacket> ViReceived;
        public static event Action<SC0Packet> SC0Received;
        public static event Action<SC1Packet> SC1Received;
        public static event Action<SC2Packet> SC2Received;
        public static event Action<SC3Packet> SC3Received;
        public static event Action<SC4Packet> SC4Received;
        public static event Action<OrderResultPacket> OrderResultReceived;
        /// <summary>상재료 체크 변경 (null = 전체 목록 갱신).</summary>
        public static event Action<JM> 상재료Received;
        /// <summary>외부 프로그램(HTS/Healer)에서 고른 종목코드.</summary>
        public static event Action<string> 외부종목선택Received;
        /// <summary>화면에서 고른 종목 (코드, 종목명).</summary>
        public static event Action<string, string> 종목선택Received;
        public static event Action<JM> MemoRankReceived;
        public static event Action MemoRankClearedAll;
        public static event Action EtfHoldingLoaded;
        #endregion

        #region 발행
        /// <summary>종목 마스터 적재 완료.</summary>
        public static void RaiseJmMasterLoaded()
        {
            // Handlers get the live dictionary itself, so they see later additions and updates.
            JmMasterLoaded?.Invoke(jmDic);
        }

        /// <summary>체결: JM 시세와 보유 평가를 갱신한 뒤 알린다.</summary>
        public static void RaiseChegyul(ChegyulPacket p)
        {
            // A null packet is dropped completely and no event is raised.
            if (p == null) return;
            // An unknown code or a null entry skips the state update, but the event below is still
            // raised.
            if (p.종목코드 != null && jmDic.TryGetValue(p.종목코드, out JM jm) && jm != null)
            {
                // Only the exact string "NXT" selects NXT; any other value, including null, counts
                // as KRX.
                jm.SetCheValue(p.가격, p.등락률, p.고가, p.저가, p.누적거래량, p.거래소 == "NXT" ? 거래소.NXT : 거래소.KRX);
                // A zero or negative cumulative value keeps the previous 거래대금.
                if (p.누적거래대금 > 0) jm.거래대금 = p.누적거래대금;
                // 시가 is filled once, from whichever exchange first sends a positive value, while
                // 시가Krx is overwritten by every non-NXT tick that carries one.
                if (jm.시가 <= 0 && p.시가 > 0) jm.시가 = (long)p.시가;
                if (p.거래소 != "NXT" && p.시가 > 0) jm.시가Krx = (long)p.시가;
                // 보유 손익도 시세를 따른다 (증권사는 틱마다 손익을 주지 않는다).
                List<ACCOUNT> accs;
                // The account list is copied under the dictionary's lock, so the valuation loop
                // runs without holding that lock.
                lock (GlobaObvoro.계좌딕션) accs = new List<ACCOUNT>(GlobaObvoro.계좌딕션.Values);
                // Every account that trades this code revalues each of its holding rows (one per
                // loan date) at the tick price.
                foreach (ACCOUNT acc in accs)
                    if (acc.jmTradeDic.TryGetValue(p.종목코드, out JMtrade jt))
                        foreach (HAVE h in jt.haveByLoanDate.Values) h.평가((long)p.가격);
            }
            // Raised after all updates, so subscribers read the new price and valuations.
            ChegyulReceived?.Invoke(p);
        }

        /// <summary>호가: JM 호가(KRX → hoga, NXT → hogaNxt)를 갱신한 뒤 알린다.</summary>
        public static void RaiseHoga(HogaPacket p)
        {
            if (p == null) return;
            if (p.종목코드 != null && jmDic.TryGetValue(p.종목코드, out JM jm) && jm != null)
            {
                // Both books get the same price levels, but each keeps only its own exchange's
                // quantities: KRX amounts go to hoga and NXT amounts to hogaNxt.
                jm.hoga.SetValue(p.매도호가, p.krx매도잔량, p.매수호가, p.krx매수잔량, p.krx총매도잔량, p.krx총매수잔량);
                jm.hogaNxt.SetValue(p.매도호가, p.nxt매도잔량, p.매수호가, p.nxt매수잔량, p.nxt총매도잔량, p.nxt총매수잔량);
            }
            // Raised even when no JM matched.
            HogaReceived?.Invoke(p);
        }

        /// <summary>
        /// These change no JM state; they only drop null and forward.
        /// </summary>
        public static void RaiseVi(ViPacket p) { if (p != null) ViReceived?.Invoke(p); }
        public static void RaiseSC0(SC0Packet p) { if (p != null) SC0Received?.Invoke(p); }
        public static void RaiseSC1(SC1Packet p) { if (p != null) SC1Received?.Invoke(p); }
        public static void RaiseSC2(SC2Packet p) { if (p != null) SC2Received?.Invoke(p); }
        public static void RaiseSC3(SC3Packet p) { if (p != null) SC3Received?.Invoke(p); }
        public static void RaiseSC4(SC4Packet p) { if (p != null) SC4Received?.Invoke(p); }
        public static void RaiseOrderResult(OrderResultPacket p) { if (p != null) OrderResultReceived?.Invoke(p); }

        /// <summary>
        /// No null check here, so null reaches handlers as is.
        /// </summary>
        public static void Raise상재료(JM _jm) { 상재료Received?.Invoke(_jm); }
        public static void Raise외부종목선택(string _code) { 외부종목선택Received?.Invoke(_code); }
        public static void Raise종목선택(string _code, string _name) { 종목선택Received?.Invoke(_code, _name); }
        public static void RaiseMemoRank(JM _jm) { MemoRankReceived?.Invoke(_jm); }
        public static void RaiseMemoRankClearedAll() { MemoRankClearedAll?.Invoke(); }
        public static void RaiseEtfHoldingLoaded() { EtfHoldingLoaded?.Invoke(); }
        #endregion

        /// <summary>
        /// 테마의 종목코드 목록(themaDic[*].shcodes)으로 종목별 테마 ID 목록(JM.테마IDs)을 다시 만든다.
        /// </summary>
        public static void Rebuild테마IDsFromShcodes()
        {
            // Maps a stock code to the IDs of all themes that list it.
            var map = new Dictionary<string, List<int>>();
            foreach (var kv in themaDic)
            {
                Thema t = kv.Value;
                if (t?.shcodes == null) continue;
                // The list is locked while it is being read, so writers that take the same lock
                // cannot change it mid-loop.
                lock (t.shcodes)
                {
                    foreach (string code in t.shcodes)
                    {
                        if (string.IsNullOrEmpty(code)) continue;
                        if (!map.TryGetValue(code, out var ids)) map[code] = ids = new List<int>();
                        // Duplicates are dropped: a theme with ID 7 listing {"A","B","A"} yields
                        // A→[7] and B→[7].
                        if (!ids.Contains(t.ID)) ids.Add(t.ID);
                    }
                }
            }
            foreach (JM jm in jmDic.Values)
            {
                if (jm == null) continue;
                // A JM found in no theme, or one with a null code (looked up as "", which the loop
                // above never adds), gets a fresh empty list rather than null.
                jm.테마IDs = map.TryGetValue(jm.종목코드 ?? "", out var ids) ? ids : new List<int>();
            }
        }
    }

    /// <summary>ETF 구성종목 한 줄 (서버 파널홀딩).</summary>
    public class EtfHoldingRow
    {
        public string HoldingShcode { get; set; }
        public double Weight { get; set; }
    }

    /// <summary>일봉 한 줄 (서버 파널일봉).</summary>
    public class DailyDumpRow
    {
        public DateTime Date { get; set; }
        public int Open { get; set; }
        public int High { get; set; }
        public int Low { get; set; }
        public int Close { get; set; }
        public long Volume { get; set; }
        public double Rate { get; set; }
        public double SplitCoef { get; set; }
    }
}
