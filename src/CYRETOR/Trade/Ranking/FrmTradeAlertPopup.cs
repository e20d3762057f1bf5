/*
 * Keeps a growing list of trade alert rows and shows them in a top-most popup that opens without
 * taking focus, filtered by its checkboxes. AddAlerts puts each new batch at the head of the
 * shared _rows list and calls Rebind. Rebind builds a filtered copy through 표시대상 and rebinds the
 * grid. Every checkbox change also reaches Rebind through 필터변경, and the _binding flag lets the
 * bulk buttons change many boxes with a single rebind. Clicking a row sends its 종목코드 to ToHts, and
 * cell drawing colors text by trade side and by the sign of 수익률.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CYRETOR.Trade.Ranking.Xing;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 【테스트】 부전매매 알림 팝업 창입니다.
    /// 체크박스로 구분별/매수·매도 별 필터를 적용하고, 행을 클릭하면 해당 종목을 HTS로 보냅니다.
    /// </summary>
    public class FrmTradeAlertPopup : XtraForm
    {
        /// <summary>
        /// Set while 일괄체크 changes several checkboxes, so that 필터변경 skips the Rebind that each
        /// CheckedChanged would fire; one Rebind runs after the changes instead.
        /// </summary>
        private bool _binding;

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.CheckEdit chk지훈;
        private DevExpress.XtraEditors.CheckEdit chk민재;
        private DevExpress.XtraEditors.CheckEdit chk도윤;
        private DevExpress.XtraEditors.CheckEdit chk성민;
        private DevExpress.XtraEditors.CheckEdit chk영호;
        private DevExpress.XtraEditors.CheckEdit chkHeaven;
        private DevExpress.XtraEditors.CheckEdit chkFinal;
        private DevExpress.XtraEditors.CheckEdit chkUser07;
        private DevExpress.XtraEditors.CheckEdit chk매수;
        private DevExpress.XtraEditors.CheckEdit chk매도;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraEditors.SimpleButton btnNone;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraGrid.GridControl gridAlert;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAlert;
        private DevExpress.XtraGrid.Columns.GridColumn col시각;
        private DevExpress.XtraGrid.Columns.GridColumn col구분;
        private DevExpress.XtraGrid.Columns.GridColumn col매매;
        private DevExpress.XtraGrid.Columns.GridColumn col종목명;
        private DevExpress.XtraGrid.Columns.GridColumn col수량;
        private DevExpress.XtraGrid.Columns.GridColumn col가격;
        private DevExpress.XtraGrid.Columns.GridColumn col수익률;
        private DevExpress.XtraGrid.Columns.GridColumn col종목코드;
        private System.ComponentModel.IContainer components = null;

        public FrmTradeAlertPopup()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);
        }
        
        /// <summary>
        /// Together with TopMost, this lets the popup appear over other windows without taking
        /// keyboard focus from them.
        /// </summary>
        protected override bool ShowWithoutActivation => true;
        
        /// <summary>신규 거래 알림을 목록 맨 위에 추가합니다.</summary>
        public void AddAlerts(List<TradeAlertRow> fresh)
        {
            // A null or empty batch returns early, so the grid is not rebound for nothing.
            if (IsDisposed || fresh == null || fresh.Count == 0) return;
            try
            {
                // The whole batch goes to index 0 in its given order, ahead of older rows; for
                // example, rows [A,B] followed by a fresh batch [C,D] gives [C,D,A,B].
                _rows.InsertRange(0, fresh); // 최신이 위로
                Rebind();
            }
            catch { }
        }
        
        /// <summary>
        /// Holds the full alert history, newest first. Filtering never removes rows from it, so
        /// unchecking and then rechecking a box brings those rows back.
        /// </summary>
        private readonly List<TradeAlertRow> _rows = new List<TradeAlertRow>();
        
        private void Rebind()
        {
            if (IsDisposed) return;
            try
            {
                var shown = new List<TradeAlertRow>(_rows.Count);
                foreach (var r in _rows)
                    if (표시대상(r)) shown.Add(r);
                // Clearing the source first makes the grid drop its old rows before the new
                // filtered list is bound.
                gridAlert.DataSource = null;
                gridAlert.DataSource = shown;
                // Focus moves to the top row, which is the newest shown alert.
                dgvAlert.MoveFirst();
                // With 12 rows and 5 filtered out, the label reads "7 / 12 건"; with none filtered
                // out, it reads "12 건".
                lblCount.Text = shown.Count == _rows.Count
                    ? $"{_rows.Count:N0} 건"
                    : $"{shown.Count:N0} / {_rows.Count:N0} 건";
            }
            catch { }
        }
        
        /// <summary>
        /// Checks the side filter first, then matches 구분 to the checkbox whose caption shows that
        /// value; those checkbox field names differ from their captions. "Final" and "Final*" share
        /// one box. A row with any other 구분, or with a 매매 that is neither side, passes that test
        /// and stays visible.
        /// </summary>
        private bool 표시대상(TradeAlertRow r)
        {
            if (r == null) return false;
            if (r.매매 == "매수" && !chk매수.Checked) return false;
            if (r.매매 == "매도" && !chk매도.Checked) return false;
            switch (r.구분)
            {
                case "민준":   return chk지훈.Checked;
                case "서연":   return chk민재.Checked;
                case "도윤":   return chk도윤.Checked;
                case "지호":   return chk성민.Checked;
                case "하은":   return chk영호.Checked;
                case "user07": return chkUser07.Checked;
                case "Skyline": return chkHeaven.Checked;
                case "Final":
                case "Final*": return chkFinal.Checked;
            }
            return true;
        }
        
        private void 필터변경(object sender, System.EventArgs e)
        {
            if (_binding) return;
            Rebind();
        }
        
        /// <summary>
        /// Only the eight 구분 boxes change here; the 매수 and 매도 boxes keep their state. The finally
        /// block clears the flag even if a setter throws, so later filter changes still rebind.
        /// </summary>
        private void 일괄체크(bool on)
        {
            _binding = true;
            try
            {
                chk지훈.Checked = on;   chk민재.Checked = on;   chk도윤.Checked = on;   chk성민.Checked = on;
                chk영호.Checked = on;   chkUser07.Checked = on; chkHeaven.Checked = on; chkFinal.Checked = on;
            }
            finally { _binding = false; }
            Rebind();
        }
        
        private void btnAll_Click(object sender, System.EventArgs e)  => 일괄체크(true);
        private void btnNone_Click(object sender, System.EventArgs e) => 일괄체크(false);
        
        private void dgvAlert_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Rows without a 종목코드 are ignored.
                if (dgvAlert.GetRow(e.RowHandle) is TradeAlertRow r && !string.IsNullOrEmpty(r.종목코드))
                    RankingHandlers.ToHts(r.종목코드);
            }
            catch { }
        }
        
        private void dgvAlert_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Uses the focused row, which the grid has already set from the click.
                if (dgvAlert.GetFocusedRow() is TradeAlertRow r && !string.IsNullOrEmpty(r.종목코드))
                    RankingHandlers.ToHts(r.종목코드);
            }
            catch { }
        }
        
        private void dgvAlert_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (!(dgvAlert.GetRow(e.RowHandle) is TradeAlertRow r)) return;
                // The 수익률 cell is colored by its sign: positive is red, negative is light blue,
                // and exactly zero is gainsboro. A null value keeps the default color.
                if (e.Column.FieldName == "수익률")
                {
                    if (!r.수익률.HasValue) return;
                    e.Appearance.ForeColor = r.수익률 > 0 ? Color.Red : r.수익률 < 0 ? Color.LightBlue : Color.Gainsboro;
                    return;
                }
                // 매수 · 매도 색상을 고정(행 전체)
                if (r.매매 == "매수")      e.Appearance.ForeColor = Color.Red;
                else if (r.매매 == "매도") e.Appearance.ForeColor = Color.LightBlue;
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All checkboxes start checked, so every row is shown until the user unchecks one. The 수익률
        /// format shows 1.5 as "+1.50%" and -0.25 as "-0.25%".
        /// </summary>
        private void InitializeComponent()
        {
            panelTop = new DevExpress.XtraEditors.PanelControl();
            chk지훈 = new DevExpress.XtraEditors.CheckEdit();
            chk민재 = new DevExpress.XtraEditors.CheckEdit();
            chk도윤 = new DevExpress.XtraEditors.CheckEdit();
            chk성민 = new DevExpress.XtraEditors.CheckEdit();
            chk영호 = new DevExpress.XtraEditors.CheckEdit();
            chkHeaven = new DevExpress.XtraEditors.CheckEdit();
            chkFinal = new DevExpress.XtraEditors.CheckEdit();
            chkUser07 = new DevExpress.XtraEditors.CheckEdit();
            chk매수 = new DevExpress.XtraEditors.CheckEdit();
            chk매도 = new DevExpress.XtraEditors.CheckEdit();
            btnAll = new DevExpress.XtraEditors.SimpleButton();
            btnNone = new DevExpress.XtraEditors.SimpleButton();
            lblCount = new DevExpress.XtraEditors.LabelControl();
            gridAlert = new DevExpress.XtraGrid.GridControl();
            dgvAlert = new DevExpress.XtraGrid.Views.Grid.GridView();
            col시각 = new DevExpress.XtraGrid.Columns.GridColumn();
            col구분 = new DevExpress.XtraGrid.Columns.GridColumn();
            col매매 = new DevExpress.XtraGrid.Columns.GridColumn();
            col종목명 = new DevExpress.XtraGrid.Columns.GridColumn();
            col수량 = new DevExpress.XtraGrid.Columns.GridColumn();
            col가격 = new DevExpress.XtraGrid.Columns.GridColumn();
            col수익률 = new DevExpress.XtraGrid.Columns.GridColumn();
            col종목코드 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelTop).BeginInit();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk지훈.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk민재.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk도윤.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk성민.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk영호.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHeaven.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkFinal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUser07.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk매수.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk매도.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridAlert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvAlert).BeginInit();
            SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.Controls.Add(lblCount);
            panelTop.Controls.Add(btnNone);
            panelTop.Controls.Add(btnAll);
            panelTop.Controls.Add(chk매도);
            panelTop.Controls.Add(chk매수);
            panelTop.Controls.Add(chkUser07);
            panelTop.Controls.Add(chkFinal);
            panelTop.Controls.Add(chkHeaven);
            panelTop.Controls.Add(chk영호);
            panelTop.Controls.Add(chk성민);
            panelTop.Controls.Add(chk도윤);
            panelTop.Controls.Add(chk민재);
            panelTop.Controls.Add(chk지훈);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(520, 62);
            panelTop.TabIndex = 0;
            // 
            // chk지훈
            // 
            chk지훈.EditValue = true;
            chk지훈.Location = new Point(8, 8);
            chk지훈.Name = "chk지훈";
            chk지훈.Properties.Caption = "민준";
            chk지훈.Size = new Size(58, 20);
            chk지훈.TabIndex = 0;
            chk지훈.CheckedChanged += new EventHandler(필터변경);
            // 
            // chk민재
            // 
            chk민재.EditValue = true;
            chk민재.Location = new Point(68, 8);
            chk민재.Name = "chk민재";
            chk민재.Properties.Caption = "서연";
            chk민재.Size = new Size(58, 20);
            chk민재.TabIndex = 1;
            chk민재.CheckedChanged += new EventHandler(필터변경);
            // 
            // chk도윤
            // 
            chk도윤.EditValue = true;
            chk도윤.Location = new Point(128, 8);
            chk도윤.Name = "chk도윤";
            chk도윤.Properties.Caption = "도윤";
            chk도윤.Size = new Size(58, 20);
            chk도윤.TabIndex = 2;
            chk도윤.CheckedChanged += new EventHandler(필터변경);
            // 
            // chk성민
            // 
            chk성민.EditValue = true;
            chk성민.Location = new Point(188, 8);
            chk성민.Name = "chk성민";
            chk성민.Properties.Caption = "지호";
            chk성민.Size = new Size(58, 20);
            chk성민.TabIndex = 3;
            chk성민.CheckedChanged += new EventHandler(필터변경);
            // 
            // chk영호
            // 
            chk영호.EditValue = true;
            chk영호.Location = new Point(248, 8);
            chk영호.Name = "chk영호";
            chk영호.Properties.Caption = "하은";
            chk영호.Size = new Size(58, 20);
            chk영호.TabIndex = 4;
            chk영호.CheckedChanged += new EventHandler(필터변경);
            // 
            // chkHeaven
            // 
            chkHeaven.EditValue = true;
            chkHeaven.Location = new Point(308, 8);
            chkHeaven.Name = "chkHeaven";
            chkHeaven.Properties.Caption = "Skyline";
            chkHeaven.Size = new Size(80, 20);
            chkHeaven.TabIndex = 5;
            chkHeaven.CheckedChanged += new EventHandler(필터변경);
            // 
            // chkFinal
            // 
            chkFinal.EditValue = true;
            chkFinal.Location = new Point(390, 8);
            chkFinal.Name = "chkFinal";
            chkFinal.Properties.Caption = "Final";
            chkFinal.Size = new Size(66, 20);
            chkFinal.TabIndex = 6;
            chkFinal.CheckedChanged += new EventHandler(필터변경);
            // 
            // chkUser07
            // 
            chkUser07.EditValue = true;
            chkUser07.Location = new Point(458, 8);
            chkUser07.Name = "chkUser07";
            chkUser07.Properties.Caption = "user07";
            chkUser07.Size = new Size(62, 20);
            chkUser07.TabIndex = 12;
            chkUser07.CheckedChanged += new EventHandler(필터변경);
            // 
            // chk매수
            // 
            chk매수.EditValue = true;
            chk매수.Location = new Point(8, 34);
            chk매수.Name = "chk매수";
            chk매수.Properties.Caption = "매수";
            chk매수.Size = new Size(58, 20);
            chk매수.TabIndex = 7;
            chk매수.CheckedChanged += new EventHandler(필터변경);
            // 
            // chk매도
            // 
            chk매도.EditValue = true;
            chk매도.Location = new Point(68, 34);
            chk매도.Name = "chk매도";
            chk매도.Properties.Caption = "매도";
            chk매도.Size = new Size(58, 20);
            chk매도.TabIndex = 8;
            chk매도.CheckedChanged += new EventHandler(필터변경);
            // 
            // btnAll
            // 
            btnAll.Location = new Point(136, 33);
            btnAll.Name = "btnAll";
            btnAll.Size = new Size(52, 22);
            btnAll.TabIndex = 9;
            btnAll.Text = "전체";
            btnAll.Click += new EventHandler(btnAll_Click);
            // 
            // btnNone
            // 
            btnNone.Location = new Point(192, 33);
            btnNone.Name = "btnNone";
            btnNone.Size = new Size(52, 22);
            btnNone.TabIndex = 10;
            btnNone.Text = "해제";
            btnNone.Click += new EventHandler(btnNone_Click);
            // 
            // lblCount
            // 
            lblCount.Location = new Point(256, 38);
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(0, 13);
            lblCount.TabIndex = 11;
            // 
            // gridAlert
            // 
            gridAlert.Dock = DockStyle.Fill;
            gridAlert.Location = new Point(0, 62);
            gridAlert.MainView = dgvAlert;
            gridAlert.Name = "gridAlert";
            gridAlert.Size = new Size(520, 280);
            gridAlert.TabIndex = 0;
            gridAlert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvAlert });
            // 
            // dgvAlert
            // 
            dgvAlert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col시각, col구분, col매매, col종목명, col수량, col가격, col수익률, col종목코드 });
            dgvAlert.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            dgvAlert.GridControl = gridAlert;
            dgvAlert.Name = "dgvAlert";
            dgvAlert.OptionsBehavior.Editable = false;
            dgvAlert.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgvAlert.OptionsSelection.EnableAppearanceFocusedRow = false;
            dgvAlert.OptionsSelection.EnableAppearanceHideSelection = false;
            dgvAlert.OptionsView.ShowGroupPanel = false;
            dgvAlert.OptionsView.ShowIndicator = false;
            dgvAlert.RowClick += new RowClickEventHandler(dgvAlert_RowClick);
            dgvAlert.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(dgvAlert_CustomDrawCell);
            dgvAlert.DoubleClick += new EventHandler(dgvAlert_DoubleClick);
            // 
            // col시각
            // 
            col시각.Caption = "시각";
            col시각.DisplayFormat.FormatString = "HH:mm:ss";
            col시각.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            col시각.FieldName = "시각";
            col시각.Name = "col시각";
            col시각.Visible = true;
            col시각.VisibleIndex = 0;
            col시각.Width = 70;
            // 
            // col구분
            // 
            col구분.AppearanceCell.Options.UseTextOptions = true;
            col구분.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            col매매.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col매매.Caption = "매매";
            col매매.FieldName = "매매";
            col매매.Name = "col매매";
            col매매.Visible = true;
            col매매.VisibleIndex = 2;
            col매매.Width = 50;
            // 
            // col종목명
            // 
            col종목명.Caption = "종목명";
            col종목명.FieldName = "종목명";
            col종목명.Name = "col종목명";
            col종목명.Visible = true;
            col종목명.VisibleIndex = 3;
            col종목명.Width = 130;
            // 
            // col수량
            // 
            col수량.AppearanceCell.Options.UseTextOptions = true;
            col수량.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col수량.Caption = "수량";
            col수량.DisplayFormat.FormatString = "N0";
            col수량.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col수량.FieldName = "수량";
            col수량.Name = "col수량";
            col수량.Visible = true;
            col수량.VisibleIndex = 4;
            col수량.Width = 70;
            // 
            // col가격
            // 
            col가격.AppearanceCell.Options.UseTextOptions = true;
            col가격.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col가격.Caption = "가격";
            col가격.DisplayFormat.FormatString = "#,#";
            col가격.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col가격.FieldName = "가격";
            col가격.Name = "col가격";
            col가격.Visible = true;
            col가격.VisibleIndex = 5;
            col가격.Width = 75;
            // 
            // col수익률
            // 
            col수익률.AppearanceCell.Options.UseTextOptions = true;
            col수익률.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col수익률.Caption = "수익률";
            col수익률.DisplayFormat.FormatString = "+0.00'%';-0.00'%';0.00'%'";
            col수익률.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col수익률.FieldName = "수익률";
            col수익률.Name = "col수익률";
            col수익률.Visible = true;
            col수익률.VisibleIndex = 6;
            col수익률.Width = 65;
            // 
            // col종목코드
            // 
            col종목코드.Caption = "코드";
            col종목코드.FieldName = "종목코드";
            col종목코드.Name = "col종목코드";
            col종목코드.Visible = true;
            col종목코드.VisibleIndex = 7;
            col종목코드.Width = 60;
            // 
            // FrmTradeAlertPopup
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(520, 342);
            Controls.Add(gridAlert);
            Controls.Add(panelTop);
            Name = "FrmTradeAlertPopup";
            Text = "매매 알림 (테스트)";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)panelTop).EndInit();
            panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chk지훈.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk민재.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk도윤.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk성민.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk영호.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHeaven.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkFinal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUser07.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk매수.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk매도.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridAlert).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvAlert).EndInit();
            ResumeLayout(false);
        }
    }
}
