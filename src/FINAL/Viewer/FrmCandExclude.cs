/*
 * Shows one candidate stock in a small dialog and removes it from the candidate list with a typed
 * reason through FinalEngine.후보제외하기, prefilling any earlier reason. The form closes with OK only
 * when that call succeeds; an empty or whitespace-only reason, or a stock not in the list, leaves
 * it open with a message, and a null stock disables the exclude button on load.
 */
using System;
using System.Windows.Forms;
using CYRETOR;

namespace FINAL.Viewer
{
	/// <summary>
	/// 후보 종목 하나를 사유와 함께 후보에서 제외하는 창. 종목당 한 창만 연다 (FrmFinal.btnFrmCandExShow_Click).
	/// </summary>
	public partial class FrmCandExclude : DevExpress.XtraEditors.XtraForm
	{
		private readonly JM jm;

		public FrmCandExclude(JM _jm)
		{
			jm = _jm;
			InitializeComponent();
		}

		public JM 종목반환()
		{
			return jm;
		}

		private void FrmCandExclude_Load(object sender, EventArgs e)
		{
			if (jm == null)
			{
				lblJm.Text = "종목이 선택되지 않았습니다.";
				btnExclude.Enabled = false;
				return;
			}
			lblJm.Text = $"{jm.종목명} ({jm.종목코드})";
			Text = "후보 제외 - " + jm.종목명;
			txtReason.Text = jm.final.제외사유 ?? string.Empty;
		}

		private void btnExclude_Click(object sender, EventArgs e)
		{
			string reason = txtReason.Text.Trim();
			if (string.IsNullOrEmpty(reason))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("제외 사유를 입력해주세요.", "입력 오류");
				txtReason.Focus();
				return;
			}

			if (!FinalEngine.후보제외하기(jm, reason))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("현재 후보 목록에 없는 종목입니다.\n\r" + jm.종목명, "후보 제외");
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
