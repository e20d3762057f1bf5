/*
 * Fills a grid with up to 100 stocks from RankingValue.GetSortedListUp and adds the high-signal
 * text from HighSignalFeed to each row. Load builds a DataTable keyed by stock code, starts the
 * feed and starts a 600 ms timer. Each tick takes a new signal snapshot only when the feed version
 * changes, shows the feed status in the title, and then either rebuilds the row set (every
 * secSortUp seconds) or only updates values in the rows already shown. Focusing a row sends its
 * code to the chart and the HTS, and the style and draw handlers colour cells from the same JM
 * objects.
 */
using DevExpress.Mvvm.Native;
using DevExpress.XtraEditors;
using CYRETOR.Global;
using CYRETOR.Trade.Ranking.Xing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 수급상위 고점신호 테스트 화면.
    /// 종목/등락률/시총회전 열을 두었고,
    /// 맨 오른쪽 붉은 글씨 "고점신호" 열에 HighSignalFeed 에서 받은 신호를 표시한다.
    /// </summary>
    public partial class FrmHighSignalTest : XtraForm
    {
        /// <summary>
        /// Filled in Load and keyed by stock code; the tick, the cell-style handler and the HTS
        /// hand-off all look stocks up here.
        /// </summary>
        private Dictionary<string, JM> JMDic;
        /// <summary>
        /// Stays null until the first tick takes a snapshot; while it is null, UpdateRow leaves the
        /// highSignal column as it is.
        /// </summary>
        private Dictionary<string, CYRETOR.Trade.Ranking.HighSig> sigDic;

        /// <summary>
        /// Bound to gridRank; its primary key on shcode lets SortUp reuse an existing row through
        /// Rows.Find instead of adding a duplicate.
        /// </summary>
        private DataTable upDt { get; set; } = new DataTable();
        private Timer ti { get; set; } = new Timer();

        /// <summary>
        /// Starts at construction time, so the first rebuild comes about 5 seconds after opening;
        /// until then the table is empty and ticks only refresh the title.
        /// </summary>
        private DateTime timeGridSortUp { get; set; } = DateTime.Now;
        private int secSortUp { get; set; } = 5;

        /// <summary>
        /// Starts at -1 so the first tick takes a snapshot, unless the feed's Version is also -1.
        /// </summary>
        private int sigVer = -1;
        /// <summary>
        /// Last code passed to RankingHandlers.ToHts; starting empty means the first valid
        /// selection is always sent.
        /// </summary>
        private string codeToEbestHts = "";

        public FrmHighSignalTest()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true); // 글자크기+20%
        }

        private void FrmHighSignalTest_Load(object sender, EventArgs e)
        {
            JMDic = RankingValue.GetJMDic();

            // 그리드에 넣을 스키마 준비
            upDt.Columns.Add("shcode", typeof(string));
            upDt.Columns.Add("jmName", typeof(string));
            upDt.Columns.Add("jmNameBackup", typeof(string));
            upDt.Columns.Add("rate", typeof(double));
            upDt.Columns.Add("sichongTurn", typeof(string));
            upDt.Columns.Add("sichong", typeof(double));
            upDt.Columns.Add("highSignal", typeof(string));
            upDt.Columns.Add("classJm", typeof(object));
            // The key must be set before any rows are added; Rows.Find in SortUp depends on it.
            upDt.PrimaryKey = new DataColumn[] { upDt.Columns["shcode"] };
            gridRank.DataSource = upDt;

            // 고점신호 수신 시작
            HighSignalFeed.Start();

            ti.Interval = 600;
            ti.Tick += Ti_Tick;
            ti.Start();
        }

        private void spinFilterSichong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                시총제한적용();
            }
        }

        private void btnFilterSichong_Click(object sender, EventArgs e)
        {
            시총제한적용();
        }

        /// <summary>
        /// The spin value is in units of 억 and is compared with the numeric sichong column, not
        /// with the formatted text. For example, 500 gives the filter "sichong &gt; 500" (strictly
        /// greater) and the label "시총500억이상". A value of zero or less clears the filter.
        /// </summary>
        private void 시총제한적용()
        {
            long sichong = (long)spinFilterSichong.Value;
            if (sichong > 0) {
                upDt.DefaultView.RowFilter = string.Format("sichong > {0}", sichong);
                lblFilterSichong.Text = "시총" + sichong.ToString("#,#") + "억이상";
            } else {
                upDt.DefaultView.RowFilter = null;
                lblFilterSichong.Text = "시총필터:없음";
            }
        }

        private void FrmHighSignalTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer keeps Ti_Tick from running against the form after it closes.
            ti.Stop();
        }

        private void Ti_Tick(object sender, EventArgs e)
        {
            // Comparing versions avoids copying the signal dictionary every 600 ms when nothing
            // new has arrived.
            if (sigVer != HighSignalFeed.Version) {
                sigVer = HighSignalFeed.Version;
                sigDic = HighSignalFeed.Snapshot();
            }
            // DateTime.MinValue means nothing has been received yet, so "-" is shown.
            string recvStr = HighSignalFeed.LastRecv == DateTime.MinValue ? "-" : HighSignalFeed.LastRecv.ToString("HH:mm:ss");
            Text = "고점신호테스트  [" + HighSignalFeed.Status + "]  수신:" + recvStr;

            // Updates are batched only when the view is idle; while it is editing or in another
            // state, rows change without BeginUpdate.
            bool gridFocus = !dgvRank.IsEditing && (dgvRank.State == DevExpress.XtraGrid.Views.Grid.GridState.Normal);

            // secSortUp 초마다 목록을 다시 구성하고, 그 사이에는 행 값만 갱신한다.
            // UI 갱신은 BeginUpdate/EndUpdate 로 묶어서 전체 화면 갱신을 줄인다.
            if ((DateTime.Now - timeGridSortUp).TotalSeconds >= secSortUp) {
                timeGridSortUp = DateTime.Now;
                if (gridFocus) dgvRank.BeginUpdate();
                try {
                    SortUp();
                } finally {
                    if (gridFocus) dgvRank.EndUpdate();
                }
            } else {
                if (gridFocus) dgvRank.BeginUpdate();
                try {
                    // Between rebuilds only rows already present are refreshed. A row whose code
                    // is missing from JMDic keeps its last values.
                    foreach (DataRow row in upDt.Rows) {
                        string shcode = row["shcode"] as string;
                        JM jm;
                        if (!string.IsNullOrEmpty(shcode) && JMDic.TryGetValue(shcode, out jm)) {
                            UpdateRow(row, jm);
                        }
                    }
                } finally {
                    if (gridFocus) dgvRank.EndUpdate();
                }
            }
        }

        private void SortUp()
        {
            // The scroll position is saved so that rebuilding the rows does not jump the view back
            // to the top.
            int topIndex = dgvRank.TopRowIndex;
            List<JM> listJm = RankingValue.GetSortedListUp();
            // A null or empty ranking list leaves the grid unchanged; no rows are removed.
            if (listJm == null || listJm.Count == 0) return;

            int limitCount = Math.Min(listJm.Count, 100); // 시험 화면이라 상위 100개만
            HashSet<string> hashSet = new HashSet<string>();
            for (int i = 0; i < limitCount; i++) {
                JM jm = listJm[i];
                hashSet.Add(jm.종목코드);
                // Existing rows are updated in place. A new row also stores the JM object in
                // classJm, because dgvRank_CustomDrawCell reads it from there.
                DataRow row = upDt.Rows.Find(jm.종목코드);
                if (row == null) {
                    row = upDt.NewRow();
                    row["shcode"] = jm.종목코드;
                    row["jmName"] = jm.종목명;
                    row["jmNameBackup"] = jm.종목명;
                    row["highSignal"] = "";
                    row["classJm"] = jm;
                    upDt.Rows.Add(row);
                }
                UpdateRow(row, jm);
            }

            // 결과에서 빠진 종목 제거
            for (int i = upDt.Rows.Count - 1; i >= 0; i--) {
                if (!hashSet.Contains(upDt.Rows[i]["shcode"].ToString())) {
                    upDt.Rows.RemoveAt(i);
                }
            }

            // Clamped to 0..99 to match the cap of 100 rows.
            if (topIndex < 0 || 99 < topIndex) topIndex = 0;
            dgvRank.RefreshData();
            dgvRank.TopRowIndex = topIndex;
        }

        /// <summary>
        /// vi구분 "0" means no VI; "2" and "3" pick the dynamic and simultaneous labels, and any
        /// other value shows the static label. Custom TimeSpan formats drop the sign, so the "-" is
        /// added by hand before the release time. For example, a release 65 s away gives "   -1:05
        /// 동적Vi", and 20 s after release gives "   0:20 동적Vi". The stock name goes on the next memo
        /// line.
        /// </summary>
        private void UpdateRow(DataRow row, JM jm)
        {
            // vi 관련
            if (jm.vi구분 != "0") {
                TimeSpan al = jm.vi해제예정시각pc - DateTime.Now;
                string strGubun = "정적Vi";
                if (jm.vi구분 == "2")
                    strGubun = "동적Vi";
                else if (jm.vi구분 == "3")
                    strGubun = "동시Vi";
                if (jm.vi해제예정시각pc >= DateTime.Now)
                    row["jmName"] = string.Format("   {0} {1}\n\r{2}", "-" + al.ToString(@"m\:ss"), strGubun, jm.종목명);
                else
                    row["jmName"] = string.Format("   {0} {1}\n\r{2}", al.ToString(@"m\:ss"), strGubun, jm.종목명);
            } else {
                // With no VI active, an expected VI trigger puts the expected rate (one decimal)
                // in front of the name.
                if (jm.ranking.ViHighFireExp) {
                    row["jmName"] = jm.ranking.ViRateExpUp.ToString("0.0") + " " + jm.종목명;
                } else {
                    row["jmName"] = jm.종목명;
                }
            }

            // The setting picks the quote-based or the normal rate and cap fields. sichong keeps
            // the raw number for the filter. For example, a cap of 12345.6 and a turnover of 3.21
            // give "12,346 억" and "3.2 회" on two lines; a cap of 0 formats as an empty string.
            if (MySetting.isKijunHoga) {
                row["rate"] = jm.현재등락률_호가;
                row["sichongTurn"] = jm.시총_호가.ToString("#,#") + " 억\n\r" +
                                     jm.회전율.ToString("0.0") + " 회";
                row["sichong"] = jm.시총_호가;
            } else {
                row["rate"] = jm.현재등락률;
                row["sichongTurn"] = jm.시총.ToString("#,#") + " 억\n\r" +
                                     jm.회전율.ToString("0.0") + " 회";
                row["sichong"] = jm.시총;
            }

            HighSig sig;
            // Both flags combine as "★고점▼매도", followed by the current signals. A stock that is not
            // in the snapshot keeps its previous highSignal text.
            if (sigDic != null && sigDic.TryGetValue(jm.종목코드, out sig)) {
                if (sig.peakNow || sig.sellNow) {
                    string mark = (sig.peakNow ? "★고점" : "") + (sig.sellNow ? "▼매도" : "");
                    row["highSignal"] = string.IsNullOrEmpty(sig.sigsNow) ? mark : mark + "  " + sig.sigsNow;
                } else if (!string.IsNullOrEmpty(sig.fireSigs)) {
                    // 현재 활성신호는 없지만 최근 신호가 이력에 남아 있으면 표시한다.
                    row["highSignal"] = sig.fireSigs;
                } else {
                    row["highSignal"] = "";
                }
            }
        }

        private void dgv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based row numbers; negative handles keep their default indicator.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// eBEST xingHTS 에 종목을 보낸다.
        /// </summary>
        private void ToHts(string _sCode)
        {
            // The selection event is always raised, even when the name is empty. The HTS is called
            // only when the code differs from the last code sent.
            string sName;
            if (JMDic != null && JMDic.TryGetValue(_sCode, out var _jm)) {
                sName = _jm.종목명;
            } else
                sName = "";
            //차트 설정에 종목 실시간 데이터 보내기.
            CYRETOR.Global.Value.GlobalSise.Raise종목선택(_sCode, sName);

            if (codeToEbestHts != _sCode) { //eBEST 를 수행하기때문에 CPU 를 과도하게 사용한다.
                //eBest Hts 에 해당 종목 보내기.
                codeToEbestHts = _sCode;
                RankingHandlers.ToHts(_sCode);
            }
        }

        private void SetCurrentJmOfGrid(DevExpress.XtraGrid.Views.Grid.GridView dgv)
        {
            // Acts only for a focused view with a real data row whose code is present in JMDic.
            if (dgv != null && dgv.IsFocusedView) {
                if (dgv.FocusedRowHandle > -1) {
                    DataRow row = dgv.GetDataRow(dgv.FocusedRowHandle);
                    if (row != null) {
                        object rowobj = row["shcode"];
                        if (rowobj != null) {
                            string sCode = rowobj.ToString().Trim();
                            if (!string.IsNullOrEmpty(sCode) && JMDic != null && JMDic.TryGetValue(sCode, out var _)) {
                                ToHts(sCode);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row changes and focus gain both go through SetCurrentJmOfGrid.
        /// </summary>
        private void dgv_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            SetCurrentJmOfGrid(sender as DevExpress.XtraGrid.Views.Grid.GridView);
        }

        private void dgv_GotFocus(object sender, EventArgs e)
        {
            SetCurrentJmOfGrid(sender as DevExpress.XtraGrid.Views.Grid.GridView);
        }

        private void dgvRank_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Column.FieldName == "jmName") {
                DataRow row = view.GetDataRow(e.RowHandle);
                JM jm = row != null ? row["classJm"] as JM : null;
                // The default cell is drawn first, then a 2 px red border inset by one pixel.
                // Handled stops the grid from drawing the cell a second time.
                if (jm != null && jm.IsAskWall) {
                    e.DefaultDraw();
                    using (Pen pen = new Pen(Color.FromArgb(255, 0, 64), 2)) {
                        e.Cache.DrawRectangle(pen, new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 3, e.Bounds.Height - 3));
                    }
                    e.Handled = true;
                }
            }
        }

        private void dgvRank_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // At upper limit the rate cell gets a red background and centred text. An empty Color
            // restores the default background.
            if (e.RowHandle > -1) {
                if (e.Column.FieldName == "rate") {
                    DataRow row = dgvRank.GetDataRow(e.RowHandle);
                    if (row != null) {
                        string shcode = row["shcode"].ToString().Trim();
                        if (!string.IsNullOrEmpty(shcode)) {
                            if (JMDic.TryGetValue(shcode, out JM jm)) {
                                if (jm.현재가 == jm.상한가) {  //상한가
                                    e.Appearance.BackColor = Color.Red;
                                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                } else {
                                    e.Appearance.BackColor = new Color();
                                }
                            }
                        }
                    }
                } else if (e.Column.FieldName == "jmName") {
                    DataRow row = dgvRank.GetDataRow(e.RowHandle);
                    if (row != null) {
                        string shcode = row["shcode"].ToString().Trim();
                        if (!string.IsNullOrEmpty(shcode)) {
                            if (JMDic.TryGetValue(shcode, out JM jm)) {
                                // The name turns yellow when a VI trigger is expected.
                                if (jm.ranking.ViHighFireExp) {
                                    e.Appearance.ForeColor = Color.Yellow;
                                } else {
                                    e.Appearance.BackColor = new Color();
                                }
                            }
                        }
                    }
                } else if (e.Column.FieldName == "highSignal") {
                    // 고점/매도 신호는 붉은 글씨로 표시
                    string mark = e.CellValue as string;
                    // Text with an active mark is red. Text without one can only come from the
                    // signal history (fireSigs), so it is drawn gray.
                    if (!string.IsNullOrEmpty(mark)) {
                        if (mark.Contains("★고점") || mark.Contains("▼매도"))
                            e.Appearance.ForeColor = Color.Red;
                        else
                            e.Appearance.ForeColor = Color.Gray;
                    }
                }
            }
        }

    }
}
