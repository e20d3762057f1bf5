/*
 * Shows the ranking account's holdings in a read-only grid, built from OBVORO.ArrayHave on load
 * and then rebuilt every second by a timer. A summary line above the grid shows the account, cash,
 * total purchase amount and stock count. Clicking a row makes that stock current in OBVORO.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CYRETOR.Trade.Ranking.Xing;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 보유 A: the holdings of the ranking account (OBVORO.ArrayHave), with cash and totals,
    /// refreshed every second. A click makes the stock current.
    /// </summary>
    public partial class FrmHave : XtraForm
    {
        /// <summary>
        /// Snapshot of one holding; its property names match the grid columns' FieldName values,
        /// and have keeps the source HAVE for the click handler.
        /// </summary>
        public class HaveRow
        {
            public HAVE have { get; set; }
            public string 종목명 { get; set; }
            public long 보유수량 { get; set; }
            public long 매도가능수량 { get; set; }
            public long 매입금액 { get; set; }
            public double 수익률 { get; set; }
        }

        private readonly Timer ti = new Timer { Interval = 1000 };

        public FrmHave()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this);
            ti.Tick += (s, e) => RefreshRows();
            Load += (s, e) => { RefreshRows(); ti.Start(); };
        }

        private void RefreshRows()
        {
            var list = new List<HaveRow>();
            HAVE[] arr = OBVORO.ArrayHave;
            int n = OBVORO.CntHave;
            long 매입합 = 0;
            // Reads at most CntHave entries and never past the array end; a null array gives an
            // empty grid and a zero total.
            for (int i = 0; arr != null && i < n && i < arr.Length; i++)
            {
                HAVE h = arr[i];
                // Entries with no shares held are left out of both the rows and the 매입합 total.
                if (h == null || h.보유수량 <= 0) continue;
                list.Add(new HaveRow { have = h, 종목명 = h.종목명, 보유수량 = h.보유수량, 매도가능수량 = h.매도가능수량, 매입금액 = h.매입금액, 수익률 = h.수익률 });
                매입합 += h.매입금액;
            }
            // Binding a new list resets scrolling, so the top visible row is saved and then
            // restored.
            int top = dgvHave.TopRowIndex;
            gridHave.DataSource = list;
            dgvHave.TopRowIndex = top;
            lblSummary.Text = string.Format("계좌 {0}  예수금 {1:#,0}  매입합 {2:#,0}  {3} 종목", OBVORO.계좌번호, OBVORO.Cash, 매입합, list.Count);
        }

        private void dgvHave_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative row handles are not data rows.
            if (e.RowHandle < 0) return;
            HAVE h = (dgvHave.GetRow(e.RowHandle) as HaveRow)?.have;
            if (h?.jm == null) return;
            OBVORO.SetCurrentJm(h.jm);
            if (MySetting.체크hts에게보내기) RankingHandlers.ToHts(h.jm.종목코드);
        }

        private void FrmHave_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer before disposing it means no tick calls RefreshRows after the
            // form has closed.
            ti.Stop();
            ti.Dispose();
        }
    }
}
