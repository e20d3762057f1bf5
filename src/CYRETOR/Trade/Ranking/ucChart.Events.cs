/*
 * Event handlers for a control that shows a day chart above a minute chart, with grids for price
 * lines and vertical grids for trade settings. A mouse click on the minute chart sets a buy or
 * liquidation price at the pointer, notifies OBVORO.매매설정변경함 and redraws; the same notice follows
 * edits in vGridControlMs and vGridControlMd. The wheel, the scrollbar and the all button keep
 * spinCntViewMinute (visible candles) equal to hScrollBarMinute.LargeChange, and the wheel and
 * scrollbar keep the right edge fixed. 표시개수측정Minute picks a candle width that fits the panel.
 * Resize events are debounced through tiSizeChanged before both charts are redrawn.
 */
using ChartDirector;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using System;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public partial class ucChart : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Left click stores the pointer price as 조건_특정호가 and calls 매매설정변경함 with true; right click
        /// stores it as 조건_특정호가청산 with false. The guard skips the click until minute data and a
        /// chart exist.
        /// </summary>
        private void winChartViewerMinute_MouseDown(object sender, MouseEventArgs e)
        {
            if (FullTimeMinute == null || totalCntMinute < 1 || mainChartMinute == null || FullTimeMinute.Length == 0) return;

            if (have != null)
            {
                // currentYvalueMinute is not set in this handler; its value is rounded down by
                // HOGASYS.HogaArrangeDown, and a result of 0 or less ends the click with nothing
                // changed.
                int hoga = (int)HOGASYS.HogaArrangeDown(Convert.ToInt64(currentYvalueMinute));

                if (hoga > 0)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        have.ranking.조건_특정호가 = hoga;
                        OBVORO.매매설정변경함(have, true, true);
                    }
                    else if(e.Button == MouseButtons.Right)
                    {
                        have.ranking.조건_특정호가청산 = hoga;
                        OBVORO.매매설정변경함(have, false, true);
                    }

                    // The price label's width reserves a right margin of length*7+7 px in
                    // 표시개수측정Minute, so a new formatted length (e.g. "9,950" is 5 chars, "10,050"
                    // is 6) changes how many candles fit and the view is re-fitted.
                    if (라인글자길이Minute != hoga.ToString("#,#").Length)
                    {
                        int oldSpinViewCountMinute = (int)spinCntViewMinute.Value; // 현재보이는 캔들개수
                        int 캔들트랙개수 = 표시개수측정Minute(); // 보여줄수 있는 캔들개수
                        int oldRightValue = hScrollBarMinute.Value;

                        hScrollBarMinute.LargeChange = 캔들트랙개수;

                        // Keeps the right edge fixed: with 100 candles shown from value 50 and 95
                        // now fitting, the new value is 50+100-95 = 55, clamped at 0.
                        int 신벨류Minute = oldRightValue + oldSpinViewCountMinute - 캔들트랙개수;
                        hScrollBarMinute.Value = 신벨류Minute > 0 ? 신벨류Minute : 0;
                    }

                    양쪽그리기("winChartViewerDay_MouseDown"); 
                }
            }
        }

        // 차트에 라인 관련 우측메뉴 추가
        private void gridView3_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click on a data row, not a group row, focuses that row and opens a menu with
            // a single delete item. The view is kept in the item's Tag so DeleteFocusedRow2 knows
            // which view to delete from.
            if ((e.Button & MouseButtons.Right) != 0)
            {
                GridView view = sender as GridView;
                GridHitInfo info = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (info.InRow && !view.IsGroupRow(info.RowHandle))
                {
                    view.FocusedRowHandle = info.RowHandle;
                    DevExpress.XtraGrid.Menu.ViewMenu menu = new DevExpress.XtraGrid.Menu.ViewMenu(view);
                    DevExpress.Utils.Menu.DXMenuItem deleteMenuItem = new DevExpress.Utils.Menu.DXMenuItem("삭제", new EventHandler(DeleteFocusedRow2));
                    deleteMenuItem.Tag = view;
                    menu.Items.Add(deleteMenuItem);
                    menu.Show(info.HitPoint);
                }
            }
        }

        /// <summary>
        /// Deletes the focused row of the view taken from the menu item's Tag, calls MySave, then
        /// redraws the minute chart when candles are loaded.
        /// </summary>
        private void DeleteFocusedRow2(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (item == null) return;
            DevExpress.XtraGrid.Views.Base.ColumnView rowView = item.Tag as DevExpress.XtraGrid.Views.Base.ColumnView;
            rowView.DeleteRow(rowView.FocusedRowHandle);

            MySave();
            //라인삭제하면, 차트 다시그리기
            if (totalCntMinute > 0) CreateChartMinute();
        }

        /// <summary>
        /// Each notch changes the visible count by 진행폭 and keeps the right edge in place. Wheel
        /// down widens the view, capped at totalCntMinute; wheel up narrows it, down to at least 1.
        /// </summary>
        private void WinChartViewerMinute_MouseWheel(object sender, MouseEventArgs e)
        {
            if (totalCntMinute < 1) return;

            int oldLeftValue = hScrollBarMinute.Value;

            // Step is a tenth of the candles but at least 10: 300 candles give 30, 50 candles give
            // 10.
            int 진행폭 = (totalCntMinute / 10 > 10 ? totalCntMinute / 10 : 10);

            // Right edge index of the current view; e.g. value 200 with LargeChange 100 gives 299,
            // and widening to 130 gives a new value of 299-130+1 = 170.
            int oldRightValue = hScrollBarMinute.Value + hScrollBarMinute.LargeChange - 1;
            if (e.Delta < 0)
            {
                int diffValue = (int)spinCntViewMinute.Value + 진행폭;
                if (diffValue > totalCntMinute) diffValue = totalCntMinute;

                spinCntViewMinute.Value = diffValue;
                hScrollBarMinute.LargeChange = diffValue;
                int newValue = oldRightValue - diffValue + 1;
                if (newValue < 0) newValue = 0;
                hScrollBarMinute.Value = newValue;
                
                // When the left value did not move (e.g. clamped at 0), the count still changed,
                // so the chart is redrawn here directly.
                if (hScrollBarMinute.Value == oldLeftValue) CreateChartMinute();
            }
            else
            {
                int diffValue = (int)spinCntViewMinute.Value - 진행폭;
                if (diffValue < 1) diffValue = 1;

                spinCntViewMinute.Value = diffValue;
                hScrollBarMinute.LargeChange = diffValue;

                int newValue = oldRightValue - diffValue + 1;
                if (newValue < 0) newValue = 0;
                hScrollBarMinute.Value = newValue;

                // Same direct redraw for a zoom-in that leaves the left value in place.
                if (hScrollBarMinute.Value == oldLeftValue) CreateChartMinute();
            }
        }

        /// <summary>
        /// Runs only while hScrollBarMinute has focus, so value changes made by other handlers
        /// while focus is elsewhere are skipped. LargeChange is set to the spin count and the value
        /// is recomputed from the right edge.
        /// </summary>
        private void slider2_ValueChanged(object sender, EventArgs e)
        {
            if(hScrollBarMinute.Focused) 
            {
                #region 화면잔상이 남아 그래프가 겹치는 현상 제거
                hScrollBarMinute.Refresh();
                spinCntViewMinute.Refresh();
                #endregion

                // 일단 봉의 갯수가 화면에 표시되고 있는 갯수를 벗어나지 않게 무조건 동일하게 맞춰준다.
                기존우측벨류Minute = hScrollBarMinute.Value + hScrollBarMinute.LargeChange - 1;
                int diffValue = (int)spinCntViewMinute.Value;
                spinCntViewMinute.Value = diffValue;
                hScrollBarMinute.LargeChange = diffValue;

                // 새롭게 벨류설정 <= 진행폭에 따라 값이 달라짐
                신벨류Minute = 기존우측벨류Minute - diffValue + 1;

                // 벨류가 0보다 작다면, 0으로 고정
                if (신벨류Minute >= 0) hScrollBarMinute.Value = 신벨류Minute;
                else hScrollBarMinute.Value = 0;

                // 기존벨류Minute holds the value from the previous pass; a redraw is issued here only
                // when the value equals it and candles are loaded.
                if (hScrollBarMinute.Value == 기존벨류Minute && totalCntMinute>0)
                {
                    CreateChartMinute();    
                }

                기존벨류Minute = hScrollBarMinute.Value;
            }
            
        }
        /// <summary>
        /// Shows every candle: both spins become totalCntMinute, LargeChange matches, and the value
        /// becomes total - total = 0. Nothing happens before the initial load finishes or with no
        /// candles.
        /// </summary>
        private void btnChartViewCntAll2_Click(object sender, EventArgs e)
        {
            if (hasFinishedInitialMinute && totalCntMinute > 0)
            {
                spinCntViewMinute.Value = totalCntMinute;
                spinCntMinute.Value = totalCntMinute;

                hScrollBarMinute.LargeChange = (int)spinCntViewMinute.Value;
                hScrollBarMinute.Value = totalCntMinute - (int)spinCntViewMinute.Value;
            }
        }

        /// <summary>
        /// Computes how many candles fit the chart width and sets 캔들너비Minute, 추가좌측마진Minute,
        /// 라인글자길이Minute and spinCntViewMinute as side effects. Each candle takes its width plus 1
        /// px. The widths are tried as 5, 7, 9, 11 and 13; when a width first fits no more slots
        /// than spinCntMinute, it is compared with the previous width, and the one whose pixel gap
        /// to spinCntMinute is smaller wins. Leftover pixels go to the left margin.
        /// </summary>
        private int 표시개수측정Minute()
        {
            int width = ((Control)winChartViewerMinute).Width;

            // 표시할 텍스트 - 라인의 값크기에만 영향을 줌 (보유가 있는경우에만)
            라인글자길이Minute = 0;

            // 기본오른쪽여백
            int 기본오른쪽여백 = 5; // 스케일 + 5

            // 로그인이 안된 상태에선 호가라인 오른쪽 여백 고려하지 않음
            int 라인오른쪽여백 = 7;

            // The line label margin is reserved only when auto buy, the price condition flag and a
            // positive price are all set.
            if (have != null)
            {
                if (have.ranking.자동매수여부)
                {
                    if (have.ranking.여부_특정호가)
                    {
                        if (have.ranking.조건_특정호가 > 0)
                        {
                            // 글자 사이즈에 따라서 스트링길이(3자리, 4자리, 5자리 ...) 및 오른쪽 여백 정하기
                            라인글자길이Minute = have.ranking.조건_특정호가.ToString("#,#").Length;
                            라인오른쪽여백 = 라인글자길이Minute * 7 + 7;
                        }
                    }
                }
            }

            // 41 px covers the side margins. Example: width 600 with no label gives 600-41-5-7 =
            // 547 px.
            int width2 = width - 41 - 기본오른쪽여백 - 라인오른쪽여백; // 양쪽여백과 기본오른쪽여백, 호가오른쪽여백 <= 스케일, 좌측 여백 제거

            캔들너비Minute = 5;
            int count = width2 / (캔들너비Minute + 1);
            if (count <= spinCntMinute.Value)
            {
                int widthWithCount = count * (캔들너비Minute + 1);
                추가좌측마진Minute = width2 - widthWithCount;
            }
            else
            {
                // Tracing 547 px with spinCntMinute 80: 5 px fits 91 slots, an excess of 11*6 = 66
                // px; 7 px fits 68, short by 12*8 = 96 px; 66 < 96 so 5 px wins, 91 slots, margin
                // 547-546 = 1.
                int minDiff = (count - (int)spinCntMinute.Value) * (캔들너비Minute + 1);

                int secondDiff = 0;
                캔들너비Minute = 7;
                count = width2 / (캔들너비Minute + 1);

                if (count <= spinCntMinute.Value)
                {
                    secondDiff = ((int)spinCntMinute.Value - count) * (캔들너비Minute + 1);

                    캔들너비Minute = minDiff < secondDiff ? 5 : 7;

                    count = width2 / (캔들너비Minute + 1);

                    int widthWithCount = count * (캔들너비Minute + 1);
                    추가좌측마진Minute = width2 - widthWithCount;
                }
                else
                {
                    secondDiff = (count - (int)spinCntMinute.Value) * (캔들너비Minute + 1);

                    int thirdDiff = 0;
                    캔들너비Minute = 9;
                    count = width2 / (캔들너비Minute + 1);

                    if (count <= spinCntMinute.Value)
                    {
                        thirdDiff = ((int)spinCntMinute.Value - count) * (캔들너비Minute + 1);

                        캔들너비Minute = secondDiff < thirdDiff ? 7 : 9;

                        count = width2 / (캔들너비Minute + 1);

                        int widthWithCount = count * (캔들너비Minute + 1);
                        추가좌측마진Minute = width2 - widthWithCount;
                    }
                    else
                    {
                        thirdDiff = (count - (int)spinCntMinute.Value) * (캔들너비Minute + 1);

                        int fourthDiff = 0;
                        캔들너비Minute = 11;
                        count = width2 / (캔들너비Minute + 1);

                        if (count <= spinCntMinute.Value)
                        {
                            fourthDiff = ((int)spinCntMinute.Value - count) * (캔들너비Minute + 1);

                            캔들너비Minute = thirdDiff < fourthDiff ? 9 : 11;

                            count = width2 / (캔들너비Minute + 1);

                            int widthWithCount = count * (캔들너비Minute + 1);
                            추가좌측마진Minute = width2 - widthWithCount;
                        }
                        else
                        {
                            fourthDiff = (count - (int)spinCntMinute.Value) * (캔들너비Minute + 1);

                            int fifthDiff = 0;
                            캔들너비Minute = 13;
                            count = width2 / (캔들너비Minute + 1);

                            if (count <= spinCntMinute.Value)
                            {
                                fifthDiff = ((int)spinCntMinute.Value - count) * (캔들너비Minute + 1);

                                캔들너비Minute = fourthDiff < fifthDiff ? 11 : 13;

                                count = width2 / (캔들너비Minute + 1);

                                int widthWithCount = count * (캔들너비Minute + 1);
                                추가좌측마진Minute = width2 - widthWithCount;
                            }
                            else
                            {
                                // Even 13 px leaves more slots than spinCntMinute, so 15 px is
                                // used; count is not recomputed, so it stays above spinCntMinute
                                // and the visible count below becomes spinCntMinute. The margin is
                                // width2 minus 16 px per candle.
                                캔들너비Minute = 15; // 15로 고정

                                int widthWithCount = (int)spinCntMinute.Value * (캔들너비Minute + 1);
                                추가좌측마진Minute = width2 - widthWithCount;

                                othreMinuteFormatMinute = "";
                            }
                        }
                    }
                }
            }

            // A panel too narrow for one slot leaves count at 0 or below, and the visible count is
            // then set to 0.
            if (count > 0)
            {
                spinCntViewMinute.Value = count < spinCntMinute.Value ? count : spinCntMinute.Value; // 빈공간 생길시, 전체개수에 맞게 조정
            }
            else
            {
                spinCntViewMinute.Value = 0; // 빈공간 생길시, 전체개수에 맞게 조정
            }

            return (int)spinCntViewMinute.Value;
        }

        /// <summary>
        /// Clicking a spin editor selects its whole text so typing replaces the value.
        /// </summary>
        private void spin_Click(object sender, EventArgs e)
        {
            SpinEdit spin = sender as SpinEdit;
            if (spin != null)
            {
                spin.SelectionStart = spin.Text.Length;
                spin.SelectAll();
            }
        }

        #region inplace editor 의 경우 텍스트를 클릭했을 때 모든 텍스트가 블럭처리 되도록 한다. (뒤에 커서를 놔두는게 싫음)

        private void gridView2_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.ActiveEditor as DevExpress.XtraEditors.TextEdit is DevExpress.XtraEditors.TextEdit editor) editor.SelectAll();
        }
        #endregion

        #region 체크박스 체인지 이벤트
        /// <summary>
        /// PostEditor writes the pending checkbox value to both vertical grids' data at once
        /// instead of waiting for the editor to close.
        /// </summary>
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            vGridControlMs.PostEditor();
            vGridControlMd.PostEditor();
        }
        #endregion

        /// <summary>
        /// A click inside a cell shows a message box with the row handle and column caption; a null
        /// column shows "N/A".
        /// </summary>
        private void lineGgrid_MouseClick(object sender, MouseEventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.InRowCell)
            {
                string colCaption = info.Column == null ? "N/A" : info.Column.GetCaption();
                MessageBox.Show(string.Format("DoubleClick on row: {0}, column: {1}.", info.RowHandle, colCaption));
            }
        }
        /// <summary>
        /// After the day chart's first load, any edit in this grid calls MySave and redraws the day
        /// chart.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if(hasFinishedInitialDay)
            {
                MySave();
                CreateChartDay();
            }
        }

        private void MySave()
        {
        }

        /// <summary>
        /// Throttles requests 8410 and 8412 separately: true only if more than 1030 ms have passed
        /// since the last allowed call, and only then is the time updated. A call 1000 ms after the
        /// last one returns false; one at 1031 ms returns true. Any other number always returns
        /// false.
        /// </summary>
        private bool CheckRequestTime(int _xaqNum)
        {
            switch (_xaqNum)
            {
                case 8410:
                    if ((DateTime.Now - requestTime8410).TotalMilliseconds > 1030)
                    {
                        requestTime8410 = DateTime.Now;
                        return true;
                    }
                    break;
                case 8412:
                    if ((DateTime.Now - requestTime8412).TotalMilliseconds > 1030)
                    {
                        requestTime8412 = DateTime.Now;
                        return true;
                    }
                    break;
            }
            return false;
        }

        private void vGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Moving focus to labelControl3 ends the checkbox editor after a check row changes.
            if (e.Row.Properties.RowEdit == repositoryItemCheckEdit2 ||
                e.Row.Properties.RowEdit == repositoryItemCheckEdit3)
            {
                labelControl3.Focus();
            }

            if (have != null)
            {
                VGridControl vGridControl = sender as VGridControl;
                if (vGridControl != null)
                {
                    if (vGridControl == vGridControlMs)
                    {
                        // A typed buy price is rounded down by HogaArrangeDown before the notice;
                        // 0 or less is left as entered.
                        if (e.Row.Properties.FieldName == "ranking.조건_특정호가")
                        {
                            if (have.ranking.조건_특정호가 > 0)
                            {
                                long Hoga = HOGASYS.HogaArrangeDown(have.ranking.조건_특정호가);
                                have.ranking.조건_특정호가 = (int)Hoga;
                            }
                        }

                        // vGridControlMs reports buy settings (true) and vGridControlMd reports
                        // liquidation settings (false), the same flags the chart click uses.
                        OBVORO.매매설정변경함(have, true, true);
                    }
                    else if (vGridControl == vGridControlMd)
                    {
                        if (e.Row.Properties.FieldName == "ranking.조건_특정호가청산")
                        {
                            if (have.ranking.조건_특정호가청산 > 0)
                            {
                                long Hoga = HOGASYS.HogaArrangeDown(have.ranking.조건_특정호가청산);
                                have.ranking.조건_특정호가청산 = (int)Hoga;
                            }
                        }

                        OBVORO.매매설정변경함(have, false, true);
                    }
                }
            }
        }

        /// <summary>
        /// The timer ticks every 110 ms; the Tick handler is added on each call of this method.
        /// </summary>
        private void 차트다시그리기타이머초기화()
        {
            tiSizeChanged.Interval = 110;
            tiSizeChanged.Tick += TiSizeChanged_Tick;
        }

        /// <summary>
        /// Debounce: each size change pushes timeReChart 100 ms ahead and starts the timer. Ticks
        /// do nothing until that deadline passes, so a continuous drag ends in a single redraw of
        /// both charts.
        /// </summary>
        private void splitContainerTopBottom_Panel1_SizeChanged(object sender, EventArgs e)
        {
            Console.WriteLine("splitContainerTopBottom_Panel1_SizeChanged ---- 사이즈체인지 발생");
            timeReChart = DateTime.Now.AddMilliseconds(100);
            tiSizeChanged.Start();
        }
        private void TiSizeChanged_Tick(object sender, EventArgs e)
        {
            Timer t = sender as Timer;
            if (t != null)
            {
                // Once the deadline passes, the timer stops before drawing, so later ticks do not
                // redraw again.
                if (DateTime.Now > timeReChart)
                {
                    t.Stop();
                    양쪽그리기("TiSizeChanged_Tick");
                }
            }
        }
        private void winChartViewerDay_SizeChanged(object sender, EventArgs e)
        {
            Console.WriteLine("winChartViewerDay_SizeChanged ---- 사이즈체인지 발생");
            timeReChart = DateTime.Now.AddMilliseconds(100);
            tiSizeChanged.Start();
        }

        /// <summary>
        /// Reloads both charts when jm is set, and disables the button for 1.3 s through a one-shot
        /// timer so repeated clicks cannot pile up requests.
        /// </summary>
        private void btnRefleshChart_Click(object sender, EventArgs e)
        {
            if (jm != null)
            {
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 1300; // 1.3초후 다시 클릭 가능
                t.Tick += Tt_Tick;
                t.Start();
                btnRefleshChart.Enabled = false;

                불러올차트선정일봉(false);
                불러올차트선정분봉(false);
            }
        }

        /// <summary>
        /// Stops and disposes the one-shot timer made by the click, then re-enables the button.
        /// </summary>
        private void Tt_Tick(object sender, EventArgs e)
        {
            Timer t = sender as Timer;
            if (t != null)
            {
                t.Stop();
                t.Dispose();
                btnRefleshChart.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the top panel, both panels or the bottom panel and sets the day and minute draw
        /// flags to match before redrawing. If none of the three buttons is checked, nothing
        /// changes.
        /// </summary>
        private void checkButton_CheckedChanged(object sender, EventArgs e)
        {
            if (cBtnDay.Checked)
            {
                splitContainerTopBottom.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1; // 윗쪽만 보이게 한다.
                isDrawChartDay = true;
                isDrawChartMin = false;
                양쪽그리기("checkButton_CheckedChanged1");
            }
            else if (cBtnBoth.Checked)
            {
                splitContainerTopBottom.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both; // 양쪽 모두 보이게 한다.
                isDrawChartDay = true;
                isDrawChartMin = true;
                양쪽그리기("checkButton_CheckedChanged2");
            }
            else if (cBtnMin.Checked)
            {
                splitContainerTopBottom.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2; // 아랫쪽만 보이게 한다.
                isDrawChartDay = false;
                isDrawChartMin = true;
                양쪽그리기("checkButton_CheckedChanged3");
            }
        }

        /// <summary>
        /// Disposes the designer's components container when disposing managed resources, then lets
        /// the base control clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
