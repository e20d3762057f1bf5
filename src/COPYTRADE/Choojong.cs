using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using CYRETOR;
using CYRETOR.Trade.CopyTrade.Item;

namespace COPYTRADE
{
    /// <summary>
    /// 추종(카피) 매매 설정과 판단. 운전자 A~G 슬롯(0~6)별 설정 배열과 전체 스위치.
    /// 서버가 보낸 운전자 체결(추종매매)을 배율만큼 따라 사고팔며, 보유는 운전자별 분량(have.copy)으로 나눠 관리한다.
    /// </summary>
    public static class Choojong
    {
        public const int 슬롯수 = 7;

        #region 설정 (choojong.txt)
        /// <summary>운용자금 한도 (만원).</summary>
        public static long 운용자금제한 = 100L;
        public static bool 추종매수가능최상단스위치 = true;
        public static bool 추종매도가능최상단스위치 = true;
        public static bool 자동보정매도가능최상단스위치 = false;
        /// <summary>F 운전자의 보유를 서버로 보내는 계좌 (GlobalSocket 운전보유 push).</summary>
        public static string 운전자F계좌 = "";

        public static double[] 추종배율 = Fill(0.01);
        public static bool[] 추종매수가능 = Fill(false);
        public static bool[] 추종매도가능 = Fill(true);
        public static bool[] 자동보정매도가능 = Fill(false);
        public static bool[] 신용사용여부 = Fill(false);
        /// <summary>지정가 매수: 현재가 위 몇 % 까지.</summary>
        public static double[] 지정가비율 = Fill(2.5);
        public static bool[] 지정가틱매수사용 = Fill(false);
        public static int[] 지정가틱 = Fill(5);
        /// <summary>매도 호가잔량 금액(만원)이 이보다 작으면 매수 포기.</summary>
        public static bool[] 추종스위치_매수포기금액 = Fill(false);
        public static long[] 추종매수포기호가잔량금액 = Fill(10000L);
        /// <summary>주문금액이 매도 호가잔량 금액의 이 비율을 넘으면 매수 포기.</summary>
        public static bool[] 추종스위치_매수포기비율 = Fill(false);
        public static double[] 추종매수포기호가잔량비율 = Fill(0.3);
        /// <summary>미체결 매수를 N초 뒤 취소.</summary>
        public static bool[] 미체결포기시간사용 = Fill(false);
        public static int[] 미체결포기시간 = Fill(300);
        /// <summary>미체결 매수 가격보다 현재가가 N% 넘게 오르면 취소.</summary>
        public static bool[] 미체결포기비율사용 = Fill(false);
        public static double[] 미체결포기비율 = Fill(2.5);

        static T[] Fill<T>(T v) => Enumerable.Repeat(v, 슬롯수).ToArray();
        #endregion

        /// <summary>
        /// 운용자금 = 한도 − 운전자 분량의 매입금액 − 운전자 매수 미체결 금액 − 응답을 기다리는 운전자 매수 금액.
        /// 운전자 없는("") 보유와 주문은 운용자금 밖.
        /// 계좌 지정, 분량·주문 운전자 복원, 한도 변경, 가져오기, 자동배정 뒤에 다시 잡는다.
        /// </summary>
        public static void 운용자금재설정()
        {
            ACCOUNT acc = OBVORO.cACC;
            if (acc == null) return;
            long 사용 = 0;
            for (int i = 0; i < OBVORO.CntHave; i++)
                foreach (var kv in OBVORO.ArrayHave[i]?.copy.Snapshot운전자() ?? new List<KeyValuePair<string, 운전자분량>>())
                    if (kv.Key.Length > 0) 사용 += kv.Value.매입금액;
            for (int i = 0; i < OBVORO.CntNone; i++)
            {
                NONE n = OBVORO.ArrayNone[i];
                if (n != null && n.매도수구분 == MDMSGB.매수 && OBVORO.GetDriver(n.주문번호).Length > 0) 사용 += n.미체결수량 * n.주문가격;
            }
            foreach (var q in 응답대기.Values)
                foreach (var w in q) 사용 += w.금액;
            acc.운용자금 = 운용자금제한 * 10000L - 사용;
        }

