using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Ranking.Choochool;
using CYRETOR.Trade.Ranking.Xing;
using DevExpress.XtraGrid.Views.Grid;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Constructor and the members the other FrmViewerRank parts call: the count/value rank grids
    /// (RunSort*), the rank captions of the up grid (순위쓰기), the count-alarm panel and the
    /// handlers the designer wires to the rank grids.
    /// </summary>
    public partial class FrmViewerRank
    {
        public FrmViewerRank()
        {
            InitializeComponent();

            upDt = new RANKDataSet.viewRankDataTable();
            downDt = new RANKDataSet.viewRankDataTable();
            themaSumDt = new RANKDataSet.viewThemaSumDataTable();
            hiddenDt = new RANKDataSet.viewHiddenDataTable();
            viDt = new RANKDataSet.viDataTable();
            viHighDt = new RANKDataSet.viTopDataTable();
            sangApproachDt = new RANKDataSet.sangApproachDataTable();
            hiddenHogaRankDt = new RANKDataSet.viewHiddenDataTable();

            rankDtCnt10sAll = new DataSet2.RankDataTable();
            rankDtCnt5sAll = new DataSet2.RankDataTable();
            rankDtCnt10s = new DataSet2.RankDataTable();
            rankDtCnt5s = new DataSet2.RankDataTable();
            rankDtCnt10sMd = new DataSet2.RankDataTable();
            rankDtCnt5sMd = new DataSet2.RankDataTable();
            rankDtValue10sMs = new DataSet2.Rank1DataTable();
            rankDtValueHogaSum10sMd = new DataSet2.Rank1DataTable();

            ti = new Timer();
            tiTele = new Timer();
            tiHave = new Timer();
            tiValueCnt = new Timer();
            tmpUcHiGap = new ucHigGap();

            // The designer sets these controls before their handlers are attached, so the state
            // they stand for is set here.
            isSortUp = true;
            솔트업가능 = true;
            최초솔트 = true;
            최초솔트다운 = true;
            secSortUp = 1;
            isSortDwn = checkEditAutoRefleshDwn.Checked;
            secSortDwn = 3;
            cntDispRankCalueCnt = 10;
            cntCalcRankCalueCnt = 100;
            CntAlramSnd = 200;
            MySetting.체크hts에게보내기 = barEditItemHtsTo.EditValue is bool hts && hts;
            MySetting.체크네이버 = barEditItemNaver.EditValue is bool nv && nv;

            GlobalSocket.fViewer = this;
            RankingValue.ApplyRankFont(this);
            GridLayoutMemory.Attach(this);
            Load += FixUpRowHeight;
            Load += PlaceThemaPeerColumn;
            Load += PlaceVolRankColumn;
            Load += PlaceSangJaeryoColumn;
            FormClosed += FrmViewerRank_FormClosed;
            // A real close stops every timer of the window (FormClosing only stops ti).
            FormClosed += (s, e) => { tiValueCnt.Stop(); tiHave.Stop(); tiTele.Stop(); tmpUcHiGap?.MyClose(); };

            RankingHandlers.ViewerSetViExp += new RankingHandlers.EHandlerViExp(SetViExp);
            RankingHandlers.ViewerAddSangApproach += new RankingHandlers.EHandlerSangApproach(AddSangApproach);
            RankingHandlers.ViewerAddViFire += new RankingHandlers.EHandlerViFire(AddViFire);
            GlobalSise.상재료Received += On상재료Received;
            GlobalSise.외부종목선택Received += On외부종목선택;
            ChoochoolBreakout.NewAlerts += OnChooBreakoutAlerts;
            RankingTradeAlert.NewAlerts += OnTradeAlerts;
            RankingHandlers.NewBuyPositionCreated += OnNewBuyPosition;
        }

        /// <summary>
        /// Opens the buy/sell settings form of the stock next to the mouse, when 매수창 is on or
        /// _isForce is set.
        /// </summary>
        private void 설정폼오픈(JM _jm, bool _isForce)
        {
            if (_jm == null) return;
            if (_isForce || RankingMmSetting.isOpenMsFrm)
                OBVORO.설정폼오픈(_jm, MousePosition.X + 20, MousePosition.Y - 10);
        }

        /// <summary>Sends the holdings to Telegram (tiHave at 08:00, 11:00 and 14:00).</summary>
        private void 보유텔레전송()
        {
            AddHoldingsToTelegram();
        }

        #region 체결건수/체결금액 순위
        /// <summary>
        /// Common body of the rank grids: sorts listValueCnt by _key (largest first), keeps the
        /// stocks at or above the market-cap limit, shows the top cntDispRankCalueCnt rows in _dt
        /// (updated in place by code), and removes the rest.
        /// </summary>
        private List<JM> RunSortRank(DataSet2.RankDataTable _dt, GridView _view, Func<JM, long> _key)
        {
            var tmpList = 순위후보(x => _key(x));
            if (tmpList == null) return null;
            순위행반영(_dt, _view, tmpList, cntDispRankCalueCnt, _key);
            return tmpList;
        }

        /// <summary>
        /// Shows the first _count stocks of _list in _dt (rows updated in place by code) and
        /// removes the other rows; FrmViewerRank2's count grids use it too.
        /// </summary>
        internal static void 순위행반영(DataSet2.RankDataTable _dt, GridView _view, List<JM> _list, int _count, Func<JM, long> _key)
        {
            _view.BeginUpdate();
            for (int n = 0; n < _list.Count && n < _count; n++)
            {
                JM jm = _list[n];
                DataSet2.RankRow dr = _dt.FindByshcode(jm.종목코드);
                if (dr != null)
                {
                    dr.rate = jm.현재등락률;
                    dr.value = _key(jm);
                }
                else
                {
                    dr = _dt.NewRankRow();
                    dr.shcode = jm.종목코드;
                    dr.jmName = jm.종목명;
                    dr.jmNameBackup = jm.종목명;
                    dr.rate = jm.현재등락률;
                    dr.value = _key(jm);
                    dr.beego = "";
                    dr.classJm = jm;
                    _dt.Rows.Add(dr);
                }
            }
            for (int n = _dt.Rows.Count - 1; n >= 0; n--)
            {
                int p = _list.FindIndex(0, x => x.종목코드 == _dt[n].shcode);
                if (p == -1 || p >= _count)
                    _dt.Rows.RemoveAt(n);
            }
            _view.EndUpdate();
        }

        /// <summary>
        /// Sorted candidates (largest _key first) above the market-cap limit, at most
        /// cntCalcRankCalueCnt; null while fewer than cntCalcRankCalueCnt stocks are listed.
        /// </summary>
        private List<JM> 순위후보(Func<JM, double> _key)
        {
            if (listValueCnt == null || listValueCnt.Count < cntCalcRankCalueCnt) return null;
            listValueCnt.Sort((x1, x2) => _key(x2).CompareTo(_key(x1)));
            var tmpList = new List<JM>();
            foreach (JM jm in listValueCnt)
            {
                if (_key(jm) <= 0) break;
                if (jm.시총 >= RankingMmSetting.limitSichongMsCntRank)
                {
                    tmpList.Add(jm);
                    if (tmpList.Count >= cntCalcRankCalueCnt) break;
                }
            }
            return tmpList;
        }

        private void RunSortCnt10sAll() { RunSortRank(rankDtCnt10sAll, dgvCnt10sAll, x => x.ranking.체결건수10s); }
        private void RunSortCnt5sAll() { RunSortRank(rankDtCnt5sAll, dgvCnt5sAll, x => x.ranking.체결건수5s); }
        private void RunSortCnt10sMs() { RunSortRank(rankDtCnt10s, dgvCnt10sMs, x => x.ranking.체결건수10sMs); }
        private void RunSortCnt5sMs() { RunSortRank(rankDtCnt5s, dgvCnt5sMs, x => x.ranking.체결건수5sMs); }
        private void RunSortCnt10sMd() { RunSortRank(rankDtCnt10sMd, dgvCnt10sMd, x => x.ranking.체결건수10sMd); }

        /// <summary>10-second buy amount rank (억, one decimal).</summary>
        private void RunSortValue10sMs()
        {
            var tmpList = 순위후보(x => x.ranking.매수금액10sMs);
            if (tmpList == null) return;
            dgvValue10sMs.BeginUpdate();
            for (int n = 0; n < tmpList.Count && n < cntDispRankCalueCnt; n++)
            {
                JM jm = tmpList[n];
                DataSet2.Rank1Row dr = rankDtValue10sMs.FindByshcode(jm.종목코드);
                if (dr != null)
                {
                    dr.rate = jm.현재등락률;
                    dr.value = jm.ranking.매수금액10sMs;
                }
                else
                {
                    dr = rankDtValue10sMs.NewRank1Row();
                    dr.shcode = jm.종목코드;
                    dr.jmName = jm.종목명;
                    dr.jmNameBackup = jm.종목명;
                    dr.rate = jm.현재등락률;
                    dr.value = jm.ranking.매수금액10sMs;
                    dr.beego = "";
                    dr.classJm = jm;
                    rankDtValue10sMs.Rows.Add(dr);
                }
            }
            for (int n = rankDtValue10sMs.Rows.Count - 1; n >= 0; n--)
            {
                int p = tmpList.FindIndex(0, x => x.종목코드 == rankDtValue10sMs[n].shcode);
                if (p == -1 || p >= cntDispRankCalueCnt)
                    rankDtValue10sMs.Rows.RemoveAt(n);
            }
            dgvValue10sMs.EndUpdate();
        }

        /// <summary>Position (1-based) of a code in a rank table sorted by value, or 0.</summary>
        private static Dictionary<string, int> 순위표(System.Data.DataTable _dt)
        {
            var dic = new Dictionary<string, int>();
            int n = 0;
            foreach (System.Data.DataRowView v in _dt.DefaultView)
            {
                n++;
                string code = v["shcode"] as string;
                if (!string.IsNullOrEmpty(code) && !dic.ContainsKey(code)) dic.Add(code, n);
            }
            return dic;
        }

        /// <summary>
        /// Clears the 체순/체순A captions of up-grid rows whose stock has left both the 10-second
        /// buy-count rank and the 10-second buy-amount rank.
        /// </summary>
        private void 등락률순위에거순체순지우기()
        {
            if (upDt == null) return;
            var cnt = 순위표(rankDtCnt10s);
            var val = 순위표(rankDtValue10sMs);
            foreach (RANKDataSet.viewRankRow r in upDt.Rows)
            {
                if (r.RowState == System.Data.DataRowState.Deleted) continue;
                if (!cnt.ContainsKey(r.shcode) && r.captionRankCnt != "") r.captionRankCnt = "";
                if (!val.ContainsKey(r.shcode) && r.captionRankValue != "") r.captionRankValue = "";
            }
        }

        private readonly Dictionary<string, DateTime> _체결알람시각 = new Dictionary<string, DateTime>();

        /// <summary>
        /// Writes each up-grid stock's place in the 10-second buy-count rank (체순) and buy-amount
        /// rank (체순A). With the count alarm on, a stock whose 5-second count reaches CntAlramSnd
        /// is announced (once a minute per stock).
        /// </summary>
        private void 순위쓰기()
        {
            if (upDt == null) return;
            var cnt = 순위표(rankDtCnt10s);
            var val = 순위표(rankDtValue10sMs);
            foreach (RANKDataSet.viewRankRow r in upDt.Rows)
            {
                if (r.RowState == System.Data.DataRowState.Deleted) continue;
                string c = cnt.TryGetValue(r.shcode, out int a) ? a.ToString() : "";
                string v = val.TryGetValue(r.shcode, out int b) ? b.ToString() : "";
                if (r.captionRankCnt != c) r.captionRankCnt = c;
                if (r.captionRankValue != v) r.captionRankValue = v;
            }

            if (chkCntAlramSnd.Checked && RankingMmSetting.isSound && listValueCnt != null)
            {
                DateTime now = DateTime.Now;
                foreach (JM jm in listValueCnt)
                {
                    if (jm.ranking.체결건수5s < CntAlramSnd) continue;
                    if (_체결알람시각.TryGetValue(jm.종목코드, out DateTime t) && (now - t).TotalSeconds < 60) continue;
                    _체결알람시각[jm.종목코드] = now;
                    Sound.AddTtsUnit(6, jm.종목명 + " 체결 " + jm.ranking.체결건수5s);
                }
            }
        }
        #endregion

        #region 순위 그리드 이벤트 (디자이너 연결)
        /// <summary>A click on a rank row links the stock (current stock, HTS) and copies its name.</summary>
        private void dgvCnt_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || e.RowHandle < 0) return;
            System.Data.DataRow dr = view.GetDataRow(e.RowHandle);
            if (dr == null) return;
            JM jm = dr.Table.Columns.Contains("classJm") ? dr["classJm"] as JM : null;
            string code = jm?.종목코드;
            if (code == null)
            {
                string col = dr.Table.Columns.Contains("shcode") ? "shcode" : (dr.Table.Columns.Contains("shCode") ? "shCode" : null);
                if (col == null) return;
                code = dr[col] as string;
                if (string.IsNullOrEmpty(code) || JMDic == null || !JMDic.TryGetValue(code, out jm)) return;
            }
            종목연동(jm);
            ToHts(code);
            if (!string.IsNullOrEmpty(jm.종목명)) Clipboard.SetText(jm.종목명);
        }

        private void dgvValueCnt_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            dgv_CustomDrawRowIndicator(sender, e);
        }

        private void 체결알람기준적용()
        {
            if (long.TryParse(txtCntAlramSnd.Text.Trim().Replace(",", ""), out long v) && v > 0)
            {
                CntAlramSnd = v;
                lblCntAlramSnd.Text = "체결 " + v + " 건 이상";
                txtCntAlramSnd.Text = "";
            }
        }

        private void txtCntAlramSnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) 체결알람기준적용();
        }

        private void btnCntAlramSnd_Click(object sender, EventArgs e)
        {
            체결알람기준적용();
        }

        private void chkCntAlramSnd_CheckedChanged(object sender, EventArgs e)
        {
            _체결알람시각.Clear();
        }

        /// <summary>Sets the trade amount (만원) a trade needs to count in the count ranks.</summary>
        private void 집계금액적용()
        {
            if (long.TryParse(txtCntExclusion.Text.Trim().Replace(",", ""), out long v) && v >= 0)
            {
                RankingValue.체결건수적용금액 = v * 10000;
                lblExclusion.Text = v + " 만 이상 집계";
                txtCntExclusion.Text = "";
            }
        }

        private void txtCntExclusion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) 집계금액적용();
        }

        private void txtExclusion_Click(object sender, EventArgs e)
        {
            집계금액적용();
        }
        #endregion
    }
}
