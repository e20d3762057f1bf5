namespace CYRETOR.Trade.Ranking
{
    partial class FrmSettingMM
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
            this.lblJm = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoMs = new DevExpress.XtraEditors.CheckEdit();
            this.chkCredit = new DevExpress.XtraEditors.CheckEdit();
            this.chkMsLine = new DevExpress.XtraEditors.CheckEdit();
            this.txtMsLine = new DevExpress.XtraEditors.TextEdit();
            this.lblMsAmt = new DevExpress.XtraEditors.LabelControl();
            this.txtMsAmt = new DevExpress.XtraEditors.TextEdit();
            this.chkAutoMd = new DevExpress.XtraEditors.CheckEdit();
            this.chkMdLine = new DevExpress.XtraEditors.CheckEdit();
            this.txtMdLine = new DevExpress.XtraEditors.TextEdit();
            this.chkIkjul = new DevExpress.XtraEditors.CheckEdit();
            this.txtIkjul = new DevExpress.XtraEditors.TextEdit();
            this.chkSonjul = new DevExpress.XtraEditors.CheckEdit();
            this.txtSonjul = new DevExpress.XtraEditors.TextEdit();
            this.lblMsg = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMdLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMdLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIkjul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkjul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSonjul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonjul.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblJm
            // 
            this.lblJm.Location = new System.Drawing.Point(10, 8);
            this.lblJm.Size = new System.Drawing.Size(280, 18);
            this.lblJm.Name = "lblJm";
            this.lblJm.TabIndex = 0;
            this.lblJm.Text = "";
            // 
            // chkAutoMs
            // 
            this.chkAutoMs.Location = new System.Drawing.Point(10, 34);
            this.chkAutoMs.Size = new System.Drawing.Size(120, 20);
            this.chkAutoMs.Name = "chkAutoMs";
            this.chkAutoMs.TabIndex = 1;
            this.chkAutoMs.Properties.Caption = "자동매수";
            this.chkAutoMs.CheckedChanged += new System.EventHandler(this.Ms_Changed);
            // 
            // chkCredit
            // 
            this.chkCredit.Location = new System.Drawing.Point(150, 34);
            this.chkCredit.Size = new System.Drawing.Size(120, 20);
            this.chkCredit.Name = "chkCredit";
            this.chkCredit.TabIndex = 2;
            this.chkCredit.Properties.Caption = "신용매수";
            this.chkCredit.CheckedChanged += new System.EventHandler(this.chkCredit_CheckedChanged);
            // 
            // chkMsLine
            // 
            this.chkMsLine.Location = new System.Drawing.Point(10, 60);
            this.chkMsLine.Size = new System.Drawing.Size(130, 20);
            this.chkMsLine.Name = "chkMsLine";
            this.chkMsLine.TabIndex = 3;
            this.chkMsLine.Properties.Caption = "특정호가 매수";
            this.chkMsLine.CheckedChanged += new System.EventHandler(this.Ms_Changed);
            // 
            // txtMsLine
            // 
            this.txtMsLine.Location = new System.Drawing.Point(150, 58);
            this.txtMsLine.Size = new System.Drawing.Size(120, 22);
            this.txtMsLine.Name = "txtMsLine";
            this.txtMsLine.TabIndex = 4;
            this.txtMsLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMs_KeyDown);
            // 
            // lblMsAmt
            // 
            this.lblMsAmt.Location = new System.Drawing.Point(10, 88);
            this.lblMsAmt.Size = new System.Drawing.Size(130, 18);
            this.lblMsAmt.Name = "lblMsAmt";
            this.lblMsAmt.TabIndex = 5;
            this.lblMsAmt.Text = "매수금액(만)";
            // 
            // txtMsAmt
            // 
            this.txtMsAmt.Location = new System.Drawing.Point(150, 86);
            this.txtMsAmt.Size = new System.Drawing.Size(120, 22);
            this.txtMsAmt.Name = "txtMsAmt";
            this.txtMsAmt.TabIndex = 6;
            this.txtMsAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMs_KeyDown);
            // 
            // chkAutoMd
            // 
            this.chkAutoMd.Location = new System.Drawing.Point(10, 124);
            this.chkAutoMd.Size = new System.Drawing.Size(120, 20);
            this.chkAutoMd.Name = "chkAutoMd";
            this.chkAutoMd.TabIndex = 7;
            this.chkAutoMd.Properties.Caption = "자동매도";
            this.chkAutoMd.CheckedChanged += new System.EventHandler(this.Md_Changed);
            // 
            // chkMdLine
            // 
            this.chkMdLine.Location = new System.Drawing.Point(10, 150);
            this.chkMdLine.Size = new System.Drawing.Size(130, 20);
            this.chkMdLine.Name = "chkMdLine";
            this.chkMdLine.TabIndex = 8;
            this.chkMdLine.Properties.Caption = "특정호가 청산";
            this.chkMdLine.CheckedChanged += new System.EventHandler(this.Md_Changed);
            // 
            // txtMdLine
            // 
            this.txtMdLine.Location = new System.Drawing.Point(150, 148);
            this.txtMdLine.Size = new System.Drawing.Size(120, 22);
            this.txtMdLine.Name = "txtMdLine";
            this.txtMdLine.TabIndex = 9;
            this.txtMdLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMd_KeyDown);
            // 
            // chkIkjul
            // 
            this.chkIkjul.Location = new System.Drawing.Point(10, 178);
            this.chkIkjul.Size = new System.Drawing.Size(130, 20);
            this.chkIkjul.Name = "chkIkjul";
            this.chkIkjul.TabIndex = 10;
            this.chkIkjul.Properties.Caption = "익절(%)";
            this.chkIkjul.CheckedChanged += new System.EventHandler(this.Md_Changed);
            // 
            // txtIkjul
            // 
            this.txtIkjul.Location = new System.Drawing.Point(150, 176);
            this.txtIkjul.Size = new System.Drawing.Size(120, 22);
            this.txtIkjul.Name = "txtIkjul";
            this.txtIkjul.TabIndex = 11;
            this.txtIkjul.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMd_KeyDown);
            // 
            // chkSonjul
            // 
            this.chkSonjul.Location = new System.Drawing.Point(10, 206);
            this.chkSonjul.Size = new System.Drawing.Size(130, 20);
            this.chkSonjul.Name = "chkSonjul";
            this.chkSonjul.TabIndex = 12;
            this.chkSonjul.Properties.Caption = "손절(%)";
            this.chkSonjul.CheckedChanged += new System.EventHandler(this.Md_Changed);
            // 
            // txtSonjul
            // 
            this.txtSonjul.Location = new System.Drawing.Point(150, 204);
            this.txtSonjul.Size = new System.Drawing.Size(120, 22);
            this.txtSonjul.Name = "txtSonjul";
            this.txtSonjul.TabIndex = 13;
            this.txtSonjul.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMd_KeyDown);
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(10, 240);
            this.lblMsg.Size = new System.Drawing.Size(280, 36);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.TabIndex = 14;
            this.lblMsg.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(190, 286);
            this.btnClose.Size = new System.Drawing.Size(90, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmSettingMM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 330);
            this.Controls.Add(this.lblJm);
            this.Controls.Add(this.chkAutoMs);
            this.Controls.Add(this.chkCredit);
            this.Controls.Add(this.chkMsLine);
            this.Controls.Add(this.txtMsLine);
            this.Controls.Add(this.lblMsAmt);
            this.Controls.Add(this.txtMsAmt);
            this.Controls.Add(this.chkAutoMd);
            this.Controls.Add(this.chkMdLine);
            this.Controls.Add(this.txtMdLine);
            this.Controls.Add(this.chkIkjul);
            this.Controls.Add(this.txtIkjul);
            this.Controls.Add(this.chkSonjul);
            this.Controls.Add(this.txtSonjul);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmSettingMM";
            this.Text = "매매설정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSettingMM_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMdLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMdLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIkjul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkjul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSonjul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonjul.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblJm;
        private DevExpress.XtraEditors.CheckEdit chkAutoMs;
        private DevExpress.XtraEditors.CheckEdit chkCredit;
        private DevExpress.XtraEditors.CheckEdit chkMsLine;
        private DevExpress.XtraEditors.TextEdit txtMsLine;
        private DevExpress.XtraEditors.LabelControl lblMsAmt;
        private DevExpress.XtraEditors.TextEdit txtMsAmt;
        private DevExpress.XtraEditors.CheckEdit chkAutoMd;
        private DevExpress.XtraEditors.CheckEdit chkMdLine;
        private DevExpress.XtraEditors.TextEdit txtMdLine;
        private DevExpress.XtraEditors.CheckEdit chkIkjul;
        private DevExpress.XtraEditors.TextEdit txtIkjul;
        private DevExpress.XtraEditors.CheckEdit chkSonjul;
        private DevExpress.XtraEditors.TextEdit txtSonjul;
        private DevExpress.XtraEditors.LabelControl lblMsg;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
