using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 차트 window (FrmHaveSetting "차트"): hosts one ucChart, which follows the current stock. The
    /// chart's "폼최상위" option calls ChangeTopMost; closing releases the chart's subscriptions.
    /// </summary>
    public partial class FrmChart : XtraForm
    {
        private ucChart uc;

        public FrmChart()
        {
            InitializeComponent();
            uc = new ucChart(this);
            uc.Dock = DockStyle.Fill;
            Controls.Add(uc);
        }

        public void ChangeTopMost(bool _isTop)
        {
            TopMost = _isTop;
        }

        private void FrmChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            uc?.해제();
        }
    }
}
