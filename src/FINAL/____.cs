namespace FINAL
{
    /// <summary>
    /// 로그 구분
    /// </summary>
    public enum 로그구분
    {
        /// <summary>
        /// 매매로그
        /// </summary>
        매매,
        /// <summary>
        /// 시스템로그
        /// </summary>
        시스템,
        /// <summary>
        /// 에러로그
        /// </summary>
        에러,
        /// <summary>
        /// 종목 is 3 and has no summary, unlike the other categories.
        /// </summary>
        종목
    }
}
