namespace CYRETOR.Trade.Hogameme.UC
{
    partial class UcChart
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            flowMaBar = new System.Windows.Forms.FlowLayoutPanel();
            lblMaCaption = new DevExpress.XtraEditors.LabelControl();
            picChart = new System.Windows.Forms.PictureBox();
            scrollBar = new System.Windows.Forms.HScrollBar();
            panelHover = new DevExpress.XtraEditors.PanelControl();
            lblHover = new DevExpress.XtraEditors.LabelControl();
            lblTrFail = new DevExpress.XtraEditors.LabelControl();
            flowMaBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHover)).BeginInit();
            ((System.Windows.Forms.Control)panelHover).SuspendLayout();
            base.SuspendLayout();
            // 
            // flowMaBar
            // 
            flowMaBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            flowMaBar.Controls.Add(this.lblMaCaption);
            flowMaBar.Dock = System.Windows.Forms.DockStyle.Top;
            flowMaBar.FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight;
            flowMaBar.Location = new System.Drawing.Point(0, 0);
            flowMaBar.Name = "flowMaBar";
            flowMaBar.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            flowMaBar.Size = new System.Drawing.Size(800, 24);
            flowMaBar.TabIndex = 0;
            flowMaBar.WrapContents = false;
            // 
            // lblMaCaption
            // 
            ((DevExpress.Utils.AppearanceObject)this.lblMaCaption.Appearance).Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.Utils.AppearanceObject)this.lblMaCaption.Appearance).ForeColor = System.Drawing.Color.White;
            ((DevExpress.Utils.AppearanceOptions)this.lblMaCaption.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblMaCaption.Appearance.Options).UseForeColor = true;
            this.lblMaCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMaCaption.Location = new System.Drawing.Point(4, 4);
            this.lblMaCaption.Margin = new System.Windows.Forms.Padding(0, 2, 4, 0);
            this.lblMaCaption.Name = "lblMaCaption";
            this.lblMaCaption.Size = new System.Drawing.Size(22, 18);
            this.lblMaCaption.TabIndex = 0;
            this.lblMaCaption.Text = "MA";
            // 
            // picChart
            // 
            this.picChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            this.picChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picChart.Location = new System.Drawing.Point(0, 24);
            this.picChart.Name = "picChart";
            this.picChart.Size = new System.Drawing.Size(800, 476);
            this.picChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picChart.TabIndex = 1;
            this.picChart.TabStop = false;
            // 
            // scrollBar
            // 
            this.scrollBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.scrollBar.Enabled = false;
            this.scrollBar.Location = new System.Drawing.Point(0, 500 - 14);
            this.scrollBar.Name = "scrollBar";
            this.scrollBar.Size = new System.Drawing.Size(800, 14);
            this.scrollBar.TabIndex = 2;
            // 
            // panelHover
            // 
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelHover).Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(42)))));
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelHover).Appearance.Options.UseBackColor = true;
            this.panelHover.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)panelHover).Controls.Add(this.lblHover);
            this.panelHover.Name = "panelHover";
            ((System.Windows.Forms.Control)panelHover).Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            ((System.Windows.Forms.Control)panelHover).Size = new System.Drawing.Size(220, 80);
            ((System.Windows.Forms.Control)panelHover).Location = new System.Drawing.Point(0, 24);
            ((System.Windows.Forms.Control)panelHover).TabIndex = 3;
            ((System.Windows.Forms.Control)panelHover).Visible = false;
            // 
            // lblHover
            // 
            this.lblHover.Location = new System.Drawing.Point(10, 6);
            this.lblHover.Name = "lblHover";
            ((DevExpress.Utils.AppearanceObject)this.lblHover.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(42)))));
            ((DevExpress.Utils.AppearanceObject)this.lblHover.Appearance).Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.Utils.AppearanceObject)this.lblHover.Appearance).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ((DevExpress.Utils.AppearanceOptions)this.lblHover.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblHover.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblHover.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceObject)this.lblHover.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)this.lblHover.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblHover.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            ((System.Windows.Forms.Control)lblHover).Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHover.Size = new System.Drawing.Size(200, 68);
            this.lblHover.TabIndex = 0;
            this.lblHover.Text = "Hover Tooltip";
            // 
            // lblTrFail
            // 
            ((DevExpress.Utils.AppearanceObject)this.lblTrFail.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            ((DevExpress.Utils.AppearanceObject)this.lblTrFail.Appearance).Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.Utils.AppearanceObject)this.lblTrFail.Appearance).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            ((DevExpress.Utils.AppearanceOptions)this.lblTrFail.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblTrFail.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblTrFail.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceObject)this.lblTrFail.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTrFail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTrFail.Location = new System.Drawing.Point(260, 240);
            this.lblTrFail.Name = "lblTrFail";
            this.lblTrFail.Size = new System.Drawing.Size(280, 22);
            this.lblTrFail.TabIndex = 4;
            this.lblTrFail.Text = "TR Failed";
            this.lblTrFail.Visible = false;
            // 
            // UcChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            this.Controls.Add(this.lblTrFail);
            this.Controls.Add(this.panelHover);
            this.Controls.Add(this.scrollBar);
            this.Controls.Add(this.picChart);
            this.Controls.Add(this.flowMaBar);
            this.Name = "UcChart";
            this.Size = new System.Drawing.Size(800, 500);
            flowMaBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHover)).EndInit();
            ((System.Windows.Forms.Control)panelHover).ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowMaBar;
        private DevExpress.XtraEditors.LabelControl lblMaCaption;
        private System.Windows.Forms.PictureBox picChart;
        private System.Windows.Forms.HScrollBar scrollBar;
        private DevExpress.XtraEditors.PanelControl panelHover;
        private DevExpress.XtraEditors.LabelControl lblHover;
        private DevExpress.XtraEditors.LabelControl lblTrFail;
    }
}
