/*
 * A static front for one assigned ACCOUNT. Init stores the account, resets the once-flags and
 * CashGlobal's used amount, subscribes to GlobaObvoro's 0424/0425 load events and handles masters
 * that have already arrived. Those handlers set JM trade states, add purchase amounts and copy
 * previous-day DB fields. Order helpers reduce sellable counts or cap buy counts before SendOrder,
 * which maps 매매구분 to 신정취 and forwards to MaemaeTime. The class also estimates batch order
 * quantities, filters by market cap, looks up candidates, caches previous-day balances and times
 * alarms.
 */
using CYRETOR;
using System;
using System.Collections.Generic;
using System.Threading;

namespace FINAL
{
    public static class OBVORO
    {
        public static ACCOUNT cACC { get; set; }
        public static string 계좌번호 { get; set; }
        public static string 계좌비밀번호 { get; set; }
        public static bool IsReady { get; set; }
        public static bool IsTelegramReceiveOn { get; set; }

        // ---- 마스터 잔고 구독 파이프라인 ----
        // 구독 등록 시점에 이미 도착한 마스터가 있으면 즉시 처리함.
        private static int _0424HandledOnce;
        /// <summary>
        /// 0 means not handled and 1 means handled. These are ints so Interlocked can flip them,
        /// which makes each master processed once per Init even when the event and the direct call
        /// in Init both fire.
        /// </summary>
        private static int _0425HandledOnce;

        public static void Init(ACCOUNT _assigned)
        {
            if (_assigned == null) return;
            cACC = _assigned;
            계좌번호 = _assigned.계좌번호;
            계좌비밀번호 = _assigned.계좌비밀번호;

            // Reset before subscribing so a new Init handles the masters again; the used amount is
            // cleared so the 0424 sums are not added twice.
            Interlocked.Exchange(ref _0424HandledOnce, 0);
            Interlocked.Exchange(ref _0425HandledOnce, 0);
            CashGlobal.사용금액초기화();

            // Removing before adding keeps exactly one subscription across repeated Init calls.
            GlobaObvoro.Loaded0424 -= OnMaster0424Loaded;
            GlobaObvoro.Loaded0424 += OnMaster0424Loaded;
            GlobaObvoro.Loaded0425 -= OnMaster0425Loaded;
            GlobaObvoro.Loaded0425 += OnMaster0425Loaded;

            // A master may have loaded before the subscription existed; the once-flag keeps this
            // call and a concurrent event from both running.
            if (GlobaObvoro.IsLoaded0424(계좌번호))
                OnMaster0424Loaded(계좌번호);
            if (GlobaObvoro.IsLoaded0425(계좌번호))
                OnMaster0425Loaded(계좌번호);
        }

        /// <summary>
        /// 0424 마스터 도착: HAVE별 jm.final.현재매매상태 = 보유중 +
        /// 매입가×보유수량 합을 CashGlobal.사용금액가산으로 누적 반영.
        /// </summary>
        private static void OnMaster0424Loaded(string _accNo)
        {
            if (cACC == null || _accNo != 계좌번호) return;
            // Only the first caller moves the flag from 0 to 1. The flag is set before the null
            // check on arr, so a null array still counts as handled until the next Init.
            if (Interlocked.CompareExchange(ref _0424HandledOnce, 1, 0) != 0) return;

            HAVE[] arr = cACC.ArrayHave;
            int cnt = cACC.CntHave;
            if (arr == null) return;

            for (int i = 0; i < cnt; i++)
            {
                HAVE h = arr[i];
                if (h?.jm == null) continue;
                // Adds 평균매수단가×보유수량 per holding, e.g. 10 shares at 50,000 add 500,000.
                CashGlobal.사용금액가산(h.평균매수단가 * h.보유수량);
                h.jm.final.현재매매상태 = 매매상태.보유중;
                // Fills DB fields only if the previous-day data has already arrived; otherwise
                // 직전거래일잔고내역수신처리 applies them later.
                잔고관련DB필드할당하기(h);
            }
        }