        /// <summary>'A' → 0 … 'G' → 6, 그 밖은 -1.</summary>
        public static int 슬롯(string _운전자)
        {
            if (string.IsNullOrEmpty(_운전자)) return -1;
            int i = _운전자[0] - 'A';
            return i >= 0 && i < 슬롯수 ? i : -1;
        }

        #region 주문번호 ↔ 운전자 (신규 주문 응답 대기)
        /// <summary>종목코드별로 응답을 기다리는 신규 주문 (운전자, 매도수, 운용자금 차감액, 매도 수량과 대출일).</summary>
        static readonly ConcurrentDictionary<string, ConcurrentQueue<(string drv, string side, long 금액, long 수량, string 대출일)>> 응답대기 =
            new ConcurrentDictionary<string, ConcurrentQueue<(string, string, long, long, string)>>();

        static void 대기추가(string code, string drv, string side, long 금액, long 수량 = 0, string 대출일 = "")
        {
            응답대기.GetOrAdd(code, _ => new ConcurrentQueue<(string, string, long, long, string)>()).Enqueue((drv, side, 금액, 수량, 대출일));
        }

        /// <summary>신규 주문 응답: 성공이면 주문번호에 운전자를 붙이고, 실패면 운용자금이나 운전자 매도가능수량을 되돌린다.</summary>
        public static void 주문응답(string _종목코드, string _주문번호, bool _성공, string _msg)
        {
            if (!응답대기.TryGetValue(_종목코드 ?? "", out var q) || !q.TryDequeue(out var w)) return;
            if (_성공)
            {
                OBVORO.SetDriver(_주문번호, w.drv);
                CopyTxt.WriteTxt_NoneDriverMap();
            }
            else
            {
                if (w.금액 > 0) OBVORO.cACC?.운용자금원복(w.금액);
                if (w.side == "1") COPYTRADE.Xing.CopyTradeHandler.매도가능복원(_종목코드, w.대출일, w.drv, w.수량);
                MyGlobal.RunEventTrProcess($"주문 거절 [{w.drv}] {_종목코드} {(w.side == "2" ? "매수" : "매도")} : {_msg}");
            }
        }
        #endregion

        #region 추종 판단
        static readonly ConcurrentDictionary<string, bool> 처리한체결 = new ConcurrentDictionary<string, bool>();

        /// <summary>
        /// 서버의 운전자 체결 알림(추종매매). 같은 체결번호는 한 번만. _매도수구분 1 매도, 2 매수.
        /// 매수: 운전자 수량 × 배율(최소 1). 매도: 전부매도면 이 운전자 분량 전부, 아니면 수량 × 배율(최소 1).
        /// </summary>
        public static void 추종매매판단(string _운전자, string _종목코드, int _체결번호, int _매도수구분, int _수량, int _가격, bool _전부매도)
        {
            int slot = 슬롯(_운전자);
            if (slot < 0) { MyGlobal.RunEventTrProcess("추종 무시: 알 수 없는 운전자 " + _운전자); return; }
            if (!처리한체결.TryAdd(_운전자 + "|" + _체결번호 + "|" + _종목코드, true)) return;
            if (OBVORO.cACC == null) { MyGlobal.RunEventTrProcess("추종 무시: 카피트레이드 계좌 미지정"); return; }

            if (_매도수구분 == 2)
            {
                if (!추종매수가능최상단스위치 || !추종매수가능[slot])
                {
                    MyGlobal.RunEventTrProcess($"추종매수 OFF [{_운전자}] {_종목코드} {_수량}주");
                    return;
                }
                long q = (long)(_수량 * 추종배율[slot]);
                if (q == 0 && _수량 > 0 && 추종배율[slot] > 0) q = 1;
                if (q <= 0) return;
                추종매수(_운전자, _종목코드, (int)q, false);
            }
            else
            {
                if (!추종매도가능최상단스위치 || !추종매도가능[slot])
                {
                    MyGlobal.RunEventTrProcess($"추종매도 OFF [{_운전자}] {_종목코드} {_수량}주");
                    return;
                }
                long q;
                if (_전부매도) q = 운전자매도가능(_운전자, _종목코드);
                else
                {
                    q = (long)(_수량 * 추종배율[slot]);
                    if (q == 0 && _수량 > 0 && 추종배율[slot] > 0) q = 1;
                }
                if (q <= 0) { MyGlobal.RunEventTrProcess($"추종매도 대상 없음 [{_운전자}] {_종목코드}"); return; }
                추종매도(_운전자, _종목코드, (int)q, false, _전부매도);
            }
        }

