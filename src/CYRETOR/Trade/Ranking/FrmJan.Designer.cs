namespace CYRETOR.Trade.Ranking
{
    partial class FrmJan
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
            this.lblMdCap = new DevExpress.XtraEditors.LabelControl();
            this.lblMdNow = new DevExpress.XtraEditors.LabelControl();
            this.lblMdMax = new DevExpress.XtraEditors.LabelControl();
            this.lblMsCap = new DevExpress.XtraEditors.LabelControl();
            this.lblMsNow = new DevExpress.XtraEditors.LabelControl();
            this.lblMsMax = new DevExpress.XtraEditors.LabelControl();
            this.lblHead = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.gridHoga = new DevExpress.XtraGrid.GridControl();
            this.dgvHoga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMdJan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsJan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridHoga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoga)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMdCap
            // 
            this.lblMdCap.Location = new System.Drawing.Point(10, 10);
            this.lblMdCap.Size = new System.Drawing.Size(80, 18);
            this.lblMdCap.Name = "lblMdCap";
            this.lblMdCap.TabIndex = 0;
            this.lblMdCap.Text = "매도상잔량";
            // 
            // lblMdNow
            // 
            this.lblMdNow.Location = new System.Drawing.Point(95, 10);
            this.lblMdNow.Size = new System.Drawing.Size(75, 18);
            this.lblMdNow.Name = "lblMdNow";
            this.lblMdNow.TabIndex = 1;
            this.lblMdNow.Text = "-";
            // 
            // lblMdMax
            // 
            this.lblMdMax.Location = new System.Drawing.Point(175, 10);
            this.lblMdMax.Size = new System.Drawing.Size(75, 18);
            this.lblMdMax.Name = "lblMdMax";
            this.lblMdMax.TabIndex = 2;
            this.lblMdMax.Text = "-";
            // 
            // lblMsCap
            // 
            this.lblMsCap.Location = new System.Drawing.Point(10, 36);
            this.lblMsCap.Size = new System.Drawing.Size(80, 18);
            this.lblMsCap.Name = "lblMsCap";
            this.lblMsCap.TabIndex = 3;
            this.lblMsCap.Text = "매수상잔량";
            // 
            // lblMsNow
            // 
            this.lblMsNow.Location = new System.Drawing.Point(95, 36);
            this.lblMsNow.Size = new System.Drawing.Size(75, 18);
            this.lblMsNow.Name = "lblMsNow";
            this.lblMsNow.TabIndex = 4;
            this.lblMsNow.Text = "-";
            // 
            // lblMsMax
            // 
            this.lblMsMax.Location = new System.Drawing.Point(175, 36);
            this.lblMsMax.Size = new System.Drawing.Size(75, 18);
            this.lblMsMax.Name = "lblMsMax";
            this.lblMsMax.TabIndex = 5;
            this.lblMsMax.Text = "-";
            // 
            // lblHead
            // 
            this.lblHead.Location = new System.Drawing.Point(10, 66);
            this.lblHead.Size = new System.Drawing.Size(240, 18);
            this.lblHead.Name = "lblHead";
            this.lblHead.TabIndex = 6;
            this.lblHead.Text = "현재 / 역대 (억, 유통%)";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(10, 92);
            this.lblPrice.Size = new System.Drawing.Size(240, 18);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.TabIndex = 7;
            this.lblPrice.Text = "-";
            // 
            // gridHoga
            // 
            this.gridHoga.Location = new System.Drawing.Point(10, 118);
            this.gridHoga.MainView = this.dgvHoga;
            this.gridHoga.Name = "gridHoga";
            this.gridHoga.Size = new System.Drawing.Size(240, 440);
            this.gridHoga.TabIndex = 8;
            this.gridHoga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvHoga });
            // 
            // dgvHoga
            // 
            this.dgvHoga.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMdJan, this.colHoga, this.colMsJan });
            this.dgvHoga.GridControl = this.gridHoga;
            this.dgvHoga.Name = "dgvHoga";
            this.dgvHoga.OptionsBehavior.Editable = false;
            this.dgvHoga.OptionsView.ShowGroupPanel = false;
            this.dgvHoga.OptionsView.ShowIndicator = false;
            // 
            // colMdJan
            // 
            this.colMdJan.Caption = "매도잔량";
            this.colMdJan.DisplayFormat.FormatString = "#,0";
            this.colMdJan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMdJan.FieldName = "매도잔량";
            this.colMdJan.Name = "colMdJan";
            this.colMdJan.Visible = true;
            this.colMdJan.VisibleIndex = 0;
            this.colMdJan.Width = 80;
            // 
            // colHoga
            // 
            this.colHoga.Caption = "호가";
            this.colHoga.DisplayFormat.FormatString = "#,0";
            this.colHoga.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHoga.FieldName = "호가";
            this.colHoga.Name = "colHoga";
            this.colHoga.Visible = true;
            this.colHoga.VisibleIndex = 1;
            this.colHoga.Width = 80;
            // 
            // colMsJan
            // 
            this.colMsJan.Caption = "매수잔량";
            this.colMsJan.DisplayFormat.FormatString = "#,0";
            this.colMsJan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMsJan.FieldName = "매수잔량";
            this.colMsJan.Name = "colMsJan";
            this.colMsJan.Visible = true;
            this.colMsJan.VisibleIndex = 2;
            this.colMsJan.Width = 80;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(10, 564);
            this.lblTotal.Size = new System.Drawing.Size(240, 18);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 9;
            this.lblTotal.Text = "-";
            // 
            // FrmJan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 590);
            this.Controls.Add(this.lblMdCap);
            this.Controls.Add(this.lblMdNow);
            this.Controls.Add(this.lblMdMax);
            this.Controls.Add(this.lblMsCap);
            this.Controls.Add(this.lblMsNow);
            this.Controls.Add(this.lblMsMax);
            this.Controls.Add(this.lblHead);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.gridHoga);
            this.Controls.Add(this.lblTotal);
            this.Name = "FrmJan";
            this.Text = "잔량";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmJan_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridHoga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoga)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMdCap;
        private DevExpress.XtraEditors.LabelControl lblMdNow;
        private DevExpress.XtraEditors.LabelControl lblMdMax;
        private DevExpress.XtraEditors.LabelControl lblMsCap;
        private DevExpress.XtraEditors.LabelControl lblMsNow;
        private DevExpress.XtraEditors.LabelControl lblMsMax;
        private DevExpress.XtraEditors.LabelControl lblHead;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraGrid.GridControl gridHoga;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHoga;
        private DevExpress.XtraGrid.Columns.GridColumn colMdJan;
        private DevExpress.XtraGrid.Columns.GridColumn colHoga;
        private DevExpress.XtraGrid.Columns.GridColumn colMsJan;
        private DevExpress.XtraEditors.LabelControl lblTotal;
    }
}
