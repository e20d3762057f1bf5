using System;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 추종 활성화: the copy-trade master switches (COPYTRADE.Choojong 추종매수/추종매도/자동보정매도
    /// 최상단스위치). "저장" applies them and writes the copy-trade settings file.
    /// </summary>
    public partial class FrmActivateChoojong : XtraForm
    {
        public FrmActivateChoojong()
        {
            InitializeComponent();
            chkMs.Checked = COPYTRADE.Choojong.추종매수가능최상단스위치;
            chkMd.Checked = COPYTRADE.Choojong.추종매도가능최상단스위치;
            chkAutoMd.Checked = COPYTRADE.Choojong.자동보정매도가능최상단스위치;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            COPYTRADE.Choojong.추종매수가능최상단스위치 = chkMs.Checked;
            COPYTRADE.Choojong.추종매도가능최상단스위치 = chkMd.Checked;
            COPYTRADE.Choojong.자동보정매도가능최상단스위치 = chkAutoMd.Checked;
            COPYTRADE.CopyTxt.WriteTxt_Choojong();
            Close();
        }
    }
}
