/*
 * Shows the 매입금액 10s and 5s rankings in two grids and turns clicks on them into rank and
 * market-list actions. ShowValue10sMs and ShowValue5s, each run through its Timer wrapper, look up
 * the ranked list for the price chosen in CobPrice. They overwrite or append grid rows in rank
 * order until the CobClnt row limit is reached. Both fill the shared dicValue map, keyed by stock
 * code. Row clicks and arrow keys store a stock code in the grid's AccessibleDescription. The
 * CBMouseClick handlers read that text back, look it up in dicValue and report the AddRank result
 * in a FrmMsg popup.
 */
using System;
using System.Collections.Generic;

// ======================================
// 순위창의 체결강도 현황 매입금액 탭에 해당하는 기능에서 쓰는 코드 모음.
// ======================================

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank
    {
        /// <summary>
        /// 매입금액 10s 체크박스 체크 여부 
        /// </summary>
        private bool IsCheckedValue10sMs = true;

        /// <summary>
        /// 매입금액 '쇼핑카트' Key, Ranking Data의 종목코드, Value = rank
        /// </summary>
        private Dictionary<string, ValueListItem> dicValue = new Dictionary<string, ValueListItem>();

        /// <summary>
        /// 매입금액 10s, 순위 정보
        /// </summary>
        private SortedDictionary<double, ValueList> dicV10sMs = new SortedDictionary<double, ValueList>();

        /// <summary>
        /// 호가
        /// </summary>
        private MapValueCount dictValueHoga = new MapValueCount();


        /// <summary>
        /// A missing CheckBox_5 counts as checked, so the row style keeps its default highlighting
        /// when the box is absent.
        /// </summary>
        private void checkedChanged_v10sMs(object sender, EventArgs e) { this.IsCheckedValue10sMs = this.CheckBox_5 == null ? true : this.CheckBox_5.Checked; }

        /// <summary>
        /// Shares the row-style routine with the count grids; unlike the 5s handler it also passes
        /// "체결강도".
        /// </summary>
        private void dgvValue10sMs_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) { _dgvCntAll_RowStyle(sender, e, this.dgvValue10sMs, this.IsCheckedValue10sMs, "체결강도"); }

        /// <summary>
        /// Data를 Grid에 표시해준다.
        /// </summary>
        private void ShowValue10sMs()
        {
            // Copies the fields into locals, so the null check and the loop use the same
            // instances.
            SortedDictionary<double, ValueList> dicV10sMs = this.dicV10sMs;
            DevExpress.XtraGrid.Views.Grid.GridView dgvValue10sMs = this.dgvValue10sMs;
            if (dicV10sMs == null || dgvValue10sMs == null) return;

            // Stores the price text, not a stock code; gridValue10sMs_CBMouseClick then finds a
            // dicValue entry only if that text matches a stock code key.
            this.gridValue10sMs.AccessibleDescription = this.CobPrice.Text;
            // Holds back grid refreshes until EndDataUpdate at the end, which runs on both the
            // found and the not-found branch.
            dgvValue10sMs.BeginDataUpdate();

            double _dPrice;
            // Rows are drawn only when the text parses as a double that is an exact key in
            // dicV10sMs and its list is not null; otherwise the else branch empties the grid.
            if (double.TryParse(this.CobPrice.Text, out _dPrice) && dicV10sMs.TryGetValue(_dPrice, out ValueList _vl) && _vl != null)
            {
                // The row cap here is the length of _vl, the ranked stocks at the selected price.
                int _max_rnk = _vl.Count;
                // CobClnt's index sets the row limit: index 9 gives 10 rows. Index -1 gives 0,
                // which still lets one row through, because the limit is checked only after a row
                // is written.
                int _max_clnt_rnk = CobClnt.SelectedIndex + 1;
                int idx = 0;

                int _sortedHandle = 0;
                int _isSortFlag = 0;

                // Items that are null or have no shcode are skipped without moving idx or using up
                // the row limit.
                for (var enumrtr = _vl.GetEnumerator(); enumrtr.MoveNext();)
                {
                    IRankingDataR val = enumrtr.Current;
                    if (val != null && val.shcode != null)
                    {
                        ValueListItem temp;
                        // dicValue keeps the first item seen for each code; later passes change
                        // only its rank, so its name, value and rates stay as first stored.
                        if (dicValue.TryGetValue(val.shcode, out temp))
                        {
                            temp.rank = val.rank;
                        }
                        else
                        {
                            // Unlike ShowValue5s, this overload also stores price and rate10sMs,
                            // which gridValue10sMs_CBMouseClick passes to AddRank.
                            temp = new ValueListItem(val.shcode, val.jmName, val.value, val.rate, val.rank, val.classJm, val.price, val.rate10sMs);
                            dicValue[val.shcode] = temp;
                        }

                        // Runs while _sortedHandle is still 0, so at least once, on the first
                        // written row, before any cell is set.
                        if (_sortedHandle == 0)
                        {
                            _sortedHandle = dgvValue10sMs.GetSortedRowHandle(dgvValue10sMs.FocusedRowHandle);
                            dgvValue10sMs.ClearSorting();
                            _isSortFlag = dgvValue10sMs.SortInfo.Count;
                        }

                        // Rows already in the grid are overwritten in place; only indexes past
                        // RowCount get a new row.
                        if (idx < dgvValue10sMs.RowCount)
                        {
                            // value100M is rounded to one decimal to match the "0.0" format of the
                            // 대금 column.
                            dgvValue10sMs.SetRowCellValue(idx, "value", Math.Round(val.value100M, 1));
                            dgvValue10sMs.SetRowCellValue(idx, "jmName", val.jmName);
                            // The % column of this grid shows rate10sMs, where the 5s grid shows
                            // rate.
                            dgvValue10sMs.SetRowCellValue(idx, "rate", val.rate10sMs);
                            dgvValue10sMs.SetRowCellValue(idx, "shcode", val.shcode);
                            dgvValue10sMs.SetRowCellValue(idx, "classJm", val.classJm);
                        }
                        else
                        {
                            // AddNewRow is expected to make idx a valid row handle for the
                            // SetRowCellValue calls that follow.
                            dgvValue10sMs.AddNewRow();
                            dgvValue10sMs.SetRowCellValue(idx, "value", Math.Round(val.value100M, 1));
                            dgvValue10sMs.SetRowCellValue(idx, "jmName", val.jmName);
                            dgvValue10sMs.SetRowCellValue(idx, "rate", val.rate10sMs);
                            dgvValue10sMs.SetRowCellValue(idx, "shcode", val.shcode);
                            dgvValue10sMs.SetRowCellValue(idx, "classJm", val.classJm);
                        }

                        // 10등 위주 표시
                        _max_clnt_rnk--;
                        // Stops when the CobClnt limit is used up or when the list has no more
                        // items: with 4 items and a limit of 10, the loop breaks after idx 3.
                        if (_max_clnt_rnk <= 0 || (idx + 1) >= _max_rnk) break;

                        idx++;
                    }
                }

                if (_isSortFlag < 1) dgvValue10sMs.ClearSorting();
                // Focus is set back to the row at the saved sorted index, not to the same stock
                // code.
                dgvValue10sMs.FocusedRowHandle = dgvValue10sMs.GetRowHandle(_sortedHandle);
            } else
            {
                // Deletes from the last row down, so deleting does not shift the indexes still to
                // visit.
                for(var i = dgvValue10sMs.RowCount-1; i >= 0; i--) dgvValue10sMs.DeleteRow(i);
            }

            dgvValue10sMs.EndDataUpdate();
        }

        /// <summary>
        /// Reports the stock whose code is stored in AccessibleDescription; it does nothing if the
        /// text is empty or is not a dicValue key.
        /// </summary>
        private void gridValue10sMs_CBMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGrid.GridControl gridValue10sMs = this.gridValue10sMs;
            if (gridValue10sMs == null) return;
            string str = gridValue10sMs.AccessibleDescription.Trim();
            if (str.Length == 0)
            {
                return;
            }
            ValueListItem valueListItem;
            if (!this.dicValue.TryGetValue(str, out valueListItem))
            {
                return;
            }
            // The tag combines the tab name with CobClnt's text; it is shown to the user and
            // passed to AddRank.
            string text = "<매입금액10s:" + this.CobClnt.Text + ">";
            // AddRank's result is floored at 1, so a return of 0 or less is shown as 1; the popup
            // reads "number / dicValue.Count".
            int num = Math.Max(1, this.AddRank(text, valueListItem.shcode, valueListItem.rate10sMs));
            new FrmMsg(string.Concat(new object[]
            {
                text + valueListItem.jmName + " <" + Formatter.FormatTime(DateTime.Now, "hh:mm:ss") + "> ",
                num,
                " / ",
                this.dicValue.Count
            }), this.ptpFrmMsg, this.HideFrmMsg, false).Show(this);
        }

        /// <summary>
        /// Left click stores the clicked row's code for the CBMouseClick handler; right click
        /// focuses that row and adds its code to the market list.
        /// </summary>
        private void dgvValue10sMs_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dgvValue10sMs = this.dgvValue10sMs;
            if (dgvValue10sMs == null) return;
            // Returns when no row is focused, including in the case where the click itself would
            // have focused one.
            if (dgvValue10sMs.FocusedRowHandle < 0)
            {
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Uses e.RowHandle, the clicked row, which may differ from the focused row checked
                // above.
                this.ChangeControlInvokeless(this.gridValue10sMs, "AccessibleDescription", dgvValue10sMs.GetRowCellValue(e.RowHandle, "shcode"));
            }
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            dgvValue10sMs.FocusedRowHandle = e.RowHandle;
            // ToString throws if the shcode cell is null.
            this.AddMarketList(dgvValue10sMs.GetRowCellValue(e.RowHandle, "shcode").ToString());
        }


        /// <summary>
        /// Manages AllowDrag and the cursor while a drag started from this grid is in progress.
        /// </summary>
        private void gridValue10sMs_QueryContinueDragDropevent(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            System.Windows.Forms.Cursor current;
            // On cancel with dragData2 set, the grid is reinitialised and refreshed; AllowDrag is
            // turned back on unless the cursor is the copy cursor.
            if (!object.Equals(this.dragData2, null) && e.Action == System.Windows.Forms.DragAction.Cancel)
            {
                current = System.Windows.Forms.Cursor.Current;
                if (object.Equals(current, this.cDgvRowMove))
                {
                    this.dgvValue10sMs.OptionsBehavior.AllowDrag = true;
                    this.gridValue10sMs.ForceInitialize();
                    this.gridValue10sMs.RefreshDataSource();
                }
                else
                {
                    current = System.Windows.Forms.Cursor.Current;
                    if (object.Equals(current, this.cDgvCopy))
                    {
                        this.gridValue10sMs.ForceInitialize();
                        this.gridValue10sMs.RefreshDataSource();
                    }
                    else
                    {
                        this.dgvValue10sMs.OptionsBehavior.AllowDrag = true;
                        this.gridValue10sMs.ForceInitialize();
                        this.gridValue10sMs.RefreshDataSource();
                    }
                }
            }
            // While dragging with the copy cursor, AllowDrag is turned off until the cancel branch
            // above turns it on again.
            if (e.Action == System.Windows.Forms.DragAction.Continue)
            {
                current = System.Windows.Forms.Cursor.Current;
                if (object.Equals(current, this.cDgvCopy))
                {
                    this.dgvValue10sMs.OptionsBehavior.AllowDrag = false;
                }
            }
            current = System.Windows.Forms.Cursor.Current;
            // KeyState 3 means both the left and right mouse buttons are down; the drag is kept
            // going and the cursor switches to the copy cursor.
            if (object.Equals(current, this.cDgvRowMove) && e.KeyState == 3)
            {
                e.Action = System.Windows.Forms.DragAction.Continue;
                System.Windows.Forms.Cursor.Current = this.cDgvCopy;
            }
        }


        private void gridValue10sMs_GiveFeedbackEvent(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
        }

        /// <summary>
        /// Runs ShowValue10sMs through OnTimerInvokeless instead of calling it directly.
        /// </summary>
        private void TimerShowValue10sMs()
        {
            this.OnTimerInvokeless(delegate (object sender, EventArgs arg)
            {
                this.ShowValue10sMs();
            });
        }






        /// <summary>
        /// 매입금액 5s 체크박스 체크 여부 
        /// </summary>
        private bool IsCheckedValue5sMs = true;

        /// <summary>
        /// 매입금액 5s, 순위 정보
        /// </summary>
        private Dictionary<double, ValueList2> dicV5s = new Dictionary<double, ValueList2>();
        /// <summary>
        /// 매입금액 5s, 순위 정보
        /// </summary>
        private SortedDictionary<double, ValueList> dicV5sMs = new SortedDictionary<double, ValueList>();

        private MapValueCount dictValue5sHoga = new MapValueCount();

        /// <summary>
        /// A missing CheckBox_2 counts as checked, as for CheckBox_5.
        /// </summary>
        private void checkedChanged_value5s(object sender, EventArgs e) { this.IsCheckedValue5sMs = this.CheckBox_2 == null ? true : this.CheckBox_2.Checked; }

        private void dgvValue5sMs_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) { _dgvCntAll_RowStyle(sender, e, this.dgvValue5sMs, this.IsCheckedValue5sMs); }

        /// <summary>
        /// Data를 Grid에 표시해준다.
        /// </summary>
        private void ShowValue5s()
        {
            SortedDictionary<double, ValueList> dicV5sMs = this.dicV5sMs;
            DevExpress.XtraGrid.Views.Grid.GridView dgvValue5sMs = this.dgvValue5sMs;
            if (dicV5sMs == null || dgvValue5sMs == null) return;

            dgvValue5sMs.BeginDataUpdate();
            // Here AccessibleDescription is set after BeginDataUpdate; the 10s method sets it
            // before, and both store the price text.
            this.gridValue5sMs.AccessibleDescription = this.CobPrice.Text;


            double _dPrice;
            // Same lookup as the 10s grid, but keyed into dicV5sMs.
            if (double.TryParse(this.CobPrice.Text, out _dPrice) && dicV5sMs.TryGetValue(_dPrice, out ValueList _vl) && _vl != null)
            {
                int _max_clnt_rnk = CobClnt.SelectedIndex + 1;
                int idx = 0;

                int _sortedHandle = 0;
                int _isSortFlag = 0;

                for (var enumrtr = _vl.GetEnumerator(); enumrtr.MoveNext();)
                {
                    IRankingDataR val = enumrtr.Current;
                    if (val != null && val.shcode != null)
                    {
                        ValueListItem temp;
                        if (dicValue.TryGetValue(val.shcode, out temp))
                        {
                            temp.rank = val.rank;
                        }
                        else
                        {
                            // The short overload stores no price or rate10sMs; an entry made here
                            // keeps that when the 10s pass later finds the same code.
                            temp = new ValueListItem(val.shcode, val.jmName, val.value, val.rate, val.rank, val.classJm);
                            dicValue[val.shcode] = temp;
                        }

                        if (_sortedHandle == 0)
                        {
                            _sortedHandle = dgvValue5sMs.GetSortedRowHandle(dgvValue5sMs.FocusedRowHandle);
                            dgvValue5sMs.ClearSorting();
                            _isSortFlag = dgvValue5sMs.SortInfo.Count;
                        }

                        if (idx < dgvValue5sMs.RowCount)
                        {
                            dgvValue5sMs.SetRowCellValue(idx, "value", Math.Round(val.value100M, 1));
                            dgvValue5sMs.SetRowCellValue(idx, "jmName", val.jmName);
                            // The 5s grid shows rate in its % column.
                            dgvValue5sMs.SetRowCellValue(idx, "rate", val.rate);
                            dgvValue5sMs.SetRowCellValue(idx, "shcode", val.shcode);
                            dgvValue5sMs.SetRowCellValue(idx, "classJm", val.classJm);
                        }
                        else
                        {
                            dgvValue5sMs.AddNewRow();
                            dgvValue5sMs.SetRowCellValue(idx, "value", Math.Round(val.value100M, 1));
                            dgvValue5sMs.SetRowCellValue(idx, "jmName", val.jmName);
                            dgvValue5sMs.SetRowCellValue(idx, "rate", val.rate);
                            dgvValue5sMs.SetRowCellValue(idx, "shcode", val.shcode);
                            dgvValue5sMs.SetRowCellValue(idx, "classJm", val.classJm);
                        }

                        // 10등 위주 표시
                        _max_clnt_rnk--;
                        // Only the CobClnt limit ends the loop here; the list's length ends it
                        // when the enumerator runs out.
                        if (_max_clnt_rnk <= 0) break;

                        idx++;
                    }
                }

                if (_isSortFlag < 1) dgvValue5sMs.ClearSorting();
                dgvValue5sMs.FocusedRowHandle = dgvValue5sMs.GetRowHandle(_sortedHandle);
            } else
            {
                for (var i = dgvValue5sMs.RowCount - 1; i >= 0; i--) dgvValue5sMs.DeleteRow(i);
            }

            dgvValue5sMs.EndDataUpdate();
        }

        /// <summary>
        /// Same as gridValue10sMs_CBMouseClick, but it uses the 5s tag and passes rate to AddRank.
        /// </summary>
        private void gridValue5sMs_CBMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGrid.GridControl gridValue5sMs = this.gridValue5sMs;
            if (gridValue5sMs == null) return;
            string str = gridValue5sMs.AccessibleDescription.Trim();
            if (str.Length == 0)
            {
                return;
            }
            ValueListItem valueListItem;
            if (!this.dicValue.TryGetValue(str, out valueListItem))
            {
                return;
            }
            string text = "<매입금액5s:" + this.CobClnt.Text + ">";
            int num = Math.Max(1, this.AddRank(text, valueListItem.shcode, valueListItem.rate));
            new FrmMsg(string.Concat(new object[]
            {
                text + valueListItem.jmName + " <" + Formatter.FormatTime(DateTime.Now, "hh:mm:ss") + "> ",
                num,
                " / ",
                this.dicValue.Count
            }), this.ptpFrmMsg, this.HideFrmMsg, false).Show(this);
        }

        /// <summary>
        /// Same click handling as the 10s grid, writing into gridValue5sMs.
        /// </summary>
        private void dgvValue5sMs_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dgvValue5sMs = this.dgvValue5sMs;
            if (dgvValue5sMs == null) return;
            if (dgvValue5sMs.FocusedRowHandle < 0)
            {
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.ChangeControlInvokeless(this.gridValue5sMs, "AccessibleDescription", dgvValue5sMs.GetRowCellValue(e.RowHandle, "shcode"));
            }
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            dgvValue5sMs.FocusedRowHandle = e.RowHandle;
            this.AddMarketList(dgvValue5sMs.GetRowCellValue(e.RowHandle, "shcode").ToString());
        }


        /// <summary>
        /// Same drag handling as the 10s grid, applied to the 5s grid and view.
        /// </summary>
        private void gridValue5sMs_QueryContinueDragDropevent(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            System.Windows.Forms.Cursor current;
            if (!object.Equals(this.dragData2, null) && e.Action == System.Windows.Forms.DragAction.Cancel)
            {
                current = System.Windows.Forms.Cursor.Current;
                if (object.Equals(current, this.cDgvRowMove))
                {
                    this.dgvValue5sMs.OptionsBehavior.AllowDrag = true;
                    this.gridValue5sMs.ForceInitialize();
                    this.gridValue5sMs.RefreshDataSource();
                }
                else
                {
                    current = System.Windows.Forms.Cursor.Current;
                    if (object.Equals(current, this.cDgvCopy))
                    {
                        this.gridValue5sMs.ForceInitialize();
                        this.gridValue5sMs.RefreshDataSource();
                    }
                    else
                    {
                        this.dgvValue5sMs.OptionsBehavior.AllowDrag = true;
                        this.gridValue5sMs.ForceInitialize();
                        this.gridValue5sMs.RefreshDataSource();
                    }
                }
            }
            if (e.Action == System.Windows.Forms.DragAction.Continue)
            {
                current = System.Windows.Forms.Cursor.Current;
                if (object.Equals(current, this.cDgvCopy))
                {
                    this.dgvValue5sMs.OptionsBehavior.AllowDrag = false;
                }
            }
            current = System.Windows.Forms.Cursor.Current;
            if (object.Equals(current, this.cDgvRowMove) && e.KeyState == 3)
            {
                e.Action = System.Windows.Forms.DragAction.Continue;
                System.Windows.Forms.Cursor.Current = this.cDgvCopy;
            }
        }


        private void gridValue5sMs_GiveFeedbackEvent(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
        }

        /// <summary>
        /// Handles keys on a grid: up and down move the stock code selection, and Escape focuses
        /// the first row.
        /// </summary>
        private void gridValue_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView grd = this.RtnFrontGridView(gridControl);
            int num = -1;
            // 38 is the up arrow and 40 the down arrow: with focus on row 2, up gives 1 and down
            // gives 3.
            if (e.KeyValue == 38)
            {
                num = grd.FocusedRowHandle - 1;
            }
            else if (e.KeyValue == 40)
            {
                num = grd.FocusedRowHandle + 1;
            }
            else if (e.KeyValue == 27)
            {
                // Escape moves focus to row 0 but leaves num at -1, so the code is not updated.
                grd.FocusedRowHandle = 0;
            }
            // Only targets from 0 to DataRowCount - 1 pass: at row 0 up gives -1, and at the last
            // row down goes past the end, so neither updates.
            if (-1 < num && num <= grd.DataRowCount-1)
            {
                DevExpress.XtraGrid.Views.BaseView.AccessorCore access = RtnFrontGridView(gridControl).GridControl.GetAccessor();
                // The code is written into gridValue10sMs whichever grid raised the key.
                this.ChangeControlInvokeless(this.gridValue10sMs, "AccessibleDescription", access.GetValue(num, "shcode"));
            }
        }

        /// <summary>
        /// Runs ShowValue5s through OnTimerInvokeless, as TimerShowValue10sMs does for the 10s
        /// grid.
        /// </summary>
        private void TimerShowValue5s()
        {
            this.OnTimerInvokeless(delegate (object sender, EventArgs arg)
            {
                this.ShowValue5s();
            });
        }
    }
}
