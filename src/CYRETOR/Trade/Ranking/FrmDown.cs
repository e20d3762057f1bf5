/*
 * Keeps a table of falling stocks in step with RankingValue.GetSortedListDown, updating it in
 * place on a timer instead of rebuilding it. Each tick, RefreshRows takes the head of the list
 * into dt. It adds new codes, updates the rate and 시총 of codes it already has, and drops codes
 * that left the list. The grid shows dt through its sorted DefaultView. A click reads the JM
 * stored in the row's classJm column and hands it to fview. The timer starts on Load and is
 * disposed on close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Independent window of the ranking window's 하락률 list (RankingValue.GetSortedListDown, top
    /// 100), refreshed every 3 seconds. A click links the stock like the ranking grids do.
    /// </summary>
    public partial class FrmDown : XtraForm
    {
        /// <summary>
        /// Only the first 100 entries of the list are looked at, and null entries still use up a
        /// place.
        /// </summary>
        private const int 표시개수 = 100;
        private readonly FrmViewerRank fview;
        /// <summary>
        /// Rows stay in dt across refreshes and are found by shcode, so the grid keeps the same
        /// rows instead of being reset every tick.
        /// </summary>
        private readonly RANKDataSet.viewRankDataTable dt = new RANKDataSet.viewRankDataTable();
        private readonly Timer ti = new Timer { Interval = 3000 };

        public FrmDown(FrmViewerRank _fview)
        {
            InitializeComponent();
            fview = _fview;
            RankingValue.ApplyRankFont(this);
            // Lowest rate comes first whatever the insertion order, so -8.50 sorts above -3.20.
            dt.DefaultView.Sort = "rate Asc";
            gridDown.DataSource = dt;
            ti.Tick += (s, e) => RefreshRows();
            // Fills the grid once on Load so it is not empty for the first 3 seconds.
            Load += (s, e) => { RefreshRows(); ti.Start(); };
        }

        private void RefreshRows()
        {
            List<JM> list;
            // If fetching the list throws, the tick is skipped, the old rows stay, and the next
            // tick tries again.
            try { list = RankingValue.GetSortedListDown(); }
            catch { return; }
            var keep = new HashSet<string>();
            dgvDown.BeginUpdate();
            for (int i = 0; i < list.Count && i < 표시개수; i++)
            {
                JM jm = list[i];
                if (jm == null) continue;
                keep.Add(jm.종목코드);
                // For a row that already exists, only rate and sichong change; jmName and classJm
                // keep their first values.
                RANKDataSet.viewRankRow r = dt.FindByshcode(jm.종목코드);
                if (r == null)
                {
                    r = dt.NewviewRankRow();
                    r.shcode = jm.종목코드;
                    r.jmName = jm.종목명;
                    r.jmNameBackup = jm.종목명;
                    r.classJm = jm;
                    r.rate = jm.현재등락률;
                    r.sichong = jm.시총;
                    dt.AddviewRankRow(r);
                }
                else
                {
                    r.rate = jm.현재등락률;
                    r.sichong = jm.시총;
                }
            }
            // Walks backwards so RemoveAt does not shift the rows still to be checked.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
                if (!keep.Contains(dt[i].shcode)) dt.Rows.RemoveAt(i);
            dgvDown.EndUpdate();
        }

        private void dgvDown_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are not data rows.
            if (e.RowHandle < 0) return;
            JM jm = dgvDown.GetDataRow(e.RowHandle)?["classJm"] as JM;
            if (jm == null || fview == null || fview.IsDisposed) return;
            fview.종목연동(jm);
            fview.ToHts(jm.종목코드);
        }

        private void FrmDown_FormClosed(object sender, FormClosedEventArgs e)
        {
            ti.Stop();
            ti.Dispose();
        }
    }
}
