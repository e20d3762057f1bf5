/*
 * Keeps the form's editors and the stock's RankingHave in step in both directions. LoadValues
 * copies every field into the editors with loading set, so the change handlers it triggers return
 * at once instead of writing back half-loaded values. ApplyMs and ApplyMd read the editors back
 * into the buy or sell half, pass the object to OBVORO.매매설정변경함, then reload so the editors show
 * the stored, tick-rounded values. Changes made elsewhere arrive through
 * OBVORO.eventTradeSetChanged, which is subscribed in the constructor and removed on FormClosed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 매매설정 of one stock (OBVORO.설정폼오픈, ranking grid click on the name): the buy settings
    /// (자동매수, 신용매수, 특정호가 매수 price, amount in 만원) and sell settings (자동매도, 특정호가 청산,
    /// 익절/손절 %) of jm.ranking.have. A change is stored and passed to OBVORO.매매설정변경함, which
    /// sends it to the server. Numbers are applied with Enter; line prices are rounded down to a tick.
    /// </summary>
    public partial class FrmSettingMM : XtraForm
    {
        private JM jm;
        /// <summary>
        /// True only while LoadValues fills the editors; every handler that writes back checks it
        /// first.
        /// </summary>
        private bool loading;

        public FrmSettingMM(JM _jm)
        {
            InitializeComponent();
            SetJm(_jm);
            OBVORO.eventTradeSetChanged += OBVORO_eventTradeSetChanged;
        }

        public void SetJm(JM _jm)
        {
            jm = _jm;
            LoadValues();
        }

        /// <summary>
        /// Yields null when jm is null; every caller returns early in that case before using it.
        /// </summary>
        private RankingHave R => jm?.ranking.have.ranking;

        private void LoadValues()
        {
            if (jm == null) return;
            // The flag is cleared in finally, so an exception while reading a field cannot leave
            // the form ignoring all later edits.
            loading = true;
            try
            {
                Text = "매매설정 " + jm.종목명;
                lblJm.Text = string.Format("{0} {1}  현재가 {2:#,0} ({3:0.00}%)", jm.종목코드, jm.종목명, jm.현재가, jm.현재등락률);
                RankingHave r = R;
                chkAutoMs.Checked = r.자동매수여부;
                chkCredit.Checked = r.신용매수여부;
                chkMsLine.Checked = r.여부_특정호가;
                txtMsLine.Text = r.조건_특정호가.ToString();
                txtMsAmt.Text = r.매수_예정금액.ToString();
                chkAutoMd.Checked = r.자동매도여부;
                chkMdLine.Checked = r.여부_특정호가청산;
                txtMdLine.Text = r.조건_특정호가청산.ToString();
                chkIkjul.Checked = r.여부_익절;
                txtIkjul.Text = r.익절률.ToString("0.##");
                chkSonjul.Checked = r.여부_손절;
                txtSonjul.Text = r.손절률.ToString("0.##");
                lblMsg.Text = r.매수_비고;
            }
            finally { loading = false; }
        }

        /// <summary>
        /// Strips spaces and thousands separators before parsing; empty, null or unparsable text
        /// gives 0 because TryParse leaves v at 0. Example: " 1,250 " gives 1250.
        /// </summary>
        private static long 숫자(string s)
        {
            long.TryParse((s ?? "").Trim().Replace(",", ""), out long v);
            return v;
        }

        /// <summary>
        /// Same rules as 숫자 for decimals: "3.5" gives 3.5, "abc" gives 0.
        /// </summary>
        private static double 실수(string s)
        {
            double.TryParse((s ?? "").Trim().Replace(",", ""), out double v);
            return v;
        }

        private void ApplyMs()
        {
            if (loading || jm == null) return;
            RankingHave r = R;
            r.자동매수여부 = chkAutoMs.Checked;
            r.여부_특정호가 = chkMsLine.Checked;
            long line = 숫자(txtMsLine.Text);
            // A positive price is snapped down to a tick by HOGASYS.HogaArrangeDown and cast to
            // int; zero, blank or negative input stores 0.
            r.조건_특정호가 = line > 0 ? (int)HOGASYS.HogaArrangeDown(line) : 0;
            r.매수_예정금액 = 숫자(txtMsAmt.Text);
            // The second argument is true here and false in ApplyMd, separating buy from sell;
            // reloading afterwards shows the rounded price instead of what was typed.
            OBVORO.매매설정변경함(jm.ranking.have, true, true);
            LoadValues();
        }

        private void ApplyMd()
        {
            if (loading || jm == null) return;
            RankingHave r = R;
            r.자동매도여부 = chkAutoMd.Checked;
            r.여부_특정호가청산 = chkMdLine.Checked;
            long line = 숫자(txtMdLine.Text);
            r.조건_특정호가청산 = line > 0 ? (int)HOGASYS.HogaArrangeDown(line) : 0;
            r.여부_익절 = chkIkjul.Checked;
            r.익절률 = 실수(txtIkjul.Text);
            r.여부_손절 = chkSonjul.Checked;
            r.손절률 = 실수(txtSonjul.Text);
            OBVORO.매매설정변경함(jm.ranking.have, false, true);
            LoadValues();
        }

        private void Ms_Changed(object sender, EventArgs e) { ApplyMs(); }
        private void Md_Changed(object sender, EventArgs e) { ApplyMd(); }

        /// <summary>
        /// Text boxes commit only on Enter, so partly typed numbers are never stored.
        /// </summary>
        private void txtMs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) ApplyMs();
        }

        private void txtMd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) ApplyMd();
        }

        /// <summary>
        /// Credit buying goes through OBVORO.Set신용매수, which may refuse and give a reason.
        /// LoadValues runs first so the check box shows the stored state, then any reason replaces
        /// the 매수_비고 text just put in lblMsg.
        /// </summary>
        private void chkCredit_CheckedChanged(object sender, EventArgs e)
        {
            if (loading || jm == null) return;
            OBVORO.Set신용매수(jm, chkCredit.Checked, out string 사유);
            LoadValues();
            if (!string.IsNullOrEmpty(사유)) lblMsg.Text = 사유;
        }

        /// <summary>
        /// Ignores events for other stocks; BeginInvoke queues LoadValues onto the form's UI
        /// thread, and an exception from it, such as when the handle is gone, is swallowed.
        /// </summary>
        private void OBVORO_eventTradeSetChanged(HAVE _have, bool _isMsRegion, bool _isSendSocket)
        {
            if (jm == null || _have == null || _have.jm != jm || IsDisposed) return;
            try { BeginInvoke(new MethodInvoker(LoadValues)); } catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Without this, OBVORO.eventTradeSetChanged keeps calling into the closed form.
        /// </summary>
        private void FrmSettingMM_FormClosed(object sender, FormClosedEventArgs e)
        {
            OBVORO.eventTradeSetChanged -= OBVORO_eventTradeSetChanged;
        }
    }
}
