/*
 * Holds three settable static values: an on/off flag and two day counts.
 */
namespace FINAL
{
    public static class JisuGlobal
    {
        public static bool IsJisuNdayOn { get; set; }
        public static int JisuNday { get; set; }
        public static int JisuChangeNday { get; set; }
    }
}
