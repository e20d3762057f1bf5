/*
 * Shows the breakout history kept by ChoochoolBreakout and reloads it whenever that history
 * changes. The constructor loads a first snapshot and then subscribes to the static HistoryChanged
 * event. It unsubscribes on FormClosed, so the static event stops holding and calling a closed
 * form. Each change is marshalled to the UI thread with BeginInvoke and replaces the grid's data
 * source with a new snapshot. Clicking or double-clicking a row passes its 종목코드 to
 * RankingHandlers.ToHts.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CYRETOR.Trade.Ranking.Xing;
using System;
using System.ComponentModel;

namespace CYRETOR.Trade.Ranking.Choochool
{
    public class FrmChoochoolBreakout : XtraForm
    {
        public FrmChoochoolBreakout()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);
            // Loads the rows now, because a HistoryChanged that fires before the window handle
            // exists is skipped.
            RefreshRows();
            ChoochoolBreakout.HistoryChanged += OnHistoryChanged;
            FormClosed += (s, e) => ChoochoolBreakout.HistoryChanged -= OnHistoryChanged;
        }

        /// <summary>
        /// BeginInvoke queues RefreshRows on the UI thread and returns at once, so the event can be
        /// raised from any thread without blocking.
        /// </summary>
        private void OnHistoryChanged()
        {
            try
            {
                // BeginInvoke needs a live window handle; without one the update is dropped
                // instead of throwing.
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new Action(RefreshRows));
            }
            catch { }
        }

        public void RefreshRows()
        {
            if (IsDisposed) return;
            try
            {
                // Binds a fresh snapshot on every refresh, so the grid sees the history as it
                // stood at this call.
                gridBreak.DataSource = ChoochoolBreakout.HistorySnapshot();
                dgvBreak.MoveFirst();
            }
            catch { }
        }

        private void dgvBreak_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                var a = dgvBreak.GetRow(e.RowHandle) as BreakoutAlert;
                if (a == null || string.IsNullOrEmpty(a.종목코드)) return;
                RankingHandlers.ToHts(a.종목코드);
            }
            catch { }
        }

        /// <summary>
        /// Reads the focused row, which the preceding click has already moved to the row under the
        /// cursor.
        /// </summary>
        private void dgvBreak_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var a = dgvBreak.GetFocusedRow() as BreakoutAlert;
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

        private DevExpress.XtraGrid.GridControl gridBreak;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvBreak;
        private DevExpress.XtraGrid.Columns.GridColumn col시각;
        private DevExpress.XtraGrid.Columns.GridColumn col종목명;
        private DevExpress.XtraGrid.Columns.GridColumn col신호;
        private DevExpress.XtraGrid.Columns.GridColumn col저항선;
        private DevExpress.XtraGrid.Columns.GridColumn col거리;
        private DevExpress.XtraGrid.Columns.GridColumn col종목코드;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.gridBreak = new DevExpress.XtraGrid.GridControl();
            this.dgvBreak = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col시각 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col종목명 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col신호 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col저항선 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col거리 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col종목코드 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridBreak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreak)).BeginInit();
            this.SuspendLayout();
            // 
            // gridBreak
            // 
            this.gridBreak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBreak.Location = new System.Drawing.Point(0, 0);
            this.gridBreak.MainView = this.dgvBreak;
            this.gridBreak.Name = "gridBreak";
            this.gridBreak.Size = new System.Drawing.Size(440, 560);
            this.gridBreak.TabIndex = 0;
            this.gridBreak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvBreak });
            // 
            // dgvBreak
            // 
            this.dgvBreak.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.col시각, this.col종목명, this.col신호, this.col저항선, this.col거리, this.col종목코드 });
            this.dgvBreak.GridControl = this.gridBreak;
            this.dgvBreak.Name = "dgvBreak";
            this.dgvBreak.OptionsBehavior.Editable = false;
            this.dgvBreak.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvBreak.OptionsView.ShowGroupPanel = false;
            this.dgvBreak.OptionsView.ShowIndicator = false;
            this.dgvBreak.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.dgvBreak_RowClick);
            this.dgvBreak.DoubleClick += new System.EventHandler(this.dgvBreak_DoubleClick);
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
            // FrmChoochoolBreakout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 560);
            this.Controls.Add(this.gridBreak);
            this.Name = "FrmChoochoolBreakout";
            this.Text = "추출이력";
            ((System.ComponentModel.ISupportInitialize)(this.gridBreak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreak)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
