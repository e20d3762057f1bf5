/*
 * Sends new, modify and cancel stock orders and reports every outcome through
 * GlobalSise.OrderResultReceived. The order type picks the TR and which input fields are filled.
 * The order number in the response decides success. A failed new order also returns the sellable
 * quantity or buy reservation taken before sending. Request errors go through the same result path
 * with an empty order number.
 */
using System;
using CYRETOR.Global.Value;
using XingApiLib;

namespace CYRETOR
{
    public static partial class ClassLS
    {
        /// <summary>
        /// 주문 송신: 신규 CSPAT00601, 정정 CSPAT00701, 취소 CSPAT00801.
        /// 결과(주문번호 또는 거부 메시지)는 GlobalSise.OrderResultReceived 로 _로직타입과 함께 돌아온다.
        /// _매도수 "1" 매도 "2" 매수, _호가유형 "00" 지정가 "03" 시장가, _거래소 "KRX"/"NXT".
        /// </summary>
        public static void 주문(string _계좌번호, string _비밀번호, string _로직타입, string _거래소, JM _jm, 신정취 _신정취,
            long _수량, long _가격, string _매도수, string _호가유형, string _원주문번호, string _신용코드, string _대출일)
        {
            string code = _jm?.종목코드 ?? "";
            // Anything other than a new or modify order is sent as a cancel.
            string tr = _신정취 == 신정취.신규주문 ? "CSPAT00601" : _신정취 == 신정취.정정주문 ? "CSPAT00701" : "CSPAT00801";
            string I = tr + "InBlock1";
            string 구분 = _신정취 == 신정취.신규주문 ? "신규" : _신정취 == 신정취.정정주문 ? "정정" : "취소";
            Action<bool, string, string> 결과 = (ok, ordNo, msg) =>
            {
                MyLog.AddLogMM($"[주문{(ok ? "" : "실패")}] {_로직타입} {구분} {_jm?.종목명}({code}) {(_매도수 == "1" ? "매도" : "매수")} {_수량}주 @{_가격} {_거래소} 주문번호={ordNo} {msg}");
                ACCOUNT acc = GlobaObvoro.GetAcc(_계좌번호);
                // 접수되지 않은 신규 주문: 보내기 전에 뺀 매도가능수량과 떼어 둔 매수 예약금을 돌려준다.
                if (!ok && acc != null && _신정취 == 신정취.신규주문)
                {
                    // A failed sell adds the quantity back to the holding's sellable amount. A
                    // failed buy takes its reservation back out of the account's reserve.
                    if (_매도수 == "1") 보유(acc, _계좌번호, code, _대출일)?.매도가능수량조정(_수량);
                    else acc.매수예약꺼내기(code, _수량, true);
                }
                GlobalSise.RaiseOrderResult(new OrderResultPacket
                {
                    계좌번호 = _계좌번호, 로직타입 = _로직타입, success = ok, 주문번호 = ordNo, 종목코드 = code, 신정취 = 구분, msg = msg,
                });
            };
            요청(tr, q =>
            {
                // Modify and cancel orders name the original order; new orders have none.
                if (_신정취 != 신정취.신규주문) q.SetFieldData(I, "OrgOrdNo", 0, 주문번호(_원주문번호));
                q.SetFieldData(I, "AcntNo", 0, _계좌번호);
                q.SetFieldData(I, "InptPwd", 0, _비밀번호 ?? "");
                q.SetFieldData(I, "IsuNo", 0, code);
                q.SetFieldData(I, "OrdQty", 0, _수량.ToString());
                // A cancel carries only identifiers and quantity, never a price.
                if (_신정취 != 신정취.취소주문)
                {
                    q.SetFieldData(I, "OrdPrc", 0, _가격.ToString());
                    q.SetFieldData(I, "OrdprcPtnCode", 0, string.IsNullOrEmpty(_호가유형) ? "00" : _호가유형);
                    q.SetFieldData(I, "OrdCndiTpCode", 0, "0");
                }
                if (_신정취 == 신정취.신규주문)
                {
                    q.SetFieldData(I, "BnsTpCode", 0, _매도수);
                    q.SetFieldData(I, "MgntrnCode", 0, string.IsNullOrEmpty(_신용코드) ? "000" : _신용코드);
                    q.SetFieldData(I, "LoanDt", 0, _대출일 ?? "");
                }
                // With no exchange given, 현재거래소확인 decides the exchange when the order is built.
                q.SetFieldData(I, "MbrNo", 0, string.IsNullOrEmpty(_거래소) ? 현재거래소확인() : _거래소);
            }, q =>
            {
                string ordNo = 주문번호(필드(q, tr + "OutBlock2", "OrdNo"));
                // An empty or "0" order number counts as rejected, and its message gets the 주문 거부
                // prefix.
                bool ok = ordNo.Length > 0 && ordNo != "0";
                결과(ok, ordNo, ok ? 메시지(q) : "주문 거부 " + 메시지(q));
            }, err => 결과(false, "", err));
        }
    }
}
