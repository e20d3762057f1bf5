/*
 * Builds a fixed-size dark dialog listing one stock's pending orders as rows of checkbox, side,
 * order number, price and remaining quantity, all checked at start. The constructor sets window
 * properties and then calls Build once. Build lays out every control at absolute coordinates and
 * keeps each item paired with its checkbox in _rows. Only the confirm button fills CheckedItems
 * from the currently checked rows and closes with OK. The close button, Escape, or closing any
 * other way leaves CheckedItems as its initial empty list. A toggle button checks or unchecks
 * every row at once.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CYRETOR.Trade.Hogameme.ViewModels;

namespace CYRETOR.Trade.Hogameme.Views
{
    /// <summary>
    /// 미체결 주문을 체크리스트로 표시해 사용자가 선택한 항목만 일괄취소하는 다이얼로그.
    /// </summary>
    public class FrmCancelOrdersDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>체크돼 확정된 항목(= DialogResult.OK일 때 취소 대상). 호출자가 ShowDialog 직후 참조.</summary>
        public List<MichegyulItem> CheckedItems { get; private set; } = new List<MichegyulItem>();

        /// <summary>
        /// Pairs each order with its checkbox in display order; filled only by Build and read by
        /// the toggle and confirm handlers.
        /// </summary>
        private readonly List<(MichegyulItem item, CheckEdit chk)> _rows = new List<(MichegyulItem item, CheckEdit chk)>();

        /// <summary>
        /// items is enumerated once through ToList; titleText appears in both the caption and the
        /// header label, while 종목코드 appears only in the header.
        /// </summary>
        public FrmCancelOrdersDialog(string titleText, string 종목명, string 종목코드, IEnumerable<MichegyulItem> items)
        {
            Text = $"{titleText} - {종목명}";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(30, 30, 30);
            // Build positions controls against this 460x400 client size, so changing it means
            // adjusting the hard-coded coordinates below.
            ClientSize = new Size(460, 400);

            Build(titleText, 종목명, 종목코드, items.ToList());
        }

        private void Build(string titleText, string 종목명, string 종목코드, List<MichegyulItem> items)
        {
            // 종목 헤더
            var lblStock = new LabelControl
            {
                Location = new Point(12, 12),
                Size = new Size(436, 22),
                Text = $"{종목명} ({종목코드})  {titleText}",
                AutoSizeMode = LabelAutoSizeMode.None
            };
            lblStock.Appearance.ForeColor = Color.White;
            lblStock.Appearance.Font = new Font("굴림", 11F, FontStyle.Bold);
            lblStock.Appearance.Options.UseForeColor = true;
            lblStock.Appearance.Options.UseFont = true;
            Controls.Add(lblStock);

            // 컬럼 폭 (체크/구분/주문번호/호가/수량)
            int[] widths = { 30, 50, 100, 120, 120 };
            // widths and heads must stay the same length and order, and each row advances by the
            // same widths so cells line up under their headers; the widths sum to 420, matching
            // the separator width.
            string[] heads = { "✓", "구분", "주문번호", "호가", "수량" };
            int x0 = 20, headY = 42;
            int cx = x0;
            for (int i = 0; i < heads.Length; i++)
            {
                var headLbl = new LabelControl
                {
                    Location = new Point(cx + 2, headY),
                    Size = new Size(widths[i] - 4, 14),
                    Text = heads[i],
                    AutoSizeMode = LabelAutoSizeMode.None
                };
                headLbl.Appearance.ForeColor = Color.FromArgb(150, 150, 150);
                headLbl.Appearance.Options.UseForeColor = true;
                // Indices 3 and 4 (호가, 수량) are right-aligned to match the Far alignment of their
                // row labels.
                headLbl.Appearance.TextOptions.HAlignment = (i >= 3) ? HorzAlignment.Far : HorzAlignment.Near;
                Controls.Add(headLbl);
                // cx advances 20, 50, 100, 200, 320, so header labels start at x = 22, 52, 102,
                // 202 and 322.
                cx += widths[i];
            }

            var sep = new PanelControl
            {
                Location = new Point(x0, headY + 18),
                Size = new Size(420, 1),
                BorderStyle = BorderStyles.NoBorder
            };
            sep.Appearance.BackColor = Color.FromArgb(60, 60, 60);
            sep.Appearance.Options.UseBackColor = true;
            Controls.Add(sep);

            const int rowH = 24;
            // Rows go in a scrolling 290-px-high panel starting at y=66; at 24 px per row about 12
            // rows fit before scrolling is needed.
            var body = new PanelControl
            {
                Location = new Point(12, headY + 24),
                Size = new Size(436, 290),
                BorderStyle = BorderStyles.NoBorder,
                AutoScroll = true
            };
            body.Appearance.BackColor = Color.FromArgb(30, 30, 30);
            body.Appearance.Options.UseBackColor = true;
            Controls.Add(body);

            int py = 2;
            foreach (var it in items)
            {
                // Row positions are relative to the body panel, which sits at x=12, so starting
                // cxInner at 8 puts the first cell at 20, the same origin as the headers.
                int cxInner = 8;
                var check = new CheckEdit
                {
                    Location = new Point(cxInner + 6, py + 2),
                    Size = new Size(20, 20),
                    Checked = true,
                    Tag = it
                };
                body.Controls.Add(check);
                cxInner += widths[0];

                var lblType = new LabelControl
                {
                    Location = new Point(cxInner + 4, py + 6),
                    Size = new Size(widths[1] - 8, 14),
                    Text = it.구분,
                    AutoSizeMode = LabelAutoSizeMode.None
                };
                // Buy orders show the side text in red, all others in blue.
                lblType.Appearance.ForeColor = it.IsBuy ? Color.FromArgb(255, 85, 85) : Color.FromArgb(85, 153, 255);
                lblType.Appearance.Font = new Font("굴림", 9F, FontStyle.Bold);
                lblType.Appearance.Options.UseForeColor = true;
                lblType.Appearance.Options.UseFont = true;
                body.Controls.Add(lblType);
                cxInner += widths[1];

                var lblOrd = new LabelControl
                {
                    Location = new Point(cxInner + 4, py + 6),
                    Size = new Size(widths[2] - 8, 14),
                    Text = it.주문번호,
                    AutoSizeMode = LabelAutoSizeMode.None
                };
                lblOrd.Appearance.ForeColor = Color.White;
                lblOrd.Appearance.Options.UseForeColor = true;
                body.Controls.Add(lblOrd);
                cxInner += widths[2];

                // Price and quantity start at the column edge and stop 4 px short of the next one,
                // right-aligned; "#,0" prints grouped whole numbers, e.g. 12345 becomes 12,345.
                var lblPrice = new LabelControl
                {
                    Location = new Point(cxInner, py + 6),
                    Size = new Size(widths[3] - 4, 14),
                    Text = it.주문가격.ToString("#,0"),
                    AutoSizeMode = LabelAutoSizeMode.None
                };
                lblPrice.Appearance.ForeColor = Color.White;
                lblPrice.Appearance.Options.UseForeColor = true;
                lblPrice.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                body.Controls.Add(lblPrice);
                cxInner += widths[3];

                var lblQty = new LabelControl
                {
                    Location = new Point(cxInner, py + 6),
                    Size = new Size(widths[4] - 4, 14),
                    Text = it.미체결수량.ToString("#,0"),
                    AutoSizeMode = LabelAutoSizeMode.None
                };
                lblQty.Appearance.ForeColor = Color.White;
                lblQty.Appearance.Options.UseForeColor = true;
                lblQty.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                body.Controls.Add(lblQty);

                // Records the pair in list order, which CheckedItems later preserves.
                _rows.Add((it, check));
                py += rowH;
            }

            // Sits at y=362, just below the body panel's bottom edge at 66+290=356.
            var sep2 = new PanelControl
            {
                Location = new Point(20, headY + 320),
                Size = new Size(420, 1),
                BorderStyle = BorderStyles.NoBorder
            };
            sep2.Appearance.BackColor = Color.FromArgb(60, 60, 60);
            sep2.Appearance.Options.UseBackColor = true;
            Controls.Add(sep2);

            // 하단 버튼
            bool allChecked = true;
            // allChecked is captured by the toggle handler and starts true to match the
            // checkboxes; it tracks only the toggle's own clicks, so unchecking rows by hand does
            // not change what the next click sets.
            var btnToggle = new SimpleButton { Text = "전체해제", Size = new Size(80, 28) };
            // x = 460-80-90-70-24 = 196, so the toggle spans 196 to 276, then confirm at 284 and
            // close at 378, leaving 8 and 4 px gaps and a 12 px right margin.
            btnToggle.Location = new Point(ClientSize.Width - 80 - 90 - 70 - 24, headY + 332);
            btnToggle.Appearance.BackColor = Color.FromArgb(80, 80, 80);
            btnToggle.Appearance.ForeColor = Color.White;
            btnToggle.Appearance.Options.UseBackColor = true;
            btnToggle.Appearance.Options.UseForeColor = true;
            btnToggle.Click += (s, e) =>
            {
                allChecked = !allChecked;
                foreach (var r in _rows) r.chk.Checked = allChecked;
                btnToggle.Text = allChecked ? "전체해제" : "전체선택";
            };
            Controls.Add(btnToggle);

            var btnOk = new SimpleButton { Text = "취소주문", Size = new Size(90, 28) };
            btnOk.Location = new Point(ClientSize.Width - 90 - 70 - 16, headY + 332);
            btnOk.Appearance.BackColor = Color.FromArgb(192, 57, 43);
            btnOk.Appearance.ForeColor = Color.White;
            btnOk.Appearance.Font = new Font("굴림", 9.5F, FontStyle.Bold);
            btnOk.Appearance.Options.UseBackColor = true;
            btnOk.Appearance.Options.UseForeColor = true;
            btnOk.Appearance.Options.UseFont = true;
            btnOk.Click += (s, e) =>
            {
                // Read at click time, so it reflects the current checkboxes; with nothing checked
                // the dialog still returns OK with an empty list.
                CheckedItems = _rows.Where(r => r.chk.Checked).Select(r => r.item).ToList();
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.Add(btnOk);

            var btnClose = new SimpleButton { Text = "닫기", Size = new Size(70, 28) };
            btnClose.Location = new Point(ClientSize.Width - 70 - 12, headY + 332);
            btnClose.Appearance.BackColor = Color.FromArgb(80, 80, 80);
            btnClose.Appearance.ForeColor = Color.White;
            btnClose.Appearance.Options.UseBackColor = true;
            btnClose.Appearance.Options.UseForeColor = true;
            btnClose.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(btnClose);

            // Registers the confirm and close buttons as the form's accept and cancel buttons.
            AcceptButton = btnOk;
            CancelButton = btnClose;

            // KeyPreview sends key presses to the form's KeyDown first, so Enter confirms and
            // Escape closes even while a row checkbox has focus.
            KeyPreview = true;
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { btnOk.PerformClick(); e.Handled = true; }
                if (e.KeyCode == Keys.Escape) { btnClose.PerformClick(); e.Handled = true; }
            };
        }
    }
}
