using System;

namespace CYRETOR
{
    /// <summary>
    /// 미체결 주문 한 건(t0425/SC0-SC4).
    /// </summary>
    public partial class NONE
    {
        public JM jm;
        public string 계좌번호 { get; set; }
        public string 주문번호 { get; set; }
        public string 원주문번호 { get; set; }
        public MDMSGB 매도수구분 { get; set; }
        public string 호가유형코드 { get; set; }
        public long 주문가격 { get; set; }
        public long 주문수량 { get; set; }
        public long 체결수량 { get; set; }
        public long 미체결수량 { get; set; }
        public 거래소 거래소구분 { get; set; }
        public string 대출일자 { get; set; }
        public string 잔고구분 { get; set; }
        public bool Is신용 { get; set; }
        public long 신용금액 { get; set; }
        public string 매매구분캡션 { get; set; } = "";

        public string 종목코드 => jm?.종목코드;

        /// <summary>정정/취소할 수 있는 남은 수량 (처음엔 미체결수량).</summary>
        public long 수정가능수량 { get; set; }

        /// <summary>주문 전에 예수금에서 떼어 둔 금액 중 남은 것 (ACCOUNT.매수예약, 접수 때 옮겨 온다).</summary>
        public long 예약금액 { get; set; }

        /// <summary>매수 _수량 × _가격 에 예약할 금액: 신용은 종목의 증거금율 몫.</summary>
        public long 예약할금액(long _수량, long _가격) => _수량 * _가격 * (Is신용 && jm?.신용증거금율 > 0 ? jm.신용증거금율 : 100) / 100;

        /// <summary>미체결 _수량 몫의 예약금액을 떼어 돌려준다 (체결/취소/거부로 미체결수량을 줄이기 전에 부른다).</summary>
        public long 예약금해제(long _수량)
        {
            lock (this)
            {
                long 몫 = _수량 >= 미체결수량 ? 예약금액 : 예약금액 * _수량 / 미체결수량;
                예약금액 -= 몫;
                return 몫;
            }
        }

        /// <summary>_방향 1 = 더하기, -1 = 빼기. 0 아래로 내려가지 않는다.</summary>
        public void 수정가능수량조정(int _방향, long _수량)
        {
            lock (this)
            {
                long v = 수정가능수량 + (_방향 >= 0 ? _수량 : -_수량);
                수정가능수량 = v < 0 ? 0 : v;
            }
        }

        public NONE(JM _jm, string _주문번호, string _원주문번호, MDMSGB _매도수구분, string _호가유형코드, long _주문가격,
            long _주문수량, long _체결수량, long _미체결수량, 거래소 _거래소구분, string _대출일자, string _잔고구분, bool _Is신용, long _신용금액)
        {
            jm = _jm;
            주문번호 = _주문번호;
            원주문번호 = _원주문번호;
            매도수구분 = _매도수구분;
            호가유형코드 = _호가유형코드;
            주문가격 = _주문가격;
            주문수량 = _주문수량;
            체결수량 = _체결수량;
            미체결수량 = _미체결수량;
            수정가능수량 = _미체결수량;
            거래소구분 = _거래소구분;
            대출일자 = _대출일자 ?? "";
            잔고구분 = _잔고구분 ?? "";
            Is신용 = _Is신용;
            신용금액 = _신용금액;
        }
    }
}
