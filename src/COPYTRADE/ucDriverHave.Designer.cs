namespace COPYTRADE
{
    partial class ucDriverHave
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnFix;
        private DevExpress.XtraTab.XtraTabControl tab;

        private void InitializeComponent()
        {
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnFix = new DevExpress.XtraEditors.SimpleButton();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanel.Controls.Add(this.lblTitle);
            this.topPanel.Controls.Add(this.btnFix);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(880, 43);
            this.topPanel.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(359, 30);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "운전자 보유 조회 (1초 자동갱신)";
            // 
            // btnFix
            // 
            this.btnFix.Location = new System.Drawing.Point(379, 7);
            this.btnFix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnFix.Name = "btnFix";
            this.btnFix.Size = new System.Drawing.Size(99, 30);
            this.btnFix.TabIndex = 1;
            this.btnFix.Text = "수동 보정";
            this.btnFix.Click += new System.EventHandler(this.BtnFix_Click);
            // 
            // tab
            // 
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 43);
            this.tab.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tab.Name = "tab";
            this.tab.Size = new System.Drawing.Size(880, 499);
            this.tab.TabIndex = 1;
            // 
            // ucDriverHave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab);
            this.Controls.Add(this.topPanel);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ucDriverHave";
            this.Size = new System.Drawing.Size(880, 542);
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