        /// <summary>
        /// 0425 마스터 도착: NONE별 jm.final.현재매매상태 = 보유중.
        /// 사용금액 가산은 0424에서 매입금액 합으로 이미 반영되었으므로 여기서는 상태 할당만 담당.
        /// </summary>
        private static void OnMaster0425Loaded(string _accNo)
        {
            if (cACC == null || _accNo != 계좌번호) return;
            if (Interlocked.CompareExchange(ref _0425HandledOnce, 1, 0) != 0) return;

            NONE[] arr = cACC.ArrayNone;
            int cnt = cACC.CntNone;
            if (arr == null) return;

            for (int i = 0; i < cnt; i++)
            {
                NONE n = arr[i];
                if (n?.jm != null) n.jm.final.현재매매상태 = 매매상태.보유중;
            }
        }

        /// <summary>
        /// Pass-throughs to cACC: with no account the getters return null or 0 and the setters do
        /// nothing.
        /// </summary>
        public static HAVE[] ArrayHave => cACC?.ArrayHave;
        public static int CntHave { get => cACC?.CntHave ?? 0; set { if (cACC != null) cACC.CntHave = value; } }
        public static NONE[] ArrayNone => cACC?.ArrayNone;
        public static int CntNone { get => cACC?.CntNone ?? 0; set { if (cACC != null) cACC.CntNone = value; } }
        public static long Cash { get => cACC?.Cash ?? 0L; set { if (cACC != null) cACC.Cash = value; } }
        public static void SetCash(int _isUpDwnFix, long _value) { cACC?.SetCash(_isUpDwnFix, _value); }

        public static HAVE 보유찾기(string _종목코드) => GlobaObvoro.보유찾기(계좌번호, _종목코드);
        public static NONE 미체결찾기(string _주문번호) => cACC?.미체결찾기(계좌번호, _주문번호);
        public static long 종목별미체결주문금액구하기(JM _jm) => cACC?.종목별미체결주문금액(_jm.종목코드, _jm.상한가) ?? 0L;

        public static void SendOrder(string _매매구분, string _매수매도구분, string _종목코드, string _원주문번호, string _호가유형코드, long _주문수량, long _주문가격, string _회원사번호)
        {
            if (cACC == null) return;
            if (!MyGlobal.JmDic.TryGetValue(_종목코드, out JM cjm)) return;
            // "정정" maps to 정정주문 and "취소" to 취소주문; any other text, including "신규", becomes 신규주문. An
            // unknown stock code returns silently.
            신정취 ModyCancel = _매매구분 == "정정" ? 신정취.정정주문 : _매매구분 == "취소" ? 신정취.취소주문 : 신정취.신규주문;
            MaemaeTime.주문전송해야함(계좌번호, 계좌비밀번호, "FINAL", _회원사번호, cjm, ModyCancel, _주문수량, _주문가격, _매수매도구분, _호가유형코드, _원주문번호, "000", "");
        }

        public static void CD매도혹은시장가매도(JM jm, long sellCnt, CD매매유형 _CD매매유형)
        {
            // CDTradeGlobal.IsAutoCdMd selects the CD route; otherwise a KRX market sell is sent.
            if (CDTradeGlobal.IsAutoCdMd) CDTradeGlobal.CD매도주문실행하기(cACC, jm, sellCnt, _CD매매유형, "KRX");
            else KRX시장가매도주문(jm, sellCnt);
        }

        public static void KRX시장가매도주문(JM jm, long sellCnt)
        {
            // The local sellable count is deducted first, whatever SendOrder then does.
            매도가능수량차감(jm, sellCnt);
            SendOrder("신규", "1", jm.종목코드, "", "03", sellCnt, 0L, "KRX");
        }

        public static void KRX지정가매도주문(JM jm, long sellCnt, long sellPrice)
        {
            매도가능수량차감(jm, sellCnt);
            SendOrder("신규", "1", jm.종목코드, "", "00", sellCnt, sellPrice, "KRX");
        }

