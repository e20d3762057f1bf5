namespace CYRETOR.Trade.Ranking
{
    partial class ucHigGap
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
            this.gridHighGap = new DevExpress.XtraGrid.GridControl();
            this.dgvHighGapView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnSole = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridHighGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHighGapView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridHighGap
            // 
            this.gridHighGap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHighGap.MainView = this.dgvHighGapView;
            this.gridHighGap.Name = "gridHighGap";
            this.gridHighGap.TabIndex = 0;
            this.gridHighGap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvHighGapView });
            // 
            // dgvHighGapView
            // 
            this.dgvHighGapView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colJm, this.colRate, this.colGap, this.colCode });
            this.dgvHighGapView.GridControl = this.gridHighGap;
            this.dgvHighGapView.Name = "dgvHighGapView";
            this.dgvHighGapView.OptionsBehavior.Editable = false;
            this.dgvHighGapView.OptionsView.ShowGroupPanel = false;
            this.dgvHighGapView.OptionsView.ShowIndicator = false;
            // 
            // colJm
            // 
            this.colJm.Caption = "종목명";
            this.colJm.FieldName = "jmName";
            this.colJm.Name = "colJm";
            this.colJm.Visible = true;
            this.colJm.VisibleIndex = 0;
            this.colJm.Width = 90;
            // 
            // colRate
            // 
            this.colRate.Caption = "등락률";
            this.colRate.DisplayFormat.FormatString = "0.00";
            this.colRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRate.FieldName = "rate";
            this.colRate.Name = "colRate";
            this.colRate.Visible = true;
            this.colRate.VisibleIndex = 1;
            this.colRate.Width = 55;
            // 
            // colGap
            // 
            this.colGap.Caption = "고점대비";
            this.colGap.DisplayFormat.FormatString = "0.00";
            this.colGap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGap.FieldName = "gap";
            this.colGap.Name = "colGap";
            this.colGap.Visible = true;
            this.colGap.VisibleIndex = 2;
            this.colGap.Width = 60;
            // 
            // colCode
            // 
            this.colCode.Caption = "코드";
            this.colCode.FieldName = "shcode";
            this.colCode.Name = "colCode";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Controls.Add(this.btnSole);
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(240, 26);
            this.panelTop.Name = "panelTop";
            this.panelTop.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(4, 5);
            this.lblTitle.Size = new System.Drawing.Size(80, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "고점대비";
            // 
            // btnSole
            // 
            this.btnSole.Location = new System.Drawing.Point(150, 2);
            this.btnSole.Size = new System.Drawing.Size(44, 22);
            this.btnSole.Name = "btnSole";
            this.btnSole.TabIndex = 3;
            this.btnSole.Text = "독립";
            this.btnSole.Click += new System.EventHandler(this.btnSole_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(196, 2);
            this.btnClose.Size = new System.Drawing.Size(40, 22);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ucHigGap
            // 
            this.Size = new System.Drawing.Size(240, 300);
            this.Controls.Add(this.gridHighGap);
            this.Controls.Add(this.panelTop);
            this.Name = "ucHigGap";
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHighGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHighGapView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridHighGap;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHighGapView;
        private DevExpress.XtraGrid.Columns.GridColumn colJm;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraGrid.Columns.GridColumn colGap;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnSole;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
