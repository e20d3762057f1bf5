using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Own window for the ranking window's high-gap panel (pnlHighCurGap with its ucHigGap).
    /// Closing it hands the panel back to FrmViewerRank (AddContolsHighGabSole).
    /// </summary>
    public partial class FrmSole : XtraForm
    {
        private readonly FrmViewerRank fview;
        private PanelControl pnl;

        public FrmSole(FrmViewerRank _fview, PanelControl _pnl)
        {
            InitializeComponent();
            fview = _fview;
            pnl = _pnl;
            pnl.Dock = DockStyle.Fill;
            Controls.Add(pnl);
            foreach (Control c in pnl.Controls)
                if (c is ucHigGap uc) uc.SetSole(true);
        }

        private void FrmSole_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pnl == null) return;
            Controls.Remove(pnl);
            PanelControl back = pnl;
            pnl = null;
            if (fview != null && !fview.IsDisposed)
                fview.AddContolsHighGabSole(back);
        }
    }
}
