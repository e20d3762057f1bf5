namespace CYRETOR.Trade.Ranking
{
    partial class FrmStockQuadRank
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
            this.gridNews = new DevExpress.XtraGrid.GridControl();
            this.dgvNews = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridNews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNews)).BeginInit();
            this.SuspendLayout();
            // 
            // gridNews
            // 
            this.gridNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNews.MainView = this.dgvNews;
            this.gridNews.Name = "gridNews";
            this.gridNews.TabIndex = 0;
            this.gridNews.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvNews });
            // 
            // dgvNews
            // 
            this.dgvNews.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTime, this.colTitle });
            this.dgvNews.GridControl = this.gridNews;
            this.dgvNews.Name = "dgvNews";
            this.dgvNews.OptionsBehavior.Editable = false;
            this.dgvNews.OptionsView.ShowGroupPanel = false;
            this.dgvNews.OptionsView.ShowIndicator = false;
            this.dgvNews.DoubleClick += new System.EventHandler(this.dgvNews_DoubleClick);
            // 
            // colTime
            // 
            this.colTime.Caption = "시각";
            this.colTime.DisplayFormat.FormatString = "HH:mm:ss";
            this.colTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTime.FieldName = "time";
            this.colTime.Name = "colTime";
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 0;
            this.colTime.Width = 70;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "제목";
            this.colTitle.FieldName = "title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            this.colTitle.Width = 460;
            // 
            // FrmStockQuadRank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.gridNews);
            this.Name = "FrmStockQuadRank";
            this.Text = "종목 뉴스";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmStockQuadRank_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridNews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNews)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridNews;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvNews;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
    }
}
