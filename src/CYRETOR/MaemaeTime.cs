using System;

namespace CYRETOR
{
    /// <summary>
    /// 주문 관문: 모든 모듈의 주문이 여기서 ClassLS 주문 큐로 간다 (초당 약 9건, CSPAT 간격).
    /// 거래소를 지정하지 않으면 지금 시각의 거래소(ClassLS.현재거래소확인)로 보낸다.
    /// 시간 밖 주문의 거절은 증권사 응답(OrderResultReceived)으로 돌아온다.
    /// </summary>
    public static class MaemaeTime
    {
        public static void 주문전송해야함(string _계좌번호, string _비밀번호, string _로직타입, string _거래소, JM _jm, 신정취 _신정취,
            long _수량, long _가격, string _매도수, string _호가유형, string _원주문번호, string _신용코드, string _대출일)
        {
            string 거절 = _jm == null || string.IsNullOrEmpty(_계좌번호) ? "종목 또는 계좌 없음" : _수량 <= 0 ? "수량 0" : null;
            if (거절 != null)
            {
                MyLog.AddLogMM("[주문거절] " + _로직타입 + " " + (_jm?.종목명 ?? "") + " " + 거절);
                CYRETOR.Global.Value.GlobalSise.RaiseOrderResult(new CYRETOR.Global.Value.OrderResultPacket
                {
                    계좌번호 = _계좌번호, 로직타입 = _로직타입, success = false, 주문번호 = "", 종목코드 = _jm?.종목코드 ?? "",
                    신정취 = _신정취 == 신정취.신규주문 ? "신규" : _신정취 == 신정취.정정주문 ? "정정" : "취소", msg = 거절,
                });
                return;
            }
            string 거래소 = string.IsNullOrEmpty(_거래소) ? ClassLS.현재거래소확인() : _거래소;
            ClassLS.주문(_계좌번호, _비밀번호, _로직타입, 거래소, _jm, _신정취, _수량, _가격, _매도수, _호가유형, _원주문번호, _신용코드, _대출일);
        }
    }
}
