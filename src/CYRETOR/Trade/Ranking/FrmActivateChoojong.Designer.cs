namespace CYRETOR.Trade.Ranking
{
    partial class FrmActivateChoojong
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
            this.chkMs = new DevExpress.XtraEditors.CheckEdit();
            this.chkMd = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoMd = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkMs
            // 
            this.chkMs.Location = new System.Drawing.Point(12, 12);
            this.chkMs.Size = new System.Drawing.Size(220, 20);
            this.chkMs.Name = "chkMs";
            this.chkMs.TabIndex = 0;
            this.chkMs.Properties.Caption = "추종매수 가능";
            // 
            // chkMd
            // 
            this.chkMd.Location = new System.Drawing.Point(12, 40);
            this.chkMd.Size = new System.Drawing.Size(220, 20);
            this.chkMd.Name = "chkMd";
            this.chkMd.TabIndex = 1;
            this.chkMd.Properties.Caption = "추종매도 가능";
            // 
            // chkAutoMd
            // 
            this.chkAutoMd.Location = new System.Drawing.Point(12, 68);
            this.chkAutoMd.Size = new System.Drawing.Size(220, 20);
            this.chkAutoMd.Name = "chkAutoMd";
            this.chkAutoMd.TabIndex = 2;
            this.chkAutoMd.Properties.Caption = "자동보정매도 가능";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(150, 104);
            this.btnSave.Size = new System.Drawing.Size(90, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmActivateChoojong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 150);
            this.Controls.Add(this.chkMs);
            this.Controls.Add(this.chkMd);
            this.Controls.Add(this.chkAutoMd);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmActivateChoojong";
            this.Text = "추종 활성화";
            ((System.ComponentModel.ISupportInitialize)(this.chkMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMd.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkMs;
        private DevExpress.XtraEditors.CheckEdit chkMd;
        private DevExpress.XtraEditors.CheckEdit chkAutoMd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
