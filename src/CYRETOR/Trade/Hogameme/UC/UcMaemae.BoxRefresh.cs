/*
 * This part of UcMaemae copies view-model state into WinForms controls by reflection instead of
 * typed bindings. RefreshToggleButtons and RefreshExtraBoxes read named properties off _vm through
 * GetType().GetProperty and write them into buttons, labels, text boxes and a check box. A missing
 * property reads as null and falls back to empty or placeholder text. Each method catches every
 * exception, so a failure midway leaves the remaining controls of that pass unchanged until the
 * next call. The file also holds Dispose, private colour statics and helpers that add read-only
 * columns to the order-book grid.
 */
namespace CYRETOR.Trade.Hogameme.UC
{
    public partial class UcMaemae : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// DEC-017 후속 (#29): ViewModel 의 ★ 토글 라벨("MM 시작"/"MM 정지" 등) 을 폴링으로 버튼 Text 에 반영.
        /// string 으로 조회 — presentation-agnostic, 타입 의존 없음.
        /// </summary>
        private void RefreshToggleButtons()
        {
            // Without a view model there is nothing to read, so the controls keep their current
            // text.
            if (_vm == null) return;
            try
            {
                // An empty or missing label is ignored, so the button keeps its previous text
                // instead of going blank.
                string cdLbl = _vm.GetType().GetProperty("CdSellBtnText")?.GetValue(_vm) as string;
                if (btnCdSell != null && !string.IsNullOrEmpty(cdLbl)) btnCdSell.Text = cdLbl;

                string cmLbl = _vm.GetType().GetProperty("CreditRetryBtnText")?.GetValue(_vm) as string;
                if (btnCreditRetry != null && !string.IsNullOrEmpty(cmLbl)) btnCreditRetry.Text = cmLbl;

                string crLbl = _vm.GetType().GetProperty("CreditRetry2BtnText")?.GetValue(_vm) as string;
                if (btnCreditRetry2 != null && !string.IsNullOrEmpty(crLbl)) btnCreditRetry2.Text = crLbl;

                // 회전매매 토글도 폴링으로 버튼 텍스트 반영.
                string rtLbl = _vm.GetType().GetProperty("RotationBtnText")?.GetValue(_vm) as string;
                if (btnRotation != null && !string.IsNullOrEmpty(rtLbl)) btnRotation.Text = rtLbl;
            }
            catch { }
        }

        /// <summary>
        /// DEC-017 후속 (#29): 박스/라벨 텍스트 폴링 반영.
        /// 변경할 때만 대입하여 사용자 입력 도중의 깜박임을 방지한다. presentation-agnostic.
        /// </summary>
        private void RefreshExtraBoxes()
        {
            if (_vm == null) return;
            try
            {
                // The type is looked up once and reused for every property read in this pass.
                var t = _vm.GetType();

                // ---- ① 대량시장가매도 행 ----
                if (lblCdSellStock != null)
                    lblCdSellStock.Text = t.GetProperty("CdSellStockDisplay")?.GetValue(_vm) as string ?? "";
                // Text boxes are written only when the value differs, so a poll that reads an
                // unchanged value leaves the caret and selection of the user's typing alone.
                // Labels, which take no input, are assigned every pass.
                if (txtCdSellQty != null)
                {
                    // Non-string inputs are turned into text with ToString, and a null value
                    // becomes an empty box.
                    string v = t.GetProperty("CdSellQtyInput")?.GetValue(_vm)?.ToString() ?? "";
                    if (txtCdSellQty.Text != v) txtCdSellQty.Text = v;
                }
                if (txtCdSellSec != null)
                {
                    string v = t.GetProperty("CdSellSecInput")?.GetValue(_vm)?.ToString() ?? "";
                    if (txtCdSellSec.Text != v) txtCdSellSec.Text = v;
                }
                if (lblCdSellStatus != null)
                    lblCdSellStatus.Text = t.GetProperty("CdSellStatus")?.GetValue(_vm) as string ?? "";

                // ---- ② 400만원 재시도매수 행 ----
                if (lblCreditRetryStock != null)
                    lblCreditRetryStock.Text =
                        t.GetProperty("CreditRetryStockDisplay")?.GetValue(_vm) as string ?? "";
                // Same compare-before-assign pattern as the first row, for the second box's total
                // and price inputs.
                if (txtCreditRetryTotal != null)
                {
                    string v = t.GetProperty("CreditRetryTotalInput")?.GetValue(_vm)?.ToString() ?? "";
                    if (txtCreditRetryTotal.Text != v) txtCreditRetryTotal.Text = v;
                }
                if (txtCreditRetryPrice != null)
                {
                    string v = t.GetProperty("CreditRetryPriceInput")?.GetValue(_vm)?.ToString() ?? "";
                    if (txtCreditRetryPrice.Text != v) txtCreditRetryPrice.Text = v;
                }
                if (lblCreditRetryStatus != null)
                    lblCreditRetryStatus.Text = t.GetProperty("CreditRetryStatus")?.GetValue(_vm) as string ?? "";
                if (lblCreditRetryReject != null)
                    lblCreditRetryReject.Text =
                        t.GetProperty("CreditRetryLastRejectMsg")?.GetValue(_vm) as string ?? "";

                // ---- ③ 2차수량 재시도매수 행 ----
                if (lblCreditRetry2Stock != null)
                    lblCreditRetry2Stock.Text =
                        t.GetProperty("CreditRetry2StockDisplay")?.GetValue(_vm) as string ?? "";
                // The third row repeats the same pattern with the CreditRetry2 properties.
                if (txtCreditRetry2Total != null)
                {
                    string v = t.GetProperty("CreditRetry2TotalInput")?.GetValue(_vm)?.ToString() ?? "";
                    if (txtCreditRetry2Total.Text != v) txtCreditRetry2Total.Text = v;
                }
                if (txtCreditRetry2Price != null)
                {
                    string v = t.GetProperty("CreditRetry2PriceInput")?.GetValue(_vm)?.ToString() ?? "";
                    if (txtCreditRetry2Price.Text != v) txtCreditRetry2Price.Text = v;
                }
                if (lblCreditRetry2Status != null)
                    lblCreditRetry2Status.Text =
                        t.GetProperty("CreditRetry2Status")?.GetValue(_vm) as string ?? "";
                if (lblCreditRetry2Reject != null)
                    lblCreditRetry2Reject.Text =
                        t.GetProperty("CreditRetry2LastRejectMsg")?.GetValue(_vm) as string ?? "";

                // ---- ④ 회전매매 박스 ----
                if (txtRotationGap != null)
                {
                    // The rotation inputs follow the same compare-before-assign rule.
                    string v = t.GetProperty("RotationGapInput")?.GetValue(_vm)?.ToString() ?? "";
                    if (txtRotationGap.Text != v) txtRotationGap.Text = v;
                }
                if (txtRotationSec != null)
                {
                    string v = t.GetProperty("RotationSecInput")?.GetValue(_vm)?.ToString() ?? "";
                    if (txtRotationSec.Text != v) txtRotationSec.Text = v;
                }
                if (txtRotationCooldown != null)
                {
                    string v = t.GetProperty("RotationCooldownInput")?.GetValue(_vm)?.ToString() ?? "";
                    if (txtRotationCooldown.Text != v) txtRotationCooldown.Text = v;
                }
                if (chkRotationContinuous != null)
                {
                    // A missing or null RotationContinuous reads as false, which leaves the box
                    // unchecked.
                    bool v = (bool)(t.GetProperty("RotationContinuous")?.GetValue(_vm) ?? false);
                    if (chkRotationContinuous.Checked != v) chkRotationContinuous.Checked = v;
                }
                if (lblRotationRates != null)
                {
                    // Each missing value falls back to a dash. With nothing available the label
                    // reads "삼 — · 하 — · —".
                    string s = t.GetProperty("RotationSamsungRate")?.GetValue(_vm) as string ?? "—";
                    string h = t.GetProperty("RotationHynixRate")?.GetValue(_vm) as string ?? "—";
                    string g = t.GetProperty("RotationGapDisplay")?.GetValue(_vm) as string ?? "—";
                    lblRotationRates.Text = "삼 " + s + " · 하 " + h + " · " + g;
                }
                if (lblRotationStatus != null)
                    lblRotationStatus.Text = t.GetProperty("RotationStatus")?.GetValue(_vm) as string ?? "";
            }
            catch { }
        }

