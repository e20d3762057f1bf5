/*
 * Shows trade alert history rows in a read-only grid, filtered by a set of check boxes.
 * RefreshRows takes a snapshot from RankingTradeAlert, keeps the rows 표시대상 accepts, binds them to
 * the grid and updates the count label. It runs at construction, on each check box change, after
 * the bulk buttons, and whenever RankingTradeAlert.HistoryChanged fires. Clicking or
 * double-clicking a row passes its 종목코드 to RankingHandlers.ToHts, and cell drawing colors the text
 * by trade side or by the sign of the return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using CYRETOR.Trade.Ranking.Xing;

namespace CYRETOR.Trade.Ranking
{
    public class FrmTradeAlertHistory : XtraForm
    {
        private PanelControl panelTop;
        private CheckEdit chk알파;
        private CheckEdit chk브라보;
        private CheckEdit chk찰리;
        private CheckEdit chk델타;
        private CheckEdit chk에코;
        private CheckEdit chkHeaven;
        private CheckEdit chkFinal;
        private CheckEdit chkDma81;
        private CheckEdit chk매수;
        private CheckEdit chk매도;
        private SimpleButton btnAll;
        private SimpleButton btnNone;
        private LabelControl lblCount;
        private DevExpress.XtraGrid.GridControl gridHist;
        private GridView dgvHist;
        private DevExpress.XtraGrid.Columns.GridColumn col시각;
        private DevExpress.XtraGrid.Columns.GridColumn col구분;
        private DevExpress.XtraGrid.Columns.GridColumn col매매;
        private DevExpress.XtraGrid.Columns.GridColumn col종목명;
        private DevExpress.XtraGrid.Columns.GridColumn col수량;
        private DevExpress.XtraGrid.Columns.GridColumn col가격;
        private DevExpress.XtraGrid.Columns.GridColumn col수익률;
        private DevExpress.XtraGrid.Columns.GridColumn col종목코드;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Binds the current history before subscribing, and unsubscribes on FormClosed so the
        /// static event stops calling into a closed form.
        /// </summary>
        public FrmTradeAlertHistory()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);
            RefreshRows();
            RankingTradeAlert.HistoryChanged += OnHistoryChanged;
            FormClosed += (s, e) => RankingTradeAlert.HistoryChanged -= OnHistoryChanged;
        }

        /// <summary>
        /// The event may fire off the UI thread, so the refresh is posted with BeginInvoke. That
        /// call needs a window handle, which is why IsHandleCreated is checked, and the catch
        /// absorbs a form that is disposed between the check and the call.
        /// </summary>
        private void OnHistoryChanged()
        {
            try { if (IsDisposed || !IsHandleCreated) return; BeginInvoke(new Action(RefreshRows)); } catch { }
        }

        public void RefreshRows()
        {
            if (IsDisposed) return;
            try
            {
                var all = RankingTradeAlert.HistorySnapshot();
                var filtered = new List<TradeAlertRow>(all.Count);
                foreach (var r in all) if (표시대상(r)) filtered.Add(r);
                gridHist.DataSource = filtered;
                dgvHist.MoveFirst();
                // For example, 10 rows with 3 passing the filters shows "3 / 10 건". When no row is
                // filtered out, only the total is shown.
                lblCount.Text = filtered.Count == all.Count ? $"{all.Count:N0} 건" : $"{filtered.Count:N0} / {all.Count:N0} 건";
            }
            catch { }
        }

        /// <summary>
        /// The side check comes first: a 매수 or 매도 row is hidden when its box is off, and a row with
        /// any other 매매 value skips that test. Then 구분 picks its check box, with "Final" and
        /// "Final*" sharing one, and any unlisted 구분 is always shown.
        /// </summary>
        private bool 표시대상(TradeAlertRow r)
        {
            if (r == null) return false;
            if (r.매매 == "매수" && !chk매수.Checked) return false;
            if (r.매매 == "매도" && !chk매도.Checked) return false;
            switch (r.구분)
            {
                case "민준": return chk알파.Checked;
                case "서연": return chk브라보.Checked;
                case "지호": return chk찰리.Checked;
                case "하은": return chk델타.Checked;
                case "도윤": return chk에코.Checked;
                case "user07": return chkDma81.Checked;
                case "Skyline": return chkHeaven.Checked;
                case "Final":
                case "Final*": return chkFinal.Checked;
                default: return true;
            }
        }

        private bool _binding;

        private void 필터변경(object sender, EventArgs e)
        {
            if (_binding) return;
            RefreshRows();
        }

        /// <summary>
        /// Sets the eight 구분 boxes and leaves 매수 and 매도 untouched. _binding stops each
        /// CheckedChanged from refreshing on its own, finally clears it even if a setter throws,
        /// and one refresh then covers all the changes.
        /// </summary>
        private void 일괄체크(bool on)
        {
            _binding = true;
            try
            {
                chk알파.Checked = on; chk브라보.Checked = on; chk찰리.Checked = on;
                chk델타.Checked = on; chk에코.Checked = on;
                chkDma81.Checked = on; chkHeaven.Checked = on; chkFinal.Checked = on;
            }
            finally { _binding = false; }
            RefreshRows();
        }

        private void btnAll_Click(object sender, EventArgs e) => 일괄체크(true);
        private void btnNone_Click(object sender, EventArgs e) => 일괄체크(false);

        // 클릭한 종목을 HTS 에 연결 (RankingHandlers.ToHts) — 셀 더블클릭과 동일
        private void dgvHist_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // RowClick reads the clicked row handle, while DoubleClick below uses the focused
                // row. Rows without a code are ignored.
                if (!(dgvHist.GetRow(e.RowHandle) is TradeAlertRow r) || string.IsNullOrEmpty(r.종목코드)) return;
                RankingHandlers.ToHts(r.종목코드);
            }
            catch { }
        }

        private void dgvHist_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!(dgvHist.GetFocusedRow() is TradeAlertRow r) || string.IsNullOrEmpty(r.종목코드)) return;
                RankingHandlers.ToHts(r.종목코드);
            }
            catch { }
        }

        private void dgvHist_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (!(dgvHist.GetRow(e.RowHandle) is TradeAlertRow r)) return;
                // Return cells are colored by sign: 2.5 draws red, -1 light blue and 0 gainsboro,
                // and a null return keeps the default color. Every other cell is red for 매수 and
                // light blue for 매도.
                if (e.Column.FieldName == "수익률")
                {
                    if (r.수익률 == null) return;
                    e.Appearance.ForeColor = r.수익률 > 0 ? Color.Red : r.수익률 < 0 ? Color.LightBlue : Color.Gainsboro;
                    return;
                }
                if (r.매매 == "매수") e.Appearance.ForeColor = Color.Red;
                else if (r.매매 == "매도") e.Appearance.ForeColor = Color.LightBlue;
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Every check box starts checked, so the first refresh shows all rows, and each box is
        /// wired to 필터변경. The return format adds sign and percent, so 2.5 shows as +2.50%.
        /// </summary>
        private void InitializeComponent()
        {
            panelTop = new PanelControl();
            chk알파 = new CheckEdit();
            chk브라보 = new CheckEdit();
            chk찰리 = new CheckEdit();
            chk델타 = new CheckEdit();
            chk에코 = new CheckEdit();
            chkHeaven = new CheckEdit();
            chkFinal = new CheckEdit();
            chkDma81 = new CheckEdit();
            chk매수 = new CheckEdit();
            chk매도 = new CheckEdit();
            btnAll = new SimpleButton();
            btnNone = new SimpleButton();
            lblCount = new LabelControl();
            gridHist = new DevExpress.XtraGrid.GridControl();
            dgvHist = new GridView();
            col시각 = new DevExpress.XtraGrid.Columns.GridColumn();
            col구분 = new DevExpress.XtraGrid.Columns.GridColumn();
            col매매 = new DevExpress.XtraGrid.Columns.GridColumn();
            col종목명 = new DevExpress.XtraGrid.Columns.GridColumn();
            col수량 = new DevExpress.XtraGrid.Columns.GridColumn();
            col가격 = new DevExpress.XtraGrid.Columns.GridColumn();
            col수익률 = new DevExpress.XtraGrid.Columns.GridColumn();
            col종목코드 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(panelTop)).BeginInit();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chk알파.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk브라보.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk찰리.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk델타.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk에코.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkHeaven.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkDma81.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk매수.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk매도.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvHist)).BeginInit();
            SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.Controls.Add(lblCount);
            panelTop.Controls.Add(btnNone);
            panelTop.Controls.Add(btnAll);
            panelTop.Controls.Add(chk매도);
            panelTop.Controls.Add(chk매수);
            panelTop.Controls.Add(chkDma81);
            panelTop.Controls.Add(chkFinal);
            panelTop.Controls.Add(chkHeaven);
            panelTop.Controls.Add(chk에코);
            panelTop.Controls.Add(chk델타);
            panelTop.Controls.Add(chk찰리);
            panelTop.Controls.Add(chk브라보);
            panelTop.Controls.Add(chk알파);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(760, 62);
            panelTop.TabIndex = 0;
            // 
            // chk알파
            // 
            chk알파.EditValue = true;
            chk알파.Location = new Point(10, 8);
            chk알파.Name = "chk알파";
            chk알파.Properties.Caption = "민준";
            chk알파.Size = new Size(62, 20);
            chk알파.TabIndex = 0;
            chk알파.CheckedChanged += 필터변경;
            // 
            // chk브라보
            // 
            chk브라보.EditValue = true;
            chk브라보.Location = new Point(76, 8);
            chk브라보.Name = "chk브라보";
            chk브라보.Properties.Caption = "서연";
            chk브라보.Size = new Size(62, 20);
            chk브라보.TabIndex = 1;
            chk브라보.CheckedChanged += 필터변경;
            // 
            // chk찰리
            // 
            chk찰리.EditValue = true;
            chk찰리.Location = new Point(142, 8);
            chk찰리.Name = "chk찰리";
            chk찰리.Properties.Caption = "지호";
            chk찰리.Size = new Size(62, 20);
            chk찰리.TabIndex = 2;
            chk찰리.CheckedChanged += 필터변경;
            // 
            // chk델타
            // 
            chk델타.EditValue = true;
            chk델타.Location = new Point(208, 8);
            chk델타.Name = "chk델타";
            chk델타.Properties.Caption = "하은";
            chk델타.Size = new Size(62, 20);
            chk델타.TabIndex = 3;
            chk델타.CheckedChanged += 필터변경;
            // 
            // chk에코
            // 
            chk에코.EditValue = true;
            chk에코.Location = new Point(274, 8);
            chk에코.Name = "chk에코";
            chk에코.Properties.Caption = "도윤";
            chk에코.Size = new Size(62, 20);
            chk에코.TabIndex = 4;
            chk에코.CheckedChanged += 필터변경;
            // 
            // chkHeaven
            // 
            chkHeaven.EditValue = true;
            chkHeaven.Location = new Point(340, 8);
            chkHeaven.Name = "chkHeaven";
            chkHeaven.Properties.Caption = "Skyline";
            chkHeaven.Size = new Size(84, 20);
            chkHeaven.TabIndex = 5;
            chkHeaven.CheckedChanged += 필터변경;
            // 
            // chkFinal
            // 
            chkFinal.EditValue = true;
            chkFinal.Location = new Point(428, 8);
            chkFinal.Name = "chkFinal";
            chkFinal.Properties.Caption = "Final";
            chkFinal.Size = new Size(70, 20);
            chkFinal.TabIndex = 6;
            chkFinal.CheckedChanged += 필터변경;
            // 
            // chkDma81
            // 
            chkDma81.EditValue = true;
            chkDma81.Location = new Point(502, 8);
            chkDma81.Name = "chkDma81";
            chkDma81.Properties.Caption = "user07";
            chkDma81.Size = new Size(70, 20);
            chkDma81.TabIndex = 12;
            chkDma81.CheckedChanged += 필터변경;
            // 
            // chk매수
            // 
            chk매수.EditValue = true;
            chk매수.Location = new Point(10, 34);
            chk매수.Name = "chk매수";
            chk매수.Properties.Caption = "매수";
            chk매수.Size = new Size(62, 20);
            chk매수.TabIndex = 7;
            chk매수.CheckedChanged += 필터변경;
            // 
            // chk매도
            // 
            chk매도.EditValue = true;
            chk매도.Location = new Point(76, 34);
            chk매도.Name = "chk매도";
            chk매도.Properties.Caption = "매도";
            chk매도.Size = new Size(62, 20);
            chk매도.TabIndex = 8;
            chk매도.CheckedChanged += 필터변경;
            // 
            // btnAll
            // 
            btnAll.Location = new Point(150, 33);
            btnAll.Name = "btnAll";
            btnAll.Size = new Size(56, 22);
            btnAll.TabIndex = 9;
            btnAll.Text = "전체";
            btnAll.Click += btnAll_Click;
            // 
            // btnNone
            // 
            btnNone.Location = new Point(210, 33);
            btnNone.Name = "btnNone";
            btnNone.Size = new Size(56, 22);
            btnNone.TabIndex = 10;
            btnNone.Text = "해제";
            btnNone.Click += btnNone_Click;
            // 
            // lblCount
            // 
            lblCount.Location = new Point(280, 38);
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(0, 13);
            lblCount.TabIndex = 11;
            // 
            // gridHist
            // 
            gridHist.Dock = DockStyle.Fill;
            gridHist.Location = new Point(0, 62);
            gridHist.MainView = dgvHist;
            gridHist.Name = "gridHist";
            gridHist.Size = new Size(760, 438);
            gridHist.TabIndex = 1;
            gridHist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvHist });
            // 
            // dgvHist
            // 
            dgvHist.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col시각, col구분, col매매, col종목명, col수량, col가격, col수익률, col종목코드 });
            dgvHist.GridControl = gridHist;
            dgvHist.Name = "dgvHist";
            dgvHist.OptionsBehavior.Editable = false;
            dgvHist.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgvHist.OptionsView.ShowGroupPanel = false;
            dgvHist.OptionsView.ShowIndicator = false;
            dgvHist.RowClick += dgvHist_RowClick;
            dgvHist.CustomDrawCell += dgvHist_CustomDrawCell;
            dgvHist.DoubleClick += dgvHist_DoubleClick;
            // 
            // col시각
            // 
            col시각.Caption = "시각";
            col시각.DisplayFormat.FormatString = "HH:mm:ss";
            col시각.DisplayFormat.FormatType = FormatType.DateTime;
            col시각.FieldName = "시각";
            col시각.Name = "col시각";
            col시각.Visible = true;
            col시각.VisibleIndex = 0;
            col시각.Width = 75;
            // 
            // col구분
            // 
            col구분.AppearanceCell.Options.UseTextOptions = true;
            col구분.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col구분.Caption = "구분";
            col구분.FieldName = "구분";
            col구분.Name = "col구분";
            col구분.Visible = true;
            col구분.VisibleIndex = 1;
            col구분.Width = 75;
            // 
            // col매매
            // 
            col매매.AppearanceCell.Options.UseTextOptions = true;
            col매매.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col매매.Caption = "매매";
            col매매.FieldName = "매매";
            col매매.Name = "col매매";
            col매매.Visible = true;
            col매매.VisibleIndex = 2;
            col매매.Width = 55;
            // 
            // col종목명
            // 
            col종목명.Caption = "종목명";
            col종목명.FieldName = "종목명";
            col종목명.Name = "col종목명";
            col종목명.Visible = true;
            col종목명.VisibleIndex = 3;
            col종목명.Width = 140;
            // 
            // col수량
            // 
            col수량.AppearanceCell.Options.UseTextOptions = true;
            col수량.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            col수량.Caption = "수량";
            col수량.DisplayFormat.FormatString = "N0";
            col수량.DisplayFormat.FormatType = FormatType.Numeric;
            col수량.FieldName = "수량";
            col수량.Name = "col수량";
            col수량.Visible = true;
            col수량.VisibleIndex = 4;
            col수량.Width = 75;
            // 
            // col가격
            // 
            col가격.AppearanceCell.Options.UseTextOptions = true;
            col가격.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            col가격.Caption = "가격";
            col가격.DisplayFormat.FormatString = "#,#";
            col가격.DisplayFormat.FormatType = FormatType.Numeric;
            col가격.FieldName = "가격";
            col가격.Name = "col가격";
            col가격.Visible = true;
            col가격.VisibleIndex = 5;
            col가격.Width = 80;
            // 
            // col수익률
            // 
            col수익률.AppearanceCell.Options.UseTextOptions = true;
            col수익률.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            col수익률.Caption = "수익률";
            col수익률.DisplayFormat.FormatString = "+0.00'%';-0.00'%';0.00'%'";
            col수익률.DisplayFormat.FormatType = FormatType.Numeric;
            col수익률.FieldName = "수익률";
            col수익률.Name = "col수익률";
            col수익률.Visible = true;
            col수익률.VisibleIndex = 6;
            col수익률.Width = 70;
            // 
            // col종목코드
            // 
            col종목코드.Caption = "코드";
            col종목코드.FieldName = "종목코드";
            col종목코드.Name = "col종목코드";
            col종목코드.Visible = true;
            col종목코드.VisibleIndex = 7;
            col종목코드.Width = 65;
            // 
            // FrmTradeAlertHistory
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(760, 500);
            Controls.Add(gridHist);
            Controls.Add(panelTop);
            Name = "FrmTradeAlertHistory";
            Text = "매매 알림 이력 (테스트)";
            ((System.ComponentModel.ISupportInitialize)(panelTop)).EndInit();
            panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chk알파.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chk브라보.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chk찰리.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chk델타.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chk에코.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkHeaven.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkDma81.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chk매수.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chk매도.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvHist)).EndInit();
            ResumeLayout(false);
        }
    }
}
