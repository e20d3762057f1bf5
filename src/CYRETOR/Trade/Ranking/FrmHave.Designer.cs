namespace CYRETOR.Trade.Ranking
{
    partial class FrmHave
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
            this.gridHave = new DevExpress.XtraGrid.GridControl();
            this.dgvHave = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAble = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblSummary = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridHave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridHave
            // 
            this.gridHave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHave.MainView = this.dgvHave;
            this.gridHave.Name = "gridHave";
            this.gridHave.TabIndex = 0;
            this.gridHave.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvHave });
            // 
            // dgvHave
            // 
            this.dgvHave.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colJm, this.colQty, this.colAble, this.colBuy, this.colRate });
            this.dgvHave.GridControl = this.gridHave;
            this.dgvHave.Name = "dgvHave";
            this.dgvHave.OptionsBehavior.Editable = false;
            this.dgvHave.OptionsView.ShowGroupPanel = false;
            this.dgvHave.OptionsView.ShowIndicator = false;
            this.dgvHave.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvHave_RowCellClick);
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
            // colQty
            // 
            this.colQty.Caption = "보유수량";
            this.colQty.DisplayFormat.FormatString = "#,0";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "보유수량";
            this.colQty.Name = "colQty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 1;
            this.colQty.Width = 70;
            // 
            // colAble
            // 
            this.colAble.Caption = "매도가능";
            this.colAble.DisplayFormat.FormatString = "#,0";
            this.colAble.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAble.FieldName = "매도가능수량";
            this.colAble.Name = "colAble";
            this.colAble.Visible = true;
            this.colAble.VisibleIndex = 2;
            this.colAble.Width = 70;
            // 
            // colBuy
            // 
            this.colBuy.Caption = "매입금액";
            this.colBuy.DisplayFormat.FormatString = "#,0";
            this.colBuy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBuy.FieldName = "매입금액";
            this.colBuy.Name = "colBuy";
            this.colBuy.Visible = true;
            this.colBuy.VisibleIndex = 3;
            this.colBuy.Width = 90;
            // 
            // colRate
            // 
            this.colRate.Caption = "수익률";
            this.colRate.DisplayFormat.FormatString = "0.00";
            this.colRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRate.FieldName = "수익률";
            this.colRate.Name = "colRate";
            this.colRate.Visible = true;
            this.colRate.VisibleIndex = 4;
            this.colRate.Width = 60;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblSummary);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(520, 26);
            this.panelTop.Name = "panelTop";
            this.panelTop.TabIndex = 1;
            // 
            // lblSummary
            // 
            this.lblSummary.Location = new System.Drawing.Point(6, 5);
            this.lblSummary.Size = new System.Drawing.Size(480, 16);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.TabIndex = 2;
            this.lblSummary.Text = "";
            // 
            // FrmHave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 460);
            this.Controls.Add(this.gridHave);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmHave";
            this.Text = "보유 A";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHave_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHave)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridHave;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHave;
        private DevExpress.XtraGrid.Columns.GridColumn colJm;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAble;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblSummary;
    }
}
