/*
 * Holds one moving-average line's period, ARGB color and enabled flag.
 */
namespace CYRETOR.Trade.Hogameme.Charts
{
    public class MaSetting
    {
        public int Period { get; set; }
        public int Color { get; set; }      // ARGB
        public bool Enabled { get; set; }
    }
}
