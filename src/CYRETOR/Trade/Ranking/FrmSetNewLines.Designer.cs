namespace CYRETOR.Trade.Ranking
{
    partial class FrmSetNewLines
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
            this.gridLines = new DevExpress.XtraGrid.GridControl();
            this.dgvLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsNow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMdNow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMdNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridLines
            // 
            this.gridLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLines.MainView = this.dgvLines;
            this.gridLines.Name = "gridLines";
            this.gridLines.TabIndex = 0;
            this.gridLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvLines });
            // 
            // dgvLines
            // 
            this.dgvLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colJm, this.colMsNow, this.colMdNow, this.colMsNew, this.colMdNew });
            this.dgvLines.GridControl = this.gridLines;
            this.dgvLines.Name = "dgvLines";
            this.dgvLines.OptionsBehavior.Editable = false;
            this.dgvLines.OptionsView.ShowGroupPanel = false;
            this.dgvLines.OptionsView.ShowIndicator = false;
            // 
            // colJm
            // 
            this.colJm.Caption = "종목명";
            this.colJm.FieldName = "종목명";
            this.colJm.Name = "colJm";
            this.colJm.Visible = true;
            this.colJm.VisibleIndex = 0;
            this.colJm.Width = 110;
            // 
            // colMsNow
            // 
            this.colMsNow.Caption = "현재 매수";
            this.colMsNow.DisplayFormat.FormatString = "#,0";
            this.colMsNow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMsNow.FieldName = "현재매수라인";
            this.colMsNow.Name = "colMsNow";
            this.colMsNow.Visible = true;
            this.colMsNow.VisibleIndex = 1;
            this.colMsNow.Width = 75;
            // 
            // colMdNow
            // 
            this.colMdNow.Caption = "현재 매도";
            this.colMdNow.DisplayFormat.FormatString = "#,0";
            this.colMdNow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMdNow.FieldName = "현재매도라인";
            this.colMdNow.Name = "colMdNow";
            this.colMdNow.Visible = true;
            this.colMdNow.VisibleIndex = 2;
            this.colMdNow.Width = 75;
            // 
            // colMsNew
            // 
            this.colMsNew.Caption = "받은 매수";
            this.colMsNew.DisplayFormat.FormatString = "#,0";
            this.colMsNew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMsNew.FieldName = "받은매수라인";
            this.colMsNew.Name = "colMsNew";
            this.colMsNew.Visible = true;
            this.colMsNew.VisibleIndex = 3;
            this.colMsNew.Width = 75;
            // 
            // colMdNew
            // 
            this.colMdNew.Caption = "받은 매도";
            this.colMdNew.DisplayFormat.FormatString = "#,0";
            this.colMdNew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMdNew.FieldName = "받은매도라인";
            this.colMdNew.Name = "colMdNew";
            this.colMdNew.Visible = true;
            this.colMdNew.VisibleIndex = 4;
            this.colMdNew.Width = 75;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lblCount);
            this.panelBottom.Controls.Add(this.btnClose);
            this.panelBottom.Controls.Add(this.btnApply);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Size = new System.Drawing.Size(520, 34);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.TabIndex = 1;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(300, 5);
            this.btnApply.Size = new System.Drawing.Size(110, 24);
            this.btnApply.Name = "btnApply";
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "받은 라인 적용";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(416, 5);
            this.btnClose.Size = new System.Drawing.Size(90, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(8, 10);
            this.lblCount.Size = new System.Drawing.Size(260, 16);
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 4;
            this.lblCount.Text = "";
            // 
            // FrmSetNewLines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 460);
            this.Controls.Add(this.gridLines);
            this.Controls.Add(this.panelBottom);
            this.Name = "FrmSetNewLines";
            this.Text = "라인값 다시받기";
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridLines;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvLines;
        private DevExpress.XtraGrid.Columns.GridColumn colJm;
        private DevExpress.XtraGrid.Columns.GridColumn colMsNow;
        private DevExpress.XtraGrid.Columns.GridColumn colMdNow;
        private DevExpress.XtraGrid.Columns.GridColumn colMsNew;
        private DevExpress.XtraGrid.Columns.GridColumn colMdNew;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblCount;
    }
}
