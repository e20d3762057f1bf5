namespace CYRETOR.Trade.Ranking
{
    partial class FrmEditRank
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridRank = new DevExpress.XtraGrid.GridControl();
            this.dgvRank = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridRank
            // 
            this.gridRank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRank.MainView = this.dgvRank;
            this.gridRank.Name = "gridRank";
            this.gridRank.TabIndex = 0;
            this.gridRank.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvRank });
            // 
            // dgvRank
            // 
            this.dgvRank.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colJm, this.colRank, this.colMemo, this.colCode });
            this.dgvRank.GridControl = this.gridRank;
            this.dgvRank.Name = "dgvRank";
            this.dgvRank.OptionsBehavior.Editable = true;
            this.dgvRank.OptionsView.ShowGroupPanel = false;
            this.dgvRank.OptionsView.ShowIndicator = false;
            this.dgvRank.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvRank_CellValueChanged);
            this.dgvRank.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvRank_RowCellClick);
            // 
            // colJm
            // 
            this.colJm.Caption = "종목명";
            this.colJm.FieldName = "종목명";
            this.colJm.Name = "colJm";
            this.colJm.OptionsColumn.AllowEdit = false;
            this.colJm.Visible = true;
            this.colJm.VisibleIndex = 0;
            this.colJm.Width = 100;
            // 
            // colRank
            // 
            this.colRank.Caption = "등급";
            this.colRank.FieldName = "rank";
            this.colRank.Name = "colRank";
            this.colRank.OptionsColumn.AllowEdit = true;
            this.colRank.Visible = true;
            this.colRank.VisibleIndex = 1;
            this.colRank.Width = 50;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "등급메모";
            this.colMemo.FieldName = "memoRank";
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = true;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 2;
            this.colMemo.Width = 260;
            // 
            // colCode
            // 
            this.colCode.Caption = "코드";
            this.colCode.FieldName = "종목코드";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblCount);
            this.panelTop.Controls.Add(this.btnClearAll);
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(460, 30);
            this.panelTop.Name = "panelTop";
            this.panelTop.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(4, 4);
            this.btnRefresh.Size = new System.Drawing.Size(70, 22);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "새로고침";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(78, 4);
            this.btnClearAll.Size = new System.Drawing.Size(70, 22);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.TabIndex = 3;
            this.btnClearAll.Text = "전체삭제";
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(160, 8);
            this.lblCount.Size = new System.Drawing.Size(120, 16);
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 4;
            this.lblCount.Text = "";
            // 
            // FrmEditRank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 560);
            this.Controls.Add(this.gridRank);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmEditRank";
            this.Text = "등급메모";
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRank)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridRank;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvRank;
        private DevExpress.XtraGrid.Columns.GridColumn colJm;
        private DevExpress.XtraGrid.Columns.GridColumn colRank;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnClearAll;
        private DevExpress.XtraEditors.LabelControl lblCount;
    }
}
