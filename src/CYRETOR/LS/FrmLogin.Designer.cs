namespace CYRETOR.LS
{
    partial class FrmLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblId = new DevExpress.XtraEditors.LabelControl();
            this.lblPw = new DevExpress.XtraEditors.LabelControl();
            this.lblCertPw = new DevExpress.XtraEditors.LabelControl();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.txtPw = new DevExpress.XtraEditors.TextEdit();
            this.txtCertPw = new DevExpress.XtraEditors.TextEdit();
            this.chkReal = new DevExpress.XtraEditors.CheckEdit();
            this.chkDemo = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoLogin = new DevExpress.XtraEditors.CheckEdit();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertPw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblId
            // 
            this.lblId.Location = new System.Drawing.Point(20, 23);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(40, 14);
            this.lblId.TabIndex = 0;
            this.lblId.Text = "아이디";
            // 
            // lblPw
            // 
            this.lblPw.Location = new System.Drawing.Point(20, 53);
            this.lblPw.Name = "lblPw";
            this.lblPw.Size = new System.Drawing.Size(50, 14);
            this.lblPw.TabIndex = 2;
            this.lblPw.Text = "비밀번호";
            // 
            // lblCertPw
            // 
            this.lblCertPw.Location = new System.Drawing.Point(20, 83);
            this.lblCertPw.Name = "lblCertPw";
            this.lblCertPw.Size = new System.Drawing.Size(90, 14);
            this.lblCertPw.TabIndex = 4;
            this.lblCertPw.Text = "인증서 비밀번호";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(120, 20);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(200, 20);
            this.txtId.TabIndex = 1;
            // 
            // txtPw
            // 
            this.txtPw.Location = new System.Drawing.Point(120, 50);
            this.txtPw.Name = "txtPw";
            this.txtPw.Properties.PasswordChar = '*';
            this.txtPw.Size = new System.Drawing.Size(200, 20);
            this.txtPw.TabIndex = 3;
            // 
            // txtCertPw
            // 
            this.txtCertPw.Location = new System.Drawing.Point(120, 80);
            this.txtCertPw.Name = "txtCertPw";
            this.txtCertPw.Properties.PasswordChar = '*';
            this.txtCertPw.Size = new System.Drawing.Size(200, 20);
            this.txtCertPw.TabIndex = 5;
            // 
            // chkReal
            // 
            this.chkReal.Location = new System.Drawing.Point(18, 112);
            this.chkReal.Name = "chkReal";
            this.chkReal.Properties.Caption = "실서버";
            this.chkReal.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.chkReal.Properties.RadioGroupIndex = 1;
            this.chkReal.Size = new System.Drawing.Size(90, 19);
            this.chkReal.TabIndex = 6;
            this.chkReal.TabStop = false;
            this.chkReal.CheckedChanged += new System.EventHandler(this.chkReal_CheckedChanged);
            // 
            // chkDemo
            // 
            this.chkDemo.EditValue = true;
            this.chkDemo.Location = new System.Drawing.Point(118, 112);
            this.chkDemo.Name = "chkDemo";
            this.chkDemo.Properties.Caption = "모의서버";
            this.chkDemo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.chkDemo.Properties.RadioGroupIndex = 1;
            this.chkDemo.Size = new System.Drawing.Size(90, 19);
            this.chkDemo.TabIndex = 7;
            // 
            // chkAutoLogin
            // 
            this.chkAutoLogin.Location = new System.Drawing.Point(218, 112);
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.Properties.Caption = "자동로그인";
            this.chkAutoLogin.Size = new System.Drawing.Size(100, 19);
            this.chkAutoLogin.TabIndex = 8;
            // 
            // lblError
            // 
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblError.Location = new System.Drawing.Point(20, 140);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(300, 30);
            this.lblError.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(120, 178);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 28);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "로그인";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(225, 178);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 220);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.chkAutoLogin);
            this.Controls.Add(this.chkDemo);
            this.Controls.Add(this.chkReal);
            this.Controls.Add(this.txtCertPw);
            this.Controls.Add(this.txtPw);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblCertPw);
            this.Controls.Add(this.lblPw);
            this.Controls.Add(this.lblId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JL STUDIO 로그인";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertPw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogin.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblId;
        private DevExpress.XtraEditors.LabelControl lblPw;
        private DevExpress.XtraEditors.LabelControl lblCertPw;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraEditors.TextEdit txtPw;
        private DevExpress.XtraEditors.TextEdit txtCertPw;
        private DevExpress.XtraEditors.CheckEdit chkReal;
        private DevExpress.XtraEditors.CheckEdit chkDemo;
        private DevExpress.XtraEditors.CheckEdit chkAutoLogin;
        private DevExpress.XtraEditors.LabelControl lblError;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
