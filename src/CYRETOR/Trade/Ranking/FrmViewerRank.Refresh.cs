/*
 * Keeps the ranking window's grids in step with in-memory stock objects, which are looked up by
 * stock code in JMDic. Load binds the data tables to their grids and starts a 600 ms timer. Each
 * tick first updates the title, the server label, the overseas panels and the notice. For the
 * rising grid and for the falling grid it then does one of two things: once that grid's seconds
 * interval has passed it rebuilds the row set from RankingValue's sorted lists; otherwise it only
 * rewrites the values of existing rows. Every tick then refreshes the theme-stock, VI and
 * near-limit grids and prunes their rows. The rising rebuild also publishes the ranked codes under
 * "R1", passes each ranked stock to OBVORO, and recomputes the top-10 theme summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYRETOR.Trade.Ranking.Choochool;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Backing table of the rising grid. SortUp adds and removes its rows, and the tick refresh
        /// rewrites their values in place.
        /// </summary>
        private RANKDataSet.viewRankDataTable upDt { get; set; }
        /// <summary>
        /// UI timer that drives Ti_Tick. Load sets its interval and starts it.
        /// </summary>
        private Timer ti { get; set; }
        /// <summary>
        /// Time of the last rising sort pass. The tick compares the seconds elapsed since then
        /// against secSortUp to pick the sort branch or the refresh branch.
        /// </summary>
        private DateTime timeGridSortUp { get; set; }
        private DateTime timeGridSortDwn { get; set; }
        /// <summary>
        /// Seconds between sort passes for the rising and falling grids. For example, with 3 and
        /// ticks every 600 ms, about every fifth tick sorts and the other ticks only refresh
        /// values.
        /// </summary>
        private int secSortUp { get; set; }
        private int secSortDwn { get; set; }
        /// <summary>
        /// When false, the interval still elapses and the rising branch still publishes the
        /// snapshot and runs the preset matching, but the rows are not re-sorted.
        /// </summary>
        private bool isSortUp { get; set; }
        private bool isSortDwn { get; set; }

        private GridView dgvHigab { get; set; }

        /// <summary>
        /// Publishes the stock codes currently in upDt under the key "R1" through
        /// ChoochoolBreakout. While the window is hidden, it removes that key instead. Any
        /// exception is swallowed so that a failure here does not abort the timer tick that calls
        /// it.
        /// </summary>
        private void PushTop100Snapshot()
        {
            // 상승 탑100 종목코드를 발행한다. 창이 안 보일 때는 발행을 중단한다.
            try
            {
                if (!this.Visible)
                {
                    ChoochoolBreakout.RemoveTop100("R1");
                    return;
                }
                // A HashSet collapses duplicate codes, so each code is published once.
                var set = new HashSet<string>();
                // RowState is tested before shcode is read, because reading a field of a Deleted
                // DataRow throws. Short-circuit evaluation skips such rows.
                foreach (RANKDataSet.viewRankRow dr in upDt.Rows)
                    if (dr.RowState != DataRowState.Deleted && dr.shcode != null) set.Add(dr.shcode);
                ChoochoolBreakout.SetTop100("R1", set);
            }
            catch { }
        }
        /// <summary>
        /// Closes the DevExpress splash form if it is still showing. Errors from closing it are
        /// ignored.
        /// </summary>
        private void FrmViewerRank_Shown(object sender, EventArgs e)
        {
            try
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                    SplashScreenManager.CloseForm();
            }
            catch { }
            // For any login id other than the three listed, hides the period spinner and its
            // button, both Telegram checkboxes and the activation button.
            if (MySetting.이베스트아이디 != "user_a" && MySetting.이베스트아이디 != "user_b" && MySetting.이베스트아이디 != "user_c")
            {
                this.spinSecTerm.Visible = false;
                this.btnSecTerm.Visible = false;
                this.chkTele.Visible = false;
                this.chkTeleSendMaemae.Visible = false;
                this.btnActivateChoojong.Visible = false;
            }
        }

        /// <summary>
        /// The order matters here. JMDic must be filled before the timer starts, because every tick
        /// looks up each grid row in it. isReady is set only after the bindings, the timers and the
        /// counters are in place.
        /// </summary>
        private void FrmViewerRank_Load(object sender, EventArgs e)
        {
            MYSQL.fviwer = this;
            InitializeHigab();
            JMDic = RankingValue.GetJMDic();

            gridUp.DataSource = upDt;
            gridDown.DataSource = downDt;
            // Takes the column snapshot for "R1" after dgvUp has its data source.
            GridColumnHide.Snapshot("R1", dgvUp);

            gridControlThemaSum.DataSource = themaSumDt;
            gridControlHidden.DataSource = hiddenDt;
            gridControlVi.DataSource = viDt;
            gridControlViHighExp.DataSource = viHighDt;
            gridControlSangApproach.DataSource = sangApproachDt;
            BindOverseasGrids();
            InitializeThema(true, MYSQL.GetViewThemaDt());

            // The main refresh runs every 600 ms, and every value in the grids comes from this
            // tick.
            ti.Interval = 600;
            ti.Tick += Ti_Tick;
            ti.Start();

            // The Telegram timer gets its 30000 ms interval and its handler here but is not
            // started. The button text is derived from the interval, 30000 / 1000 giving "주기30s:".
            tiTele.Interval = 30000;
            tiTele.Tick += TiTele_Tick;
            btnSecTerm.Text = string.Format("주기{0}s:", tiTele.Interval / 1000);

            InitializeRankValueCnt();
            isReady = true;

            신규상장종목설정폼(false);
            알림팝업설정초기화();
            창오픈초기화();
            보유내역텔레그램초기화();
        }

        /// <summary>
        /// Each of the four countries has two grids, one for the "상위" list and one for the "하위"
        /// list. The BindingLists are later refilled in place by FillOvsCountry, so binding them
        /// once is enough.
        /// </summary>
        private void BindOverseasGrids()
        {
            gridOvsCN.DataSource = _ovsCN; gridOvsHK.DataSource = _ovsHK; gridOvsJP.DataSource = _ovsJP; gridOvsTW.DataSource = _ovsTW;
            gridOvsCN2.DataSource = _ovsCN2; gridOvsHK2.DataSource = _ovsHK2; gridOvsJP2.DataSource = _ovsJP2; gridOvsTW2.DataSource = _ovsTW2;
        }

        // 타이머 틱마다 호출. OverseasStore.Version 이 바뀐 경우에만 화면 갱신.
        private void PollOverseas()
        {
            // Compares the store's version with the last one seen. An unchanged version means no
            // repaint work at all on this tick.
            if (OverseasStore.Version == _ovsVer) return;
            // The version is recorded before the data is read.
            _ovsVer = OverseasStore.Version;

            List<OverseasRow> cn, hk, jp, tw;
            // Get hands back one list per market. A null list is handled downstream as an empty
            // market.
            OverseasStore.Get(out cn, out hk, out jp, out tw);

            FillOvsCountry(_ovsJP, _ovsJP2, jp, lblOvsJP, "일본");
            FillOvsCountry(_ovsCN, _ovsCN2, cn, lblOvsCN, "중국");
            FillOvsCountry(_ovsHK, _ovsHK2, hk, lblOvsHK, "홍콩");
            FillOvsCountry(_ovsTW, _ovsTW2, tw, lblOvsTW, "대만");
        }

        // 한 국가의 '지수' 행으로 라벨 갱신, '상위'/'하위' 그룹을 각 그리드(dstTop/dstBottom)에 채운다
        private void FillOvsCountry(BindingList<OverseasRow> dstTop, BindingList<OverseasRow> dstBottom,
                                     List<OverseasRow> src, DevExpress.XtraEditors.LabelControl lbl, string country)
        {
            // Only the first row marked "지수" is used for the label. Any later index rows are
            // ignored.
            OverseasRow idx = null;
            if (src != null)
            {
                foreach (var r in src) { if (r.Gb == "지수") { idx = r; break; } }
            }
            // The rate uses a three-section format: 1.234 shows "+1.23", -0.5 shows "-0.50" and 0
            // shows "0.00". This gives a label such as "[일본]  name  +1.23%". With no index row or
            // no rate, only "[일본]" is shown.
            lbl.Text = (idx == null || !idx.Rate.HasValue)
                ? "[" + country + "]"
                : "[" + country + "]  " + idx.Name + "  " + idx.Rate.Value.ToString("+0.00;-0.00;0.00") + "%";

            // Change notifications are turned off while the lists are cleared and refilled, so the
            // grids do not react to each single Add.
            dstTop.RaiseListChangedEvents = false; dstBottom.RaiseListChangedEvents = false;
            // The lists are cleared even when src is null, so a missing market shows empty grids.
            dstTop.Clear(); dstBottom.Clear();
            if (src != null)
            {
                foreach (var r in src)
                {
                    // Rows whose Gb is neither "상위" nor "하위", including the "지수" row, appear in
                    // neither grid.
                    if (r.Gb == "상위") dstTop.Add(r);
                    else if (r.Gb == "하위") dstBottom.Add(r);
                }
            }
            // Turning notifications back on and calling ResetBindings sends a single reset, so
            // each grid reloads once.
            dstTop.RaiseListChangedEvents = true; dstBottom.RaiseListChangedEvents = true;
            dstTop.ResetBindings(); dstBottom.ResetBindings();
        }

        /// <summary>
        /// Gate checked at the start of SortUp. While it is false, the rising grid's rows are never
        /// rebuilt.
        /// </summary>
        private bool 솔트업가능 { get; set; }
        /// <summary>
        /// One-shot flags. After the first sort pass they move focus and scroll to row 0 of the
        /// rising or falling grid, then they clear themselves.
        /// </summary>
        private bool 최초솔트 { get; set; }
        private bool 최초솔트다운 { get; set; }
        /// <summary>
        /// News rotation counter, cycling 0 to 14. At 0 to 4 nws1 is shown, at 5 to 9 nws2 and at
        /// 10 to 14 nws3. An empty nws2 or nws3 falls back to nws1. It advances in the refresh
        /// branch and in SortUp.
        /// </summary>
        private int 뉴스디스피 { get; set; }

        private void Ti_Tick(object sender, EventArgs e)
        {
            // 그리드 값 갱신을 한 그룹으로 묶는다.
            RankingGridRefresh.Begin();
            // The finally block guarantees that End pairs with Begin even when the tick body
            // throws, so the grouping cannot be left open.
            try { Ti_TickCore(sender, e); }
            finally { RankingGridRefresh.End(); }
        }

        private void Ti_TickCore(object sender, EventArgs e)
        {
            // Both index rates are shown with two decimals. The reconnect notice is appended to
            // the title only while GlobalSocket reports the server as unusable.
            this.Text = "CYRETOR.Trade.Ranking   KOSPI: " + RankingMmSetting.지수율유가증권.ToString("0.00")
                      + "  KOSDAQ: " + RankingMmSetting.지수율코스닥.ToString("0.00")
                      + (GlobalSocket.서버사용가능 ? "" : "     ●  서버 끊김 — 자동 재접속 중");

            bool soffL = !GlobalSocket.서버사용가능;
            // Visible is assigned only when it differs, which avoids a property write on every 600
            // ms tick.
            if (lblServerState.Visible != soffL) lblServerState.Visible = soffL; // 서버 단절 표시
            PollOverseas();
            _swapLabel.Text = RankingSwap.DisplayText();
            _swapLabel.Appearance.ForeColor = RankingSwap.IsStrong() ? Color.OrangeRed : Color.Gainsboro; // 강스왑=주황, 평시=회백(평시오렌지면 신호가 묻힘)

            // 상단 공지는 메모리값이 바뀔 때만 쓴다
            if (this.lblNotice.Text != MYSQL.notice)
            {
                this.lblNotice.Text = MYSQL.notice;
            }

            // 편집 중이거나 그리드가 평상 상태가 아니면 BeginUpdate/EndUpdate를 건너뛴다
            bool gridIdle = !dgvUp.IsEditing && dgvUp.State == DevExpress.XtraGrid.Views.Grid.GridState.Normal;

            // Exactly one of the two branches runs per tick. When secSortUp seconds have passed,
            // this tick sorts and publishes. Otherwise it only rewrites the values of existing
            // rows.
            if ((DateTime.Now - timeGridSortUp).TotalSeconds >= secSortUp)
            {
                // The timestamp is reset before sorting, so the next interval is measured from the
                // start of this pass.
                timeGridSortUp = DateTime.Now;
                if (isSortUp)
                {
                    // BeginUpdate is called only when the grid was idle. The finally block tests
                    // the same flag, so Begin and End stay paired even if SortUp throws.
                    if (gridIdle) dgvUp.BeginUpdate();
                    try { SortUp(); }
                    finally { if (gridIdle) dgvUp.EndUpdate(); }
                }
                // The snapshot and the preset matching below run on every elapsed interval,
                // whether or not isSortUp allows the rows to be reordered.
                PushTop100Snapshot();
                // The ranked stocks are matched against the 자동매매설정 presets on the same interval.
                foreach (RANKDataSet.viewRankRow dr in upDt.Rows)
                    if (dr.RowState != DataRowState.Deleted && dr.shcode != null && JMDic.TryGetValue(dr.shcode, out JM rj))
                        OBVORO.자동매매설정매수(rj);
            }
            else
            {
                // Refresh branch: row membership stays as it is, and each row's displayed values
                // are rebuilt from its JM object.
                if (gridIdle) dgvUp.BeginUpdate();
                foreach (RANKDataSet.viewRankRow dr in upDt.Rows)
                {
                    // Rows without a code, or whose code is not in JMDic, keep their previous
                    // values.
                    if (dr.shcode != null)
                    {
                        if (JMDic.TryGetValue(dr.shcode, out JM jm))
                        {
                            // Any vi구분 other than "0" gets a VI label: "2" shows 동적Vi, "3" shows
                            // 동시Vi, and any other value shows 정적Vi.
                            if (jm.vi구분 != "0")
                            {
                                // ts is the release time minus now. A custom TimeSpan format
                                // prints no sign, so the code adds "-" while the release is still
                                // ahead. With 65 seconds left the cell shows "-1:05 동적Vi". Thirty
                                // seconds after release it shows "0:30 동적Vi" with no sign.
                                TimeSpan ts = jm.vi해제예정시각pc - DateTime.Now;
                                string s = "정적Vi";
                                if (jm.vi구분 == "2") { s = "동적Vi"; }
                                else if (jm.vi구분 == "3") { s = "동시Vi"; }
                                if (jm.vi해제예정시각pc >= DateTime.Now)
                                    dr.jmName = string.Format("   {0} {1}\n\r{2}", "-" + ts.ToString(@"m\:ss"), s, jm.종목명);
                                else
                                    dr.jmName = string.Format("   {0} {1}\n\r{2}", ts.ToString(@"m\:ss"), s, jm.종목명);
                            }
                            else
                            {
                                // When the high-fire flag is set, the expected VI rate is prefixed
                                // with one decimal, so 12.34 shows as "12.3 name".
                                if(jm.ranking.ViHighFireExp)
                                {
                                    dr.jmName = jm.ranking.ViRateExpUp.ToString("0.0") + " " + jm.종목명;
                                }
                                else
                                {
                                    dr.jmName = jm.종목명;
                                }
                            }
                            // RankingTheme.Append runs after the VI or rate prefix has been built,
                            // so its text is added to whichever name form was chosen.
                            dr.jmName = RankingTheme.Append(dr.jmName, jm);
                            // isKijunHoga picks the quote-based rate and market cap over the
                            // traded ones. The radio handler at the end of this file sets it.
                            if (MySetting.isKijunHoga)
                            {
                                dr.rate = jm.현재등락률_호가;
                                // The cap and turnover share one two-line cell, for example 12345
                                // and 3.42 give "12,345 억" above "3.4 회". The "#,#" format prints
                                // nothing for 0, so a zero cap shows only " 억".
                                dr.sichongTurn = jm.시총_호가.ToString("#,#") + " 억\n\r" + jm.회전율.ToString("0.0") + " 회";
                                dr.sichong = jm.시총_호가;
                            }
                            else
                            {
                                dr.rate = jm.현재등락률;
                                dr.sichongTurn = jm.시총.ToString("#,#") + " 억\n\r" + jm.회전율.ToString("0.0") + " 회";
                                dr.sichong = jm.시총;
                            }
                            dr.rateExpUp = jm.ranking.ViRateExpUp;
                            // Scale values are divided by 100 and shown with one decimal: 1234
                            // shows as "12.3". The first line holds the plain average and the
                            // second line the 30 average.
                            dr.scaleUp = (jm.ranking.scale1perAvr_Up / 100d).ToString("0.0") + "\n\r" +
                                           (jm.ranking.scale1perAvr30_Up / 100d).ToString("0.0");
                            dr.scaleDwn = (jm.ranking.scale1perAvr_Dwn / 100d).ToString("0.0") + "\n\r" +
                                           (jm.ranking.scale1perAvr30_Dwn / 100d).ToString("0.0");

                            // Ask-side amount at the upper limit, in 억 units: shares times 상한가
                            // divided by 100,000,000. For example, 500,000 shares at 13,000 give
                            // 65. Dividing by a float of 10,000,000 shares gives a 5.0% share, so
                            // the line reads "65 (5.0)".
                            if (jm.ranking.매도상잔량_역대 > 0)
                            {
                                string str1; string str2;
                                // Without a positive share count no percentage is added, which
                                // keeps the division away from zero.
                                if (jm.유통주식수 > 0)
                                {
                                    str1 = " (" + (jm.ranking.매도상잔량_역대 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                                    str2 = " (" + (jm.ranking.매도상잔량_현재 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                                }
                                else
                                {
                                    str1 = ""; str2 = "";
                                }
                                dr.remainMd = (jm.ranking.매도상잔량_역대 * jm.상한가 / 100000000L).ToString("#,#") + str1 + "\n\r" +
                                              (jm.ranking.매도상잔량_현재 * jm.상한가 / 100000000L).ToString("#,#") + str2;
                            }
                            else if(jm.ranking.매도상잔량_현재 > 0)
                            {
                                string str1;
                                if (jm.유통주식수 > 0)
                                {
                                    str1 = " (" + (jm.ranking.매도상잔량_현재 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                                }
                                else
                                {
                                    str1 = "";
                                }
                                // When only the current value exists, the first line is left blank
                                // so the current value stays on the second line, as it does in the
                                // two-line form. If both values are zero, remainMd keeps whatever
                                // it held before.
                                dr.remainMd = "\n\r" + (jm.ranking.매도상잔량_현재 * jm.상한가 / 100000000L).ToString("#,#") + str1;
                            }

                            // Bid side, built the same way as the ask side above, and written to
                            // remainMs.
                            if (jm.ranking.매수상잔량_역대 > 0)
                            {
                                string str1; string str2;
                                if (jm.유통주식수 > 0)
                                {
                                    str1 = " (" + (jm.ranking.매수상잔량_역대 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                                    str2 = " (" + (jm.ranking.매수상잔량_현재 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                                }
                                else
                                {
                                    str1 = ""; str2 = "";
                                }
                                dr.remainMs = (jm.ranking.매수상잔량_역대 * jm.상한가 / 100000000L).ToString("#,#") + str1 + "\n\r" +
                                              (jm.ranking.매수상잔량_현재 * jm.상한가 / 100000000L).ToString("#,#") + str2;
                            }
                            else if (jm.ranking.매수상잔량_현재 > 0)
                            {
                                string str1;
                                if (jm.유통주식수 > 0)
                                {
                                    str1 = " (" + (jm.ranking.매수상잔량_현재 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                                }
                                else
                                {
                                    str1 = "";
                                }
                                dr.remainMs = "\n\r" + (jm.ranking.매수상잔량_현재 * jm.상한가 / 100000000L).ToString("#,#") + str1;
                            }
                            
                            // The change flag is consumed here: it is reset and the memo is copied
                            // as-is. The memo cell is rewritten only after the shared ranking data
                            // marks it as changed.
                            if (jm.ranking.isChangedMemoUp)
                            {
                                jm.ranking.isChangedMemoUp = false;
                                dr.themaMemo = jm.ranking.themaMemo;
                            }
                            dr.rank = jm.ranking.rank;
                            dr.memoRank = jm.ranking.memoRank;
                            // The counter picks which news line to show, so a row cycles through
                            // up to three headlines over 15 advances.
                            if (뉴스디스피 < 5)
                            {
                                dr.nws = jm.ranking.nws1;
                            }
                            else if (뉴스디스피 < 10)
                            {
                                if (!string.IsNullOrEmpty(jm.ranking.nws2))
                                {
                                    dr.nws = jm.ranking.nws2;
                                }
                                else
                                {
                                    dr.nws = jm.ranking.nws1;
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(jm.ranking.nws3))
                                {
                                    dr.nws = jm.ranking.nws3;
                                }
                                else
                                {
                                    dr.nws = jm.ranking.nws1;
                                }
                            }
                        }
                    }
                }
                // Pairs with the BeginUpdate above under the same gridIdle flag.
                if (gridIdle) dgvUp.EndUpdate();
                // Wrap-around: after 14 the counter returns to 0, giving 15 positions per cycle.
                뉴스디스피 = 뉴스디스피 + 1;
                if (뉴스디스피 > 14) 뉴스디스피 = 0;
            }

            // The falling grid follows the same sort-or-refresh pattern on its own interval. It
            // has no idle check, no snapshot and no preset matching.
            if ((DateTime.Now - timeGridSortDwn).TotalSeconds >= secSortDwn)
            {
                timeGridSortDwn = DateTime.Now;
                if (isSortDwn)
                {
                    SortDown();
                }
            }
            else
            {
                // In the refresh branch the falling rows get their rate, a one-line cap without
                // turnover, and the expected VI rate.
                dgvDown.BeginUpdate();
                foreach (RANKDataSet.viewRankRow dr in downDt.Rows)
                {
                    if (JMDic.TryGetValue(dr.shcode, out JM jm))
                    {
                        if (MySetting.isKijunHoga)
                        {
                            dr.rate = jm.현재등락률_호가;
                            dr.sichongTurn = jm.시총_호가.ToString("#,#");
                            dr.rateExpUp = jm.ranking.ViRateExpUp;
                        }
                        else
                        {
                            dr.rate = jm.현재등락률;
                            dr.sichongTurn = jm.시총.ToString("#,#");
                            dr.rateExpUp = jm.ranking.ViRateExpUp;
                        }
                        // The falling grid has its own change flag, so consuming it here does not
                        // hide a memo change from the rising grid.
                        if (jm.ranking.isChangedMemoDown)
                        {
                            jm.ranking.isChangedMemoDown = false;
                            dr.themaMemo = jm.ranking.themaMemo;
                        }
                    }
                }
                dgvDown.EndUpdate();
            }
            #region Thema
            ((DevExpress.XtraGrid.Views.Base.BaseView)dgvThemaJm).BeginUpdate();
            // Walks dgvThemaJm by data-row index and writes the rate and cap back through the
            // view, so the theme-stock grid follows the same basis switch as the others.
            for (int i = 0; i < dgvThemaJm.DataRowCount; i++)
            {
                // The shcode cell is turned into a string and looked up. Codes that are not in
                // JMDic keep their old values.
                if (JMDic.TryGetValue(dgvThemaJm.GetRowCellValue(i, "shcode").ToString(), out JM jm))
                {
                    if (MySetting.isKijunHoga)
                    {
                        dgvThemaJm.SetRowCellValue(i, "rate", jm.현재등락률_호가);
                        dgvThemaJm.SetRowCellValue(i, "sichong", jm.시총_호가);
                    }
                    else
                    {
                        dgvThemaJm.SetRowCellValue(i, "rate", jm.현재등락률);
                        dgvThemaJm.SetRowCellValue(i, "sichong", jm.시총);
                    }
                }
            }
            ((DevExpress.XtraGrid.Views.Base.BaseView)dgvThemaJm).EndUpdate();
            #endregion

            // VI grid rows carry their JM object in classJm. The name uses the same countdown form
            // as the rising grid but without the high-fire prefix or the theme suffix. The rate
            // here is always the traded rate.
            foreach (RANKDataSet.viRow dr in viDt.Rows)
            {
                if (dr.classJm is JM jm)
                {
                    if (jm.vi구분 != "0")
                    {
                        TimeSpan ts = jm.vi해제예정시각pc - DateTime.Now;
                        string s = "정적Vi";
                        if (jm.vi구분 == "2") { s = "동적Vi"; }
                        else if (jm.vi구분 == "3") { s = "동시Vi"; }
                        if (jm.vi해제예정시각pc >= DateTime.Now)
                            dr.jmName = string.Format("   {0} {1}\n\r{2}", "-" + ts.ToString(@"m\:ss"), s, jm.종목명);
                        else
                            dr.jmName = string.Format("   {0} {1}\n\r{2}", ts.ToString(@"m\:ss"), s, jm.종목명);
                    }
                    else
                    {
                        dr.jmName = jm.종목명;
                    }
                    dr.rate = jm.현재등락률;
                    dr.scaleUp = (jm.ranking.scale1perAvr_Up / 100d).ToString("0.0") + "\n\r" +
                                   (jm.ranking.scale1perAvr30_Up / 100d).ToString("0.0");
                }
            }

            // Runs backwards because deleting a newly added row removes it from Rows at once. A
            // backward walk keeps the remaining lower indices valid.
            for (int i = viDt.Rows.Count - 1; i >= 0; i--)
            {
                if (viDt.Rows[i]["classJm"] is JM jm)
                {
                    if (jm.vi구분 == "0")
                    {
                        // A row is dropped more than five minutes after its release time once vi구분
                        // is back to "0". With a release at 10:00:00, the row goes at the first
                        // tick after 10:05:00.
                        if ((DateTime.Now - jm.vi해제예정시각pc).TotalMinutes > 5)
                        {
                            viDt.Rows[i].Delete();
                        }
                    }
                }
            }
            // Near-limit rows are kept only while the stock's traded rate stays at 20 or above.
            // Rows at or above 20 get their rate refreshed, and rows whose code is not in JMDic
            // are left untouched.
            for (int i = sangApproachDt.Rows.Count-1; i>=0; i--)
            {
                if(JMDic.TryGetValue(sangApproachDt.Rows[i]["shcode"].ToString(), out JM jm))
                {
                    if (jm.현재등락률 < 20d)
                    {
                        sangApproachDt.Rows[i].Delete();
                    }
                    else
                    {
                        if (sangApproachDt.Rows[i] is RANKDataSet.sangApproachRow newRowJm)
                        {
                            newRowJm.rate = jm.현재등락률;
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Rebuilds the rising grid from the first 200 entries of RankingValue's sorted list. It
        /// adds missing stocks, rewrites every field of the listed rows, drops rows that fell out
        /// of the top 200 or are listed in hiddenDt, and then recomputes the theme summary. Nothing
        /// is rebuilt unless the list has at least 200 entries.
        /// </summary>
        private void SortUp()
        {
            if (!this.솔트업가능) return;

            // The scroll position is saved before rows change, so the user's view can be restored
            // afterwards.
            int topIdx = dgvUp.TopRowIndex;

            List<JM> jmList = RankingValue.GetSortedListUp();
            // With a null list or fewer than 200 entries the grid keeps its current rows. Only the
            // first-sort focus step below still runs.
            if (jmList != null && jmList.Count > 199)
            {
                for (int i = 0; i < 200; i++)
                {
                    JM jm = jmList[i];
                    RANKDataSet.viewRankRow row = upDt.FindByshcode(jm.종목코드);
                    if (row != null)
                    {
                        if (jm.ranking.isChangedMemoUp)
                        {
                            jm.ranking.isChangedMemoUp = false;
                            // When the memo contains the selected theme name, that name is wrapped
                            // in a color tag so the grid's HTML-formatted text highlights it.
                            if (jm.ranking.themaMemo.Contains(seletedThemaName))
                                row.themaMemo = jm.ranking.themaMemo.Replace(seletedThemaName, "<color=#FFFF00>"+ seletedThemaName + "</color>");
                            else
                                row.themaMemo = jm.ranking.themaMemo;
                        }

                        row.rank = jm.ranking.rank;
                        row.memoRank = jm.ranking.memoRank;
                        if (뉴스디스피 < 5)
                        {
                            row.nws = jm.ranking.nws1;
                        }
                        else if (뉴스디스피 < 10)
                        {
                            if (!string.IsNullOrEmpty(jm.ranking.nws2))
                            {
                                row.nws = jm.ranking.nws2;
                            }
                            else
                            {
                                row.nws = jm.ranking.nws1;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(jm.ranking.nws3))
                            {
                                row.nws = jm.ranking.nws3;
                            }
                            else
                            {
                                row.nws = jm.ranking.nws1;
                            }
                        }
                    }
                    else
                    {
                        // New rows get the code, the plain name in jmNameBackup, the memo with the
                        // same highlight rule, the JM reference and the first news line. The
                        // common block below then fills in the display fields.
                        row = upDt.NewviewRankRow();
                        row.shcode = jm.종목코드;
                        row.jmName = jm.종목명;
                        row.jmNameBackup = jm.종목명;
                        if (jm.ranking.themaMemo.Contains(seletedThemaName))
                            row.themaMemo = jm.ranking.themaMemo.Replace(seletedThemaName, "<color=#FFFF00>" + seletedThemaName + "</color>");
                        else
                            row.themaMemo = jm.ranking.themaMemo;
                        row.classJm = jm;
                        row.rank = jm.ranking.rank;
                        row.memoRank = jm.ranking.memoRank;
                        row.nws = jm.ranking.nws1;
                        upDt.Rows.Add(row);
                    }
                    // This block runs for both new and existing rows, so every one of the 200 rows
                    // gets fresh VI text, rate, cap, scales and remaining amounts on each sort
                    // pass.
                    if (jm.vi구분 != "0")
                    {
                        TimeSpan ts = jm.vi해제예정시각pc - DateTime.Now;
                        string s = "정적Vi";
                        if (jm.vi구분 == "2") { s = "동적Vi"; }
                        else if (jm.vi구분 == "3") { s = "동시Vi"; }
                        if (jm.vi해제예정시각pc >= DateTime.Now)
                            row.jmName = string.Format("   {0} {1}\n\r{2}", "-" + ts.ToString(@"m\:ss"), s, jm.종목명);
                        else
                            row.jmName = string.Format("   {0} {1}\n\r{2}", ts.ToString(@"m\:ss"), s, jm.종목명);
                    }
                    else
                    {
                        row.jmName = jm.종목명;
                    }
                    row.jmName = RankingTheme.Append(row.jmName, jm);
                    if (MySetting.isKijunHoga)
                    {
                        row.rate = jm.현재등락률_호가;
                        row.sichongTurn = jm.시총_호가.ToString("#,#") + " 억\n\r" + jm.회전율.ToString("0.0") + " 회";
                        row.sichong = jm.시총_호가;
                    }
                    else
                    {
                        row.rate = jm.현재등락률;
                        row.sichongTurn = jm.시총.ToString("#,#") + " 억\n\r" + jm.회전율.ToString("0.0") + " 회";
                        row.sichong = jm.시총;
                    }
                    row.rateExpUp = jm.ranking.ViRateExpUp;
                    row.scaleUp = (jm.ranking.scale1perAvr_Up / 100d).ToString("0.0") + "\n\r" +
                               (jm.ranking.scale1perAvr30_Up / 100d).ToString("0.0");
                    row.scaleDwn = (jm.ranking.scale1perAvr_Dwn / 100d).ToString("0.0") + "\n\r" +
                                   (jm.ranking.scale1perAvr30_Dwn / 100d).ToString("0.0");
                    if(jm.ranking.매도상잔량_역대 > 0)
                    {
                        string str1; string str2;
                        if (jm.유통주식수 > 0)
                        {
                            str1 = " (" + (jm.ranking.매도상잔량_역대 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                            str2 = " (" + (jm.ranking.매도상잔량_현재 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                        }
                        else
                        {
                            str1 = ""; str2 = "";
                        }
                        row.remainMd = (jm.ranking.매도상잔량_역대 * jm.상한가 / 100000000L).ToString("#,#") + str1 + "\n\r" +
                                       (jm.ranking.매도상잔량_현재 * jm.상한가 / 100000000L).ToString("#,#") + str2;
                    }
                    else if (jm.ranking.매도상잔량_현재 > 0)
                    {
                        string str1;
                        if (jm.유통주식수 > 0)
                        {
                            str1 = " (" + (jm.ranking.매도상잔량_현재 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                        }
                        else
                        {
                            str1 = "";
                        }
                        row.remainMd = "\n\r" + (jm.ranking.매도상잔량_현재 * jm.상한가 / 100000000L).ToString("#,#") + str1;
                    }
                    if (jm.ranking.매수상잔량_역대 > 0)
                    {
                        string str1; string str2;
                        if (jm.유통주식수 > 0)
                        {
                            str1 = " (" + (jm.ranking.매수상잔량_역대 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                            str2 = " (" + (jm.ranking.매수상잔량_현재 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                        }
                        else
                        {
                            str1 = ""; str2 = "";
                        }
                        row.remainMs = (jm.ranking.매수상잔량_역대 * jm.상한가 / 100000000L).ToString("#,#") + str1 + "\n\r" +
                                       (jm.ranking.매수상잔량_현재 * jm.상한가 / 100000000L).ToString("#,#") + str2;
                    }
                    else if(jm.ranking.매수상잔량_현재 > 0)
                    {
                        string str1;
                        if (jm.유통주식수 > 0)
                        {
                            str1 = " (" + (jm.ranking.매수상잔량_현재 / (double)jm.유통주식수 * 100d).ToString("0.0") + ")";
                        }
                        else
                        {
                            str1 = "";
                        }
                        row.remainMs = "\n\r" + (jm.ranking.매수상잔량_현재 * jm.상한가 / 100000000L).ToString("#,#") + str1;
                    }
                }
                // The news counter also advances once per successful sort pass.
                뉴스디스피 = 뉴스디스피 + 1;
                if (뉴스디스피 > 14) 뉴스디스피 = 0;
                // Runs backwards so RemoveAt does not shift rows that are still to be checked.
                // FindIndex looks only at the first 200 entries, so a stock that drops to rank 201
                // loses its row.
                for (int i = upDt.Rows.Count - 1; i >= 0; i--)
                {
                    int ind = jmList.FindIndex(0, 200, delegate (JM x) { return x.종목코드 == upDt[i].shcode; });
                    if (ind == -1)
                    {
                        upDt.Rows.RemoveAt(i);
                    }
                }
                // Rows whose code is listed in hiddenDt are removed after the rebuild. Because
                // such stocks are re-added on each pass, they are removed again each time.
                foreach(RANKDataSet.viewHiddenRow hidenRow in hiddenDt.Rows)
                {
                    RANKDataSet.viewRankRow Row = upDt.FindByshcode(hidenRow.shcode);
                    if (Row != null)
                    {
                        upDt.Rows.Remove(Row);
                    }
                }

                // The saved top index is restored only if it lies within 0 to 199. Otherwise the
                // view scrolls to the first row.
                if (topIdx < 0 || 199 < topIdx) topIdx = 0;
                dgvUp.RefreshData();
                dgvUp.TopRowIndex = topIdx;
                // 테마 그리드 갱신
                RANKDataSet.themaDataTable themaDt = MYSQL.GetThemaDt();
                // Maps each theme id to a running count and rate sum over the ranked rows. The
                // first row that hits a theme creates its entry from that row's rate, and each
                // later hit adds one to sumCnt and its rate to sumRate.
                Dictionary<int, TmSumData> dic = new Dictionary<int, TmSumData>();
                foreach (RANKDataSet.viewRankRow dr in upDt.Rows)
                {
                    // Single quotes in the code are doubled, so the DataTable.Select filter stays
                    // a valid string literal.
                    string strFilterExpression = string.Format("shcode = '{0}'", (dr.shcode ?? "").Replace("'", "''"));
                    DataRow[] resultRows = this.child.Select(strFilterExpression);
                    if (resultRows != null && resultRows.Length > 0)
                    {
                        for (int i = 0; i < resultRows.Length; i++)
                        {
                            int id = Convert.ToInt32(resultRows[i]["themaid"]);
                            if (dic.ContainsKey(id))
                            {
                                dic[id].sumCnt = dic[id].sumCnt + 1;
                                dic[id].sumRate = dic[id].sumRate + dr.rate;
                            }
                            else
                            {
                                dic.Add(id, new TmSumData(dr.rate));
                            }
                        }
                    }
                }

                dgvThemaSum.BeginUpdate();
                int cnt = 0;
                // Themes are ordered by how many ranked stocks they contain, largest first.
                var items = from pair in dic
                            orderby pair.Value.sumCnt descending
                            select pair;
                List<int> tmpList = new List<int>();
                foreach (KeyValuePair<int, TmSumData> pair in items)
                {
                    int id = pair.Key;
                    RANKDataSet.themaRow tmrow = themaDt.FindByid(id);
                    // A theme id that is missing from themaDt gets no row, but it still counts
                    // toward the ten and is kept in tmpList.
                    if (tmrow != null)
                    {
                        RANKDataSet.viewThemaSumRow row = themaSumDt.FindBythemaId(id);
                        if (row != null)
                        {
                            row.sumCnt = pair.Value.sumCnt;
                            row.sumRate = pair.Value.sumRate;
                        }
                        else
                        {
                            row = themaSumDt.NewviewThemaSumRow();
                            row.themaId = id;
                            row.themaName = tmrow.themaName;
                            row.sumCnt = pair.Value.sumCnt;
                            row.sumRate = pair.Value.sumRate;
                            themaSumDt.Rows.Add(row);
                        }
                    }
                    tmpList.Add(id);
                    // Pre-increment and "> 9" stop the loop after the tenth theme.
                    if (++cnt > 9) break;
                }
                // Summary rows for themes outside this pass's top ten are removed, walking
                // backwards so that RemoveAt keeps the lower indices valid.
                for (int i = themaSumDt.Rows.Count - 1; i >= 0; i--)
                {
                    int id = Convert.ToInt32(themaSumDt.Rows[i]["themaId"]);
                    if (!tmpList.Contains(id))
                    {
                        themaSumDt.Rows.RemoveAt(i);
                    }
                }
                dgvThemaSum.RefreshData();
                dgvThemaSum.EndUpdate();
            }
            // Runs on the first pass whether or not the list was long enough, and puts focus and
            // scroll on row 0 once.
            if (최초솔트)
            {
                최초솔트 = false;
                if (dgvUp.RowCount > 0)
                {
                    dgvUp.FocusedRowHandle = 0;
                    dgvUp.TopRowIndex = 0;
                }
            }
        }
        /// <summary>
        /// Rebuilds the falling grid from the first 100 entries of the down list. It uses the same
        /// add, update and remove steps as SortUp, but has no gate flag, no news, no VI text and no
        /// theme summary. The cap cell shows a single line without turnover.
        /// </summary>
        private void SortDown()
        {
            int topIdx = dgvDown.TopRowIndex;
            dgvDown.BeginUpdate();
            List<JM> jmList = RankingValue.GetSortedListDown();
            // With fewer than 100 entries the rows stay as they are, and only the focus and scroll
            // steps below run.
            if (jmList.Count > 99)
            {
                for(int i = 0; i < 100; i++)
                {
                    JM jm = jmList[i];
                    RANKDataSet.viewRankRow row = downDt.FindByshcode(jm.종목코드);
                    if (row != null)
                    {
                        if (jm.ranking.isChangedMemoDown)
                        {
                            jm.ranking.isChangedMemoDown = false;
                            row.themaMemo = jm.ranking.themaMemo;
                        }
                    }
                    else
                    {
                        row = downDt.NewviewRankRow();
                        row.shcode = jm.종목코드;
                        row.jmName = jm.종목명;
                        row.jmNameBackup = jm.종목명;
                        row.themaMemo = jm.ranking.themaMemo;
                        row.classJm = jm;
                        downDt.Rows.Add(row);
                    }
                    if (MySetting.isKijunHoga)
                    {
                        row.rate = jm.현재등락률_호가;
                        row.sichongTurn = jm.시총_호가.ToString("#,#");
                        row.sichong = jm.시총_호가;
                    }
                    else
                    {
                        row.rate = jm.현재등락률;
                        row.sichongTurn = jm.시총.ToString("#,#");
                        row.sichong = jm.시총;
                    }
                }
                for (int i = downDt.Rows.Count - 1; i >= 0; i--)
                {
                    // Rows whose code is not among the first 100 entries are removed, walking
                    // backwards so the indices stay valid.
                    int ind = jmList.FindIndex(0, 100, delegate (JM x) { return x.종목코드 == downDt[i].shcode; });
                    if (ind == -1)
                    {
                        downDt.Rows.RemoveAt(i);
                    }
                }
            }
            // On the first pass focus moves to row 0. The saved top index is still reapplied after
            // the refresh below.
            if (최초솔트다운)
            {
                최초솔트다운 = false;
                if (dgvDown.RowCount > 0)
                {
                    dgvDown.FocusedRowHandle = 0;
                    dgvDown.TopRowIndex = 0;
                }
            }
            dgvDown.RefreshData();
            // The falling grid clamps its saved scroll index to 0 to 90. Anything outside that
            // range resets it to 0.
            if (topIdx < 0 || 90 < topIdx) topIdx = 0;
            dgvDown.TopRowIndex = topIdx;
            dgvDown.EndUpdate();
        }

        /// <summary>
        /// An unchecked radio sets isKijunHoga, so the next tick shows quote-based rates and caps
        /// in every grid that reads the flag.
        /// </summary>
        private void barRdoChegyul_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            MySetting.isKijunHoga = !barRdoChegyul.Checked;
        }
    }
}