        public static void 지정가매수주문(JM jm, long _주문수량, long _주문가격)
        {
            // The count is capped at CashGlobal's orderable count, e.g. 100 requested with 40
            // orderable sends 40.
            long calCnt = CashGlobal.종목별주문가능수량반환(jm);
            if (_주문수량 > calCnt) _주문수량 = calCnt;
            SendOrder("신규", "2", jm.종목코드, "", "00", _주문수량, _주문가격, "KRX");
        }

        public static void 정정주문(string _원주문번호, string _매도매수구분, string _호가유형코드, long _주문수량, long _주문가격)
        {
            NONE mi = 미체결찾기(_원주문번호);
            if (mi == null) return;
            // The found NONE's modifiable quantity is adjusted before the order is sent; an
            // unknown order number sends nothing.
            mi.수정가능수량조정(-1, _주문수량);
            SendOrder("정정", _매도매수구분, mi.jm.종목코드, _원주문번호, _호가유형코드, _주문수량, _주문가격, "KRX");
        }

        public static void 취소주문(string _원주문번호, long _취소수량)
        {
            NONE mi = 미체결찾기(_원주문번호);
            if (mi == null) return;
            mi.수정가능수량조정(-1, _취소수량);
            SendOrder("취소", "", mi.jm.종목코드, _원주문번호, "", _취소수량, 0L, "KRX");
        }

        public static void CD매수혹은시장가매수(JM jm, long cnt)
        {
            // A count of 0 or less sends nothing.
            if (cnt <= 0) return;
            if (CDTradeGlobal.IsAutoCdMs) CDTradeGlobal.CD매수주문실행하기(cACC, jm, 금액수량유형.수량, cnt, "KRX");
            else 시장가매수주문(jm, cnt);
        }

        private static void 시장가매수주문(JM jm, long cnt)
        {
            long calCnt = CashGlobal.종목별주문가능수량반환(jm);
            if (cnt > calCnt) cnt = calCnt;
            SendOrder("신규", "2", jm.종목코드, "", "03", cnt, 0L, "KRX");
        }

        public static void NXT시장가매도주문(JM jm, long cnt)
        {
            if (cnt < 1) return;
            // Sends only while viState is 해제, as an "00" order priced at 하한가 on NXT.
            if (jm.final.viState != vi상태.해제) return;
            매도가능수량차감(jm, cnt);
            SendOrder("신규", "1", jm.종목코드, "", "00", cnt, jm.하한가, "NXT");
        }

        public static bool 수익률기준손절스위치 { get; set; } = false;
        public static double 시간외단일가매도목표수익률 { get; set; } = 3.0;
        public static bool 시간외단일가매매스위치 { get; set; }

        // ---- 이회차추가매수스위치 ----
        public static bool 이회차추가매수스위치 { get; set; } = false;

        /// <summary>
        /// Example with MsAmount 300 and an estimated price of 10,300: the goal is 3,000,000, and
        /// holdings of 1,000,000 plus pending orders of 500,000 leave 1,500,000, so 145 shares.
        /// Round 2 with the switch on aims at 6,060,000. Otherwise the full 3,000,000/10,300 = 291
        /// is returned, with nothing subtracted.
        /// </summary>
        public static long 일괄주문시주문수량구하기(JM jm, long 회차)
        {
            long 가상주문금액 = 주문수량추산위한가상주문금액구하기(jm);
            if (회차 == 1)
            {
                long 보유금액 = 특정종목의잔고매입금액구하기(jm);
                long 주문금액 = 종목별미체결주문금액구하기(jm);
                long 사용y금액 = 보유금액 + 주문금액;
                long lgoal = jm.final.MsAmount * 10000L;
                return Math.Max(((lgoal - 사용y금액) / 가상주문금액), 0L);
            }
            else if (회차 >= 2 && 이회차추가매수스위치)
            {
                long 보유금액 = 특정종목의잔고매입금액구하기(jm);
                long 주문금액 = 종목별미체결주문금액구하기(jm);
                long 사용y금액 = 보유금액 + 주문금액;
                long lgoal = 2L * (jm.final.MsAmount * 10000L) * 101L / 100L; // 2회차 = 매매금액×2 + 1% 여유
                return Math.Max(((lgoal - 사용y금액) / 가상주문금액), 0L);
            }
            else
            {
                return jm.final.MsAmount * 10000L / 가상주문금액;
            }
        }

