namespace COPYTRADE
{
    /// <summary>팔로워 복사 대상 보유 스냅샷 (Xing 미의존)</summary>
    public class HaveSnapshot
    {
        /// <summary>
        /// Plain field bag with no validation; string fields may be null.
        /// </summary>
        public string 종목코드;
        public string 운전자;
        public System.DateTime 신용일자;
        public long 보유수량;
        public long 매도가능수량;
        public long 평균매수단가;
        public long 매입금액;
        public long 신용금액;
        public long 신용이자;
    }
}