        /// <summary>
        /// Stops and disposes the refresh timer before anything else, so no tick runs against a
        /// control being torn down. It then unhooks the view-model handlers, so the view model's
        /// events no longer reference this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _refreshTimer?.Stop();
                _refreshTimer?.Dispose();
                if (_vm != null)
                {
                    _vm.PropertyChanged -= Vm_PropertyChanged;
                    // The pattern match skips the unsubscribe when HogaRows does not raise
                    // collection changes.
                    if (_vm.HogaRows is System.Collections.Specialized.INotifyCollectionChanged n)
                        n.CollectionChanged -= Hoga_CollectionChanged;
                }
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same RGB values as the matching HogaTheme colours, kept as private statics of this
        /// control.
        /// </summary>
        static readonly System.Drawing.Color C_Up = System.Drawing.Color.FromArgb(255,85,85);
        static readonly System.Drawing.Color C_Down = System.Drawing.Color.FromArgb(85,153,255);
        static readonly System.Drawing.Color C_Cur = System.Drawing.Color.FromArgb(96,96,96);
        static readonly System.Drawing.Color C_SellBg = System.Drawing.Color.FromArgb(13,27,42);
        static readonly System.Drawing.Color C_BuyBg = System.Drawing.Color.FromArgb(42,13,13);

        /// <summary>호가 그리드(hogaView)에 컬럼 추가 — AddC 의 hogaView 고정판.</summary>
        void AddCol(string field, int width, DevExpress.Utils.HorzAlignment align, float fontSize = 10f)
            => AddC((DevExpress.XtraGrid.Views.Grid.GridView)gridHoga.MainView, field, width, align, fontSize);

        /// <summary>
        /// Adds a visible column bound by field name, with the given width and horizontal
        /// alignment. The column is not editable but can be sorted. Its font comes from
        /// HogaTheme.Font, which shares one instance per size and style.
        /// </summary>
        static void AddC(DevExpress.XtraGrid.Views.Grid.GridView g, string field, int width,
            DevExpress.Utils.HorzAlignment align, float fontSize = 10f)
        {
            var c = g.Columns.AddField(field);
            c.Visible = true;
            c.Width = width;
            c.OptionsColumn.AllowEdit = false;
            c.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            c.AppearanceCell.TextOptions.HAlignment = align;
            c.AppearanceCell.Font = HogaTheme.Font(fontSize, System.Drawing.FontStyle.Regular);
        }
    }
}
