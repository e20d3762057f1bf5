/*
 * Login dialog that fills its fields from GlobalLsLogin on load and writes them back only when the
 * input passes validation and OK is pressed. Cancel leaves GlobalLsLogin as it was.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.LS
{
    /// <summary>
    /// LS 로그인 창: ID, 비밀번호, 공동인증서 비밀번호, 실서버/모의서버, 자동로그인. 확인하면 GlobalLsLogin 에 넣는다.
    /// </summary>
    public partial class FrmLogin : XtraForm
    {
        public FrmLogin() : this("") { }

        public FrmLogin(string _이전오류)
        {
            InitializeComponent();
            // Shows the error from the previous attempt, if any.
            lblError.Text = _이전오류 ?? "";
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            txtId.Text = GlobalLsLogin.LoginId ?? "";
            txtPw.Text = GlobalLsLogin.LoginPw ?? "";
            txtCertPw.Text = GlobalLsLogin.CertPw ?? "";
            chkReal.Checked = GlobalLsLogin.실서버여부;
            chkDemo.Checked = !GlobalLsLogin.실서버여부;
            chkAutoLogin.Checked = GlobalLsLogin.AutoLogin;
            // The certificate password can be entered only for the real server.
            txtCertPw.Enabled = chkReal.Checked;
            // When an ID is already known, focus goes straight to the password.
            if (txtId.Text.Length > 0) txtPw.Select(); else txtId.Select();
        }

        private void chkReal_CheckedChanged(object sender, EventArgs e)
        {
            txtCertPw.Enabled = chkReal.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank ID is rejected even if it is only spaces, but any non-empty password is
            // accepted.
            if (string.IsNullOrWhiteSpace(txtId.Text) || string.IsNullOrEmpty(txtPw.Text))
            {
                lblError.Text = "아이디와 비밀번호를 입력하세요.";
                return;
            }
            if (chkReal.Checked && string.IsNullOrEmpty(txtCertPw.Text))
            {
                lblError.Text = "실서버는 공동인증서 비밀번호가 필요합니다.";
                return;
            }
            // Only the ID is trimmed; passwords are stored exactly as typed.
            GlobalLsLogin.LoginId = txtId.Text.Trim();
            GlobalLsLogin.LoginPw = txtPw.Text;
            GlobalLsLogin.CertPw = txtCertPw.Text;
            GlobalLsLogin.실서버여부 = chkReal.Checked;
            GlobalLsLogin.AutoLogin = chkAutoLogin.Checked;
            // DialogResult is set before Close, so the caller sees OK.
            lblError.Text = "로그인 중...";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
