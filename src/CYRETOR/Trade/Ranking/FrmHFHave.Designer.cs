namespace CYRETOR.Trade.Ranking
{
    partial class FrmHFHave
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
            this.gridFinal = new DevExpress.XtraGrid.GridControl();
            this.dgvFinal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblFinal = new DevExpress.XtraEditors.LabelControl();
            this.gridHeaven = new DevExpress.XtraGrid.GridControl();
            this.dgvHeaven = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHAvg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblHeaven = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHeaven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeaven)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFinal
            // 
            this.gridFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFinal.MainView = this.dgvFinal;
            this.gridFinal.Name = "gridFinal";
            this.gridFinal.TabIndex = 0;
            this.gridFinal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvFinal });
            // 
            // dgvFinal
            // 
            this.dgvFinal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colFJm, this.colFQty, this.colFPrice, this.colFRate });
            this.dgvFinal.GridControl = this.gridFinal;
            this.dgvFinal.Name = "dgvFinal";
            this.dgvFinal.OptionsBehavior.Editable = false;
            this.dgvFinal.OptionsView.ShowGroupPanel = false;
            this.dgvFinal.OptionsView.ShowIndicator = false;
            this.dgvFinal.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgv_RowCellClick);
            // 
            // colFJm
            // 
            this.colFJm.Caption = "종목명";
            this.colFJm.FieldName = "종목명";
            this.colFJm.Name = "colFJm";
            this.colFJm.Visible = true;
            this.colFJm.VisibleIndex = 0;
            this.colFJm.Width = 110;
            // 
            // colFQty
            // 
            this.colFQty.Caption = "보유수량";
            this.colFQty.DisplayFormat.FormatString = "#,0";
            this.colFQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFQty.FieldName = "보유수량";
            this.colFQty.Name = "colFQty";
            this.colFQty.Visible = true;
            this.colFQty.VisibleIndex = 1;
            this.colFQty.Width = 70;
            // 
            // colFPrice
            // 
            this.colFPrice.Caption = "현재가";
            this.colFPrice.DisplayFormat.FormatString = "#,0";
            this.colFPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFPrice.FieldName = "현재가";
            this.colFPrice.Name = "colFPrice";
            this.colFPrice.Visible = true;
            this.colFPrice.VisibleIndex = 2;
            this.colFPrice.Width = 70;
            // 
            // colFRate
            // 
            this.colFRate.Caption = "등락률";
            this.colFRate.DisplayFormat.FormatString = "0.00";
            this.colFRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFRate.FieldName = "등락률";
            this.colFRate.Name = "colFRate";
            this.colFRate.Visible = true;
            this.colFRate.VisibleIndex = 3;
            this.colFRate.Width = 60;
            // 
            // lblFinal
            // 
            this.lblFinal.Location = new System.Drawing.Point(0, 0);
            this.lblFinal.Size = new System.Drawing.Size(420, 20);
            this.lblFinal.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFinal.Name = "lblFinal";
            this.lblFinal.TabIndex = 1;
            this.lblFinal.Text = "Final";
            // 
            // gridHeaven
            // 
            this.gridHeaven.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridHeaven.MainView = this.dgvHeaven;
            this.gridHeaven.Name = "gridHeaven";
            this.gridHeaven.TabIndex = 2;
            this.gridHeaven.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvHeaven });
            this.gridHeaven.Size = new System.Drawing.Size(420, 260);
            // 
            // dgvHeaven
            // 
            this.dgvHeaven.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colHJm, this.colHQty, this.colHAvg, this.colHPrice, this.colHRate });
            this.dgvHeaven.GridControl = this.gridHeaven;
            this.dgvHeaven.Name = "dgvHeaven";
            this.dgvHeaven.OptionsBehavior.Editable = false;
            this.dgvHeaven.OptionsView.ShowGroupPanel = false;
            this.dgvHeaven.OptionsView.ShowIndicator = false;
            this.dgvHeaven.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgv_RowCellClick);
            // 
            // colHJm
            // 
            this.colHJm.Caption = "종목명";
            this.colHJm.FieldName = "종목명";
            this.colHJm.Name = "colHJm";
            this.colHJm.Visible = true;
            this.colHJm.VisibleIndex = 0;
            this.colHJm.Width = 110;
            // 
            // colHQty
            // 
            this.colHQty.Caption = "보유수량";
            this.colHQty.DisplayFormat.FormatString = "#,0";
            this.colHQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHQty.FieldName = "보유수량";
            this.colHQty.Name = "colHQty";
            this.colHQty.Visible = true;
            this.colHQty.VisibleIndex = 1;
            this.colHQty.Width = 70;
            // 
            // colHAvg
            // 
            this.colHAvg.Caption = "평단";
            this.colHAvg.DisplayFormat.FormatString = "#,0";
            this.colHAvg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHAvg.FieldName = "평균매수단가";
            this.colHAvg.Name = "colHAvg";
            this.colHAvg.Visible = true;
            this.colHAvg.VisibleIndex = 2;
            this.colHAvg.Width = 70;
            // 
            // colHPrice
            // 
            this.colHPrice.Caption = "현재가";
            this.colHPrice.DisplayFormat.FormatString = "#,0";
            this.colHPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHPrice.FieldName = "현재가";
            this.colHPrice.Name = "colHPrice";
            this.colHPrice.Visible = true;
            this.colHPrice.VisibleIndex = 3;
            this.colHPrice.Width = 70;
            // 
            // colHRate
            // 
            this.colHRate.Caption = "수익률";
            this.colHRate.DisplayFormat.FormatString = "0.00";
            this.colHRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHRate.FieldName = "수익률";
            this.colHRate.Name = "colHRate";
            this.colHRate.Visible = true;
            this.colHRate.VisibleIndex = 4;
            this.colHRate.Width = 60;
            // 
            // lblHeaven
            // 
            this.lblHeaven.Location = new System.Drawing.Point(0, 0);
            this.lblHeaven.Size = new System.Drawing.Size(420, 20);
            this.lblHeaven.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaven.Name = "lblHeaven";
            this.lblHeaven.TabIndex = 3;
            this.lblHeaven.Text = "Heaven";
            // 
            // FrmHFHave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 560);
            this.Controls.Add(this.gridFinal);
            this.Controls.Add(this.lblFinal);
            this.Controls.Add(this.gridHeaven);
            this.Controls.Add(this.lblHeaven);
            this.Name = "FrmHFHave";
            this.Text = "Heaven/Final 운전보유";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHFHave_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHeaven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeaven)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridFinal;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colFJm;
        private DevExpress.XtraGrid.Columns.GridColumn colFQty;
        private DevExpress.XtraGrid.Columns.GridColumn colFPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFRate;
        private DevExpress.XtraEditors.LabelControl lblFinal;
        private DevExpress.XtraGrid.GridControl gridHeaven;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHeaven;
        private DevExpress.XtraGrid.Columns.GridColumn colHJm;
        private DevExpress.XtraGrid.Columns.GridColumn colHQty;
        private DevExpress.XtraGrid.Columns.GridColumn colHAvg;
        private DevExpress.XtraGrid.Columns.GridColumn colHPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colHRate;
        private DevExpress.XtraEditors.LabelControl lblHeaven;
    }
}