        private static long 주문수량추산위한가상주문금액구하기(JM jm)
        {
            // Integer math: a 현재가 of 10,000 gives 10,300, which goes to HOGASYS.ArrnageDwn unless
            // it exceeds 상한가.
            long p = jm.현재가 * 103L / 100L; // 현재가 보다 3% 정도 높게 주문을 넣는다. 그렇지만 상한가를 넘으면 안됨.
            if (p > jm.상한가) return jm.상한가;
            else
            {
                return HOGASYS.ArrnageDwn(p);
            }
        }

        /// <summary>
        /// A linear scan up to CandidateFailCount that skips null slots and returns the first match
        /// or null.
        /// </summary>
        public static Candidate 후보탈락찾기(string _종목코드)
        {
            Candidate[] arr = MyGlobal.CandidateFailArray;
            int cnt = MyGlobal.CandidateFailCount;
            for (int i = 0; i < cnt; i++)
            {
                if (arr[i] == null) continue;
                if (arr[i].Jm.종목코드 == _종목코드) return arr[i];
            }
            return null;
        }

        /// <summary>
        /// The same scan over CandidateArray up to CandidateCount.
        /// </summary>
        public static Candidate 후보찾기(string _종목코드)
        {
            Candidate[] arr = MyGlobal.CandidateArray;
            int cnt = MyGlobal.CandidateCount;
            for (int i = 0; i < cnt; i++)
            {
                if (arr[i] == null) continue;
                if (arr[i].Jm.종목코드 == _종목코드) return arr[i];
            }
            return null;
        }

        private const long _억단위 = 100000000L;
        private const long _조단위 = 1000000000000L;
        // 시가총액 2,000억 미만 / 1,000조 초과 종목 제외
        private static long _최소시가총액 = 2000L * _억단위;
        /// <summary>
        /// Both bounds are stored in won; 1,000조 equals 10,000,000억.
        /// </summary>
        private static long _최대시가총액 = 1000L * _조단위; // 1,000조

        /// <summary>
        /// 시총 is multiplied by 억, and both bounds are exclusive, so exactly 2,000억 fails.
        /// </summary>
        public static bool 시가총액조건통과여부(JM _jm) =>
              (_jm.시총 * _억단위) > _최소시가총액 && (_jm.시총 * _억단위) < _최대시가총액;

        // 시가총액 (억단위) 설정/반환
        public static void 최소시가총액설정(long _최소시가총액_억단위) => _최소시가총액 = _최소시가총액_억단위 * _억단위;
        /// <summary>
        /// Takes 억 units like the minimum setter, e.g. 10,000,000 restores the default 1,000조.
        /// </summary>
        public static void 최대시가총액설정(long _최대시가총액_억단위) => _최대시가총액 = _최대시가총액_억단위 * _억단위;
        /// <summary>
        /// Returns won, not 억.
        /// </summary>
        public static long 최소시가총액반환() => _최소시가총액;
        public static long 최대시가총액반환() => _최대시가총액;

        public static void 전종목손절비율재설정하기(double _손절비율)
        {
            // Overwrites every stock's rate, including ones set individually, then the global
            // default.
            foreach (JM jm in MyGlobal.JmDic.Values) jm.final.StopLossRate = _손절비율;
            MyGlobal.StopLossRate = _손절비율;
        }

        public static void 종목별메모관련처리(string _shcode, string _memo)
        {
            if (MyGlobal.JmDic.TryGetValue(_shcode, out JM jm))
            {
                jm.final.Memo = _memo;
                jm.final.MemoTime = DateTime.Now;
                jm.final.IsMemoChanged = true;
                // The server send below runs even when the code is not in JmDic.
                FinalJm.MemoChangeCount++;
            }
            GlobalSocket.파널메모단건서버송신(_shcode, _memo, DateTime.Now);
        }

        public static void 매도가능수량차감(JM _jm, long _count)
        {
            // Never goes below zero: selling more than the sellable count leaves 0.
            if (_jm.final.have.매도가능수량 > _count) _jm.final.have.매도가능수량 -= _count;
            else _jm.final.have.매도가능수량 = 0L;
        }

