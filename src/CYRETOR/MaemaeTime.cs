using System;

namespace CYRETOR
{
    /// <summary>
    /// 주문 관문: 모든 모듈의 주문이 여기서 ClassLS 주문 큐로 간다 (초당 약 9건, CSPAT 간격).
    /// 거래소를 지정하지 않으면 지금 시각의 거래소(ClassLS.현재거래소확인)로 보낸다.
    /// 장 운영 시간(08:00~20:00) 밖의 주문은 보내지 않고 로그만 남긴다.
    /// </summary>
    public static class MaemaeTime
    {
        public static void 주문전송해야함(string _계좌번호, string _비밀번호, string _로직타입, string _거래소, JM _jm, 신정취 _신정취,
            long _수량, long _가격, string _매도수, string _호가유형, string _원주문번호, string _신용코드, string _대출일)
        {
            if (_jm == null || string.IsNullOrEmpty(_계좌번호))
            {
                MyLog.AddLogMM("[주문거절] " + _로직타입 + " 종목 또는 계좌 없음");
                return;
            }
            if (_수량 <= 0)
            {
                MyLog.AddLogMM("[주문거절] " + _로직타입 + " " + _jm.종목명 + " 수량 0");
                return;
            }
            TimeSpan now = DateTime.Now.TimeOfDay;
            if (now < new TimeSpan(8, 0, 0) || now >= new TimeSpan(20, 0, 0))
            {
                MyLog.AddLogMM("[주문거절] " + _로직타입 + " " + _jm.종목명 + " 장 운영시간 아님");
                CYRETOR.Global.Value.GlobalSise.RaiseOrderResult(new CYRETOR.Global.Value.OrderResultPacket
                {
                    계좌번호 = _계좌번호, 로직타입 = _로직타입, success = false, 주문번호 = "", 종목코드 = _jm.종목코드,
                    신정취 = _신정취.ToString(), msg = "장 운영시간 아님",
                });
                return;
            }
            string 거래소 = string.IsNullOrEmpty(_거래소) ? ClassLS.현재거래소확인() : _거래소;
            ClassLS.주문(_계좌번호, _비밀번호, _로직타입, 거래소, _jm, _신정취, _수량, _가격, _매도수, _호가유형, _원주문번호, _신용코드, _대출일);
        }
    }
}
