using System;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 텔레글쓴이: the three Telegram user names whose messages are read out (MyTelegram.teleWriter1-3).
    /// Shown on top of the ranking window; "닫기" removes it.
    /// </summary>
    public partial class ucTeleWriter : XtraUserControl
    {
        public ucTeleWriter()
        {
            InitializeComponent();
            txtWriter1.Text = MyTelegram.teleWriter1;
            txtWriter2.Text = MyTelegram.teleWriter2;
            txtWriter3.Text = MyTelegram.teleWriter3;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            MyTelegram.teleWriter1 = txtWriter1.Text.Trim();
            MyTelegram.teleWriter2 = txtWriter2.Text.Trim();
            MyTelegram.teleWriter3 = txtWriter3.Text.Trim();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Parent?.Controls.Remove(this);
            Dispose();
        }
    }
}