        /// <summary>
        /// A null have yields 0.
        /// </summary>
        public static long 특정종목의잔고매입금액구하기(JM _jm) => _jm.final.have is HAVE h ? h.보유수량 * h.평균매수단가 : 0L;

        /// <summary>
        /// The first record per code is kept; later duplicates are skipped.
        /// </summary>
        private static readonly Dictionary<string, HaveDto> _직전거래일잔고내역 = new Dictionary<string, HaveDto>();

        public static void 직전거래일잔고내역수신처리(List<HaveDto> dtos)
        {
            foreach (HaveDto dto in dtos)
            {
                if (_직전거래일잔고내역.TryGetValue(dto.shcode, out _)) continue;
                _직전거래일잔고내역.Add(dto.shcode, new HaveDto(dto.shcode, dto.buyDate, dto.firstAmount, dto.highProfitRate, dto.stopLossState));
            }
            // Applies the data to holdings already loaded, which covers a 0424 master that arrived
            // first.
            if (cACC != null)
            {
                HAVE[] arr = cACC.ArrayHave;
                int cnt = cACC.CntHave;
                if (arr != null)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        if (arr[i]?.jm == null) continue;
                        잔고관련DB필드할당하기(arr[i]);
                    }
                }
            }
        }

        private static void 잔고관련DB필드할당하기(HAVE _have)
        {
            if (_직전거래일잔고내역.TryGetValue(_have.jm.종목코드, out HaveDto dto))
            {
                _have.final.최초보유수량 = dto.firstAmount;
                _have.final.최고수익률 = dto.highProfitRate;
                _have.final.매입일자 = dto.buyDate;
                // stopLossState is cast straight to the 손절상태 enum.
                _have.final._손절상태 = (손절상태)dto.stopLossState;
            }
        }

        /// <summary>
        /// These once-flags are not reset here, so each alarm window fires at most once.
        /// </summary>
        private static bool _firstTimeDone = false;
        private static bool _secondTimeDone = false;
        private const int _minutesBeforeAlarm = 5;

        // 알람 대상이 된 종목 추적 (Dictionary)
        private static readonly Dictionary<string, JM> _sentJmDict = new Dictionary<string, JM>();

        public static void ProcessAlarm(DateTime time)
        {
            if (!MyGlobal.IsAutoMs) return;
            if (!IsTelegramReceiveOn) return;

            // Exact DateTime equality: with timeMs1 at 09:30 this fires only for exactly 09:25:00.
            if (!_firstTimeDone && time == MyGlobal.timeMs1.AddMinutes(-_minutesBeforeAlarm))
            {
                _firstTimeDone = true;
                List<JM> cList = GetCandidateList();
                // Iterates backward so RemoveAt does not skip the next item, dropping codes
                // already in _sentJmDict.
                for (int i = cList.Count - 1; i >= 0; i--)
                {
                    JM jm = cList[i];
                    if (_sentJmDict.ContainsKey(jm.종목코드)) cList.RemoveAt(i);
                }
            }

            if (!_secondTimeDone && time == MyGlobal.timeMs2.AddMinutes(-_minutesBeforeAlarm))
            {
                _secondTimeDone = true;
                List<JM> cList = GetCandidateList();
                for (int i = cList.Count - 1; i >= 0; i--)
                {
                    JM jm = cList[i];
                    if (_sentJmDict.ContainsKey(jm.종목코드)) cList.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Candidates come first, then failed candidates; a code in both appears twice.
        /// </summary>
        private static List<JM> GetCandidateList()
        {
            List<JM> list = new List<JM>();
            Candidate[] arr = MyGlobal.CandidateArray;
            int cnt = MyGlobal.CandidateCount;
            for (int i = 0; i < cnt; i++) list.Add(arr[i].Jm);

            Candidate[] arr22 = MyGlobal.CandidateFailArray;
            int cnt2 = MyGlobal.CandidateFailCount;
            for (int i = 0; i < cnt2; i++) list.Add(arr22[i].Jm);
            return list;
        }
    }
}
