/*
 * Plain data holders for real-time order notifications: accepted, filled, amended, cancelled and
 * rejected orders. They have public fields and no behaviour. Quantities, prices and amounts are
 * long, while codes and order numbers are strings.
 */
namespace CYRETOR.Global.Value
{
    // 주문 접수 통보
    public class SC0Packet
    {
        public string accNo;
        public string 종목코드;
        public string 주문유형코드;
        public string 주문번호;
        public string 매도수구분;
        public long 주문수량;
        public long 주문가격;
        public string 원주문번호;
        public string 통신매체구분;
        public string 호가유형코드;
        public string 대출일;
        public string 신용구분;
    }

    // 체결 통보
    public class SC1Packet
    {
        public string accNo;
        public string 종목코드;
        /// <summary>
        /// The fill number is numeric, unlike the string order numbers beside it.
        /// </summary>
        public long 체결번호;
        public string 주문번호;
        public string 원주문번호;
        public string 매도수구분;
        public long 주문수량;
        public long 체결수량;
        public long 주문가격;
        public long 체결가격;
        public string 호가유형코드;
        public string 대출일;
        public string 신용거래코드;
        public string 통신매체구분;
        public long 신용금액;
        /// <summary>
        /// The average purchase price is carried on each fill notice.
        /// </summary>
        public long 평균매입가;
    }

    // 정정 통보
    public class SC2Packet
    {
        public string accNo;
        public string 종목코드;
        public string 주문번호;
        public string 원주문번호;
        public string 매도수구분;
        public string 매매구분캡션;
        /// <summary>
        /// The amendment notice reports the confirmed quantity and price, not the original order's
        /// values.
        /// </summary>
        public long 정정확인수량;
        public long 정정확인가격;
        public string 호가유형코드;
    }

    // 취소 통보
    public class SC3Packet
    {
        public string accNo;
        public string 종목코드;
        /// <summary>
        /// The cancel notice links to the order only through the original order number and has no
        /// order-number field of its own.
        /// </summary>
        public string 원주문번호;
        public string 매매구분;
        public long 취소확인수량;
        public long 주문가격;
        public string 대출일;
    }

    // 거부 통보
    public class SC4Packet
    {
        public string accNo;
        public string 종목코드;
        public string 주문번호;
        public string 원주문번호;
        public string 매매구분;
        public long 거부수량;
        public long 주문가격;
        public string 주문구분;
        public string 대출일;
        public string 통신매체구분;
    }
}
