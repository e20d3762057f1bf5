using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 라인값 다시받기 (FrmSetNetwork "라인 요청"): the buy/sell line of every stock as received from
    /// the server, beside the current ones. "받은 라인 적용" writes the received prices into each
    /// stock's settings (조건_특정호가 / 조건_특정호가청산) and tells OBVORO, without sending back.
    /// </summary>
    public partial class FrmSetNewLines : XtraForm
    {
        public class LineRow
        {
            public JM jm { get; }
            public string 종목명 => jm.종목명;
            public int 현재매수라인 => jm.ranking.have.ranking.조건_특정호가;
            public int 현재매도라인 => jm.ranking.have.ranking.조건_특정호가청산;
            public int 받은매수라인 { get; }
            public int 받은매도라인 { get; }
            public LineRow(JM _jm, int[] v)
            {
                jm = _jm;
                받은매수라인 = v != null && v.Length > 0 ? v[0] : 0;
                받은매도라인 = v != null && v.Length > 1 ? v[1] : 0;
            }
        }

        private readonly BindingList<LineRow> rows = new BindingList<LineRow>();

        public FrmSetNewLines(Dictionary<JM, int[]> _dicLines)
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this);
            if (_dicLines != null)
                foreach (var kv in _dicLines.Where(k => k.Key != null).OrderBy(k => k.Key.종목명))
                    rows.Add(new LineRow(kv.Key, kv.Value));
            gridLines.DataSource = rows;
            lblCount.Text = rows.Count + " 종목";
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            foreach (LineRow r in rows)
            {
                HAVE have = r.jm.ranking.have;
                have.ranking.조건_특정호가 = r.받은매수라인;
                have.ranking.조건_특정호가청산 = r.받은매도라인;
                OBVORO.매매설정변경함(have, true, false);
            }
            dgvLines.RefreshData();
            lblCount.Text = rows.Count + " 종목 적용됨";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
