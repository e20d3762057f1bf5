/*
 * Lists every stock that has a 등급 or 등급메모 as RankMemoRow wrappers, bound to the grid through a
 * BindingList. An edited cell goes back through dgvRank_CellValueChanged to MYSQL.등급메모저장. The list
 * is a snapshot taken at construction and on 새로고침. 전체삭제 only sends the request and does not
 * reload, so the shown rows stay until the next refresh.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 등급메모 editor: every stock with a rank (등급) or rank memo, editable in place. An edit is
    /// saved through MYSQL.등급메모저장 (sent to the server); "전체삭제" asks the server to clear all.
    /// A click links the stock in the ranking window.
    /// </summary>
    public partial class FrmEditRank : XtraForm
    {
        /// <summary>
        /// rank and memoRank are read from jm.ranking once, with null turned into "". Grid edits
        /// change these properties, not jm.ranking. 종목명 and 종목코드 are read live from jm.
        /// </summary>
        public class RankMemoRow
        {
            public JM jm { get; }
            public string 종목명 => jm.종목명;
            public string 종목코드 => jm.종목코드;
            public string rank { get; set; }
            public string memoRank { get; set; }
            public RankMemoRow(JM _jm)
            {
                jm = _jm;
                rank = _jm.ranking.rank ?? "";
                memoRank = _jm.ranking.memoRank ?? "";
            }
        }

        private readonly FrmViewerRank fview;
        /// <summary>
        /// BindingList tells the grid about Clear and Add, so LoadRows needs no rebinding.
        /// </summary>
        private readonly BindingList<RankMemoRow> rows = new BindingList<RankMemoRow>();

        public FrmEditRank(FrmViewerRank _fview)
        {
            InitializeComponent();
            fview = _fview;
            RankingValue.ApplyRankFont(this);
            gridRank.DataSource = rows;
            LoadRows();
        }

        private void LoadRows()
        {
            rows.Clear();
            // Keeps non-null stocks whose rank or memo is non-empty, ordered by name.
            foreach (JM jm in RankingValue.GetJMDic().Values.Where(x => x != null)
                         .Where(x => !string.IsNullOrEmpty(x.ranking.rank) || !string.IsNullOrEmpty(x.ranking.memoRank))
                         .OrderBy(x => x.종목명))
                rows.Add(new RankMemoRow(jm));
            lblCount.Text = rows.Count + " 종목";
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadRows();
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("모든 종목의 등급과 등급메모를 지웁니까?", "등급메모", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            GlobalSocket.랭크메모전체삭제요청보내기();
        }

        private void dgvRank_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;
            RankMemoRow row = dgvRank.GetRow(e.RowHandle) as RankMemoRow;
            if (row == null) return;
            // Both values are trimmed, and two blanks mean delete. Rank "  " with an empty memo
            // gives isDelete true; rank "A" with an empty memo saves "A". A deleted row stays in
            // the grid until the next refresh.
            string rank = (row.rank ?? "").Trim();
            string memo = (row.memoRank ?? "").Trim();
            bool isDelete = rank == "" && memo == "";
            // Runs once for each edited cell, sending both values every time.
            MYSQL.등급메모저장(isDelete, row.jm, rank, memo);
        }

        private void dgvRank_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are not data rows.
            if (e.RowHandle < 0) return;
            RankMemoRow row = dgvRank.GetRow(e.RowHandle) as RankMemoRow;
            if (row == null || fview == null || fview.IsDisposed) return;
            fview.종목연동(row.jm);
            fview.ToHts(row.종목코드);
        }
    }
}
