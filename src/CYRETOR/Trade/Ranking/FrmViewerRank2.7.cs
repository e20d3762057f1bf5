using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Members of FrmViewerRank2 that its designer and other parts call: grid drawing and unbound
    /// data (as in FrmViewerRank), external-selection and 상재료 refresh, the 10s/5s count grids, the
    /// Heaven ETF holdings grid, and the 체결액 alarm with its blink.
    /// </summary>
    public partial class FrmViewerRank2
    {
        // The cell appearances are FrmViewerRank's (the same ranking columns).
        private static DevExpress.Utils.AppearanceObject Create동료Appear() => FrmViewerRank.Create동료Appear();
        private static DevExpress.Utils.AppearanceObject Create외기Appear() => FrmViewerRank.Create외기Appear();

        #region 외부 종목선택 포커스 동기화
        // 외부에서 종목이 선택되면 같은 종목코드 행으로 포커스를 옮긴다.
        private void On외부종목선택(string code)
        {
            try
            {
                // BeginInvoke needs a live window handle, so the disposed and handle checks run
                // before marshalling. Empty codes are ignored.
                if (IsDisposed || !IsHandleCreated || string.IsNullOrEmpty(code)) return;
                if (InvokeRequired)
                {
                    // Reposts itself to the UI thread and returns. All checks run again there.
                    BeginInvoke(new Action<string>(On외부종목선택), code);
                    return;
                }
                if (!MySetting.외부연동_랭킹포커스) return;
                if (dgvUp.IsEditing) return; // 사용자가 등급/메모 편집 중이면 포커스 이동으로 방해하지 않는다

                for (int i = 0; i < dgvUp.RowCount; i++)
                {
                    var row = dgvUp.GetDataRow(i);
                    if (row == null) continue;
                    // Compares trimmed shcode with the code exactly as received. The comparison is
                    // case-sensitive, and the first matching row in view order wins.
                    if (row["shcode"]?.ToString().Trim() != code) continue;
                    // _extFocusing is true only while focus is being moved from here. finally
                    // clears it even if focusing throws.
                    _extFocusing = true;
                    try
                    {
                        dgvUp.FocusedRowHandle = i;
                        dgvUp.MakeRowVisible(i);
                    }
                    finally { _extFocusing = false; }
                    return;
                }
            }
            catch { }
        }

        // 상재료가 수신되면 해당 JM 행만(전체 RefreshData 대신) 다시 그린다.
        private void On상재료Received(JM _jm)
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<JM>(On상재료Received), _jm);
                    return;
                }
                // While a cell is being edited the update is dropped, not queued. The row repaints
                // only on a later refresh.
                if (dgvUp.IsEditing) return;

                // Begin and End are paired through finally, so End runs even if RefreshRow throws.
                RankingGridRefresh.Begin();
                try
                {
                    for (int i = 0; i < dgvUp.RowCount; i++)
                    {
                        var row = dgvUp.GetDataRow(i);
                        if (row == null) continue;
                        // Matches by reference, not by stock code: only the row holding this exact
                        // JM instance is refreshed. A null JM refreshes every row; a non-null one
                        // stops at the first match.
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
        private void dgvUp_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only supplies values. Edits pushed back into unbound columns are ignored.
            if (!e.IsGetData) return;
            try
            {
                var rowView = e.Row as System.Data.DataRowView;
                // e.Row can arrive as either a DataRowView or a DataRow, and both are accepted. A
                // row without a JM leaves the cell empty.
                var dr = rowView != null ? rowView.Row : e.Row as System.Data.DataRow;
                var jm = dr != null ? dr["classJm"] as JM : null;
                if (jm == null) return;

                if (e.Column.FieldName == "sangjaeryo")
                {
                    e.Value = jm.ranking.상재료;   // true/false → checkbox 열이 그림
                    return;
                }
                if (e.Column.FieldName == "supplyFrgnInst")
                {
                    // DateTime.MinValue means no supply data has arrived yet, so the cell stays
                    // blank.
                    if (jm.수급수신시각 == DateTime.MinValue) return;
                    double price = jm.현재가;
                    if (jm.수급누적수신시각 != DateTime.MinValue)
                        e.Value = FrmViewerRank.누적증감줄(jm.외인수급누적, jm.외인수급, price) + "\n" +
                                  FrmViewerRank.누적증감줄(jm.기관수급누적, jm.기관수급, price) + "\n" +
                                  FrmViewerRank.누적증감줄(jm.수급합계누적, jm.수급합계, price);
                    else
                        e.Value = string.Format("{0:0}억\n", Math.Round(jm.외인수급 * price / 1e8)) +
                                  string.Format("{0:0}억\n", Math.Round(jm.기관수급 * price / 1e8)) +
                                  string.Format("{0:0}억", Math.Round(jm.수급합계 * price / 1e8));
                    return;
                }
                if (e.Column.FieldName == "pmSupply")
                {
                    if (jm.파워맵수신시각 == DateTime.MinValue) return;   // 미수신 — 빈칸
                    // Power-map figures are already in 억 and are shown with thousands separators.
                    // The third line is their sum.
                    e.Value = string.Format("{0:#,0}억\n{1:#,0}억\n{2:#,0}억",
                        jm.파워맵외인억, jm.파워맵기관억, jm.파워맵외인억 + jm.파워맵기관억);
                    return;
                }
                if (e.Column.FieldName == "themaPeer")
                {
                    string peer = RankingTheme.PeerText(jm);
                    if (peer != null) e.Value = peer;   // null → 빈 셀
                    return;
                }
                if (e.Column.FieldName == "volrank")
                {
                    string v = jm.거래량순위표시();
                    if (v.Length > 0) e.Value = v;   // 빈 값이면 null → 빈 셀
                }
            }
            catch { }
        }

        private static int 수급LineH(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The height is cached in a static field shared by every instance of this form. It is
            // measured once from "0억" with 외기Appear, and 0 means not yet measured. Later font
            // changes do not re-measure it.
            if (_수급LineH == 0)
            {
                try
                {
                    _수급LineH = (int)Math.Ceiling(외기Appear.CalcTextSize(e.Cache, "0억", 1000).Height);
                }
                catch
                {
                    // The fallback font height is only an estimate, and it is still cached.
                    _수급LineH = RankingValue.RankFont.Height;   // 측정 실패 대비 대략값
                }
            }
            return _수급LineH;
        }

        /// <summary>
        /// DevExpress 그리드 셀 그리기의 모든 작업은 이 이벤트 핸들러 내부에서 수행됩니다. 핸들러로부터 전달된 인수의 속성을 통해 사용자 정의 셀 그리기 작업을 수행할 수 있습니다.
        /// </summary>
        private void dgvUp_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "memoRank" || e.Column.FieldName == "nws")
            {
                RankingValue.DrawThreeLineMemo(e);
            }
            else
            {
                GridView dgv = sender as GridView;
                // 남은잔고 칸 — 상한가면 살몬 채우기
                if (e.Column.FieldName == "remainMs")
                {
                    var drSh = dgv.GetDataRow(e.RowHandle);
                    if (drSh != null)
                    {
                        string shSh = drSh["shcode"].ToString().Trim();
                        // This column finds its JM through JMDic by code, while the other columns
                        // read classJm from the row.
                        if (!string.IsNullOrEmpty(shSh) && JMDic.TryGetValue(shSh, out var jmSh))
                        {
                            // Salmon fill appears only at exactly the upper limit price with
                            // non-empty text. Otherwise the cell draws normally.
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
                    // 깜박임: the stock whose 10s buy amount crossed the alarm value gets a pink
                    // frame on every other blink tick.
                    if (깜박임표시 && !string.IsNullOrEmpty(깜박임shcode))
                    {
                        var drBl = dgv.GetDataRow(e.RowHandle);
                        if (drBl != null && drBl["shcode"].ToString().Trim() == 깜박임shcode)
                        {
                            e.DefaultDraw();
                            e.Cache.DrawRectangle(deepPinkPen, new System.Drawing.Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 3, e.Bounds.Height - 3));
                            e.Handled = true;
                            return;
                        }
                    }
                    // 매도호가벽 종목이면 종목명 칸에 테두리선을 덧그린다.
                    var drJn = dgv.GetDataRow(e.RowHandle);
                    var jmJn = drJn != null ? drJn["classJm"] as JM : null;
                    bool askWallJn = jmJn != null && jmJn.IsAskWall;
                    // The theme helper receives the ask-wall flag. When it draws the cell, the
                    // border below is skipped.
                    if (RankingTheme.DrawJmCell(e, askWallJn))
                    {
                        e.Handled = true;
                    }
                    else if (askWallJn)
                    {
                        // The default content is drawn first, then the border on top of it.
                        e.DefaultDraw();
                        using (var p = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 0, 64), 2f))
                        {
                            // The rectangle is inset by 1 px and shrunk by 3 px, so the 2 px pen
                            // stays inside the cell.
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
                    if (!string.IsNullOrEmpty(e.DisplayText))
                    {
                        var lines = e.DisplayText.Split('\n');
                        int lineH = 수급LineH(e);
                        int cx = e.Bounds.X + e.Bounds.Width / 2;
                        for (int i = 0; i < lines.Length; i++)
                        {
                            string s = lines[i];
                            int y = e.Bounds.Y + i * lineH;
                            // Only cumulative lines contain " (". For "1234억 (-12억)", a1 is
                            // "1234억", drawn right-aligned ending 4 px left of centre. The rest,
                            // "(-12억)", keeps its bracket and is drawn from the centre to 2 px
                            // before the right edge.
                            int sp = s.IndexOf(" (");          // 누적/증감 줄 "1234억 (-12억)"
                            string a1 = sp >= 0 ? s.Substring(0, sp) : s;
                            // 억금액(왼쪽 절반) + 증감(가운데부터 오른쪽 끝까지)
                            외기Appear.DrawString(e.Cache, a1, 
                                new System.Drawing.Rectangle(e.Bounds.X, y, cx - 4 - e.Bounds.X, lineH));
                            if (sp >= 0)
                                외기Appear.DrawString(e.Cache, s.Substring(sp + 1),
                                    new System.Drawing.Rectangle(cx, y, e.Bounds.Right - 2 - cx, lineH));
                        }
                    }
                    // Handled is set even for empty text, so the raw multi-line text is never
                    // drawn by the default painter.
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "themaPeer") // 강세테마 동료종목
                {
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
                    var drKw = dgv.GetDataRow(e.RowHandle);
                    var jmKw = drKw?["classJm"] as JM;
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    // A rank of zero or less leaves the cell blank.
                    if (jmKw != null && jmKw.키움조회순위 > 0)
                        e.Appearance.DrawString(e.Cache, jmKw.키움조회순위.ToString(), e.Bounds);
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "sangjaeryo") // 상재료
                {
                    var drSj = dgv.GetDataRow(e.RowHandle);
                    var jmSj = drSj?["classJm"] as JM;
                    RankingValue.DrawSangJaeryoCell(e, jmSj != null && jmSj.ranking.상재료);
                    e.Handled = true;
                }
                else if (e.Column.FieldName == "nobuy") // 노바이 경고/금지
                {
                    var drNb = dgv.GetDataRow(e.RowHandle);
                    var jmNb = drNb?["classJm"] as JM;
                    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                    // Level 0 draws nothing, 2 draws BAN, and any other nonzero level draws WARN.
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
                        // Yields "H F", "H", "F" or an empty string.
                        string hdMarks = hdH ? (hdF ? "H F" : "H") : (hdF ? "F" : "");
                        if (hdDrivers.Length > 0 || hdMarks.Length > 0)
                            e.Appearance.DrawString(e.Cache, hdDrivers + "\n" + hdMarks, e.Bounds);
                    }
                    e.Handled = true;
                }
            }
        }




        private void btnScrollTop_Click(object sender, EventArgs e)
        {
            if (upDt.Rows.Count > 0)
            {
                dgvUp.TopRowIndex = 0;
            }
        }

        private void barEditItemToHealer_EditValueChanged(object sender, EventArgs e)
        {
            OBVORO.ConnectHealer = barEditItemToHealer.EditValue is bool b && b;
        }

        /// <summary>Opens the stock's trade settings next to the mouse when 매수창 is on or forced.</summary>
        private void 설정폼오픈(JM _jm, bool _isForce)
        {
            if (_jm == null) return;
            if (_isForce || RankingMmSetting.isOpenMsFrm)
                OBVORO.설정폼오픈(_jm, MousePosition.X + 20, MousePosition.Y - 10);
        }

        #region 체결건수 순위 (10s/5s 전체)
        private void InitializeRankValueCnt()
        {
            listValueCnt = RankingValue.GetListRankBU().ToList();
            rankDtCnt10sAll.DefaultView.Sort = "value Desc";
            rankDtCnt5sAll.DefaultView.Sort = "value Desc";
            gridCnt10sAll.DataSource = rankDtCnt10sAll;
            gridCnt5sAll.DataSource = rankDtCnt5sAll;
            tiValueCnt.Interval = 2500;
            tiValueCnt.Tick += TiValueCnt_Tick;
            tiValueCnt.Start();
        }

        private void TiValueCnt_Tick(object sender, EventArgs e)
        {
            RunSortCnt(rankDtCnt10sAll, dgvCnt10sAll, x => x.ranking.체결건수10s);
            RunSortCnt(rankDtCnt5sAll, dgvCnt5sAll, x => x.ranking.체결건수5s);
            체결액알람();
        }

        /// <summary>
        /// Sorts listValueCnt by _key (largest first), keeps stocks above the 조단위 market-cap limit,
        /// shows the top cntDispRankCalueCnt in _dt and removes the rest.
        /// </summary>
        private void RunSortCnt(DataSet2.RankDataTable _dt, GridView _view, Func<JM, long> _key)
        {
            if (listValueCnt == null || listValueCnt.Count < cntCalcRankCalueCnt) return;
            listValueCnt.Sort((x1, x2) => _key(x2).CompareTo(_key(x1)));
            var tmpList = new List<JM>();
            foreach (JM jm in listValueCnt)
            {
                if (_key(jm) <= 0) break;
                if (jm.시총 >= RankingMmSetting.limitSichongMsCntRank2)
                {
                    tmpList.Add(jm);
                    if (tmpList.Count >= cntDispRankCalueCnt) break;
                }
            }
            _view.BeginUpdate();
            foreach (JM jm in tmpList)
            {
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
                if (tmpList.FindIndex(x => x.종목코드 == _dt[n].shcode) == -1)
                    _dt.Rows.RemoveAt(n);
            _view.EndUpdate();
        }

        private void dgvCnt_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || e.RowHandle < 0) return;
            JM jm = view.GetDataRow(e.RowHandle)?["classJm"] as JM;
            if (jm == null) return;
            종목연동(jm);
            ToHts(jm.종목코드);
            if (!string.IsNullOrEmpty(jm.종목명)) Clipboard.SetText(jm.종목명);
        }

        private void dgvValueCnt_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            dgv_CustomDrawRowIndicator(sender, e);
        }
        #endregion

        #region 체결액 알람 / 깜박임
        /// <summary>Blink phase: the frame is drawn while true.</summary>
        private bool 깜박임표시;
        /// <summary>Until when the current 깜박임shcode keeps blinking.</summary>
        private DateTime 깜박임종료 = DateTime.MinValue;
        private readonly System.Windows.Forms.Timer tiBlink = new System.Windows.Forms.Timer { Interval = 400 };
        private readonly Dictionary<string, DateTime> _체결액알람시각 = new Dictionary<string, DateTime>();

        /// <summary>Starts the blink timer; the switches start from the designer's check states.</summary>
        private void 깜박임타이머()
        {
            SETTINGFrmViewerRank2.깜박임스위치 = chkBlink.Checked;
            SETTINGFrmViewerRank2.isSoundCheyulAmount = chkMsValueAlramSnd.Checked;
            SETTINGFrmViewerRank2.isSoundBuyEtf = chkMsEtfAlramSnd.Checked;
            if (SETTINGFrmViewerRank2.valueSoundCheyulAmount <= 0) SETTINGFrmViewerRank2.valueSoundCheyulAmount = 1;
            tiBlink.Tick -= TiBlink_Tick;
            tiBlink.Tick += TiBlink_Tick;
            tiBlink.Start();
        }

        private void TiBlink_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(깜박임shcode)) return;
            if (DateTime.Now > 깜박임종료)
            {
                깜박임shcode = "";
                깜박임표시 = false;
            }
            else
            {
                깜박임표시 = !깜박임표시;
                SETTINGFrmViewerRank2.깜박임방향 = 깜박임표시;
            }
            dgvUp.RefreshData();
        }

        private void 깜박임시작(string _shcode)
        {
            깜박임shcode = _shcode;
            깜박임종료 = DateTime.Now.AddSeconds(5);
            깜박임표시 = true;
        }

        /// <summary>
        /// A listed stock whose 10-second buy amount reaches valueSoundCheyulAmount (억) blinks
        /// (깜박임 on) and is announced (소리(체결액) on), once a minute per stock.
        /// </summary>
        private void 체결액알람()
        {
            if (upDt == null) return;
            double limit = SETTINGFrmViewerRank2.valueSoundCheyulAmount;
            DateTime now = DateTime.Now;
            foreach (RANKDataSet.viewRankRow r in upDt.Rows)
            {
                if (r.RowState == System.Data.DataRowState.Deleted) continue;
                JM jm = r.classJm;
                if (jm == null || jm.ranking.매수금액10sMs < limit) continue;
                if (_체결액알람시각.TryGetValue(jm.종목코드, out DateTime t) && (now - t).TotalSeconds < 60) continue;
                _체결액알람시각[jm.종목코드] = now;
                if (SETTINGFrmViewerRank2.깜박임스위치) 깜박임시작(jm.종목코드);
                if (SETTINGFrmViewerRank2.isSoundCheyulAmount && RankingMmSetting.isSound)
                    Sound.AddTtsUnit(6, jm.종목명 + " " + jm.ranking.매수금액10sMs.ToString("0.0") + "억");
            }
        }

        private void chkBlink_CheckedChanged(object sender, EventArgs e)
        {
            SETTINGFrmViewerRank2.깜박임스위치 = chkBlink.Checked;
            if (!chkBlink.Checked) { 깜박임shcode = ""; 깜박임표시 = false; }
        }

        private void chkMsValueAlramSnd_CheckedChanged(object sender, EventArgs e)
        {
            SETTINGFrmViewerRank2.isSoundCheyulAmount = chkMsValueAlramSnd.Checked;
        }

        private void chkMsEtfAlramSnd_CheckedChanged(object sender, EventArgs e)
        {
            SETTINGFrmViewerRank2.isSoundBuyEtf = chkMsEtfAlramSnd.Checked;
        }

        private void 체결액기준적용()
        {
            if (double.TryParse(txtMsValueAlramSnd.Text.Trim().Replace(",", ""), out double v) && v > 0)
            {
                SETTINGFrmViewerRank2.valueSoundCheyulAmount = v;
                lblMsValueAlramSnd.Text = "체결 " + v.ToString("0.#") + "억 이상";
                txtMsValueAlramSnd.Text = "";
                _체결액알람시각.Clear();
            }
        }

        private void txtMsValueAlramSnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) 체결액기준적용();
        }

        private void btnMsValueAlramSnd_Click(object sender, EventArgs e)
        {
            체결액기준적용();
        }

        /// <summary>깜박임 테스트: blinks the focused up-grid stock.</summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var dr = dgvUp.GetFocusedDataRow();
            string code = dr?["shcode"]?.ToString().Trim();
            if (!string.IsNullOrEmpty(code)) 깜박임시작(code);
        }
        #endregion

        #region Heaven ETF 보유
        /// <summary>Subscribes to the server's Heaven holdings, asks for them, and refreshes rates.</summary>
        private void Heaven보유종목초기화()
        {
            gridHeavenHave.DataSource = new BindingList<HeavenHave>(listHeavenHave);
            GlobalSocket.ReceivedHeavenHave -= GlobalSocket_ReceivedHeavenHave;
            GlobalSocket.ReceivedHeavenHave += GlobalSocket_ReceivedHeavenHave;
            GlobalSocket.Heaven보유요청보내기();
            tiHeaven.Interval = 1000;
            tiHeaven.Tick -= TiHeaven_Tick;
            tiHeaven.Tick += TiHeaven_Tick;
            tiHeaven.Start();
        }

        private void Heaven보유종목해제()
        {
            GlobalSocket.ReceivedHeavenHave -= GlobalSocket_ReceivedHeavenHave;
            tiHeaven.Stop();
            tiBlink.Stop();
            tiValueCnt.Stop();
        }

        private void GlobalSocket_ReceivedHeavenHave(List<HeavenHave> _list)
        {
            if (IsDisposed || !IsHandleCreated) return;
            try { BeginInvoke(new Action<List<HeavenHave>>(ApplyHeavenHave), _list); } catch { }
        }

        /// <summary>
        /// Replaces the holdings list. With 소리(ETF매수시) on, a stock that was not held before is
        /// announced.
        /// </summary>
        private void ApplyHeavenHave(List<HeavenHave> _list)
        {
            if (_list == null) return;
            var before = new HashSet<string>(listHeavenHave.Select(x => x.종목코드));
            foreach (HeavenHave h in _list)
            {
                if (h.jm == null && JMDic != null && h.종목코드 != null && JMDic.TryGetValue(h.종목코드, out JM jm)) h.jm = jm;
                if (string.IsNullOrEmpty(h.종목명)) h.종목명 = h.jm?.종목명 ?? h.종목코드;
                if (SETTINGFrmViewerRank2.isSoundBuyEtf && RankingMmSetting.isSound && before.Count > 0 && !before.Contains(h.종목코드))
                    Sound.AddTtsUnit(7, "ETF 매수 " + h.종목명);
            }
            listHeavenHave.Clear();
            listHeavenHave.AddRange(_list);
            gridHeavenHave.DataSource = new BindingList<HeavenHave>(listHeavenHave);
        }

        private void TiHeaven_Tick(object sender, EventArgs e)
        {
            if (listHeavenHave.Count == 0) return;
            foreach (HeavenHave h in listHeavenHave)
                if (h.jm != null) h.등락률 = h.jm.현재등락률;
            dgvHeavenHave.RefreshData();
        }

        private void btnGetEtfHave_Click(object sender, EventArgs e)
        {
            GlobalSocket.Heaven보유요청보내기();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
