using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// "고점대비" panel of the ranking window: the stocks closest to their intraday high
    /// (RankingValue.GetListRankHighGab, smallest 고현이격률 first), refreshed every second. FrmViewerRank
    /// hosts it in pnlHighCurGap and attaches its own grid handlers to dgvHighGap; "독립" moves the
    /// panel to its own window (FrmSole) and "닫기" hides it.
    /// </summary>
    public partial class ucHigGap : XtraUserControl
    {
        /// <summary>Rows shown.</summary>
        private const int 표시개수 = 30;

        private FrmViewerRank fview;
        private bool isSole;
        private readonly DataTable dt = new DataTable("highGap");
        private readonly Timer ti = new Timer { Interval = 1000 };

        public DevExpress.XtraGrid.Views.Grid.GridView dgvHighGap => this.dgvHighGapView;

        public ucHigGap()
        {
            InitializeComponent();
            dt.Columns.Add("shcode", typeof(string));
            dt.Columns.Add("jmName", typeof(string));
            dt.Columns.Add("jmNameBackup", typeof(string));
            dt.Columns.Add("rate", typeof(double));
            dt.Columns.Add("gap", typeof(double));
            dt.Columns.Add("classJm", typeof(object));
            dt.PrimaryKey = new DataColumn[] { dt.Columns["shcode"] };
            gridHighGap.DataSource = dt;
            ti.Tick += Ti_Tick;
        }

        public void SetInitial(FrmViewerRank _fview)
        {
            fview = _fview;
            ti.Start();
        }

        /// <summary>True while the panel sits in FrmSole (the 독립 button is then hidden).</summary>
        public void SetSole(bool _isSole)
        {
            isSole = _isSole;
            btnSole.Visible = !_isSole;
        }

        public void MyClose()
        {
            ti.Stop();
        }

        private void Ti_Tick(object sender, EventArgs e)
        {
            if (!Visible) return;
            List<JM> list;
            try { list = RankingValue.GetListRankHighGab(); }
            catch { return; }
            var show = new List<JM>();
            foreach (JM jm in list)
            {
                if (jm == null || jm.현재가 <= 0) continue;
                show.Add(jm);
                if (show.Count >= 표시개수) break;
            }

            dgvHighGapView.BeginUpdate();
            var keep = new HashSet<string>();
            for (int i = 0; i < show.Count; i++)
            {
                JM jm = show[i];
                keep.Add(jm.종목코드);
                DataRow r = dt.Rows.Find(jm.종목코드);
                if (r == null)
                {
                    r = dt.NewRow();
                    r["shcode"] = jm.종목코드;
                    r["jmName"] = jm.종목명;
                    r["jmNameBackup"] = jm.종목명;
                    r["classJm"] = jm;
                    r["rate"] = jm.현재등락률;
                    r["gap"] = jm.고현이격률;
                    dt.Rows.Add(r);
                }
                else
                {
                    r["rate"] = jm.현재등락률;
                    r["gap"] = jm.고현이격률;
                }
            }
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
                if (!keep.Contains((string)dt.Rows[i]["shcode"])) dt.Rows.RemoveAt(i);
            dt.DefaultView.Sort = "gap Asc";
            dgvHighGapView.EndUpdate();
        }

        private void btnSole_Click(object sender, EventArgs e)
        {
            if (fview == null || isSole) return;
            SetSole(true);
            fview.RunToHighGabSole();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            MySetting.isVisibleHighGab = false;
            if (isSole)
            {
                // Closing FrmSole hands the panel back (AddContolsHighGabSole); it is then hidden.
                FindForm()?.Close();
            }
            fview?.CloseHighGab();
        }
    }
}
