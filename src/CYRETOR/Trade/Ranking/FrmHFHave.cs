/*
 * Every 2 seconds, takes fresh snapshots of the RankingHeaven and RankingFinal positions. Each
 * position is joined to the JM dictionary by 종목코드 to get its name and price, and new row lists are
 * built and rebound to the two grids. Scroll position is saved before rebinding and restored
 * after. Both grids share one click handler that works out the row type. The timer starts on Load
 * and is disposed on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CYRETOR.Trade.Ranking.Xing;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Heaven/Final 운전보유: the holdings of the Heaven account (RankingHeaven: quantity and average
    /// price, with the return at the current price) and of the Final module (RankingFinal), refreshed
    /// every 2 seconds. A click makes the stock current.
    /// </summary>
    public partial class FrmHFHave : XtraForm
    {
        /// <summary>
        /// Flat values worked out once per refresh; jm is null when the code is not in the
        /// dictionary.
        /// </summary>
        public class HeavenRow
        {
            public JM jm { get; set; }
            public string 종목코드 { get; set; }
            public string 종목명 { get; set; }
            public long 보유수량 { get; set; }
            public long 평균매수단가 { get; set; }
            public long 현재가 { get; set; }
            public double 수익률 { get; set; }
        }

        /// <summary>
        /// Like HeavenRow but without an average price; 등락률 is the stock's day rate, not a return
        /// on the holding.
        /// </summary>
        public class FinalRow
        {
            public JM jm { get; set; }
            public string 종목코드 { get; set; }
            public string 종목명 { get; set; }
            public long 보유수량 { get; set; }
            public long 현재가 { get; set; }
            public double 등락률 { get; set; }
        }

        private readonly Timer ti = new Timer { Interval = 2000 };

        public FrmHFHave()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this);
            ti.Tick += (s, e) => RefreshRows();
            // Fills both grids on Load so they are not empty for the first 2 seconds.
            Load += (s, e) => { RefreshRows(); ti.Start(); };
        }

        private void RefreshRows()
        {
            // Fetched once, so both lists join against the same dictionary.
            var dic = RankingValue.GetJMDic();
            var heaven = new List<HeavenRow>();
            foreach (var p in RankingHeaven.Snapshot())
            {
                // A missing code leaves jm null, so the name falls back to the code and the price
                // to 0.
                dic.TryGetValue(p.종목코드, out JM jm);
                long cur = jm?.현재가 ?? 0;
                // Return is (cur - avg) * 100.0 / avg: avg 10,000 and cur 11,500 give 15.0. When
                // either value is 0 it is 0, which avoids dividing by zero and a false -100.
                heaven.Add(new HeavenRow
                {
                    jm = jm,
                    종목코드 = p.종목코드,
                    종목명 = jm?.종목명 ?? p.종목코드,
                    보유수량 = p.보유수량,
                    평균매수단가 = p.평균매수단가,
                    현재가 = cur,
                    수익률 = (p.평균매수단가 > 0 && cur > 0) ? (cur - p.평균매수단가) * 100.0 / p.평균매수단가 : 0,
                });
            }
            var final = new List<FinalRow>();
            foreach (var p in RankingFinal.Snapshot())
            {
                dic.TryGetValue(p.종목코드, out JM jm);
                final.Add(new FinalRow
                {
                    jm = jm,
                    종목코드 = p.종목코드,
                    종목명 = jm?.종목명 ?? p.종목코드,
                    보유수량 = p.보유수량,
                    현재가 = jm?.현재가 ?? 0,
                    등락률 = jm?.현재등락률 ?? 0,
                });
            }
            // Setting a new list as DataSource resets the scroll, so the top rows are saved first
            // and put back afterwards.
            int topH = dgvHeaven.TopRowIndex, topF = dgvFinal.TopRowIndex;
            gridHeaven.DataSource = heaven;
            gridFinal.DataSource = final;
            dgvHeaven.TopRowIndex = topH;
            dgvFinal.TopRowIndex = topF;
            lblHeaven.Text = "Heaven  " + heaven.Count + " 종목";
            lblFinal.Text = "Final  " + final.Count + " 종목";
        }

        private void dgv_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0) return;
            // The same handler serves both grids, so the view comes from sender and the row type
            // decides which jm to use.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            object row = view.GetRow(e.RowHandle);
            JM jm = (row as HeavenRow)?.jm ?? (row as FinalRow)?.jm;
            // A row whose code was not in the dictionary has no jm and ignores clicks.
            if (jm == null) return;
            // Goes straight to OBVORO.SetCurrentJm instead of a ranking window, and sends the code
            // on through RankingHandlers.ToHts only when MySetting.체크hts에게보내기 is set.
            OBVORO.SetCurrentJm(jm);
            if (MySetting.체크hts에게보내기) RankingHandlers.ToHts(jm.종목코드);
        }

        private void FrmHFHave_FormClosed(object sender, FormClosedEventArgs e)
        {
            ti.Stop();
            ti.Dispose();
        }
    }
}
