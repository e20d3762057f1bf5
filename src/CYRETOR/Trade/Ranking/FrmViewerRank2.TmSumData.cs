/*
 * Holds two static appearance objects built once for the form class, plus a small holder pairing a
 * count with a summed rate.
 */
using EA = DevExpress.Utils.AppearanceObject;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        static readonly EA 외기Appear = Create외기Appear();

        static readonly EA 동료Appear = Create동료Appear();

        public class TmSumData
        {
            /// <summary>
            /// Starts at 1 because the constructor already stores the first rate.
            /// </summary>
            public int sumCnt = 1;
            public double sumRate = 0;
            public TmSumData(double _sumRate) { sumRate = _sumRate; }
        }
    }
}
