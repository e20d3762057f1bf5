/*
 * Shows a topmost alert list of breakout alerts, newest first, and passes a row's 종목코드 to
 * RankingHandlers.ToHts when the user clicks it. AddAlerts is the only way rows get in: each batch
 * is prepended to the private _rows list, and the grid is re-bound to that list. Click handlers
 * read the bound BreakoutAlert objects back out of the grid view.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CYRETOR.Trade.Ranking.Xing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking.Choochool
{
    public class FrmChoochoolAlertPopup : XtraForm
    {
        public FrmChoochoolAlertPopup()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);
        }

        /// <summary>
        /// Returning true lets the popup appear without taking focus from the window the user is
        /// working in.
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        public void AddAlerts(List<BreakoutAlert> fresh)
        {
            // A disposed form, a null batch or an empty batch is ignored.
            if (IsDisposed || fresh == null || fresh.Count == 0) return;
            try
            {
                // New alerts go in at index 0, keeping their own order: with _rows [A,B] and fresh
                // [C,D] the list becomes [C,D,A,B].
                _rows.InsertRange(0, fresh);
                // A plain List raises no change notifications, so the source is cleared and then
                // set again to make the grid re-read it.
                gridAlert.DataSource = null;
                gridAlert.DataSource = _rows;
                // Focuses the top row, which holds the newest alert.
                dgvAlert.MoveFirst();
            }
            catch { }
        }

        /// <summary>
        /// Uses the clicked row's handle rather than the focused row, so it works even before focus
        /// moves to that row.
        /// </summary>
        private void dgvAlert_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                var a = dgvAlert.GetRow(e.RowHandle) as BreakoutAlert;
                if (a == null || string.IsNullOrEmpty(a.종목코드)) return;
                RankingHandlers.ToHts(a.종목코드);
            }
            catch { }
        }

        private void dgvAlert_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var a = dgvAlert.GetFocusedRow() as BreakoutAlert;
                if (a == null || string.IsNullOrEmpty(a.종목코드)) return;
                RankingHandlers.ToHts(a.종목코드);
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

        private DevExpress.XtraGrid.GridControl gridAlert;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAlert;
        private DevExpress.XtraGrid.Columns.GridColumn col시각;
        private DevExpress.XtraGrid.Columns.GridColumn col종목명;
        private DevExpress.XtraGrid.Columns.GridColumn col신호;
        private DevExpress.XtraGrid.Columns.GridColumn col저항선;
        private DevExpress.XtraGrid.Columns.GridColumn col거리;
        private DevExpress.XtraGrid.Columns.GridColumn col종목코드;
        /// <summary>
        /// Holds every alert ever passed to AddAlerts and is the grid's data source.
        /// </summary>
        private readonly List<BreakoutAlert> _rows = new List<BreakoutAlert>();
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.gridAlert = new DevExpress.XtraGrid.GridControl();
            this.dgvAlert = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col시각 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col종목명 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col신호 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col저항선 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col거리 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col종목코드 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlert)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAlert
            // 
            this.gridAlert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAlert.Location = new System.Drawing.Point(0, 0);
            this.gridAlert.MainView = this.dgvAlert;
            this.gridAlert.Name = "gridAlert";
            this.gridAlert.Size = new System.Drawing.Size(440, 280);
            this.gridAlert.TabIndex = 0;
            this.gridAlert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvAlert });
            // 
            // dgvAlert
            // 
            this.dgvAlert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.col시각, this.col종목명, this.col신호, this.col저항선, this.col거리, this.col종목코드 });
            this.dgvAlert.GridControl = this.gridAlert;
            this.dgvAlert.Name = "dgvAlert";
            this.dgvAlert.OptionsBehavior.Editable = false;
            this.dgvAlert.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvAlert.OptionsView.ShowGroupPanel = false;
            this.dgvAlert.OptionsView.ShowIndicator = false;
            this.dgvAlert.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.dgvAlert_RowClick);
            this.dgvAlert.DoubleClick += new System.EventHandler(this.dgvAlert_DoubleClick);
            // 
            // col시각
            // 
            this.col시각.Caption = "시각";
            this.col시각.DisplayFormat.FormatString = "HH:mm:ss";
            this.col시각.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col시각.FieldName = "시각";
            this.col시각.Name = "col시각";
            this.col시각.Visible = true;
            this.col시각.VisibleIndex = 0;
            this.col시각.Width = 70;
            // 
            // col종목명
            // 
            this.col종목명.Caption = "종목명";
            this.col종목명.FieldName = "종목명";
            this.col종목명.Name = "col종목명";
            this.col종목명.Visible = true;
            this.col종목명.VisibleIndex = 1;
            this.col종목명.Width = 130;
            // 
            // col신호
            // 
            this.col신호.Caption = "신호";
            this.col신호.FieldName = "신호";
            this.col신호.Name = "col신호";
            this.col신호.Visible = true;
            this.col신호.VisibleIndex = 2;
            this.col신호.Width = 80;
            // 
            // col저항선
            // 
            this.col저항선.Caption = "저항선";
            this.col저항선.DisplayFormat.FormatString = "N0";
            this.col저항선.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col저항선.FieldName = "저항선";
            this.col저항선.Name = "col저항선";
            this.col저항선.Visible = true;
            this.col저항선.VisibleIndex = 3;
            this.col저항선.Width = 80;
            // 
            // col거리
            // 
            this.col거리.Caption = "거리%";
            this.col거리.DisplayFormat.FormatString = "N2";
            this.col거리.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col거리.FieldName = "거리";
            this.col거리.Name = "col거리";
            this.col거리.Visible = true;
            this.col거리.VisibleIndex = 4;
            this.col거리.Width = 60;
            // 
            // col종목코드
            // 
            this.col종목코드.Caption = "코드";
            this.col종목코드.FieldName = "종목코드";
            this.col종목코드.Name = "col종목코드";
            this.col종목코드.Visible = true;
            this.col종목코드.VisibleIndex = 5;
            this.col종목코드.Width = 60;
            // 
            // FrmChoochoolAlertPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 280);
            this.Controls.Add(this.gridAlert);
            this.Name = "FrmChoochoolAlertPopup";
            this.Text = "추출 돌파 알림";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.gridAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlert)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
