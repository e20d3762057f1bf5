namespace CYRETOR.Trade.CopyTrade.Item
{
    /// <summary>
    /// 보유 한 건(HAVE) 안에서 한 운전자(A~G, 미지정 "")에게 배정된 분량.
    /// </summary>
    public class 운전자분량
    {
        public long 보유수량 { get; set; }
        public long 매도가능수량 { get; set; }
        public long 평균매수단가 { get; set; }
        public long 매입금액 { get; set; }
    }
}
