namespace FINAL
{
    /// <summary>
    /// 유형
    /// 0 : 일반, 1 : 절반손절, 2 : 전량손절, 3 : 고가이격매도, 4 : 시초가매도, 5 : 수동매도, 
    /// 6 : 수동매수, 7 : 선정매수, 8 : 스윙매도, 9 : 익절매도
    /// </summary>
    public enum CD매매유형
    {
        /// <summary>
        /// Values run 0 to 9 in declaration order, matching the summary list, so inserting or
        /// reordering members shifts every stored code.
        /// </summary>
        일반,
        절반손절,
        전량손절,
        고가이격매도,
        시초가매도,
        수동매도,

        수동매수,
        선정매수,
        스윙매도,
        익절매도
    }
}
