namespace FINAL
{
    /// <summary>
    /// 매도 = 1
    /// 매수 = 2
    /// </summary>
    public enum 매도수구분
    {
        /// <summary>
        /// Explicit values start at 1, so a default of 0 matches neither side.
        /// </summary>
        매도 = 1,
        매수 = 2
    }
}
