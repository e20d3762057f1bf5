/*
 * Handles mouse, cell-style and editor events for the form's ranking grids, and keeps the
 * in-memory theme, VI and hidden-stock tables in step with them. A right-click on a dgvUp header
 * opens a column menu; its items hide, show or reorder columns through GridColumnHide under the
 * key "R2". A click on a data row copies the stock name to the clipboard. On dgvUp a right-click
 * also adds the stock to hiddenDt, and a left click can toggle a flag, open a window and link the
 * stock elsewhere. Theme edits change the child table, then rebuild each affected stock's
 * themaMemo through 종목의테마표시수정. AddViFire and SetViExp do nothing while isReady is false and queue
 * their work on the form's thread with BeginInvoke.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank2 : RibbonForm
    {
        /// <summary>
        /// Builds a one-line caption: each CR and LF becomes a space and only the ends are trimmed,
        /// so "A\r\nB" gives "A  B". A null caption gives "".
        /// </summary>
        private static string 컬럼이름(GridColumn _col)
        {
            string s = _col.GetCaption() ?? "";
            return s.Replace("\r", " ").Replace("\n", " ").Trim();
        }
        private void miHideCol_Click(object sender, EventArgs e)
        {
            // Acts on the column stored by the last header right-click. The field is then cleared,
            // so it names no column until the next header right-click sets it again.
            GridColumnHide.Hide("R2", 헤더우클릭컬럼);
            헤더우클릭컬럼 = null;
        }
        private void miShowAllCols_Click(object sender, EventArgs e)
        {
            // Uses the same "R2" key as Hide, so the columns hidden through this form's menu are
            // the ones restored.
            GridColumnHide.ShowAll("R2", dgvUp);
        }
        private void miResetOrder_Click(object sender, EventArgs e)
        {
            // Restores dgvUp's column order under the same "R2" key.
            GridColumnHide.ResetOrder("R2", dgvUp);
        }
        /// <summary>
        /// The sender is compared with dgvUp. For any other view, only focusing the row and copying
        /// the name take effect.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            GridView dgv = sender as GridView;
            if (dgv != null)
            {
                GridHitInfo hi = dgv.CalcHitInfo(e.Location);
                // A header right-click on dgvUp opens the column menu and returns before any row
                // logic runs.
                if (e.Button == MouseButtons.Right && hi.HitTest == GridHitTest.Column
                    && ReferenceEquals(dgv, dgvUp))
                {
                    컬럼헤더메뉴열기(hi.Column, e.Location);
                    return;
                }
                // Any other header click, such as a left click or a click on another view, is
                // ignored here.
                if (hi.HitTest == GridHitTest.Column) return;
                // Negative handles and group rows have no DataRow, so they are skipped before
                // GetFocusedDataRow is read.
                if (hi.InRow && hi.RowHandle > -1 && !dgv.IsGroupRow(hi.RowHandle))
                {
                    dgv.FocusedRowHandle = hi.RowHandle;

                    // The bound table must have a jmNameBackup column. In viDt rows, jmName holds
                    // the formatted countdown text and jmNameBackup holds the plain name, so the
                    // plain name is what gets copied.
                    string jmName = dgv.GetFocusedDataRow()["jmNameBackup"].ToString().Trim();
                    Clipboard.SetText(jmName, TextDataFormat.Text);
                    // The check here uses the view's name, while the header check above compares
                    // references.
                    if (dgv.Name == "dgvUp")
                    {
                        if (hi.Column != null)
                        {
                            JM jm = dgv.GetFocusedDataRow()["classJm"] as JM;
                            if (jm != null)
                            {
                                if (e.Button == MouseButtons.Right)
                                {
                                    string shCode = jm.종목코드;
                                    // Right button: the stock goes into hiddenDt at most once,
                                    // because an existing shcode row is found first and nothing is
                                    // added.
                                    RANKDataSet.viewHiddenRow findRow = hiddenDt.FindByshcode(shCode);
                                    if (findRow == null)
                                    {
                                        RANKDataSet.viewHiddenRow newRow = hiddenDt.NewviewHiddenRow();
                                        newRow.shcode = shCode;
                                        newRow.jmName = jmName;
                                        hiddenDt.Rows.Add(newRow);
                                    }
                                }
                                else
                                {
                                    // Left button on the sangjaeryo cell flips the stock's flag,
                                    // sends the new value over GlobalSocket and redraws only that
                                    // row.
                                    if (hi.Column.FieldName == "sangjaeryo")
                                    {
                                        bool isOn = !jm.ranking.상재료;
                                        jm.ranking.상재료 = isOn;
                                        GlobalSocket.상재료보내기(jm.종목코드, isOn);
                                        dgv.RefreshRow(hi.RowHandle);
                                    }

                                    if (hi.Column.FieldName == "jmName")
                                    {
                                        설정폼오픈(jm, false);
                                    }

                                    // pmJm is captured for the lambda. BeginInvoke opens the chart
                                    // after this mouse handler has returned.
                                    if (hi.Column.FieldName == "pmSupply")
                                    {
                                        var pmJm = jm;
                                        BeginInvoke(new Action(() => FrmPowerMapChart.ShowFor(this, pmJm)));
                                    }

                                    // Runs on every left click on a dgvUp data cell, whatever the
                                    // column, after any column-specific action above.
                                    종목연동(jm);
                                    ToHts(jm.종목코드);
                                }
                            }
                        }
                    }
                }
            }
        }
        private void dgvThema_themaJm_MouseDown(object sender, MouseEventArgs e)
        {
            // Tests the right-button bit, so a press that includes the right button also counts.
            if ((e.Button & MouseButtons.Right) != 0)
            {
                GridView dgv = sender as GridView;
                GridHitInfo hi = dgv.CalcHitInfo(new Point(e.X, e.Y));
                if (hi.InRow && !dgv.IsGroupRow(hi.RowHandle))
                {
                    dgv.Focus();
                    dgv.FocusedRowHandle = hi.RowHandle;

                    // A new one-item menu is built on each right-click. Its Tag carries the view,
                    // so DeleteRowThema knows which grid's focused row to read.
                    ViewMenu viewMenu = new ViewMenu(dgv);
                    DXMenuItem itemCQL = new DXMenuItem("제거", new EventHandler(DeleteRowThema));
                    itemCQL.Tag = dgv;
                    viewMenu.Items.Add(itemCQL);
                    viewMenu.Show(hi.HitPoint);

                    string jmName = dgv.GetFocusedDataRow()["jmName"].ToString().Trim();
                    Clipboard.SetText(jmName, TextDataFormat.Text);
                }
            }
        }

        /// <summary>
        /// Deletes the focused theme-stock link in the database first. The local row is removed
        /// only when MYSQL.테마종목삭제 reports more than zero affected rows, and that removal also
        /// rebuilds the stock's theme memo.
        /// </summary>
        private void DeleteRowThema(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item == null) return;

            GridView dgv = item.Tag as GridView;

            DataRow dr = dgv.GetDataRow(dgv.FocusedRowHandle);
            if (dr != null)
            {
                string id = dr["id_themaJm"].ToString();
                if (MYSQL.테마종목삭제(id) > 0)
                {
                    this.테마종목삭제(Convert.ToInt32(id));
                }

                // Focus returns to the grid whether or not the delete succeeded.
                dgv.Focus();
            }
        }

        /// <summary>
        /// Rebuilds a stock's themaMemo from every child row with its code, joined by commas. For
        /// themes "A" and "B" the loop gives "A, B, ", Trim gives "A, B," and the trailing comma is
        /// then cut, leaving "A, B". An unknown code changes nothing.
        /// </summary>
        public void 종목의테마표시수정(string shcode)
        {
            JM jm;
            if (JMDic.TryGetValue(shcode, out jm))
            {
                jm.ranking.themaMemo = "";
                // The filter matches child rows whose shcode equals the stock's code. The format
                // string has no placeholders, so it is used as built.
                string filterStr1 = string.Format(@"shcode = '" + jm.종목코드 + "'");
                DataRow[] rowsThema = child.Select(filterStr1);
                if (rowsThema != null && rowsThema.Length > 0)
                {
                    for (int i = 0; i < rowsThema.Length; i++)
                    {
                        jm.ranking.themaMemo += rowsThema[i]["themaName"].ToString() + ", ";
                    }

                    if (!string.IsNullOrEmpty(jm.ranking.themaMemo))
                    {
                        if (jm.ranking.themaMemo.Length > 0)
                        {
                            jm.ranking.themaMemo = jm.ranking.themaMemo.Trim();
                            // Removes any line breaks carried inside theme names, so the memo
                            // stays on one line.
                            jm.ranking.themaMemo = jm.ranking.themaMemo.Replace(Environment.NewLine, "");
                            if (jm.ranking.themaMemo.Length > 0 && jm.ranking.themaMemo.Substring(jm.ranking.themaMemo.Length - 1) == ",")
                            {
                                jm.ranking.themaMemo = jm.ranking.themaMemo.Substring(0, jm.ranking.themaMemo.Length - 1);
                            }
                        }
                    }
                }

                // Called even when no theme rows were found. A stock that lost its last theme
                // therefore shows an empty memo.
                jm.ranking.SetChangeMemo();
            }
        }
        /// <summary>
        /// Renames the theme in every child row with that id and rebuilds the memo of each stock
        /// involved. A stock linked twice to the theme is rebuilt twice, with the same result.
        /// </summary>
        public void 테마명수정(int _themaID, string _newThemaName)
        {
            foreach (RANKDataSet.ViewThemaRow item in child.Rows)
            {
                if (item.themaid == _themaID)
                {
                    item.themaName = _newThemaName;
                    this.종목의테마표시수정(item.shcode);
                }
            }
            // Marks the edited rows as unchanged, so the table keeps no pending edits.
            child.AcceptChanges();
        }

        /// <summary>
        /// Adds a local theme-stock link row with rate and sichong starting at zero. The memo
        /// rebuild makes the new theme appear on the stock at once.
        /// </summary>
        public void 테마종목신규(int _id, int _themaId, string _themaName, string _memo, string _shcode, string _jmName)
        {
            RANKDataSet.ViewThemaRow newRow = child.NewViewThemaRow();
            newRow.id_themaJm = _id;
            newRow.themaid = _themaId;
            newRow.themaName = _themaName;
            newRow.memo = _memo;
            newRow.shcode = _shcode;
            newRow.jmName = _jmName;
            newRow.rate = 0.0;
            newRow.sichong = 0;
            child.Rows.Add(newRow);

            this.종목의테마표시수정(_shcode);
        }
        public void 테마종목삭제(int _thJmID)
        {
            RANKDataSet.ViewThemaRow findRow = child.FindByid_themaJm(_thJmID);

            if (findRow != null)
            {
                // The code must be read before Delete, because a deleted DataRow's values can no
                // longer be read through its normal accessors.
                string shcode = findRow.shcode;

                findRow.Delete();
                // AcceptChanges removes the deleted row from the table before the memo is rebuilt
                // from the remaining rows.
                child.AcceptChanges();

                this.종목의테마표시수정(shcode);
            }
        }

        /// <summary>
        /// Changes only the link's memo. themaMemo is built from theme names, so it is not rebuilt
        /// here.
        /// </summary>
        public void 테마종목메모수정(int _id, string _newMemo)
        {
            RANKDataSet.ViewThemaRow findRow = child.FindByid_themaJm(_id);
            if (findRow != null)
            {
                findRow.memo = _newMemo;
                child.AcceptChanges();
            }
        }

        public void AddViFire(JM _jm)
        {
            if (isReady)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (this != null)
                    {
                        // Type "0" is a release. Every viDt row with this code is removed,
                        // scanning from the end so that RemoveAt does not shift rows still to be
                        // checked.
                        if (_jm.vi구분 == "0")
                        {
                            //해제되는 종목
                            for (int i = viDt.Rows.Count - 1; i >= 0; i--)
                            {
                                if (viDt.Rows[i]["shcode"].ToString() == _jm.종목코드)
                                {
                                    viDt.Rows.RemoveAt(i);
                                }
                            }
                        }
                        else
                        {
                            bool isExist = false;
                            // 기준가 must be positive to avoid dividing by zero. rate is the percent
                            // change of the trigger price from 기준가: 10,800 over 10,000 gives 8.
                            if (_jm.기준가 > 0)
                            {
                                double rate = ((double)_jm.vi발동가격 - (double)_jm.기준가) * 100 / (double)_jm.기준가;
                                // Every type needs more than 7. For type "2", 12,700 over 10,000
                                // gives 27 and passes, while 12,500 gives 25 and fails. Types "1"
                                // and "3" instead need the trigger price above the static
                                // reference price. Any other type adds nothing.
                                if (rate > 7)
                                {
                                    if (_jm.vi구분 == "1" || _jm.vi구분 == "3")
                                    {
                                        if (_jm.vi발동가격 > _jm.vi정적기준가격)
                                        {
                                            isExist = true;
                                        }
                                    }
                                    else if (_jm.vi구분 == "2")
                                    {
                                        if (rate > 26)
                                        {
                                            isExist = true;
                                        }
                                    }

                                    if (isExist)
                                    {
                                        RANKDataSet.viRow newRow = viDt.NewviRow();
                                        newRow.shCode = _jm.종목코드;
                                        // ts is the time left until the scheduled release. While
                                        // that time is ahead it is shown with a "-" prefix, so 65
                                        // seconds left shows "-1:05". A custom TimeSpan format
                                        // prints no sign, so a release already 20 seconds past
                                        // shows "0:20".
                                        TimeSpan ts = _jm.vi해제예정시각pc - DateTime.Now;
                                        // Type "1" keeps this default label. Types "2" and "3"
                                        // replace it below.
                                        string viGubun = "정적Vi";
                                        if (_jm.vi구분 == "2")
                                        {
                                            viGubun = "동적Vi";
                                        }
                                        else if (_jm.vi구분 == "3")
                                        {
                                            viGubun = "동시Vi";
                                        }
                                        if (_jm.vi해제예정시각pc >= DateTime.Now)
                                            newRow.jmName = string.Format("   {0} {1}\n\r{2}", "-" + ts.ToString(@"m\:ss"), viGubun, _jm.종목명);
                                        else
                                            newRow.jmName = string.Format("   {0} {1}\n\r{2}", ts.ToString(@"m\:ss"), viGubun, _jm.종목명);
                                        newRow.jmNameBackup = _jm.종목명;
                                        newRow.rate = _jm.현재등락률;
                                        // Two values, each divided by 100 and shown with one
                                        // decimal, are put on separate lines in one cell.
                                        newRow.scaleUp = (_jm.ranking.scale1perAvr_Up / 100).ToString("0.0") + "\n\r" + (_jm.ranking.scale1perAvr30_Up / 100).ToString("0.0");
                                        newRow.classJm = _jm;
                                        // The newest VI goes to the top. The grid is refreshed and
                                        // the top row focused, so it is the one selected.
                                        viDt.Rows.InsertAt(newRow, 0);
                                        dgvVI.RefreshData();
                                        gridControlVi.Refresh();
                                        if (dgvVI.RowCount > 0) dgvVI.FocusedRowHandle = 0;
                                        // Speaks only when both the general sound switch and the
                                        // VI setting, set by chkSndVi, are on.
                                        if (RankingMmSetting.isSound && RankingMmSetting.sndVi발동)
                                            Sound.AddTtsUnit(1, _jm.종목명 + " 브이아이");
                                    }
                                }
                            }
                        }
                    }
                }));
            }
        }

        public void SetViExp(JM _jm, bool _isIn)
        {
            if (isReady)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (this != null)
                    {
                        // Any existing row for the stock is removed first, so each stock appears
                        // at most once. A call with _isIn false only removes.
                        RANKDataSet.viTopRow shRow = viHighDt.FindByshCode(_jm.종목코드);
                        if (shRow != null)
                        {
                            viHighDt.Rows.Remove(shRow);
                        }
                        if (_isIn)
                        {

                            RANKDataSet.viTopRow newRow = viHighDt.NewviTopRow();
                            newRow.shCode = _jm.종목코드;
                            newRow.jmName = _jm.종목명;
                            newRow.jmNameBackup = _jm.종목명;
                            newRow.rateExp = _jm.ranking.ViRateExpUp;
                            newRow.priceExp = _jm.ranking.ViPriceExpUp;
                            // The re-added row goes to the top with the stock's current expected
                            // rate and price, then is focused.
                            viHighDt.Rows.InsertAt(newRow, 0);
                            dgvViHighExp.RefreshData();
                            gridControlViHighExp.Refresh();
                            if (dgvViHighExp.RowCount > 0) dgvViHighExp.FocusedRowHandle = 0;
                            // Speaks the expected rate with one decimal, and only when sound and
                            // the high-expectation setting, set by chkSndViHighExp, are both on.
                            if (RankingMmSetting.isSound && RankingMmSetting.sndVi고점발동예상)
                                Sound.AddTtsUnit(2, _jm.종목명 + " 고쩜 예상 " + _jm.ranking.ViRateExpUp.ToString("0.0"));
                        }
                    }
                }));
            }
        }

        private void dgvJmHidden_MouseDown(object sender, MouseEventArgs e)
        {
            GridView dgv = sender as GridView;
            if (dgv != null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    GridHitInfo hi = dgv.CalcHitInfo(new Point(e.X, e.Y));
                    if (hi.InRow && !dgv.IsGroupRow(hi.RowHandle))
                    {
                        dgv.FocusedRowHandle = hi.RowHandle;
                        // A right-click on a data row deletes it from the view's data source at
                        // once, with no menu or confirmation.
                        dgv.DeleteRow(dgv.FocusedRowHandle);
                    }
                }
            }
        }

        private void dgvThemaSum_MouseDown(object sender, MouseEventArgs e)
        {
            GridView dgv = sender as GridView;
            if (dgv != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    GridHitInfo hi = dgv.CalcHitInfo(new Point(e.X, e.Y));
                    if (hi.InRow && !dgv.IsGroupRow(hi.RowHandle))
                    {
                        dgv.FocusedRowHandle = hi.RowHandle;

                        string themaName = dgv.GetFocusedDataRow()["themaName"].ToString().Trim();
                        // Clicking the theme that is already highlighted does nothing, because
                        // seletedThemaName holds the last one.
                        if (themaName != seletedThemaName)
                        {
                            for (int i = 0; i < dgvUp.DataRowCount; i++)
                            {
                                // Each memo first loses the tags from the earlier highlight, then
                                // gets the new theme wrapped in yellow tags. Clicking "B" turns
                                // "A, B" into "A, <color=#FFFF00>B</color>".
                                string mome = dgvUp.GetRowCellValue(i, "themaMemo").ToString();
                                if (mome.Contains("</color>"))
                                {
                                    mome = mome.Replace("<color=#FFFF00>", "").Replace("</color>", "");
                                    dgvUp.SetRowCellValue(i, "themaMemo", mome);
                                }

                                if (mome.Contains(themaName))
                                {
                                    mome = mome.Replace(themaName, "<color=#FFFF00>" + themaName + "</color>");
                                    dgvUp.SetRowCellValue(i, "themaMemo", mome);
                                }
                            }
                            seletedThemaName = themaName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colors three columns of dgvUp from live stock data. rate is red and centered when the
        /// current price equals the upper limit. jmName gets yellow text while a high VI is
        /// expected. rank is red and centered when it contains "특". Rows whose code is empty or
        /// missing from JMDic keep their appearance.
        /// </summary>
        private void dgvUp_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "rate")
                {
                    System.Data.DataRow dr = dgvUp.GetDataRow(e.RowHandle);

                    if (dr != null)
                    {
                        string shCode = dr["shcode"].ToString().Trim();
                        if (!String.IsNullOrEmpty(shCode))
                        {
                            JM jm;

                            if (JMDic.TryGetValue(shCode, out jm))
                            {
                                if (jm.현재가 == jm.상한가)
                                {
                                    e.Appearance.BackColor = Color.Red;
                                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                                }
                                else
                                {
                                    // new Color() is the empty color, which leaves the cell's
                                    // normal background.
                                    e.Appearance.BackColor = new Color();
                                }
                            }
                        }
                    }
                }
                else if (e.Column.FieldName == "jmName")
                {
                    System.Data.DataRow dr = dgvUp.GetDataRow(e.RowHandle);

                    if (dr != null)
                    {
                        string shCode = dr["shcode"].ToString().Trim();
                        if (!String.IsNullOrEmpty(shCode))
                        {
                            JM jm;

                            if (JMDic.TryGetValue(shCode, out jm))
                            {
                                if (jm.ranking.ViHighFireExp)
                                {
                                    e.Appearance.ForeColor = System.Drawing.Color.Yellow;
                                }
                                else
                                {
                                    e.Appearance.BackColor = new Color();
                                }
                            }
                        }
                    }

                }
                else if (e.Column.FieldName == "rank")
                {
                    System.Data.DataRow dr = dgvUp.GetDataRow(e.RowHandle);

                    if (dr != null)
                    {
                        string rank = dr["rank"].ToString().Trim();
                        if (!String.IsNullOrEmpty(rank))
                        {
                            if (rank.Contains("특"))
                            {
                                e.Appearance.BackColor = Color.Red;
                                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                            }
                            else
                            {
                                e.Appearance.BackColor = new Color();
                            }
                        }
                    }
                }
                else if (e.Column.FieldName == "remainMs")
                {
                }
            }

        }
        private void barEditItemTop_EditValueChanged(object sender, EventArgs e)
        {
            // The unboxing needs EditValue to hold a bool; any other value throws.
            this.TopMost = (bool)barEditItemTop.EditValue;
        }

        private void chkSndVi_CheckedChanged(object sender, EventArgs e)
        {
            // AddViFire reads this setting before speaking.
            RankingMmSetting.sndVi발동 = chkSndVi.Checked;
        }

        private void chkSndViHighExp_CheckedChanged(object sender, EventArgs e)
        {
            // SetViExp reads this setting before speaking.
            RankingMmSetting.sndVi고점발동예상 = chkSndViHighExp.Checked;
        }

        private void dgvUp_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The flag is false while a cell editor is open on dgvUp and is set to true again in
            // HiddenEditor when the editor closes.
            솔트업가능 = false;
        }

        private void dgvUp_HiddenEditor(object sender, EventArgs e)
        {
            솔트업가능 = true;
        }

        private void dgvUp_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                // Only edits to the rank or memoRank cells of data rows are saved. The stock comes
                // from the row's classJm cell, and a row without one is not saved.
                if (e.Column.FieldName == "rank" || e.Column.FieldName == "memoRank")
                {
                    JM jm = dgvUp.GetRowCellValue(e.RowHandle, "classJm") as JM;
                    if (jm != null)
                    {
                        // Both grade and memo are read and saved together whichever of them changed.
                        // When both are empty the first argument is true and both are saved as
                        // empty strings.
                        string rank = dgvUp.GetRowCellValue(e.RowHandle, "rank").ToString().Trim();
                        string memo = dgvUp.GetRowCellValue(e.RowHandle, "memoRank").ToString().Trim();
                        if (string.IsNullOrEmpty(rank) && string.IsNullOrEmpty(memo))
                        {
                            jm.ranking.rank = "";
                            jm.ranking.memoRank = "";
                            MYSQL.등급메모저장(true, jm, "", "");
                        }
                        else
                        {
                            jm.ranking.rank = rank;
                            jm.ranking.memoRank = memo;
                            MYSQL.등급메모저장(false, jm, rank, memo);
                        }
                    }
                }
            }            
        }

        private void repositoryItemMemoEditRank_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter is marked handled, so the memo editor does not act on it. Enter without
            // Ctrl is left alone.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }
        /// <summary>교체지표 라벨 표시 갱신.</summary>
        private void 교체지표라벨초기화()
        {
            _swapLabel.Text = RankingSwap.DisplayText();
            // The label text comes from RankingSwap. It turns orange-red while IsStrong is true
            // and gainsboro otherwise.
            _swapLabel.Appearance.ForeColor = RankingSwap.IsStrong() ? Color.OrangeRed : Color.Gainsboro;
        }
    }
}
