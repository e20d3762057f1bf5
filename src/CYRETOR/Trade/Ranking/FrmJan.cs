using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 잔량 window of one stock (double-click on the 잔량 cells): ask and bid quantity at the upper
    /// limit now and the day's largest, in 억 and as % of the floating shares, beside the 10-level
    /// book (ask and bid remainders and their totals) from the live quote; refreshed every 500 ms.
    /// </summary>
    public partial class FrmJan : XtraForm
    {
        /// <summary>
        /// One line of the book: rows 0-9 are the asks from the 10th level down to the 1st, rows
        /// 10-19 the bids from the 1st level down. Values are read from jm.hoga on every read.
        /// </summary>
        public class 호가행
        {
            private readonly HOGA hoga;
            private readonly int n;
            public 호가행(HOGA _hoga, int _n) { hoga = _hoga; n = _n; }
            public long? 매도잔량 => n < 10 ? hoga.매도잔량[9 - n] : (long?)null;
            public long 호가 => n < 10 ? hoga.매도호가[9 - n] : hoga.매수호가[n - 10];
            public long? 매수잔량 => n < 10 ? (long?)null : hoga.매수잔량[n - 10];
        }

        private readonly JM jm;
        private readonly Timer ti = new Timer { Interval = 500 };

        public FrmJan(JM _jm)
        {
            InitializeComponent();
            jm = _jm;
            Text = "잔량 " + (jm?.종목명 ?? "");
            if (jm != null)
            {
                var rows = new System.Collections.Generic.List<호가행>();
                for (int n = 0; n < 20; n++) rows.Add(new 호가행(jm.hoga, n));
                gridHoga.DataSource = rows;
            }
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
            lblTotal.Text = string.Format("총매도 {0:#,0}  총매수 {1:#,0}", jm.hoga.총매도잔량, jm.hoga.총매수잔량);
            dgvHoga.RefreshData();
        }

        private void FrmJan_FormClosed(object sender, FormClosedEventArgs e)
        {
            ti.Stop();
            ti.Dispose();
        }
    }
}
