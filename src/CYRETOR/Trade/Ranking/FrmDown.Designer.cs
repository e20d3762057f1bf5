namespace CYRETOR.Trade.Ranking
{
    partial class FrmDown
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
            this.gridDown = new DevExpress.XtraGrid.GridControl();
            this.dgvDown = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSichong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDown)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDown
            // 
            this.gridDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDown.MainView = this.dgvDown;
            this.gridDown.Name = "gridDown";
            this.gridDown.TabIndex = 0;
            this.gridDown.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvDown });
            // 
            // dgvDown
            // 
            this.dgvDown.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colJm, this.colRate, this.colSichong, this.colCode });
            this.dgvDown.GridControl = this.gridDown;
            this.dgvDown.Name = "dgvDown";
            this.dgvDown.OptionsBehavior.Editable = false;
            this.dgvDown.OptionsView.ShowGroupPanel = false;
            this.dgvDown.OptionsView.ShowIndicator = false;
            this.dgvDown.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvDown_RowCellClick);
            // 
            // colJm
            // 
            this.colJm.Caption = "종목명";
            this.colJm.FieldName = "jmName";
            this.colJm.Name = "colJm";
            this.colJm.Visible = true;
            this.colJm.VisibleIndex = 0;
            this.colJm.Width = 100;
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
            this.colRate.Width = 60;
            // 
            // colSichong
            // 
            this.colSichong.Caption = "시총(억)";
            this.colSichong.DisplayFormat.FormatString = "#,0";
            this.colSichong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSichong.FieldName = "sichong";
            this.colSichong.Name = "colSichong";
            this.colSichong.Visible = true;
            this.colSichong.VisibleIndex = 2;
            this.colSichong.Width = 70;
            // 
            // colCode
            // 
            this.colCode.Caption = "코드";
            this.colCode.FieldName = "shcode";
            this.colCode.Name = "colCode";
            // 
            // FrmDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 600);
            this.Controls.Add(this.gridDown);
            this.Name = "FrmDown";
            this.Text = "하락률 순위";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDown_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDown)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridDown;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvDown;
        private DevExpress.XtraGrid.Columns.GridColumn colJm;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraGrid.Columns.GridColumn colSichong;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
    }
}
