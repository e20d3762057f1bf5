/*
 * Fits OHLC and volume bars from the minute-chart data table into a ChartDirector finance chart
 * and redraws it as the scroll bar and visible-count controls change; the day chart has a matching
 * sizing routine. SoojungApplyMinute copies the table into the Full*Minute arrays and records
 * their overall price and volume extremes. InitializeControlsMinute then scrolls to the newest
 * bars and calls CreateChartMinute, which copies the visible window into the view*Minute arrays
 * and draws the candles, volume, mark lines and limit bars. trackFinanceMinute reads those view
 * arrays to draw the cursor overlay and fill the detail panel.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using ChartDirector;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Control that displays a minute chart and a day chart.
    /// </summary>
    public partial class ucChart : DevExpress.XtraEditors.XtraUserControl    {

        /// <summary>
        /// 일봉 차트 폭에 맞추어 캔들 너비와 추가 좌측 마진을 정하고, 표시할 bar 개수를 구합니다.
        /// </summary>
        private int 표시개수측정Day()
        {
            // Tries candle widths 5 to 13 in steps of 2, with a 1 px gap per bar, and picks the
            // one whose bar count best matches the requested count in spinCntDay. The chosen width
            // goes into 캔들너비Day and the leftover pixels into 추가좌측마진Day, and the visible count is
            // written to spinCntViewDay and returned.
            int chartWidthDay = winChartViewerDay.Width;                    // 일봉chart 폭.
            라인글자길이Day = 0;
            int rightMarginDay = 5;
            int lineLabelMarginDay = 7;
            if (have != null && have.ranking.자동매수여부 && have.ranking.여부_특정호가 && have.ranking.조건_특정호가 > 0)
            {
                // The right-side label is as wide as the formatted price; 12,500 gives "12,500",
                // length 6, so the margin becomes 6 * 7 + 7 = 49 px.
                라인글자길이Day = have.ranking.조건_특정호가.ToString("#,#").Length;
                lineLabelMarginDay = 라인글자길이Day * 7 + 7;
            }
            // The fixed 41 px is subtracted along with both margins; a 500 px viewer with no price
            // label leaves 500 - 41 - 5 - 7 = 447 px for bars.
            int plotWidthDay = chartWidthDay - 41 - rightMarginDay - lineLabelMarginDay;

            // 캔들 너비 5, 7, 9, 11, 13 순으로 데이터 갯수가 들어가는지 확인합니다.
            int barCountDay = 0;
            int overflowDay = 0;
            bool isFittedDay = false;
            // Widths grow, so the bar count can only shrink; the loop stops at the first width
            // whose count no longer exceeds the requested count.
            for (int width = 5; width <= 13; width += 2)
            {
                캔들너비Day = width;
                // Each bar takes its width plus a 1 px gap; with 447 px, width 5 gives 447 / 6 =
                // 74 bars.
                barCountDay = plotWidthDay / (캔들너비Day + 1);
                if (barCountDay <= spinCntDay.Value)
                {
                    if (width > 5)
                    {
                        // 이전 너비의 남는 폭과 현재 너비의 모자라는 폭 중 작은 쪽을 선택합니다.
                        int shortageDay = ((int)spinCntDay.Value - barCountDay) * (width + 1);
                        // Compares the previous width's excess pixels with this width's shortfall.
                        // With 447 px and 60 requested, width 5 overflows by (74 - 60) * 6 = 84
                        // and width 7 falls short by (60 - 55) * 8 = 40, so width 7 is kept. If
                        // the overflow had been smaller, width - 2 would be chosen and the count
                        // rises above the request.
                        캔들너비Day = (overflowDay < shortageDay) ? width - 2 : width;
                        barCountDay = plotWidthDay / (캔들너비Day + 1);
                    }
                    // Whatever the bars don't fill is kept as extra margin; in the example 447 -
                    // 55 * 8 = 7 px.
                    추가좌측마진Day = plotWidthDay - barCountDay * (캔들너비Day + 1);
                    isFittedDay = true;
                    break;
                }
                // Excess pixels at this width, remembered for the comparison on the next, wider
                // try.
                overflowDay = (barCountDay - (int)spinCntDay.Value) * (width + 1);
            }
            // Even width 13 still holds more bars than requested, so width 15 is forced and the
            // margin is computed from the requested count itself. The fifth date-label format is
            // cleared in this case.
            if (!isFittedDay)
            {
                캔들너비Day = 15;
                추가좌측마진Day = plotWidthDay - (int)spinCntDay.Value * (캔들너비Day + 1);
                othreDayFormatDay = "";
            }

            // Shows the smaller of the fitted and requested counts, so a narrower width that fits
            // more bars still shows only the requested number; a zero count shows 0.
            if (barCountDay > 0) spinCntViewDay.Value = (barCountDay < spinCntDay.Value) ? barCountDay : spinCntDay.Value;
            else spinCntViewDay.Value = 0;
            return (int)spinCntViewDay.Value;
        }

        /// <summary>
        /// 분봉 데이터 배열을 새로 만들고 차트를 다시 초기화합니다.
        /// </summary>
        private void SoojungApplyMinute()
        {
            // Arrays are sized by totalCntMinute, so that count must be set before this runs and
            // must not exceed the table's row count.
            FullTimeMinute = new DateTime[totalCntMinute];
            FullOpenMinute = new double[totalCntMinute];
            FullHighMinute = new double[totalCntMinute];
            FullLowMinute = new double[totalCntMinute];
            FullCloseMinute = new double[totalCntMinute];
            FullVolMinute = new double[totalCntMinute];
            // Fills the arrays and extremes first, because InitializeControlsMinute redraws
            // immediately and reads them.
            최대최소구하기Minute();
            InitializeControlsMinute();
        }

        private void 최대최소구하기Minute()
        {
            // Seeds the extremes from row 0, so the table must hold at least one row. The
            // full-range scale and the volume axis top both come from these three values.
            DataSet2.chartRow tblFirstDataRow = (DataSet2.chartRow)chartDtMinute.Rows[0];
            chartMin_Minute = tblFirstDataRow.low;
            chartMax_Minute = tblFirstDataRow.high;
            chartMaxJdValue_Minute = tblFirstDataRow.jdiff_vol;
            // Copies each row into the parallel Full*Minute arrays at the same index, while
            // widening the low/high and max-volume bounds.
            for (int i = 0; i < totalCntMinute; i++)
            {
                DataSet2.chartRow tblDataRow = (DataSet2.chartRow)chartDtMinute.Rows[i];
                FullTimeMinute[i] = tblDataRow.dateTime; FullOpenMinute[i] = tblDataRow.open; FullHighMinute[i] = tblDataRow.high; FullLowMinute[i] = tblDataRow.low; FullCloseMinute[i] = tblDataRow.close; FullVolMinute[i] = tblDataRow.jdiff_vol;
                if (tblDataRow.low < chartMin_Minute) chartMin_Minute = tblDataRow.low; if (tblDataRow.high > chartMax_Minute) chartMax_Minute = tblDataRow.high; if (tblDataRow.jdiff_vol > chartMaxJdValue_Minute) chartMaxJdValue_Minute = tblDataRow.jdiff_vol;
            }
        }


        /// <summary>
        /// Number of bars held in the Full*Minute arrays; the scroll bar and spin controls are
        /// bounded by it.
        /// </summary>
        private int totalCntMinute { get; set; }          // 여태 데이터 총 갯수
        /// <summary>
        /// Stays false until the first InitializeControlsMinute, so scroll events fired during
        /// setup don't redraw from unfilled arrays.
        /// </summary>
        private bool hasFinishedInitialMinute { get; set; }      // for preventing repeated calcs


        /// <summary>
        /// Initialize controls.
        /// </summary>
        public void InitializeControlsMinute()                   // 분봉InitializeControls 부분.
        {
            // Sets the total-count control before the visible count is measured.
            spinCntMinute.Value = totalCntMinute;
            int visibleBar = 표시개수측정Minute();
            // Detaches the handler so that setting Maximum and Value below does not redraw
            // half-configured; CreateChartMinute is called once at the end instead.
            hScrollBarMinute.ValueChanged -= new System.EventHandler(this.hScrollBarMinute_ValueChanged);
            // A WinForms scroll bar can reach at most Maximum - LargeChange + 1, which here is
            // totalCntMinute - visibleBar. Setting Value to that puts the newest bars at the right
            // edge and keeps start + visible count within the Full arrays. For example, 300 bars
            // with 80 visible gives Value 220.
            hScrollBarMinute.Maximum = totalCntMinute - 1; hScrollBarMinute.LargeChange = visibleBar; hScrollBarMinute.Value = totalCntMinute - visibleBar;
            // The bar is disabled only when every bar already fits, which leaves Value at 0.
            if (totalCntMinute > 0) hScrollBarMinute.Enabled = hScrollBarMinute.Value != 0;
            hScrollBarMinute.ValueChanged += new System.EventHandler(this.hScrollBarMinute_ValueChanged);
            hasFinishedInitialMinute = true;

            CreateChartMinute();

        }


        /// <summary>
        /// 분봉 차트를 생성합니다(하나의 주요 차트와 거래량 차트).
        /// 차트는 스크롤바 및 표시개수 컨트롤의 상태에 따라 달라집니다
        /// </summary>
        private void CreateChartMinute()
        {
            // Bails out while the control is closing, hidden, disposed or while minute drawing is
            // switched off, so no chart is built for a viewer that won't show it.
            if (isClosing) return;

                if (this.IsDisposed || !this.Visible || isClosing || !isDrawChartMin ) { 
                return;
            }

            //
            // 먼저 스크롤 바와 표시개수 컨트롤의 상태에 따라 보이는 범위의 데이터 범위를 계산합니다.
            //

            // 차트에 대한 X 및 Y 영역 설정.
            int chartWidthMinute = winChartViewerMinute.Width;                                     // 분봉chart 폭.
            // Integer division gives the price pane 9/11 of the viewer height; a 330 px viewer
            // gives 30 * 9 = 270 px.
            int yAxisHeightMinute = (int)(winChartViewerMinute.Height / 11) * 9;                      // y축 높이 계산.
            int startBarMinute = this.hScrollBarMinute.Value;                                                  // 보기위한 시작Bar 계산.
            int cntVisibleViewMinute = (int)spinCntViewMinute.Value;                                           //  보기위한 bar갯수
            // One extra leading slot is allocated. Index 0 keeps default time and zero prices, and
            // the visible bars are copied into indices 1..n.
            int cntViewMinute = cntVisibleViewMinute + 1;
             // Array.Copy below reads startBar through startBar + n - 1 from the Full arrays; the
             // scroll bar's LargeChange equal to spinCntViewMinute keeps that range within
             // totalCntMinute.
             viewTimeMinute = new DateTime[cntViewMinute];
             viewHiMinute = new double[cntViewMinute];
             viewLoMinute = new double[cntViewMinute];
             viewOpMinute = new double[cntViewMinute];
             viewClMinute = new double[cntViewMinute];
             viewVoMinute = new double[cntViewMinute];

            // 사용할 데이터 범위.



                Array.Copy(FullTimeMinute, startBarMinute, viewTimeMinute, 1, cntVisibleViewMinute);                 //  FullTime에서  viewTime으로 cntVisibleView바 갯수만큼 복사
                Array.Copy(FullHighMinute, startBarMinute, viewHiMinute, 1, cntVisibleViewMinute);                    //  FullHi에서  viewHi으로 cntVisibleView바 갯수만큼 복사
                Array.Copy(FullLowMinute, startBarMinute, viewLoMinute, 1, cntVisibleViewMinute);                     //  FullLo에서  viewLo으로 cntVisibleView바 갯수만큼 복사
                Array.Copy(FullOpenMinute, startBarMinute, viewOpMinute, 1, cntVisibleViewMinute);                    //  FullOp에서  viewOp으로 cntVisibleView바 갯수만큼 복사
                Array.Copy(FullCloseMinute, startBarMinute, viewClMinute, 1, cntVisibleViewMinute);                   //  FullCL에서  viewCL으로 cntVisibleView바 갯수만큼 복사
                Array.Copy(FullVolMinute, startBarMinute, viewVoMinute, 1, cntVisibleViewMinute);                     //  FullVo에서  viewVo으로 cntVisibleView바 갯수만큼 복사
                // Gives the leading slot the overall maximum volume. The trailing 1 passed to
                // setData marks that slot as an extra, non-plotted point in ChartDirector's
                // FinanceChart.
                viewVoMinute[0] = chartMaxJdValue_Minute;  
            

            //
            // 차트의 나머지 부분 만들기.
            //

            c_Minute = new FinanceChart(chartWidthMinute);                                    // class 생성자의 인수는 차트 폭을 지정합니다.

            // 차트에서 anti-alias를 적용합니다.
            c_Minute.enableAntiAlias(true);

            // 차트 여백 설정.
            c_Minute.setMargins(1, 1, 40, 30);
            // 범례 스타일 설정 (배경, 테두리 투명).
            c_Minute.setLegendStyle("normal", 8, -0x1000000, -0x1000000);
            // 캔들 스틱에 데이터 설정.
            c_Minute.setData(viewTimeMinute, viewHiMinute, viewLoMinute, viewOpMinute, viewClMinute, viewVoMinute, 1);
            // 날짜 / 시간 레이블 형식 설정.
            c_Minute.setDateLabelFormat("{value|yy}", "{value|yy.mm}", "{value|mm}", "{value|yy.mm}", othreMinuteFormatMinute, "{value|mm/dd hh:nn}", "{value|hh:nn}");



            c_Minute.setPlotAreaBorder(Chart.CColor(Color.FromArgb(157, 160, 170)), 1);  // <== The border line of the plotarea
            int plotAreaBgColor = Chart.CColor(Color.FromArgb(221, 221, 221));           // <== The grid lines color of the plotarea 
            c_Minute.setPlotAreaStyle(Chart.CColor(Color.White), plotAreaBgColor, plotAreaBgColor, plotAreaBgColor, plotAreaBgColor);
            c_Minute.setBackground((Chart.CColor(Color.FromArgb(235, 236, 239)))); //<== 전체 차트 배경 색상은 상태바 배경색상과 동일

            // 차트를 추가합니다.
            mainChartMinute = c_Minute.addMainChart(yAxisHeightMinute);

            //
            // 기본 range 설정 -  데이터를 모두 보여줍니다.

            if (allScaleCheck_Minute)
            {
                // With the all-scale option, the price axis spans the extremes of the whole data
                // set from 최대최소구하기Minute, so scrolling does not rescale it.
                if (logScaleCheck_Minute) mainChartMinute.yAxis().setLogScale(chartMin_Minute, chartMax_Minute);            // 데이터의 전체 범위를 표시합니다.
                else mainChartMinute.yAxis().setLinearScale(chartMin_Minute, chartMax_Minute);
            }        // 데이터의 전체 범위를 표시합니다.
            else
            {
                // Otherwise the axis fits only the visible bars; the scan starts at index 1 so the
                // zero-filled leading slot is ignored.
                double maxData = viewHiMinute[1]; double minData = viewLoMinute[1];
                for (int i = 2; i < viewTimeMinute.Length; i++)
                {
                    if (maxData < viewHiMinute[i]) maxData = viewHiMinute[i];
                    if (minData > viewLoMinute[i]) minData = viewLoMinute[i];
                }
                if (logScaleCheck_Minute) mainChartMinute.yAxis().setLogScale(minData, maxData);
                else mainChartMinute.yAxis().setLinearScale(minData, maxData);
            }
            mainChartMinute.setClipping();


            // 분봉 주기에 따라 x축 레이블 형식을 지정합니다.
            if (joogiInt_Minute == 1)
            {
                // For period type 1, the axis labels depend on the minute interval: up to 1
                // minute, up to 10, or up to 60. Larger intervals keep the default labels set
                // above.
                if (joogiMin_Minute == 1)
                {
                    mainChartMinute.xAxis().setMultiFormat2(Chart.StartOfMinuteFilter(30),
                        "{value|nn}");
                }
                else if (joogiMin_Minute <= 10)
                {
                    mainChartMinute.xAxis().setMultiFormat(Chart.StartOfHourFilter(5),
                        "{value|hh}");
                }
                else if (joogiMin_Minute <= 60)
                {
                    mainChartMinute.xAxis().setMultiFormat2(Chart.StartOfMinuteFilter(5),
                       "{value|mm/dd}");
                }

            }




            // x 레이블 개수 셋팅.
            if (cntVisibleViewMinute < 5) { mainChartMinute.xAxis().setLabelStep(cntVisibleViewMinute - 1); }                            // 그래프에 너무 작은 bar(<5)가 할당받은 경우 셋팅
            else if (cntVisibleViewMinute < 10) { mainChartMinute.xAxis().setLabelStep((cntVisibleViewMinute - 1) / 2); }                // 분차트 x 기본 셋팅


            // From here the y-axis keeps 3 px ticks, margins of 20 and 10, thousands-separated
            // labels and a tick density of 40.
            mainChartMinute.yAxis().setTickLength(3);                                               // Y축 눈금 라인
            mainChartMinute.yAxis().setMargin(20, 10);                                              // Y축 눈금 라인
            mainChartMinute.yAxis().setLabelFormat("{value|,}");                                      // Y축 눈금 라벨 포멧 셋팅
            mainChartMinute.yAxis().setLabelStep(10, 0, 3, 0);
            mainChartMinute.yAxis().setTickDensity(40);
            ////
            long 표시기준가격 = 0;
            // A value of 0 means no reference price; only positive entry and exit prices get a
            // mark line.
            long 표시기준가격청산 = 0;
            if (have != null)
            {
                if (have.ranking.조건_특정호가 > 0)
                {
                    표시기준가격 = have.ranking.조건_특정호가;
                }
                if (have.ranking.조건_특정호가청산 > 0)
                {
                    표시기준가격청산 = have.ranking.조건_특정호가청산;
                }
            }


            // The first x-axis margin reserves room for the price label at the line end. The
            // second argument adds 5 plus the leftover pixels from sizing.
            if (표시기준가격 > 0 || 표시기준가격청산 > 0)
            {
                if (표시기준가격 > 0)
                {
                    mainChartMinute.xAxis().setMargin((표시기준가격.ToString("#,#").Length * 7 + 7), 5 + 추가좌측마진Minute);
                    AddMarkLineMsMinute(표시기준가격);
                }
                if (표시기준가격청산 > 0)
                {
                    // When both prices are set, this call replaces the margin from the entry
                    // price, so the exit price's label width decides.
                    mainChartMinute.xAxis().setMargin((표시기준가격청산.ToString("#,#").Length * 7 + 7), 5 + 추가좌측마진Minute);
                    AddMarkLineMdMinute(표시기준가격청산);
                }

            }
            else
            {
                // With no mark lines, a 7 px start margin is used.
                mainChartMinute.xAxis().setMargin((7), 5 + 추가좌측마진Minute);

            }

            ////// 라인차트
            if (isLineSanghanga && sanghanga > 0)
            {
                AddMarkSangMinute(sanghanga);
            }
            // 적색 상승 캔들과 청색 하락 캔들을 추가합니다.
            CandleStickLayer layer = c_Minute.addCandleStick(13510920, 13510920);                       // 적색전환 : 13510920   청색전환 : 1074109

            // Assigns the up and down candle colors.
            layer.setColors(13510920, 13510920, 1074109, 1074109);                                       // 추가 적 1, 청 1, 추가 적 2, 청 2

            // setDataWidth(Int32), Set the bar width in pixels. Default is auto.
            ((BaseBoxLayer)layer).setDataWidth(캔들너비Minute);


            // 볼륨바 indicator
            XYChart pChart1 = c_Minute.addVolIndicator(winChartViewerMinute.Height - yAxisHeightMinute - 38, 13510920, 1074109, 1074109);      // 색상이슈

            // 월 이름 설정.
            ((BaseChart)pChart1).setMonthNames(monStrMinute);

            //
            // mainChart y축과 유사하게 Y축 눈금을 구성합니다.
            //

            pChart1.yAxis().setTickLength(3);
            pChart1.yAxis().setMargin(20, 0);

            // The volume indicator's first layer is its bar layer. It is given the candle width so
            // volume bars line up under the candles.
            BarLayer volBar = (BarLayer)pChart1.getLayer(0);
            volBar.setBarWidth(캔들너비Minute);

            // 볼륨 축에 1M(1,000,000) 또는 1k(1000) unit.
            if (1000000 <= chartMaxJdValue_Minute) yUnitValueMinute = 1000000;
            else
                if (1000 <= chartMaxJdValue_Minute) yUnitValueMinute = 1000;
                else yUnitValueMinute = 1;

            // Picks the volume axis unit from the largest volume: 2,500,000 gives 1,000,000, so
            // the full-scale axis runs 0 to 2.5. A value of 50,000 gives 1000, and anything under
            // 1000 gives 1. The full-scale axis is applied only when all-scale is on, for either
            // period type.
            if (joogiInt_Minute >= 2)
            {
                if (allScaleCheck_Minute) pChart1.yAxis().setLinearScale(0, chartMaxJdValue_Minute / yUnitValueMinute);
            }
            else
            {
                if (allScaleCheck_Minute) pChart1.yAxis().setLinearScale(0, chartMaxJdValue_Minute / yUnitValueMinute);
            }

            // Turns off axis rounding so the axis ends stay where they were set.
            pChart1.yAxis().setRounding(false, false);


            //최상한, 최하한 만들기
            double currentClose = viewClMinute[viewClMinute.Length - 1];

            // makeChart3 renders the main chart now, so getYCoor below returns real pixel
            // positions for the limit bars and price label.
            DrawArea area = mainChartMinute.makeChart3();

            // 최상한
            area.rect(mainChartMinute.getWidth() - 42, mainChartMinute.getYCoor(currentClose),
                mainChartMinute.getWidth() - 38, mainChartMinute.getYCoor(jm.상한가),
                0xff0000, unchecked((int)0x88ff0000));

            // 최하한
            area.rect(mainChartMinute.getWidth() - 42, mainChartMinute.getYCoor(currentClose),
                mainChartMinute.getWidth() - 38, mainChartMinute.getYCoor(jm.하한가),
                0x0000ff, unchecked((int)0x880000ff));

            // 현재가 표시
            PlotArea plotArea = mainChartMinute.getPlotArea();
            // Draws the close of the rightmost visible bar in a label just right of the plot area.
            // That close is the last element of viewClMinute, not necessarily the newest data.
            area.text(
                "<*font,bgColor=339933*>" + viewClMinute[viewClMinute.Length - 1].ToString("#,#") + " <*/font*>",
                "Arial Bold", 8)
            .draw(plotArea.getRightX() + 4, mainChartMinute.getYCoor(viewClMinute[viewClMinute.Length - 1]),
                0xffffff, Chart.Left);


            // Checked again after the slow render, since the control may have begun closing
            // meanwhile.
            if (this.IsDisposed || !this.Visible || winChartViewerMinute == null || isClosing) {
                return;
            }

            // Redraws the cursor overlay on the new chart so it survives a redraw triggered by
            // scrolling under a still mouse.
            if (winChartViewerMinute.IsMouseOnPlotArea)
            {
                trackFinanceMinute(c_Minute, winChartViewerMinute.PlotAreaMouseX, winChartViewerMinute.PlotAreaMouseY);
            }

            // Keeps the viewer's viewport in step with the freshly built date axis.
            winChartViewerMinute.syncDateAxisWithViewPort("x", mainChartMinute.xAxis());

            // 뷰어에 그림
            winChartViewerMinute.Chart = c_Minute;
            // Assigning Chart displays the new image. The image map is rebuilt so its hot spots
            // match the new bar positions.
            winChartViewerMinute.ImageMap = c_Minute.getHTMLImageMap("clickable", "", "");
            winChartViewerMinute.Refresh();
        }




        /// <summary>
        /// 스크롤바가 변경되면 차트가 업데이트됩니다.
        /// </summary>
        void hScrollBarMinute_ValueChanged(object sender, System.EventArgs e)
        {
            // Ignores scroll events before the first initialization and when there is no data.
            if (hasFinishedInitialMinute && totalCntMinute > 0) // 초기화됨.
                CreateChartMinute();
        }

        /// <summary>
        /// 보이는 bar수를 편집한 후 enter키 입력 시 전체 차트를 리프레쉬 합니다.
        /// </summary>
        void spinCntViewMinute_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChangeViewCntMinute();
            }
        }

        private void ChangeViewCntMinute()
        {
            // Clamps the requested visible count to the data size; asking for 500 of 200 bars
            // shows 200.
            spinCntMinute.Value = totalCntMinute;
            if(spinCntViewMinute.Value > totalCntMinute) spinCntViewMinute.Value = totalCntMinute;
            hScrollBarMinute.LargeChange = (int)spinCntViewMinute.Value;
            int oldpos = hScrollBarMinute.Value;
            // LargeChange is set first so the new Value is within range. Value is then moved to
            // the right end: 200 bars with 50 visible gives 150.
            hScrollBarMinute.Value = totalCntMinute - (int)spinCntViewMinute.Value;

            // A scroll bar raises ValueChanged only when Value changes, so an unchanged position
            // needs an explicit redraw.
            if (oldpos == hScrollBarMinute.Value) CreateChartMinute();
        }


        /// <summary>
        /// 마우스가 차트의 데이터 영역(PlotArea) 위에 있을 때 트래킹 라인, 툴팁 등을 표시합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winChartViewerMinute_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            // Draws the overlay on the chart currently in the viewer, then updateDisplay shows the
            // dynamic layer without rebuilding the chart.
            WinChartViewer viewer = (WinChartViewer)sender; trackFinanceMinute((MultiChart)viewer.Chart, viewer.PlotAreaMouseX, viewer.PlotAreaMouseY); viewer.updateDisplay();
        }

        void winChartViewerMinute_MouseLeave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Price under the mouse, updated by trackFinanceMinute on each candle-layer pass.
        /// </summary>
        private double currentYvalueMinute { get; set; }

        /// <summary>
        /// 마우스 커서 위치의 데이터를 동적 레이어에 표시합니다.
        /// </summary>
        private void trackFinanceMinute(MultiChart m, int mouseX, int mouseY)
        {
            // 트랙 라인, 툴팁 등 동적으로 표시될 항목을 그릴 동적 레이어를 초기화합니다.
            DrawArea d = m.initDynamicLayer();


            // initDynamicLayer has already cleared the old overlay. This return happens before
            // SuspendLayout, so no ResumeLayout is owed.
            if (m.getChartCount() == 0) return;

            // Paired with the ResumeLayout at the end of this method.
            winChartViewerMinute.SuspendLayout();


            // 마우스 픽셀 위치에서 nearest x 값을 읽습니다.
            int nearestX = (int)((XYChart)m.getChart(0)).getNearestXValue(mouseX);
            XYChart xyChart = null;
            int xCoor = 0;
            // Index 0 is the price chart and index 1 the volume chart; the vertical line and
            // bottom date label use both.
            XYChart c_Main = (XYChart)m.getChart(0);
            XYChart c_Boo = (XYChart)m.getChart(1);



            // The current-price label is redrawn on the dynamic layer, matching the one
            // CreateChartMinute draws on the static image.
            double currentClose = viewClMinute[viewClMinute.Length - 1];

            d.text(
                "<*font,bgColor=339933*>" + currentClose.ToString("#,#") + " <*/font*>",
                "Arial Bold", 8)
            .draw(c_Main.getPlotArea().getRightX() + 4, c_Main.getYCoor(currentClose),
                0xffffff, Chart.Left);


            String dateStr1 = ""; String dateStr2 = ""; String dateStr3 = ""; String dateStr4 = "";
            String rateStr1 = ""; String rateStr2 = ""; String rateStr3 = ""; String rateStr4 = "";

            // Runs once for the price chart and once for the volume chart. The price strings above
            // are declared outside this loop, so values set on the candle pass survive the volume
            // pass.
            for (int c = 0; c < m.getChartCount(); ++c)  // c는 차트 번호
            {
                // 메인차트, 거래량 차트
                xyChart = (XYChart)m.getChart(c);

                PlotArea plotArea = xyChart.getPlotArea();
                int plotAreaX = plotArea.getLeftX() + xyChart.getAbsOffsetX();  // 각 차트별 X 위치
                int plotAreaY = plotArea.getTopY() + xyChart.getAbsOffsetY();   // 각 차트별 Y 위치

                String toolTip = "";


                ArrayList toolTipSymbols = new ArrayList();


                for (int i = 0; i < xyChart.getLayerCount(); ++i)
                {
                    Layer layer = xyChart.getLayerByZ(i);

                    // Maps the nearest x value to this layer's data index, which is used to read
                    // every dataset below.
                    int xIndex = layer.getXIndexOf(nearestX);   // 마우스 위치 bar의 데이터 인덱스

                    int noOfDataSets = layer.getDataSetCount();
                    // A candle layer carries four datasets: high, low, open and close.
                    if (noOfDataSets == 4) // 캔들 레이어
                    {
                        double d0 = layer.getDataSet(0).getValue(xIndex);  // high
                        double d1 = layer.getDataSet(1).getValue(xIndex);  // low
                        double d2 = layer.getDataSet(2).getValue(xIndex);  // open
                        double d3 = layer.getDataSet(3).getValue(xIndex);  // close

                        ChartDirector.DataSet dsp = layer.getDataSetByZ(i);
                        double p;
                        // 1.7e308 is the value ChartDirector uses for missing data, and it stands
                        // for "no position" here.
                        if (dsp != null) p = dsp.getPosition(xIndex); else p = 1.7e308;

                        // y축 정보...
                        Axis yAxisPara = layer.getDataSet(0).getUseYAxis();

                        // Stores the pixel x of the hovered bar; after the loop, the bottom date
                        // label is drawn at this position.
                        xCoor = xyChart.getXCoor(nearestX);
                        int yAxisX = (yAxisPara.getX() + ((yAxisPara.getAlignment() == Chart.Left) ? -4 : 4));

                        // Dashed horizontal line at the mouse height across the whole plot width.
                        d.hline(plotArea.getLeftX() + 1, plotArea.getRightX(), winChartViewerMinute.PlotAreaMouseY,
                           d.dashLineColor(0, 0x0101));  // 가로선

                        // ** 주차트 영역의 우측에 마우스 위치의 가격을 표시해주는 로직 입니다.
                        if (mouseY >= plotAreaY && mouseY <= plotAreaY + plotArea.getHeight())
                        {
                            // Shows the price under the cursor at the right edge, only while the
                            // mouse is inside this chart's plot area vertically.
                            d.text(
                                "<*font,bgColor=000000*>" +
                                xyChart.getYValue(winChartViewerMinute.PlotAreaMouseY).ToString("#,#") + " <*/font*>",
                                "Arial Bold", 8)
                            .draw(plotArea.getRightX() + 4, winChartViewerMinute.PlotAreaMouseY,
                                0xffff00, Chart.Left);
                        }
                        // Saves the price and pixel under the cursor on every candle pass, whether
                        // or not the mouse is inside the plot area.
                        currentYvalueMinute = xyChart.getYValue(winChartViewerMinute.PlotAreaMouseY);
                        currentYpixelMinute = winChartViewerMinute.PlotAreaMouseY;

                        int bottomYPara = plotArea.getBottomY();
                        if (p != 1.7e308 && dsp.getDataColor() != unchecked((int)0xff000000)) bottomYPara = Math.Min(bottomYPara,
                            xyChart.getYCoor(p, dsp.getUseYAxis()));

                        // The vertical line runs from the price pane through the height of the
                        // volume chart, so one line marks the bar in both panes.
                        d.vline(plotArea.getTopY() + 2, plotArea.getBottomY() + ((XYChart)m.getChart(1)).getHeight() - 25, xCoor,
                            d.dashLineColor(0x0, 0x0101));


                        // 해당 bar의 시가, 고가, 저가, 종가를 출력합니다.
                        if (d3 != 1.7e308)
                        {
                            toolTip = "시:" + xyChart.formatValue(d2, "{value|P4}") + ", 고:" +
        xyChart.formatValue(d0, "{value|P4}") + ", 저:" + xyChart.formatValue(d1, "{value|P4}") +
                                ", 종:" + xyChart.formatValue(d3, "{value|P4}");

                            dateStr1 = d2.ToString("#,#");
                            dateStr2 = d0.ToString("#,#");
                            dateStr3 = d1.ToString("#,#");
                            dateStr4 = d3.ToString("#,#");

                            // The reference is the previous bar's close in this layer, which for
                            // minute bars is the prior minute, not the prior day.
                            double yesterdayClose = layer.getDataSet(3).getValue(xIndex - 1);


                            // The detailed tooltip is built only when a previous close exists;
                            // otherwise the plain four-value form below is used.
                            if (yesterdayClose != 1.7e308)
                            {
                                sb.Clear();
                                sb.Append("시:");
                                sb.Append(xyChart.formatValue(d2, "{value|,}"));

                                sb.Append(" ");
                                double diffValue1 = d2 - yesterdayClose;
                                // Each change is a percentage of the previous close: 10,000 to an
                                // open of 10,250 gives 250 and 2.50%.
                                double diffRate1 = diffValue1 * 100 / yesterdayClose;
                                String printFormatPara1 = (diffValue1 < 0) ? myDwFormat : ((diffValue1 > 0) ? myUpFormat : myNoFormat);
                                sb.Append(printFormatPara1);
                                sb.Append(" ");
                                sb.Append(xyChart.formatValue(diffValue1, "{value|,}"));

                                sb.Append(" (");
                                sb.Append(xyChart.formatValue(diffRate1, "{value|2}"));
                                sb.Append("%)<*/font*>");


                                // The rate labels are set only on this path. Without a previous
                                // close, the panel shows the prices but keeps empty rate strings.
                                rateStr1 = diffRate1.ToString("0.00") + "%";



                                sb.Append("   고:");
                                sb.Append(xyChart.formatValue(d0, "{value|,}"));

                                sb.Append(" ");
                                double diffValue2 = d0 - yesterdayClose;
                                double diffRate2 = diffValue2 * 100 / yesterdayClose;
                                String printFormatPara2 = (diffValue2 < 0) ? myDwFormat : ((diffValue2 > 0) ? myUpFormat : myNoFormat);
                                sb.Append(printFormatPara2);
                                sb.Append(" ");
                                sb.Append(xyChart.formatValue(diffValue2, "{value|,}"));

                                sb.Append(" (");
                                sb.Append(xyChart.formatValue(diffRate2, "{value|2}"));
                                sb.Append("%)<*/font*>");

                                rateStr2 = diffRate2.ToString("0.00") + "%";


                                sb.Append("   저:");
                                sb.Append(xyChart.formatValue(d1, "{value|,}"));

                                sb.Append(" ");
                                double diffValue3 = d1 - yesterdayClose;
                                double diffRate3 = diffValue3 * 100 / yesterdayClose;
                                String printFormatPara3 = (diffValue3 < 0) ? myDwFormat : ((diffValue3 > 0) ? myUpFormat : myNoFormat);
                                sb.Append(printFormatPara3);
                                sb.Append(" ");
                                sb.Append(xyChart.formatValue(diffValue3, "{value|,}"));

                                sb.Append(" (");
                                sb.Append(xyChart.formatValue(diffRate3, "{value|2}"));
                                sb.Append("%)<*/font*>");

                                rateStr3 = diffRate3.ToString("0.00") + "%";




                                sb.Append("   종:");
                                sb.Append(xyChart.formatValue(d3, "{value|,}"));


                                sb.Append(" ");
                                double diffValue4 = d3 - yesterdayClose;
                                double diffRate4 = diffValue4 * 100 / yesterdayClose;
                                String printFormatPara4 = (diffValue4 < 0) ? myDwFormat : ((diffValue4 > 0) ? myUpFormat : myNoFormat);
                                sb.Append(printFormatPara4);
                                sb.Append(" ");
                                sb.Append(xyChart.formatValue(diffValue4, "{value|,}"));

                                sb.Append(" (");
                                sb.Append(xyChart.formatValue(diffRate4, "{value|2}"));
                                sb.Append("%)<*/font*>");

                                rateStr4 = diffRate4.ToString("0.00") + "%";




                                // sb is a shared builder cleared at the start of each use, so its
                                // text is read here before any later reuse.
                                toolTip = sb.ToString();
                            }
                            else
                            {
                                // Plain open, high, low and close with no change figures.
                                toolTip = "시:" + xyChart.formatValue(d2, "{value|P4}") + ", 고:" +
               xyChart.formatValue(d0, "{value|P4}") + ", 저:" + xyChart.formatValue(d1, "{value|P4}") +
                                  ", 종:" + xyChart.formatValue(d3, "{value|P4}");

                            }

                            // Wraps the tooltip in a block so it renders as one unit ahead of the
                            // symbol list.
                            toolTip = "<*block*>" + toolTip + "      <*/*>";
                        }
                    }
                    else
                    {
                        // 캔들 이외의 레이어(거래량 등)는 각 데이터셋의 이름과 값을 표시합니다.
                        for (int dsIndex = 0; dsIndex < layer.getDataSetCount(); ++dsIndex)
                        {
                            ChartDirector.DataSet dataSet = layer.getDataSetByZ(dsIndex);
                            String name = dataSet.getDataName();
                            double value = dataSet.getValue(xIndex);

                            if (!String.IsNullOrEmpty(name) && value != 1.7e308)
                            {
                                // colName이 "-분차이:10"같이 올수 있으므로 "-분차이"만 처리
                                String v2 = name.Substring(name.Length - 1);
                                // A trailing digit is treated as part of the name, not a unit, so
                                // no suffix is shown; any other last character is appended after
                                // the value.
                                if (v2.CompareTo("0") >= 0 && v2.CompareTo("9") <= 0) v2 = "";
                                int v3 = name.IndexOf(":");
                                // Cuts names like "-분차이:10" at the colon, leaving "-분차이".
                                if (v3 != -1) name = name.Substring(0, v3);


                                // Two datasets are shown as a low - high range regardless of their
                                // order.
                                if (noOfDataSets == 2)
                                {
                                    //두 가지 데이터셋의 범위를 표시
                                    value = layer.getDataSet(0).getValue(xIndex);
                                    double value2 = layer.getDataSet(1).getValue(xIndex);
                                    name = name + ": " + xyChart.formatValue(Math.Min(value, value2), "{value|P3}") +
                                        " - " + xyChart.formatValue(Math.Max(value, value2), "{value|P3}");
                                }
                                else
                                {
                                    // Three datasets are summed into one figure; any other count
                                    // shows the single dataset's value.
                                    if (noOfDataSets == 3)
                                    {
                                        value = layer.getDataSet(0).getValue(xIndex) + layer.getDataSet(1).getValue(xIndex) +
                                            layer.getDataSet(2).getValue(xIndex);
                                    }


                                    // The right-edge label converts the mouse y to this chart's
                                    // local coordinates by subtracting the chart's absolute y
                                    // offset.
                                    name = name + ": " + xyChart.formatValue(value, "{value|P3}") + v2;

                                    // plotarea 범위 내에 있는 경우 마우스 위치의 값을 우측에 표시
                                    if (mouseY >= plotAreaY && mouseY <= plotAreaY + plotArea.getHeight())
                                        d.text(
                                            "<*font,bgColor=000000*>" +
                                            xyChart.getYValue(mouseY - xyChart.getAbsOffsetY()).ToString("#.##") + v2 + " <*/font*>",
                                            "Arial Bold", 8)
                                        .draw(plotArea.getRightX() + 4, winChartViewerMinute.PlotAreaMouseY,
                                            0xffff00, Chart.Left);
                                }



                                //각 데이터셋의 색상 표시
                                toolTipSymbols.Add("<*block*><*img=@square,width=8,edgeColor=000000,color=" + dataSet.getDataColor().ToString("x") +
                                    "*> " + name + "<*/*>");
                            }
                        }
                    }



                }
                // Reverses the symbols gathered in z-order so they are listed in the opposite
                // order.
                toolTipSymbols.Reverse();

                String tooltipText;   //  xyChart의 plotarea의 좌측 상단에 표시할 텍스트

                // The header text comes first, then the candle tooltip, then the dataset symbols,
                // all in a block no wider than the plot area less 5 px.
                tooltipText = String.Join("      ", (string[])toolTipSymbols.ToArray(typeof(System.String)));

                // 마우스 위치 bar의 요일
                String dayOfWeek = Convert.ToDateTime(xyChart.xAxis().getFormattedLabel(nearestX, "yyyy-mm-dd")).ToString("ddd");

                // For period type 2 and up, only the date and day are shown; otherwise the time of
                // the bar is added.
                if (joogiInt_Minute >= 2)
                {
                    tooltipText = "<*block,valign=top,maxWidth=" + (plotArea.getWidth() - 5) + "*>" + "<*font=Arial Bold*>[ " +
                                  xyChart.xAxis().getFormattedLabel(nearestX, "yyyy-mm-dd") + " " + dayOfWeek + " ]<*/font*>" + "      " +
                                  toolTip + tooltipText;
                }
                else
                {
                    tooltipText = "<*block,valign=top,maxWidth=" + (plotArea.getWidth() - 5) + "*>" + "<*font=Arial Bold*>[ " +
                                  xyChart.xAxis().getFormattedLabel(nearestX, "yyyy.mm.dd") + " " + dayOfWeek + " " + xyChart.xAxis().getFormattedLabel(nearestX, "hh:nn") +
                                  " ]<*/font*>" + "      " + toolTip + tooltipText;
                }


                // Draws the assembled text at the top-left of each chart's plot area.
                TTFText textbox = d.text(tooltipText, "Arial", 8);

                textbox.draw(plotAreaX + 5, plotAreaY + 3, 0x000000, Chart.TopLeft);


                // Asks the viewer to drop this overlay once the mouse leaves the plot area.
                winChartViewerMinute.removeDynamicLayer("MouseLeavePlotArea");


                // Date Label of the current Mouse Position
                String ymd = xyChart.xAxis().getFormattedLabel(nearestX, "yyyy-mm-dd");  // 선택한 bar의 날짜정보를 yyyy-mm-dd형식으로 얻어옵니다.  일자

                // The panel date follows the same rule: time is added only for the smaller period
                // types.
                if (joogiInt_Minute >= 2)
                {
                    this.lblCurrentDateMinute.Text = ymd + " " + dayOfWeek;
                }
                else
                {
                    this.lblCurrentDateMinute.Text = ymd + " " + dayOfWeek + " " + xyChart.xAxis().getFormattedLabel(nearestX, "hh:nn");
                }


                // Fills the detail panel from the strings set on the candle pass. They stay empty
                // if the hovered bar had no close.
                this.lblCurrentOpenPriceMinute.Text = dateStr1;
                this.lblCurrentHighPriceMinute.Text = dateStr2;
                this.lblCurrentLowPriceMinute.Text = dateStr3;
                this.lblCurrentClosePriceMinute.Text = dateStr4;

                // Rate labels stay empty when the previous close was missing.
                this.lblCurrentOpenRateMinute.Text = rateStr1;
                this.lblCurrentHighRateMinute.Text = rateStr2;
                this.lblCurrentLowRateMinute.Text = rateStr3;
                this.lblCurrentCloseRateMinute.Text = rateStr4;


                int boxWidth;          // 정보 박스 처리 영역
                int boxHeight;         // 정보 박스 처리 영역

                int cursorX = mouseX;  // 마우스 X 좌표
                int cursorY = mouseY;  // 마우스 Y 좌표

                boxWidth = winChartViewerMinute.Width - mouseX;
                boxHeight = winChartViewerMinute.Height - mouseY;

                // The panel goes 50 px to the right of the cursor if the room to the right exceeds
                // its width plus 50, else to the left. On an 800 px viewer with the mouse at 700
                // and a 150 px panel, 100 is not over 200, so x = 700 - 150 - 50 = 500. Vertically
                // it needs its height plus 210 px below the cursor, otherwise it goes above.
                int boxTopMinute;      // 정보 박스 X 위치
                int boxBottomMinute;    // 정보 박스 Y 위치

                // 차트폭 기준 처리: 우측 여유가 있으면 커서 오른쪽, 없으면 왼쪽에 둡니다.
                if ((winChartViewerMinute.Width - mouseX) > (pnlCurrentMinute.Width + 50)) boxTopMinute = (int)mouseX + 50;
                else boxTopMinute = (int)mouseX - pnlCurrentMinute.Width - 50;

                // 차트 높이 기준 처리: 아래 여유가 있으면 커서 아래, 없으면 위에 둡니다.
                if ((winChartViewerMinute.Height - mouseY) > pnlCurrentMinute.Height + 50 + 160) boxBottomMinute = (int)mouseY + 50;
                else boxBottomMinute = (int)mouseY - pnlCurrentMinute.Height - 50;




                // 세부 정보 패널을 커서 쪽으로 이동하여 표시.
                pnlCurrentMinute.Location = new Point(boxTopMinute, boxBottomMinute);
                // The panel position is recomputed for each chart, but both passes use the same
                // mouse position and give the same result.
                if (!pnlCurrentMinute.Visible) pnlCurrentMinute.Visible = true;
            }

            // 하단에 현재 마우스 위치의 일시를 표시합니다.
            if (joogiInt_Minute >= 2)
            {
                // After the loop, xyChart is the volume chart. The date label is placed at the
                // hovered bar below both panes, at the sum of their plot bottoms plus 17 px.
                d.text("<*font,bgColor=339933*> " + xyChart.xAxis().getFormattedLabel(nearestX, "yy.MM.dd") + " <*/font*>", "Arial Bold", 8)
                    .draw(xCoor, c_Main.getPlotArea().getBottomY() + c_Boo.getPlotArea().getBottomY() + 17,
                       0xffffff, Chart.Bottom);
            }
            else
            {
                d.text("<*font,bgColor=339933*> " + xyChart.xAxis().getFormattedLabel(nearestX, "yy.MM.dd hh:nn") + " <*/font*>", "Arial Bold", 8)
                    .draw(xCoor, c_Main.getPlotArea().getBottomY() + c_Boo.getPlotArea().getBottomY() + 17,
                       0xffffff, Chart.Bottom);
            }

            // Restores layout, ending the SuspendLayout begun before the overlay was drawn.
            winChartViewerMinute.ResumeLayout();
        }


      
    }
}
