using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 상잔량 window of one stock (double-click on the 잔량 cells): ask and bid quantity at the
    /// upper limit now and the day's largest, in 억 and as % of the floating shares; refreshed every
    /// 500 ms.
    /// </summary>
    public partial class FrmJan : XtraForm
    {
        private readonly JM jm;
        private readonly Timer ti = new Timer { Interval = 500 };

        public FrmJan(JM _jm)
        {
            InitializeComponent();
            jm = _jm;
            Text = "잔량 " + (jm?.종목명 ?? "");
            ti.Tick += (s, e) => RefreshValues();
            Load += (s, e) => { RefreshValues(); ti.Start(); };
        }

        private string 표시(long _qty)
        {
            double 억 = (double)_qty * jm.상한가 / 100000000.0;
            string s = 억.ToString("0.0") + "억";
            if (jm.유통주식수 > 0) s += " " + ((double)_qty * 100.0 / jm.유통주식수).ToString("0.00") + "%";
            return s;
        }

        private void RefreshValues()
        {
            if (jm == null) return;
            lblMdNow.Text = 표시(jm.ranking.매도상잔량_현재);
            lblMdMax.Text = 표시(jm.ranking.매도상잔량_역대);
            lblMsNow.Text = 표시(jm.ranking.매수상잔량_현재);
            lblMsMax.Text = 표시(jm.ranking.매수상잔량_역대);
            lblPrice.Text = string.Format("현재가 {0:#,0} ({1:0.00}%)  상한가 {2:#,0}", jm.현재가, jm.현재등락률, jm.상한가);
        }

        private void FrmJan_FormClosed(object sender, FormClosedEventArgs e)
        {
            ti.Stop();
            ti.Dispose();
        }
    }
}