        /// <summary>
        /// 운전자 몫으로 매수. 지정가: 틱 사용이면 현재가 + N틱, 아니면 현재가 × (1 + 지정가비율%), 상한가 이하.
        /// 운용자금이 모자라거나 호가 잔량 조건(포기 금액/비율)에 걸리면 보내지 않는다. _수동 은 수동 보정.
        /// </summary>
        public static void 추종매수(string _운전자, string _종목코드, int _수량, bool _수동)
        {
            int slot = 슬롯(_운전자);
            if (slot < 0 || _수량 <= 0) return;
            if (!MyGlobal.GetJmDic().TryGetValue(_종목코드 ?? "", out JM jm) || jm == null)
            {
                MyGlobal.RunEventTrProcess($"추종매수 실패 [{_운전자}] {_종목코드}: 종목 없음");
                return;
            }
            ACCOUNT acc = OBVORO.cACC;
            if (acc == null) return;
            long 현재가 = jm.현재가 > 0 ? jm.현재가 : jm.기준가;
            if (현재가 <= 0) { MyGlobal.RunEventTrProcess($"추종매수 실패 [{_운전자}] {jm.종목명}: 현재가 없음"); return; }

            long price = 지정가틱매수사용[slot]
                ? HOGASYS.GetUpN(현재가, 지정가틱[slot])
                : HOGASYS.HogaArrangeDown((long)(현재가 * (1 + 지정가비율[slot] / 100.0)));
            if (jm.상한가 > 0 && price > jm.상한가) price = jm.상한가;
            long 금액 = price * _수량;

            if (!_수동)
            {
                long 매도잔량금액 = jm.hoga.총매도금액원단위;
                if (추종스위치_매수포기금액[slot] && 매도잔량금액 < 추종매수포기호가잔량금액[slot] * 10000L)
                {
                    MyGlobal.RunEventTrProcess($"추종매수 포기 [{_운전자}] {jm.종목명}: 매도잔량 {매도잔량금액:#,0}원 < 기준");
                    return;
                }
                if (추종스위치_매수포기비율[slot] && 매도잔량금액 > 0 && 금액 > 매도잔량금액 * 추종매수포기호가잔량비율[slot])
                {
                    MyGlobal.RunEventTrProcess($"추종매수 포기 [{_운전자}] {jm.종목명}: 주문금액이 매도잔량의 {추종매수포기호가잔량비율[slot]:0.##} 초과");
                    return;
                }
            }
            if (acc.운용자금 < 금액)
            {
                MyGlobal.RunEventTrProcess($"추종매수 포기 [{_운전자}] {jm.종목명}: 운용자금 부족 {acc.운용자금:#,0} < {금액:#,0}");
                return;
            }
            acc.운용자금차감(금액);
            대기추가(jm.종목코드, _운전자, "2", 금액);
            MyGlobal.RunEventTrProcess($"{(_수동 ? "수동" : "추종")}매수 [{_운전자}] {jm.종목명} {_수량}주 @{price:#,0}");
            OBVORO.SendOrder(jm, 신정취.신규주문, _수량, price, "2", "00", "", 신용사용여부[slot] ? "003" : "000", "");
        }

