namespace CYRETOR.Trade.Ranking
{
    partial class FrmLineBoard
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
            this.gridLine = new DevExpress.XtraGrid.GridControl();
            this.dgvLine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsGap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMdLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMdGap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridLine
            // 
            this.gridLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLine.MainView = this.dgvLine;
            this.gridLine.Name = "gridLine";
            this.gridLine.TabIndex = 0;
            this.gridLine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvLine });
            // 
            // dgvLine
            // 
            this.dgvLine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colJm, this.colPrice, this.colMsLine, this.colMsGap, this.colMdLine, this.colMdGap, this.colState });
            this.dgvLine.GridControl = this.gridLine;
            this.dgvLine.Name = "dgvLine";
            this.dgvLine.OptionsBehavior.Editable = false;
            this.dgvLine.OptionsView.ShowGroupPanel = false;
            this.dgvLine.OptionsView.ShowIndicator = false;
            this.dgvLine.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvLine_RowCellClick);
            // 
            // colJm
            // 
            this.colJm.Caption = "종목명";
            this.colJm.FieldName = "종목명";
            this.colJm.Name = "colJm";
            this.colJm.Visible = true;
            this.colJm.VisibleIndex = 0;
            this.colJm.Width = 100;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "현재가";
            this.colPrice.DisplayFormat.FormatString = "#,0";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "현재가";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 1;
            this.colPrice.Width = 70;
            // 
            // colMsLine
            // 
            this.colMsLine.Caption = "매수라인";
            this.colMsLine.DisplayFormat.FormatString = "#,0";
            this.colMsLine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMsLine.FieldName = "매수라인";
            this.colMsLine.Name = "colMsLine";
            this.colMsLine.Visible = true;
            this.colMsLine.VisibleIndex = 2;
            this.colMsLine.Width = 70;
            // 
            // colMsGap
            // 
            this.colMsGap.Caption = "매수이격%";
            this.colMsGap.DisplayFormat.FormatString = "0.00";
            this.colMsGap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMsGap.FieldName = "매수이격";
            this.colMsGap.Name = "colMsGap";
            this.colMsGap.Visible = true;
            this.colMsGap.VisibleIndex = 3;
            this.colMsGap.Width = 65;
            // 
            // colMdLine
            // 
            this.colMdLine.Caption = "매도라인";
            this.colMdLine.DisplayFormat.FormatString = "#,0";
            this.colMdLine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMdLine.FieldName = "매도라인";
            this.colMdLine.Name = "colMdLine";
            this.colMdLine.Visible = true;
            this.colMdLine.VisibleIndex = 4;
            this.colMdLine.Width = 70;
            // 
            // colMdGap
            // 
            this.colMdGap.Caption = "매도이격%";
            this.colMdGap.DisplayFormat.FormatString = "0.00";
            this.colMdGap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMdGap.FieldName = "매도이격";
            this.colMdGap.Name = "colMdGap";
            this.colMdGap.Visible = true;
            this.colMdGap.VisibleIndex = 5;
            this.colMdGap.Width = 65;
            // 
            // colState
            // 
            this.colState.Caption = "상태";
            this.colState.FieldName = "상태";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 6;
            this.colState.Width = 60;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblCount);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(560, 26);
            this.panelTop.Name = "panelTop";
            this.panelTop.TabIndex = 1;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(6, 5);
            this.lblCount.Size = new System.Drawing.Size(300, 16);
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = "";
            // 
            // FrmLineBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 500);
            this.Controls.Add(this.gridLine);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmLineBoard";
            this.Text = "라인 현황";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLineBoard_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLine)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridLine;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvLine;
        private DevExpress.XtraGrid.Columns.GridColumn colJm;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMsLine;
        private DevExpress.XtraGrid.Columns.GridColumn colMsGap;
        private DevExpress.XtraGrid.Columns.GridColumn colMdLine;
        private DevExpress.XtraGrid.Columns.GridColumn colMdGap;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblCount;
    }
}
