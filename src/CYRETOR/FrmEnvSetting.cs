/*
 * Mirrors two GlobalLsLogin flags in check boxes. Load copies the flags into the boxes, and Save
 * writes the boxes back to the flags, asks GlobalSetting.SaveAccountSetting to persist them, then
 * closes the dialog with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace CYRETOR
{
    public class FrmEnvSetting : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.CheckEdit chkAutoLogin;
        private DevExpress.XtraEditors.CheckEdit chkAutoAcc;
        private DevExpress.XtraEditors.SimpleButton btnSave;

        private System.ComponentModel.IContainer components = null;

        public FrmEnvSetting()
        {
            InitializeComponent();
        }

        private void FrmEnvSetting_Load(object sender, EventArgs e)
        {
            chkAutoLogin.Checked  = GlobalLsLogin.AutoLogin;
            chkAutoAcc.Checked    = GlobalLsLogin.AutoAssignAcc;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The flags change in memory before persisting is tried, so they stay changed even if
            // the save below throws.
            GlobalLsLogin.AutoLogin       = chkAutoLogin.Checked;
            GlobalLsLogin.AutoAssignAcc   = chkAutoAcc.Checked;

            // Any exception from the save is logged through MyLog and swallowed, so the form still
            // closes with OK after a failed save.
            try { GlobalSetting.SaveAccountSetting(); }
            catch (Exception ex) { MyLog.WriteLoginLog("[환경설정] 저장 예외: " + ex.Message); }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkAutoLogin = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoAcc = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAcc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAutoLogin
            // 
            this.chkAutoLogin.Location = new System.Drawing.Point(24, 22);
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.Properties.Caption = "자동로그인 (계좌비번 입력 포함)";
            this.chkAutoLogin.Size = new System.Drawing.Size(330, 19);
            this.chkAutoLogin.TabIndex = 0;
            // 
            // chkAutoAcc
            // 
            this.chkAutoAcc.Location = new System.Drawing.Point(24, 54);
            this.chkAutoAcc.Name = "chkAutoAcc";
            this.chkAutoAcc.Properties.Caption = "계좌지정 저장";
            this.chkAutoAcc.Size = new System.Drawing.Size(330, 19);
            this.chkAutoAcc.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(24, 92);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(330, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmEnvSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(364, 124);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkAutoAcc);
            this.Controls.Add(this.chkAutoLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEnvSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "환경설정";
            this.Load += new System.EventHandler(this.FrmEnvSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAcc.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
