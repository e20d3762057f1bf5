namespace FINAL
{
    /// <summary>
    /// 해제, 정적, 동적, 동시
    /// </summary>
    public enum vi상태
    {
        /// <summary>
        /// 해제 is 0, so a default-initialized field reads as 해제.
        /// </summary>
        해제,
        정적,
        동적,
        동시
    }
}
