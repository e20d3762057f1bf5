/*
 * A one-second timer reconciles the grid's bound list with the stocks in RankingValue.GetJMDic
 * that pass 라인있음. Rows that no longer qualify are dropped, kept rows recompute from their JM, and
 * new stocks are appended, so existing rows keep their place. The first refresh runs on Load
 * before the timer starts, and the timer is stopped and disposed on close.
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
    /// 라인 현황: every stock with a buy line (특정호가 매수) or sell line (특정호가 청산) set, with the
    /// current price and its distance to each line; refreshed every second. A click makes it the
    /// current stock.
    /// </summary>
    public partial class FrmLineBoard : XtraForm
    {
        public class LineRow
        {
            public JM jm { get; }
            public string 종목명 => jm.종목명;
            public long 현재가 => jm.현재가;
            public long 매수라인 { get; private set; }
            public double 매수이격 { get; private set; }
            public long 매도라인 { get; private set; }
            public double 매도이격 { get; private set; }
            public string 상태 { get; private set; }
            public LineRow(JM _jm) { jm = _jm; Update(); }

            public void Update()
            {
                RankingHave r = jm.ranking.have.ranking;
                매수라인 = r.여부_특정호가 ? r.조건_특정호가 : 0;
                매도라인 = r.여부_특정호가청산 ? r.조건_특정호가청산 : 0;
                매수이격 = 매수라인 > 0 && jm.현재가 > 0 ? (jm.현재가 - 매수라인) * 100.0 / 매수라인 : 0;
                매도이격 = 매도라인 > 0 && jm.현재가 > 0 ? (jm.현재가 - 매도라인) * 100.0 / 매도라인 : 0;
                // Both flags give "매수/매도", only selling gives "매도", and neither gives an empty
                // string.
                상태 = (r.자동매수여부 ? "매수" : "") + (r.자동매도여부 ? (r.자동매수여부 ? "/매도" : "매도") : "");
            }
        }

        private readonly BindingList<LineRow> rows = new BindingList<LineRow>();
        private readonly Timer ti = new Timer { Interval = 1000 };

        public FrmLineBoard()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this);
            gridLine.DataSource = rows;
            ti.Tick += (s, e) => RefreshRows();
            Load += (s, e) => { RefreshRows(); ti.Start(); };
        }

        private static bool 라인있음(JM jm)
        {
            RankingHave r = jm.ranking.have.ranking;
            // Only one side needs its flag set and a positive value, so a listed row's other line
            // can still show 0.
            return (r.여부_특정호가 && r.조건_특정호가 > 0) || (r.여부_특정호가청산 && r.조건_특정호가청산 > 0);
        }

        private void RefreshRows()
        {
            var now = new HashSet<JM>();
            foreach (JM jm in RankingValue.GetJMDic().Values)
                if (jm != null && 라인있음(jm)) now.Add(jm);

            dgvLine.BeginUpdate();
            // The loop walks backwards so RemoveAt does not shift rows not yet visited. Kept
            // stocks are removed from now, leaving only the new ones to append.
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                if (!now.Contains(rows[i].jm)) rows.RemoveAt(i);
                else { rows[i].Update(); now.Remove(rows[i].jm); }
            }
            foreach (JM jm in now) rows.Add(new LineRow(jm));
            dgvLine.EndUpdate();
            // LineRow raises no change events, so updated values in kept rows appear only after
            // this explicit refresh.
            dgvLine.RefreshData();
            lblCount.Text = rows.Count + " 종목";
        }

        private void dgvLine_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are not data rows.
            if (e.RowHandle < 0) return;
            LineRow row = dgvLine.GetRow(e.RowHandle) as LineRow;
            if (row == null) return;
            OBVORO.SetCurrentJm(row.jm);
            if (MySetting.체크hts에게보내기) RankingHandlers.ToHts(row.jm.종목코드);
        }

        private void FrmLineBoard_FormClosed(object sender, FormClosedEventArgs e)
        {
            ti.Stop();
            ti.Dispose();
        }
    }
}