        /// <summary>
        /// 운전자 몫을 시장가로 매도 (NXT 시간에는 하한가 지정가). 현금 보유 먼저, 다음 대출일 순.
        /// 운전자 분량의 매도가능수량을 넘지 않는다.
        /// </summary>
        public static void 추종매도(string _운전자, string _종목코드, int _수량, bool _수동, bool _전부매도)
        {
            if (_수량 <= 0) return;
            if (!MyGlobal.GetJmDic().TryGetValue(_종목코드 ?? "", out JM jm) || jm == null) return;
            ACCOUNT acc = OBVORO.cACC;
            if (acc == null || !acc.jmTradeDic.TryGetValue(jm.종목코드, out JMtrade jt)) 
            {
                MyGlobal.RunEventTrProcess($"추종매도 대상 없음 [{_운전자}] {jm.종목명}: 보유 없음");
                return;
            }
            bool nxt = ClassLS.현재거래소확인() == "NXT";
            long 남은 = _수량;
            foreach (HAVE h in jt.haveByLoanDate.Values
                .Where(x => x.보유수량 > 0)
                .OrderByDescending(x => string.IsNullOrEmpty(x.대출일자))
                .ThenBy(x => x.대출일자))
            {
                if (남은 <= 0) break;
                if (!h.copy.TryGet운전자(_운전자, out 운전자분량 p) || p.매도가능수량 <= 0) continue;
                long q = Math.Min(남은, Math.Min(p.매도가능수량, h.매도가능수량));
                if (q <= 0) continue;
                p.매도가능수량 -= q;
                h.매도가능수량조정(-q);
                남은 -= q;
                대기추가(jm.종목코드, _운전자, "1", 0, q, h.대출일자);
                MyGlobal.RunEventTrProcess($"{(_수동 ? "수동" : "추종")}매도 [{_운전자}] {jm.종목명} {q}주{(_전부매도 ? " (전부)" : "")}{(h.Is신용 ? " 신용 " + h.대출일자 : "")}");
                if (nxt && jm.하한가 > 0)
                    OBVORO.SendOrder(jm, 신정취.신규주문, q, jm.하한가, "1", "00", "", h.Get신용구분코드(), h.Get대출일());
                else
                    OBVORO.SendOrder(jm, 신정취.신규주문, q, 0, "1", "03", "", h.Get신용구분코드(), h.Get대출일());
            }
            if (남은 == _수량) MyGlobal.RunEventTrProcess($"추종매도 대상 없음 [{_운전자}] {jm.종목명}: 운전자 매도가능 0");
        }

        /// <summary>
        /// 자동보정 매도: 운전자가 보고한 보유(운전보유) × 배율보다 이 운전자 분량이 많은 종목을 그 차이만큼 판다.
        /// 운전자 보고에 없는 종목은 목표 0 (전부 매도).
        /// </summary>
        public static void 자동보정매도(string _운전자)
        {
            int slot = 슬롯(_운전자);
            if (slot < 0 || !자동보정매도가능최상단스위치 || !자동보정매도가능[slot]) return;
            if (OBVORO.cACC == null) return;
            var snap = MyGlobal.운전자보유가져오기(_운전자);
            if (snap == null || snap.시각.Date != DateTime.Today) return;
            var 목표 = new Dictionary<string, long>();
            foreach (var it in snap.항목들)
            {
                long t = (long)(it.보유수량 * 추종배율[slot]);
                if (t == 0 && it.보유수량 > 0 && 추종배율[slot] > 0) t = 1;
                목표[it.종목코드] = t;
            }
            var 처리 = new HashSet<string>();
            for (int i = 0; i < OBVORO.CntHave; i++)
            {
                HAVE h = OBVORO.ArrayHave[i];
                if (h?.jm == null || !h.copy.Contains운전자(_운전자) || !처리.Add(h.jm.종목코드)) continue;
                long 보유 = h.jm.copy.운전자합(_운전자).운전자합계보유수량;
                목표.TryGetValue(h.jm.종목코드, out long t);
                long 초과 = 보유 - t;
                if (초과 <= 0) continue;
                MyGlobal.RunEventTrProcess($"자동보정매도 [{_운전자}] {h.jm.종목명} 보유 {보유} 목표 {t}");
                추종매도(_운전자, h.jm.종목코드, (int)초과, false, t == 0);
            }
        }

        /// <summary>이 운전자 분량의 매도가능수량 합 (카피트레이드 계좌, 모든 대출일).</summary>
        public static long 운전자매도가능(string _운전자, string _종목코드)
        {
            ACCOUNT acc = OBVORO.cACC;
            if (acc == null || !acc.jmTradeDic.TryGetValue(_종목코드 ?? "", out JMtrade jt)) return 0;
            long s = 0;
            foreach (HAVE h in jt.haveByLoanDate.Values)
                if (h.copy.TryGet운전자(_운전자, out 운전자분량 p)) s += p.매도가능수량;
            return s;
        }
        #endregion
    }
}
