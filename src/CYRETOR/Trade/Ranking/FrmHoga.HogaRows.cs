/*
 * Builds the rows of a price ladder: a wrapper copies a JM's name and market cap for display, and
 * a helper adds one price row with zero counts, its percent change from the base price, and a
 * running grid index.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmHoga : DevExpress.XtraEditors.XtraForm
    {
        public class JMdsp
        {
            public long 시총 { get; set; }
            public string 종목명 { get; set; }

            public JM jm { get; set; }
            public JMdsp(JM _jm)
            {
                jm = _jm;
                종목명 = jm.종목명;
                시총 = jm.시총;
            }
        }


        private void 호가행추가(long _hoga, ref 호가행번호 state)
        {
            var hoga = new HOGAUNITDISP();


            hoga.cntMdOrd = 0;
            hoga.cntMdHogaJan = 0;
            hoga.HogaPrice = _hoga;
            // For example, price 10500 against base 10000 gives 105 - 100 = 5.0.
            hoga.HogaRate = ((double)_hoga / (double)currentJm.기준가) * 100 - 100;
            hoga.cntMsHogaJan = 0;
            hoga.cntMsOrd = 0;
            // Pre-incrementing gives the first row idx+1, and ref keeps the struct counter across
            // calls.
            hoga.indexOfGrid = ++state.idx;

            hogaDspList.Add(hoga);
            hogaDspDic.Add(_hoga, hoga);
        }


        private struct 호가행번호
        {
            public int idx;

        }
    }
}
