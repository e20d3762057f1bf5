/*
 * Plain property bag with no logic: five long values, one double, two strings and an int named
 * indexOfGrid, each publicly settable with no checks.
 */
namespace CYRETOR.Trade.Ranking
{
    class HOGAUNITDISP
    {
        public long cntMdOrd { get; set; }
        public long cntMdHogaJan { get; set; }
        public long HogaPrice { get; set; }
        public double HogaRate { get; set; }
        public string inforPrice { get; set; }
        public long cntMsHogaJan { get; set; }
        public long cntMsOrd { get; set; }
        public string valueSpecificHoga { get; set; }
        public int indexOfGrid { get; set; }
    }
}
