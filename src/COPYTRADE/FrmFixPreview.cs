/*
 * Shows a correction plan as a checkable grid and hands back the rows the user left checked. The
 * constructor keeps the plan list, and BuildRows adds one grid row per plan row with the plan
 * object stored in its Tag. Every checkbox change recomputes the summary label from the checked
 * rows. Confirming commits any pending edit and copies the checked rows into 선택된, while cancelling
 * sets it to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace COPYTRADE
{
    /// <summary>
    /// 수동 보정 미리보기: 계획 행을 체크해서 고른다. 확인하면 체크된 행이 선택된 에 담긴다.
    /// </summary>
    public partial class FrmFixPreview : XtraForm
    {
        /// <summary>
        /// Source rows for the grid, in display order. The totals label also uses its Count as the
        /// denominator.
        /// </summary>
        readonly BindingList<보정계획Row> 계획;
        /// <summary>확인으로 닫힐 때 체크된 행 (취소면 null).</summary>
        public List<보정계획Row> 선택된 { get; private set; }

        /// <summary>
        /// Parameterless constructor: empty driver text and an empty plan, so the grid starts with
        /// no rows.
        /// </summary>
        public FrmFixPreview() : this("", new BindingList<보정계획Row>()) { }

        public FrmFixPreview(string _driver, BindingList<보정계획Row> _계획)
        {
            InitializeComponent();
            // A null plan becomes an empty list, so BuildRows and 합계표시 never dereference null.
            계획 = _계획 ?? new BindingList<보정계획Row>();
            Text = "운전자 " + _driver + " 수동 보정 미리보기";
            BuildRows();
        }

        void BuildRows()
        {
            dgv.Rows.Clear();
            foreach (보정계획Row r in 계획)
            {
                // The values must follow the grid's column order. Column 0 is the check column and
                // starts true for every row.
                int i = dgv.Rows.Add(true, r.매매, r.종목명, r.수량, r.운전자평단, r.현재가, r.평단대비율, r.총금액, r.비고);
                // The Tag carries the plan row itself, so 체크된행 recovers it without reading the
                // displayed cell text back.
                dgv.Rows[i].Tag = r;
                // Rows with 매도수구분 2 get the Up color and every other value gets Down, the same
                // split the totals use for buy versus sell.
                dgv.Rows[i].DefaultCellStyle.ForeColor = r.매도수구분 == 2 ? CYRETOR.DarkColors.Up : CYRETOR.DarkColors.Down;
                // NXT 불가 종목은 기본으로 빼 둔다.
                if (r.nxt불가) dgv.Rows[i].Cells[0].Value = false;
            }
            합계표시();
        }

        void 합계표시()
        {
            var sel = 체크된행().ToList();
            // Rows with 매도수구분 2 are summed into the buy total and all others into the sell total.
            // For example, two checked rows of 100,000 (kind 2) and 50,000 (kind 1) show 매수
            // 100,000원 and 매도 50,000원.
            lblSum.Text = string.Format("선택 {0} / {1} 건   매수 {2:#,0}원   매도 {3:#,0}원", sel.Count, 계획.Count,
                sel.Where(r => r.매도수구분 == 2).Sum(r => r.총금액), sel.Where(r => r.매도수구분 != 2).Sum(r => r.총금액));
        }

        IEnumerable<보정계획Row> 체크된행()
        {
            // A row counts only if its check cell holds a boxed true and its Tag is a plan row. A
            // null or non-bool cell reads as unchecked.
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Cells[0].Value is bool b && b && row.Tag is 보정계획Row r) yield return r;
        }

        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox click stays a pending edit until the cell loses focus. Committing right
            // away raises CellValueChanged, so the totals follow each click.
            if (dgv.IsCurrentCellDirty) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0) 합계표시();
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            // If any row is unchecked, every row is checked; only when all rows are already
            // checked are they all cleared. For example, 3 of 5 checked becomes 5 of 5.
            bool 모두 = 체크된행().Count() != dgv.Rows.Count;
            foreach (DataGridViewRow row in dgv.Rows) row.Cells[0].Value = 모두;
            합계표시();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // EndEdit pushes a still-pending checkbox edit into the cell before the checked rows
            // are read.
            dgv.EndEdit();
            선택된 = 체크된행().ToList();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            선택된 = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
