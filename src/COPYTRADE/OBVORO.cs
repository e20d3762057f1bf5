/*
 * Holds the single account used for copy trading and routes every copy-trade action through it.
 * Holdings and pending orders are read straight from that account, and a concurrent map records
 * which driver placed each order number. Orders go out tagged with 로직타입 "COPY", so result handlers
 * can pick out their own orders. Until Init runs, the accessors return empty arrays, zero counts
 * and empty strings, and SendOrder only logs a refusal.
 */
using System;
using System.Collections.Concurrent;
using CYRETOR;

namespace COPYTRADE
{
    /// <summary>
    /// 카피트레이드 계좌: 지정된 계좌(cACC)의 보유/미체결과 주문번호별 운전자, 주문 송신(로직타입 "COPY").
    /// </summary>
    public static class OBVORO
    {
        public const string 로직타입 = "COPY";

        public static ACCOUNT cACC { get; private set; }
        /// <summary>
        /// The account number and password fall back to "" while no account is set.
        /// </summary>
        public static string 계좌번호 => cACC?.계좌번호 ?? "";
        public static string 계좌비밀번호 => cACC?.계좌비밀번호 ?? "";

        public static HAVE[] ArrayHave => cACC?.ArrayHave ?? new HAVE[0];
        public static int CntHave => cACC?.CntHave ?? 0;
        public static NONE[] ArrayNone => cACC?.ArrayNone ?? new NONE[0];
        public static int CntNone => cACC?.CntNone ?? 0;

        /// <summary>
        /// Maps order number to driver. It is written by order and fill handlers and read by the
        /// one-second abandon timer, possibly on different threads.
        /// </summary>
        static readonly ConcurrentDictionary<string, string> 주문운전자 = new ConcurrentDictionary<string, string>();

        /// <summary>카피트레이드 계좌 지정. 운용자금은 한도(Choojong.운용자금제한, 만원)에서 운전자 보유·주문 금액을 뺀 값.</summary>
        public static void Init(ACCOUNT _acc)
        {
            // A null account leaves the current one untouched.
            if (_acc == null) return;
            // Passing the same account again does nothing, so the driver map is not wiped by a
            // repeated call.
            if (ReferenceEquals(cACC, _acc)) return;
            cACC = _acc;
            // Order numbers belong to the previous account and no longer apply.
            주문운전자.Clear();
            Choojong.운용자금재설정();
            MyGlobal.RunEventTrProcess("카피트레이드 계좌 지정 " + _acc.계좌번호 + " 운용자금 " + _acc.운용자금.ToString("#,0"));
        }

        public static string GetDriver(string _주문번호)
        {
            if (string.IsNullOrEmpty(_주문번호)) return "";
            // An unknown or empty order number yields "". Callers treat "" as the unassigned
            // share.
            return 주문운전자.TryGetValue(_주문번호, out string d) ? d : "";
        }

        public static void SetDriver(string _주문번호, string _운전자)
        {
            if (string.IsNullOrEmpty(_주문번호)) return;
            // A null driver is stored as "", so GetDriver never returns null.
            주문운전자[_주문번호] = _운전자 ?? "";
        }

        public static void RemoveDriver(string _주문번호)
        {
            if (!string.IsNullOrEmpty(_주문번호)) 주문운전자.TryRemove(_주문번호, out _);
        }

        public static HAVE 보유찾기(string _종목코드, string _대출일자 = "") => cACC?.보유찾기(계좌번호, _종목코드, _대출일자);

        /// <summary>주문 송신 (MaemaeTime 관문). 거래소 "" 는 지금 시각의 거래소.</summary>
        public static void SendOrder(JM _jm, 신정취 _신정취, long _수량, long _가격, string _매도수, string _호가유형,
            string _원주문번호 = "", string _신용코드 = "000", string _대출일 = "", string _거래소 = "")
        {
            if (cACC == null) { MyGlobal.RunEventTrProcess("주문 불가: 카피트레이드 계좌 미지정"); return; }
            // When _거래소 is "", the order call picks the exchange at send time.
            MaemaeTime.주문전송해야함(계좌번호, 계좌비밀번호, 로직타입, _거래소, _jm, _신정취, _수량, _가격, _매도수, _호가유형,
                _원주문번호, _신용코드, _대출일);
        }
    }
}
