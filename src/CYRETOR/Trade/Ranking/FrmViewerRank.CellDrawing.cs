/*
 * Runs the ranking viewer's upper grid and the controls around it. Editing a row stores its rank
 * and memo pair. Unbound columns are filled from the row's JM object and then painted by hand as
 * multi-line text. External selection or new data moves the focus or repaints single rows, after
 * moving onto the UI thread. The static helpers take the form, view, dictionary, pen and font as
 * parameters so another grid can share the same value and drawing logic, and all callers share one
 * cached line height. Two timers, started separately, re-sort the ranking tables and send periodic
 * window captures to MyTelegram until a cutoff.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#pragma warning disable CS8602, CS8604, CS8618

namespace CYRETOR.Trade.Ranking
{
    //20250721 보는 순위 화면
    public partial class FrmViewerRank : RibbonForm
    {
        #region 이벤트
        /// <summary>
        /// dgvUp면에서 cell값이 변경되면
        /// </summary>
        private void dgvUp_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative row handles belong to special rows such as group or new-item rows, so only
            // real data rows reach the save logic.
            if (e.RowHandle > -1)
            {
                if (e.Column.Caption != "rank" || e.Column.Caption != "memoRank")
                {
                    // Each data row carries its JM object in the classJm column; a row without one
                    // is ignored and nothing is stored.
                    var jm = dgvUp.GetRowCellValue(e.RowHandle, "classJm") as JM;
                    if (jm != null)
                    {
                        // Both rank and memo are read back from the row rather than from e.Value,
                        // so the stored pair is the same whichever of the two cells was edited.
                        var rank = dgvUp.GetRowCellValue(e.RowHandle, "rank").ToString().Trim();
                        var memoRank = dgvUp.GetRowCellValue(e.RowHandle, "memoRank").ToString().Trim();
                        // The delete flag (true) is passed only when both values are blank; for
                        // example rank "A" with an empty memo is saved with false, "A", "".
                        if (string.IsNullOrEmpty(rank) && string.IsNullOrEmpty(memoRank))
                        {
                            // 빈 데이터면 — 등급·메모 싹 비우고 삭제 저장
                            jm.ranking.rank = "";
                            jm.ranking.memoRank = "";
                            MYSQL.등급메모저장(true, jm, "", "");
                        }
                        else
                        {
                            // The JM's in-memory ranking is updated before the store call, so
                            // later drawing shows the same values that were saved.
                            jm.ranking.rank = rank;
                            jm.ranking.memoRank = memoRank;
                            MYSQL.등급메모저장(false, jm, rank, memoRank);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// grid에서 Ctrl+enter 키 입력을 핸들처리
        /// </summary>
        private void repositoryItemMemoEditRank_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Ctrl+Enter as handled stops the memo editor from processing that key
            // combination itself.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 색깔과 폰트 설정 동료 열
        /// </summary>
        internal static DevExpress.Utils.AppearanceObject Create동료Appear()
        {
            // Starts from the right-aligned appearance and changes only the horizontal alignment
            // to Near (left), so the peer column keeps the same font and white text.
            var appear = Create외기Appear();
            appear.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            return appear;
        }
        /// <summary>
        /// 색깔과 폰트 설정
        /// </summary>
        internal static DevExpress.Utils.AppearanceObject Create외기Appear()
        {
            // Each call returns a new AppearanceObject; the Use* option flags must be set for the
            // font, color and text options to take effect when DrawString is called.
            DevExpress.Utils.AppearanceObject appear = new DevExpress.Utils.AppearanceObject();
            appear.Font = RankingValue.RankFont;
            appear.ForeColor = System.Drawing.Color.White;
            appear.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            appear.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            appear.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            appear.Options.UseFont = true;
            appear.Options.UseForeColor = true;
            appear.Options.UseTextOptions = true;
            return appear;
        }

        #region 외부 종목선택 포커스 동기화
        // 외부에서 종목이 선택되면 같은 종목코드 행으로 포커스를 옮긴다.
        private void On외부종목선택(string code) => 외부종목포커스(this, dgvUp, code, v => _extFocusing = v);

        /// <summary>외부 종목선택 포커스 — FrmViewerRank2 의 상위 그리드도 이것을 쓴다.</summary>
        internal static void 외부종목포커스(Form form, GridView dgvUp, string code, Action<bool> 외부포커스중)
        {
            try
            {
                // BeginInvoke needs a created window handle, so disposed or not-yet-shown forms
                // are skipped, and an empty code could never match a row.
                if (form.IsDisposed || !form.IsHandleCreated || string.IsNullOrEmpty(code)) return;
                if (form.InvokeRequired)
                {
                    // A call from another thread re-posts the same call onto the UI thread and
                    // returns; the re-posted call runs all the checks again there.
                    form.BeginInvoke(new Action(() => 외부종목포커스(form, dgvUp, code, 외부포커스중)));
                    return;
                }
                // The setting is checked after marshalling, so turning it off also stops calls
                // that were already queued.
                if (!MySetting.외부연동_랭킹포커스) return;
                if (dgvUp.IsEditing) return; // 사용자가 등급/메모 편집 중이면 포커스 이동으로 방해하지 않는다

                // Scans row handles 0 to RowCount-1 in display order; the first row whose trimmed
                // shcode equals code receives the focus.
                for (int i = 0; i < dgvUp.RowCount; i++)
                {
                    var row = dgvUp.GetDataRow(i);
                    if (row == null) continue;
                    if (row["shcode"]?.ToString().Trim() != code) continue;
                    // The caller's flag (for this form, _extFocusing) is raised only while the
                    // focus changes; the finally block lowers it even if setting focus throws.
                    외부포커스중(true);
                    try
                    {
                        dgvUp.FocusedRowHandle = i;
                        dgvUp.MakeRowVisible(i);
                    }
                    finally { 외부포커스중(false); }
                    // Returns after the first match, so duplicate codes further down keep their
                    // state.
                    return;
                }
            }
            catch { }
        }

        // 상재료가 수신되면 해당 JM 행만(전체 RefreshData 대신) 다시 그린다.
        private void On상재료Received(JM _jm) => 상재료행갱신(this, dgvUp, _jm);

        /// <summary>상재료 행 다시 그리기 — FrmViewerRank2 의 상위 그리드도 이것을 쓴다.</summary>
        internal static void 상재료행갱신(Form form, GridView dgvUp, JM _jm)
        {
            try
            {
                // A disposed or handle-less form is skipped because BeginInvoke cannot post to it.
                if (form.IsDisposed || !form.IsHandleCreated) return;
                if (form.InvokeRequired)
                {
                    form.BeginInvoke(new Action(() => 상재료행갱신(form, dgvUp, _jm)));
                    return;
                }
                // While a cell editor is open, no rows are refreshed, so an in-progress rank or
                // memo edit is left alone.
                if (dgvUp.IsEditing) return;

                // Begin and End bracket the row refreshes; the finally block keeps them paired
                // even when a refresh throws.
                RankingGridRefresh.Begin();
                try
                {
                    for (int i = 0; i < dgvUp.RowCount; i++)
                    {
                        var row = dgvUp.GetDataRow(i);
                        if (row == null) continue;
                        // A null _jm refreshes every row; otherwise the boxed cell value is
                        // compared by reference with _jm, so only the very same JM instance
                        // matches.
                        if (_jm == null || row["classJm"] == (object)_jm)
                        {
                            dgvUp.RefreshRow(i);
                            if (_jm != null) break; // 특정 종목이면 첫 일치 행만
                        }
                    }
                }
                finally
                {
                    RankingGridRefresh.End();
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// 언바운드 열 값 공급 (수급 / 상재료 / 파워맵수급 / 동료종목 / 거래량순위)
        /// </summary>
        private void dgvUp_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) => 상위언바운드값(e);

        /// <summary>상위 그리드 언바운드 값 — FrmViewerRank2 의 같은 열도 이것을 쓴다.</summary>
        internal static void 상위언바운드값(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only value requests are answered; set-data calls for these unbound columns are
            // ignored.
            if (!e.IsGetData) return;
            try
            {
                // e.Row may arrive as a DataRowView or as a bare DataRow, so both forms are turned
                // into a DataRow before classJm is read.
                var rowView = e.Row as System.Data.DataRowView;
                var dr = rowView != null ? rowView.Row : e.Row as System.Data.DataRow;
                var jm = dr != null ? dr["classJm"] as JM : null;
                if (jm == null) return;

                if (e.Column.FieldName == "sangjaeryo")
                {
                    // The boolean is passed through as-is; the cell itself is painted later by
                    // RankingValue.DrawSangJaeryoCell.
                    e.Value = jm.ranking.상재료;   // true/false → checkbox 열이 그림
                    return;
                }
                if (e.Column.FieldName == "supplyFrgnInst")
                {
                    // DateTime.MinValue marks data that has not been received yet; e.Value stays
                    // null and the cell shows blank.
                    if (jm.수급수신시각 == DateTime.MinValue) return;
                    double price = jm.현재가;
                    // Share counts are multiplied by the current price and divided by 1e8. For
                    // example, 50,000 shares at 20,000 gives 1e9 / 1e8 = "10억". With cumulative
                    // data, each of the three lines becomes cumulative plus change; otherwise only
                    // the net amounts are shown.
                    if (jm.수급누적수신시각 != DateTime.MinValue)
                        e.Value = 누적증감줄(jm.외인수급누적, jm.외인수급, price) + "\n" +
                                  누적증감줄(jm.기관수급누적, jm.기관수급, price) + "\n" +
                                  누적증감줄(jm.수급합계누적, jm.수급합계, price);
                    else
                        e.Value = string.Format("{0:0}억\n", Math.Round(jm.외인수급 * price / 1e8)) +
                                  string.Format("{0:0}억\n", Math.Round(jm.기관수급 * price / 1e8)) +
                                  string.Format("{0:0}억", Math.Round(jm.수급합계 * price / 1e8));
                    return;
                }
                if (e.Column.FieldName == "pmSupply")
                {
                    // Nothing has been received yet, so the value stays null and the cell stays
                    // empty.
                    if (jm.파워맵수신시각 == DateTime.MinValue) return;   // 미수신 — 빈칸
                    // "#,0" adds thousands separators; the third line is the sum of the first two
                    // values.
                    e.Value = string.Format("{0:#,0}억\n{1:#,0}억\n{2:#,0}억",
                        jm.파워맵외인억, jm.파워맵기관억, jm.파워맵외인억 + jm.파워맵기관억);
                    return;
                }
                if (e.Column.FieldName == "themaPeer")
                {
                    // A null peer text leaves e.Value unset, so the cell is drawn empty.
                    string peer = RankingTheme.PeerText(jm);
                    if (peer != null) e.Value = peer;   // null → 빈 셀
                    return;
                }
                if (e.Column.FieldName == "volrank")
                {
                    // An empty display string leaves the value null rather than storing "", so the
                    // later draw sees empty DisplayText.
                    string v = jm.거래량순위표시();
                    if (v.Length > 0) e.Value = v;   // 빈 값이면 null → 빈 셀
                }
            }
            catch { }
        }

        // 누적/증감 한 줄 — "N억 (±M억)"
        internal static string 누적증감줄(long 누적주, long 증감주, double price)
        {
            // The "+0;-0;0" sections force a sign on the change: positive gets "+", negative "-",
            // zero none. Example: cumulative 1,200,000 shares and change -30,000 at 50,000 become
            // "600억 (-15억)".
            return string.Format("{0:0}억 ({1:+0;-0;0}억)",
                Math.Round(누적주 * price / 1e8), Math.Round(증감주 * price / 1e8));
        }

        // 수급 3줄 셀의 줄 높이(픽셀). 처음 한 번만 측정한다(칸 포맷은 고정)
        private static int _수급LineH = 0;
        /// <summary>
        /// The height is measured only while the cached value is 0. The first successful
        /// measurement of "0억" with 외기Appear is reused for every later cell and grid, whatever e is
        /// passed.
        /// </summary>
        private static int 수급LineH(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (_수급LineH == 0)
            {
                try
                {
                    _수급LineH = (int)Math.Ceiling(외기Appear.CalcTextSize(e.Cache, "0억", 1000).Height);
                }
                catch
                {
                    // If measuring throws, the font height is cached instead, so measuring is not
                    // tried again.
                    _수급LineH = RankingValue.RankFont.Height;   // 측정 실패 대비 대략값
                }
            }
            return _수급LineH;
        }

        // 최근 종가 비교 창 — 단축키·버튼(btnChooManual) 공용
        private void OpenChoochoolCompare()
        {
            // One compare window is reused; a new one is created only when none exists or the last
            // one was closed and disposed.
            if (_frmChooCompare == null || _frmChooCompare.IsDisposed)
                _frmChooCompare = new Choochool.FrmChoochoolCompare();
            _frmChooCompare.Show();
            _frmChooCompare.BringToFront();
        }
        private void btnChooManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => OpenChoochoolCompare();

        // 폼 단축키 (Ctrl+Shift+E = 종가비교)
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // The key data must equal exactly Ctrl+Shift+E; any additional modifier does not
            // match. Returning true consumes the keystroke before the focused control sees it.
            if (keyData == (System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))
            {
                OpenChoochoolCompare();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>상단 교체지표 라벨 갱신 — 강세장이면 주황</summary>
        private void 교체지표라벨초기화()
        {
            _swapLabel.Text = RankingSwap.DisplayText();
            // The label turns OrangeRed when RankingSwap.IsStrong() is true and Gainsboro
            // otherwise, and the text is re-read on every call.
            _swapLabel.Appearance.ForeColor = RankingSwap.IsStrong() ? System.Drawing.Color.OrangeRed : System.Drawing.Color.Gainsboro;
        }

        /// <summary>
        /// DevExpress 그리드 셀 그리기의 모든 작업은 이 이벤트 핸들러 내부에서 수행됩니다. 핸들러로부터 전달된 인수의 속성을 통해 사용자 정의 셀 그리기 작업을 수행할 수 있습니다.
        /// </summary>
        private void dgvUp_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) => 상위셀그리기(sender, e, JMDic, deepPinkPen, font);

        /// <summary>
        /// 상위 그리드 셀 그리기 — FrmViewerRank2 의 같은 열도 이것을 쓴다 (창마다 종목사전, 펜, 폰트).
        /// </summary>
        internal static void 상위셀그리기(object sender, RowCellCustomDrawEventArgs e, Dictionary<string, JM> JMDic, Pen deepPinkPen, Font font)
        {
            // The memoRank and nws columns are drawn entirely by RankingValue.DrawThreeLineMemo,
            // and the branches below are not checked for them.
            if (e.Column.FieldName == "memoRank" || e.Column.FieldName == "nws")
            {
                RankingValue.DrawThreeLineMemo(e);
            }
            else
            {
                // sender is the grid view raising the event; the branches use it to reach the
                // DataRow behind e.RowHandle.
                GridView dgv = sender as GridView;
                // 남은잔고 칸 — 상한가면 살몬 채우기
                if (e.Column.FieldName == "remainMs")
                {
                    // remainMs looks up the JM by the trimmed shcode in the JMDic passed in, not
                    // through classJm. When the price is not at 상한가 or the text is empty,
                    // e.Handled stays false and the grid draws the cell normally.
                    var drSh = dgv.GetDataRow(e.RowHandle);
                    if (drSh != null)
                    {
                        string shSh = drSh["shcode"].ToString().Trim();
                        if (!string.IsNullOrEmpty(shSh) && JMDic.TryGetValue(shSh, out var jmSh))
                        {
                            if (jmSh.현재가 == jmSh.상한가 && !string.IsNullOrEmpty(e.DisplayText))
                            {
                                e.Cache.FillRectangle(System.Drawing.Color.Salmon, e.Bounds);
                                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds);
                                e.Handled = true;
                            }
                        }
                    }
                }
                else if (e.Column.FieldName == "rank")
                {
                    // A rank containing "특" gets a deep-pink border plus the given font in yellow;
                    // other ranks use default drawing.
                    if (!string.IsNullOrEmpty(e.DisplayText) && e.DisplayText.Contains("특"))
                    {
                        e.Cache.DrawRectangle(deepPinkPen, e.Bounds);
                        e.Appearance.Font = font;
                        e.Appearance.ForeColor = Color.Yellow;
                        e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds);
                        e.Handled = true;
                    }
                }
                else if (e.Column.FieldName == "jmName")
                {
                    // 매도호가벽 종목이면 종목명 칸에 테두리선을 덧그린다.
                    var drJn = dgv.GetDataRow(e.RowHandle);
                    // When the row has no JM object, askWallJn is false and only
                    // RankingTheme.DrawJmCell can paint the cell.
                    var jmJn = drJn != null ? drJn["classJm"] as JM : null;
                    bool askWallJn = jmJn != null && jmJn.IsAskWall;
                    // DrawJmCell returns true when it painted the cell itself. Only when it did
                    // not, and the row is an ask-wall stock, is the default drawing followed by an
                    // extra border.
                    if (RankingTheme.DrawJmCell(e, askWallJn))
                    {
                        e.Handled = true;
                    }
                    else if (askWallJn)
                    {
                        e.DefaultDraw();
                        using (var p = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 0, 64), 2f))
                        {
                            // The 2-pixel border is inset by one pixel; for a 100x30 cell at (X,
                            // Y) the rectangle is (X+1, Y+1, 97, 27), which keeps the pen inside
                            // the cell.
                            e.Cache.DrawRectangle(p, new System.Drawing.Rectangle(
                                e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 3, e.Bounds.Height - 3));
                        }
                        e.Handled = true;
                    }
                }
                else if (e.Column.FieldName == "supplyFrgnInst") // 수급 (외인/기관/합계)
                {
                    // 배경을 채운 뒤 줄마다 억금액과 증감을 나눠 그린다.
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    // The cell is cleared first, so even an empty value leaves a painted
                    // background once e.Handled is set.
                    if (!string.IsNullOrEmpty(e.DisplayText))
                    {
                        // Line i is drawn at Bounds.Y + i * lineH, so three lines need a row at
                        // least three line heights tall.
                        var lines = e.DisplayText.Split('\n');
                        int lineH = 수급LineH(e);
                        int cx = e.Bounds.X + e.Bounds.Width / 2;
                        for (int i = 0; i < lines.Length; i++)
                        {
                            string s = lines[i];
                            int y = e.Bounds.Y + i * lineH;
                            // For "600억 (-15억)", sp is 4; a1 becomes "600억" and is right-aligned
                            // in the left half ending 4 pixels before the center. "(-15억)" is
                            // drawn from the center to 2 pixels short of the right edge.
                            int sp = s.IndexOf(" (");          // 누적/증감 줄 "1234억 (-12억)"
                            string a1 = sp >= 0 ? s.Substring(0, sp) : s;
                            // 억금액(왼쪽 절반) + 증감(가운데부터 오른쪽 끝까지)
                            외기Appear.DrawString(e.Cache, a1, 
                                new System.Drawing.Rectangle(e.Bounds.X, y, cx - 4 - e.Bounds.X, lineH));
                            // Lines without " (" (the non-cumulative format) have sp = -1 and draw
                            // only the left amount.
                            if (sp >= 0)
                                외기Appear.DrawString(e.Cache, s.Substring(sp + 1),
                                    new System.Drawing.Rectangle(cx, y, e.Bounds.Right - 2 - cx, lineH));
                        }
                    }
                    // The cell is marked handled even when empty, so the default text drawing
                    // never runs over the hand-drawn lines.
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "themaPeer") // 강세테마 동료종목
                {
                    // Peer lines are left-aligned through 동료Appear, with a 2-pixel inset on each
                    // side.
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    if (!string.IsNullOrEmpty(e.DisplayText))
                    {
                        var lines = e.DisplayText.Split('\n');
                        int lineH = 수급LineH(e);
                        for (int i = 0; i < lines.Length; i++)
                            동료Appear.DrawString(e.Cache, lines[i],
                                new System.Drawing.Rectangle(e.Bounds.X + 2, e.Bounds.Y + i * lineH, e.Bounds.Width - 4, lineH));
                    }
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "pmSupply") // 파워맵수급
                {
                    // Same three-line layout as the other text columns, right-aligned through
                    // 외기Appear with a 2-pixel right margin.
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    if (!string.IsNullOrEmpty(e.DisplayText))
                    {
                        var lines = e.DisplayText.Split('\n');
                        int lineH = 수급LineH(e);
                        for (int i = 0; i < lines.Length; i++)
                            외기Appear.DrawString(e.Cache, lines[i],
                                new System.Drawing.Rectangle(e.Bounds.X, e.Bounds.Y + i * lineH, e.Bounds.Width - 2, lineH));
                    }
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "volrank") // 거래량 순위
                {
                    // Volume-rank lines use the same shared line height and right alignment as
                    // pmSupply.
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    if (!string.IsNullOrEmpty(e.DisplayText))
                    {
                        var lines = e.DisplayText.Split('\n');
                        int lineH = 수급LineH(e);
                        for (int i = 0; i < lines.Length; i++)
                            외기Appear.DrawString(e.Cache, lines[i],
                                new System.Drawing.Rectangle(e.Bounds.X, e.Bounds.Y + i * lineH, e.Bounds.Width - 2, lineH));
                    }
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "kiwoomRank") // 키움 조회순위
                {
                    // The value comes directly from the row's JM rather than DisplayText; only
                    // positive numbers are drawn, so 0 or negative leaves a blank cell.
                    var drKw = dgv.GetDataRow(e.RowHandle);
                    var jmKw = drKw?["classJm"] as JM;
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    if (jmKw != null && jmKw.키움조회순위 > 0)
                        e.Appearance.DrawString(e.Cache, jmKw.키움조회순위.ToString(), e.Bounds);
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "sangjaeryo") // 상재료
                {
                    var drSj = dgv.GetDataRow(e.RowHandle);
                    var jmSj = drSj?["classJm"] as JM;
                    // Passes false when the row has no JM, so the cell is drawn in its unset
                    // state.
                    RankingValue.DrawSangJaeryoCell(e, jmSj != null && jmSj.ranking.상재료);
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "nobuy") // 노바이 경고/금지
                {
                    var drNb = dgv.GetDataRow(e.RowHandle);
                    var jmNb = drNb?["classJm"] as JM;
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    // A missing JM counts as level 0 (blank); level 2 draws "BAN" and any other
                    // nonzero level draws "WARN".
                    byte nbLv = jmNb != null ? jmNb.노바이등급 : (byte)0;
                    if (nbLv != 0)
                        e.Appearance.DrawString(e.Cache, nbLv == 2 ? "BAN" : "WARN", e.Bounds);
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "choochool") // 추출 라벨
                {
                    var drCh = dgv.GetDataRow(e.RowHandle);
                    var jmCh = drCh?["classJm"] as JM;
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    // A null JM or null label both yield null here, and the cell keeps only its
                    // background.
                    var chLbl = jmCh?.추출라벨;
                    if (!string.IsNullOrEmpty(chLbl))
                        e.Appearance.DrawString(e.Cache, chLbl, e.Bounds);
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "hold") // 보유 표시 (drivers + H/F)
                {
                    var drHd = dgv.GetDataRow(e.RowHandle);
                    var jmHd = drHd?["classJm"] as JM;
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    if (jmHd != null)
                    {
                        var hdCode = jmHd.종목코드;
                        string hdDrivers = RankingDrivers.NamesFor(hdCode) ?? "";
                        bool hdH = RankingHeaven.IsHeld(hdCode);
                        bool hdF = RankingFinal.IsHeld(hdCode);
                        // Marks combine to "H F" when both hold, "H" or "F" when one does, and ""
                        // otherwise.
                        string hdMarks = hdH ? (hdF ? "H F" : "H") : (hdF ? "F" : "");
                        // Text is drawn as two lines, drivers first and marks second, so an empty
                        // driver list leaves the first line blank.
                        if (hdDrivers.Length > 0 || hdMarks.Length > 0)
                            e.Appearance.DrawString(e.Cache, hdDrivers + "\n" + hdMarks, e.Bounds);
                    }
                    e.Handled = true;
                }
            }
        }



        /// <summary>갭 포맷 — "-" 또는 (현재가-이평)/이평*100</summary>
        private static string GapStr(long price, long sum, int cnt)
        {
            // The average includes the current price as an extra sample: (price + sum) / (cnt +
            // 1). For example, price 10,500 with sum 40,000 over 4 gives 10,100 and "+4.0%". With
            // no samples, or a zero average, "-" is returned.
            if (cnt <= 0) return "-";
            double 이평 = (double)(price + sum) / (cnt + 1);
            if (이평 == 0) return "-";
            return ((price - 이평) / 이평 * 100).ToString("+0.0;-0.0;0.0") + "%";
        }
        /// <summary>
        /// FrmDown 창을 띄운다
        /// </summary>
        private void btnShowFrmDwn_Click(object sender, EventArgs e)
        {
            // Each click creates a new FrmDown with this form as its owner argument.
            FrmDown frmDown = new FrmDown(this);
            ModuleWindow.Show(this, frmDown);
        }

        private void btnScrollTop_Click(object sender, EventArgs e)
        {
            // Scrolling to the top is skipped when the table has no rows.
            if (upDt.Rows.Count > 0)
            {
                dgvUp.TopRowIndex = 0;
            }
        }
        private void txtNotice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only text that differs from MYSQL.notice is written to the label and saved; both
                // Enter and Escape then swap the editor back for the label.
                if (txtNotice.Text != MYSQL.notice)
                {
                    lblNotice.Text = txtNotice.Text;
                    //Save저장하기 DB
                    MYSQL.SaveNotice(txtNotice.Text);
                }
                txtNotice.Visible = false;
                lblNotice.Visible = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape hides the editor without touching the label, so the typed text is dropped
                // and reloaded from the label on the next double-click.
                txtNotice.Visible = false;
                lblNotice.Visible = true;
            }
        }
        private void lblNotice_DoubleClick(object sender, EventArgs e)
        {
            txtNotice.Text = lblNotice.Text;
            // The caret is placed before the last character; Math.Max keeps it at 0 for empty
            // text.
            txtNotice.SelectionStart = Math.Max(0, txtNotice.Text.Length - 1);
            lblNotice.Visible = false;
            txtNotice.Visible = true;
        }

        /// <summary>
        /// Tick 1 초 타임 현재 호가창 캡쳐하여 주인장님 계좌로 발송합니다. chkTele
        /// 매우 강력한 기능이니 신중해서 사용합니다.
        /// </summary>
        private void chkTele_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTele.Checked)
            {
                // The cutoff is today at 15:30 local time; ticks after that turn the checkbox off
                // instead of sending.
                timeLimitTele_E = DateTime.Today.AddHours(15).AddMinutes(30);
                // An existing bot connection is reused; otherwise one is created, and the timer
                // starts only if creation succeeds.
                if (MyTelegram.isTeleConnected)
                {
                    tiTele.Enabled = true;
                }
                else
                {
                    bool result = MyTelegram.GenerateTeleBot();
                    if (result)
                    {
                        tiTele.Enabled = true;
                    }
                }
            }
            else
            {
                tiTele.Enabled = false;
            }
        }
        private void btnSecTerm_Click(object sender, EventArgs e)
        {
            // The spin value is taken as seconds; for example 5 gives a 5000 ms interval and the
            // caption "주기5s:". The int cast drops any fraction.
            tiTele.Interval = (int)spinSecTerm.Value * 1000;
            btnSecTerm.Text = string.Format("주기{0}s:", tiTele.Interval / 1000);
        }
        private void TiTele_Tick(object sender, EventArgs e)
        {
            DateTime dtRemain = timeLimitTele_E;
            //제한시간이 지나면 체크박스를 끄고, 그 전이면 화면을 캡쳐해서 보냅니다.
            if (DateTime.Now > dtRemain)
            {
                // Unchecking raises chkTele_CheckedChanged, which disables the timer, so this is
                // the point where sending stops.
                chkTele.Checked = false;
            }
            else
            {
                SndScreenShot();
            }
        }

        /// <summary>
        /// 주기마다 캡쳐해서 주인장님에게 쏩니다. 현재 호가창까지 화면캡쳐해서보냅니다.
        /// </summary>
        private void SndScreenShot()
        {
            //20210622 화면 넓이를 나눠서 처리합니다.
            int gridWidth = splitContainerControlLeft.Panel1.Width - 18 - splitContainerControl2.Width;
            // The captured width is the left panel minus 18 pixels and minus
            // splitContainerControl2's width; a zero or negative size skips the capture.
            int gridHeight = splitContainerControlLeft.Panel1.Height;
            if (gridWidth > 0 && gridHeight > 0)
            {
                try
                {
                    // The panel is rendered into a bitmap from its top-left corner, and the bitmap
                    // is handed to MyTelegram.AddSceen without being disposed here.
                    Bitmap memoryImage = new Bitmap(gridWidth, gridHeight);
                    Rectangle sourceRect = new Rectangle(0, 0, gridWidth, gridHeight);
                    splitContainerControlLeft.Panel1.DrawToBitmap(memoryImage, sourceRect);
                    MyTelegram.AddSceen(memoryImage);
                }
                catch(Exception error)
                {
                    // Any capture or send failure unchecks the box, which stops the timer, and
                    // then shows the exception message.
                    chkTele.Checked = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(error.Message.ToString());
                }
            }
        }

        public static System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            if (format != null)
            {
                // Searches the installed decoders for one whose FormatID matches the format's
                // Guid; a null format or no match returns null.
                System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();
                foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs)
                {
                    if (codec.FormatID == format.Guid)
                    {
                        return codec;
                    }
                }
            }
            return null;
        }

        private void chkTeleSendMaemae_CheckedChanged(object sender, EventArgs e)
        {
            //체크가 되면 연결 시작 합니다.
            if (chkTeleSendMaemae.Checked == true)
            {
                // If connecting fails, the box is unchecked, which re-enters this handler with
                // Checked false, so the final assignment records false.
                if (!MyTelegram.isTeleConnected)
                {
                    bool result = MyTelegram.GenerateTeleBot();
                    if (!result)
                    {
                        chkTeleSendMaemae.Checked = false;
                    }
                }
            }

            //매매신호 여부 bool값 세팅합니다.
            RankingMmSetting.isTeleSendMaemae = chkTeleSendMaemae.Checked;
        }

        #endregion 이벤트
        #region 목록에서 거래대금 등락률 체결강도순 정렬하기

        //20230204 실시간 순위
        List<JM> listValueCnt { get; set; }
        /// <summary>
        /// The timer instance must already exist before InitializeRankValueCnt runs, because that
        /// method only configures and starts it.
        /// </summary>
        System.Windows.Forms.Timer tiValueCnt { get; set; }
        //뷰에 보이는 순위 카운트
        int cntDispRankCalueCnt { get; set; }
        //계산중인 순위 카운트
        int cntCalcRankCalueCnt { get; set; }
        long CntAlramSnd { get; set; }

        /// <summary>
        /// 실시간으로 뒤져서 순위를 돕니다. 실행합니다.
        /// </summary>
        public void InitializeRankValueCnt()
        {
            // Takes a list snapshot of RankingValue.GetListRankBU(). Each table's DefaultView is
            // sorted by value descending before binding, so every grid shows the highest values
            // first.
            listValueCnt = RankingValue.GetListRankBU().ToList();
            rankDtCnt10sAll.DefaultView.Sort = "value Desc";
            rankDtCnt5sAll.DefaultView.Sort = "value Desc";
            gridCnt10sAll.DataSource = rankDtCnt10sAll;
            gridCnt5sAll.DataSource = rankDtCnt5sAll;

            rankDtCnt10s.DefaultView.Sort = "value Desc";
            rankDtCnt5s.DefaultView.Sort = "value Desc";
            gridCnt10sMs.DataSource = rankDtCnt10s;
            gridCnt5sMs.DataSource = rankDtCnt5s;

            rankDtCnt10sMd.DefaultView.Sort = "value Desc";
            rankDtValue10sMs.DefaultView.Sort = "value Desc";
            gridCnt10sMd.DataSource = rankDtCnt10sMd;
            gridValue10sMs.DataSource = rankDtValue10sMs;

            rankDtValueHogaSum10sMd.DefaultView.Sort = "value Desc";
            gridHogaScale10sMd.DataSource = rankDtValueHogaSum10sMd;
            gridHiddenHogaRank.DataSource = hiddenHogaRankDt;
            호가규모랭킹초기화();
            // The interval is set before the handler is attached and the timer started, so the
            // first tick arrives about 2.5 seconds later.
            tiValueCnt.Interval = 2500;
            tiValueCnt.Tick += TiValueCnt_Tick;
            tiValueCnt.Start();
        }
        private void TiValueCnt_Tick(object sender, EventArgs e)
        {
            //등락순위 거순체 등락율 순위 떨어진놈 지움
            등락률순위에거순체순지우기();

            // Dropped entries are removed before any sort, and 순위쓰기 runs last, after all seven
            // tables have been re-sorted.
            RunSortCnt10sAll();
            RunSortCnt5sAll();
            RunSortCnt10sMs();
            RunSortCnt5sMs();
            RunSortCnt10sMd();
            RunSortValue10sMs();
            RunSortValueHogaValue10sMd();
            순위쓰기();
        }
        #endregion 목록에서 거래대금 등락률 체결강도순 정렬하기
    }
}
