namespace CYRETOR.Trade.Ranking
{
    partial class FrmLog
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
            this.memoLog = new DevExpress.XtraEditors.MemoEdit();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // memoLog
            // 
            this.memoLog.Location = new System.Drawing.Point(0, 26);
            this.memoLog.Size = new System.Drawing.Size(560, 394);
            this.memoLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoLog.Name = "memoLog";
            this.memoLog.TabIndex = 0;
            this.memoLog.Properties.ReadOnly = true;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblCount);
            this.panelTop.Controls.Add(this.btnClear);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(560, 26);
            this.panelTop.Name = "panelTop";
            this.panelTop.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(4, 2);
            this.btnClear.Size = new System.Drawing.Size(60, 22);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "지우기";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(72, 5);
            this.lblCount.Size = new System.Drawing.Size(200, 16);
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "";
            // 
            // FrmLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.memoLog);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmLog";
            this.Text = "로그";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLog_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoLog;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.LabelControl lblCount;
    }
}
