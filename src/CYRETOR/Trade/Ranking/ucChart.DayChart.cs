/*
 * Draws the day-period price chart and handles the user's interaction with it. CreateChartDay
 * copies a window of bars out of the Full*Day arrays, starting at hScrollBarDay.Value and
 * spinCntViewDay.Value bars long, and builds a ChartDirector FinanceChart from it with candles,
 * volume, marker lines and a last-close label, then hands that chart to winChartViewerDay. The
 * scroll, wheel, slider, view-count and "all" handlers adjust hScrollBarDay.Value,
 * hScrollBarDay.LargeChange and spinCntViewDay. They call CreateChartDay directly only when the
 * scroll value ends up unchanged, because a changed value raises ValueChanged, which redraws on
 * its own. Mouse movement runs trackFinanceDay, which paints the crosshair, the OHLC tooltip and
 * the change rates against the previous close, fills pnlCurrentDay, and records the price under
 * the cursor in currentYvalueDay. A click turns that price into a level on have.ranking.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using ChartDirector;
using System.Data.OleDb;
using System.Text.Json;
using System.Data.Odbc;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using System.Runtime.InteropServices.ComTypes;
using System.Drawing.Drawing2D;


namespace CYRETOR.Trade.Ranking
{
    public partial class ucChart : DevExpress.XtraEditors.XtraUserControl
    {
        #region 하루치

        /// <summary>
        /// Rebuilds the whole chart from scratch on every call. It returns early when the control
        /// is disposed, hidden or closing, or when isDrawChartDay is false.
        /// </summary>
        private void CreateChartDay()
        {
            if (this.IsDisposed || !this.Visible || isClosing || !isDrawChartDay)
                return;

            int nWidth = winChartViewerDay.Width;
            int nHeight = winChartViewerDay.Height;

            // Integer division runs first, so a height of 550 gives 550 / 11 = 50, then 50 * 9 =
            // 450 for the price pane. The rest goes to the volume pane.
            int mainHeight = nHeight / 11 * 9;
            int StartIdx = hScrollBarDay.Value;
            int NumIdx = (int)spinCntViewDay.Value;
            // Each view array is one slot longer than the window. The visible bars go into slots
            // 1..NumIdx, and slot 0 keeps its default values.
            int ShowIdx = NumIdx + 1;

            viewTimeDay = new DateTime[ShowIdx];
            viewHiDay = new double[ShowIdx];
            viewLoDay = new double[ShowIdx];
            viewOpDay = new double[ShowIdx];
            viewClDay = new double[ShowIdx];
            viewVoDay = new double[ShowIdx];

            // Array.Copy throws if StartIdx + NumIdx is past the end of the Full arrays. The
            // handlers below must keep the scroll value plus the view count within totalCntDay.
            Array.Copy(FullTimeDay, StartIdx, viewTimeDay, 1, NumIdx);
            Array.Copy(FullHighDay, StartIdx, viewHiDay, 1, NumIdx);
            Array.Copy(FullLowDay, StartIdx, viewLoDay, 1, NumIdx);
            Array.Copy(FullOpenDay, StartIdx, viewOpDay, 1, NumIdx);
            Array.Copy(FullCloseDay, StartIdx, viewClDay, 1, NumIdx);
            Array.Copy(FullVolDay, StartIdx, viewVoDay, 1, NumIdx);

            // setData is called with 1 extra point, so FinanceChart treats slot 0 as a leading
            // point it does not plot. Putting chartMaxJdValue_Day there makes the volume series
            // always contain that value, whichever window is shown.
            viewVoDay[0] = chartMaxJdValue_Day;

            // c_Day and mainChartDay are fields. A new FinanceChart, as wide as the viewer,
            // replaces them on each redraw.
            c_Day = new FinanceChart(nWidth);        
            c_Day.enableAntiAlias(true);

            // 차트 여백 지정 
            c_Day.setMargins(1, 1, 40, 30);

            //범례테이블 : 시가 고가 저가 종가 
            c_Day.setLegendStyle("normal", 8, -0x1000000, -0x1000000);

            //데이터 입력
            c_Day.setData(viewTimeDay, viewHiDay, viewLoDay, viewOpDay, viewClDay, viewVoDay, 1);

            //날짜 라벨 형식
            c_Day.setDateLabelFormat("{value|yy}", "{value|yy.mm}", "{value|mm}", "{value|yy.mm}", othreDayFormatDay, "{value|mm/dd hh:nn}", "{value|hh:nn}");


            //그래프 테두리
            c_Day.setPlotAreaBorder(Chart.CColor(Color.FromArgb(157, 160, 170)), 1);

            //plotarea 와 backgroundColor 처리
            int chartBackColor = Chart.CColor(Color.FromArgb(221, 221, 221));
            c_Day.setPlotAreaStyle(Chart.CColor(Color.White), chartBackColor, chartBackColor, chartBackColor, chartBackColor);

            //컨트롤 배경색 지정  
            c_Day.setBackground(Chart.CColor(Color.FromArgb(235, 236, 239)));
            // The main price chart takes mainHeight pixels. addVolIndicator later gets the
            // remaining height minus 38.
            mainChartDay = c_Day.addMainChart(mainHeight);

            //축 설정
            if (allScaleCheck_Day)
            {
                // With allScaleCheck_Day set, the y range is the fixed chartMin_Day..chartMax_Day.
                // Otherwise it is fitted to the bars now visible.
                if (logScaleCheck_Day)
                    mainChartDay.yAxis().setLogScale(chartMin_Day, chartMax_Day);
                else
                    mainChartDay.yAxis().setLinearScale(chartMin_Day, chartMax_Day);
            }
            else
            {
                // The scan starts at slot 1, so the hidden slot 0 (high and low of 0) cannot drag
                // the minimum down. This needs at least one visible bar.
                double tmaxViewMax = viewHiDay[1];
                double tmaxViewMin = viewLoDay[1];

                // For example, highs 120, 130, 125 and lows 110, 115, 105 in slots 1..3 give an
                // axis from 105 to 130.
                for (int i = 2; i < viewTimeDay.Length; i++)
                {
                    if (tmaxViewMax < viewHiDay[i])
                        tmaxViewMax = viewHiDay[i];

                    if (tmaxViewMin > viewLoDay[i])
                        tmaxViewMin = viewLoDay[i];
                }

                if (logScaleCheck_Day)
                    mainChartDay.yAxis().setLogScale(tmaxViewMin, tmaxViewMax);
                else
                    mainChartDay.yAxis().setLinearScale(tmaxViewMin, tmaxViewMax);
            }
            // Clips layers to the plot area, so candles or marker lines outside the fixed y range
            // are not drawn over the margins.
            mainChartDay.setClipping();

            //X축 라벨 설정  
            //당일 : 분봉
            if(joogiInt_Day == 1)
            {
                //1분봉 :
                if (joogiMin_Day == 1)
                    mainChartDay.xAxis().setMultiFormat2(Chart.StartOfMinuteFilter(30), "{value|nn}");
                //2분봉 ~ 10분봉 :
                else if (joogiMin_Day <= 10)
                    mainChartDay.xAxis().setMultiFormat(ChartDirector.Chart.StartOfHourFilter(5), "{value|hh}");
                //11분봉 ~ 60분봉 :
                else if (joogiMin_Day <= 60)
                    mainChartDay.xAxis().setMultiFormat2(ChartDirector.Chart.StartOfDayFilter(5), "{value|mm/dd}");
            }


            // Fewer than 5 bars: step NumIdx - 1, so 4 bars label the first and last only. 5 to 9
            // bars: 7 bars give step 3. With 10 or more, ChartDirector picks the labels.
            if (NumIdx < 5) // 4개는 나머지 압축
            {
                mainChartDay.xAxis().setLabelStep(NumIdx - 1);
            }
            else if (NumIdx < 10) // 2개는 1개 압축
            {
                mainChartDay.xAxis().setLabelStep((NumIdx - 1) / 2);
            }

            //Y축 설정 
            mainChartDay.yAxis().setTickLength(3);
            // Leaves 20 pixels above the highest value and 10 below the lowest, so extreme candles
            // do not touch the border.
            mainChartDay.yAxis().setMargin(20, 10);
            mainChartDay.yAxis().setLabelFormat("{value|,}");
            mainChartDay.yAxis().setLabelStep(10, 0, 3);
            // Asks for y-axis ticks about 40 pixels apart.
            mainChartDay.yAxis().setTickDensity(40);

            // A value of 0 means "no level set". Marker lines are added only for positive values
            // taken from have.ranking.
            long 표시기준가격 = 0;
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

            //(특정라인 있을 경우) 특정라인 표시    
            if (표시기준가격 > 0 || 표시기준가격청산 > 0)
            {
                if (표시기준가격 > 0)
                {
                    // The left x margin grows with the width of the formatted price. For example,
                    // 1,234,500 formats as 9 characters, giving 9 * 7 + 7 = 70 pixels.
                    mainChartDay.xAxis().setMargin(표시기준가격.ToString("#,#").Length * 7 + 7, 5 + 추가좌측마진Day);
                    AddMarkLineMsDay(표시기준가격);
                }

                if (표시기준가격청산 > 0)
                {
                    // When both levels exist, this call runs second, so the 조건_특정호가청산 price width
                    // decides the margin.
                    mainChartDay.xAxis().setMargin(표시기준가격청산.ToString("#,#").Length * 7 + 7, 5 + 추가좌측마진Day);
                    AddMarkLineMdDay(표시기준가격청산);
                }
            }
            else
            {
                // With no level line, a fixed 7-pixel margin is used. Both branches add 추가좌측마진Day
                // to the second margin argument.
                mainChartDay.xAxis().setMargin(7, 5 + 추가좌측마진Day);
            }
  

            // The sanghanga line is drawn only when isLineSanghanga is on and sanghanga is
            // positive.
            if (isLineSanghanga)
            {
                if(sanghanga > 0)
                {
                    AddMarkSangDay(sanghanga);
                }
            }           

            //캔들 꼬리 틱
            ChartDirector.CandleStickLayer layerCandle = c_Day.addCandleStick(0xce2908, 0xce2908);
            // ChartDirector's order here is up fill, up line, down fill, down line. The first
            // color marks rising candles and the second falling ones.
            layerCandle.setColors(0xce2908, 0xce2908, 0x1063bd, 0x1063bd);
            // 캔들너비Day is also used for the volume bars below, so candles and bars line up.
            layerCandle.setDataWidth(캔들너비Day);

            //볼륨층
            XYChart c2 = c_Day.addVolIndicator(nHeight - mainHeight - 38, 0xce2908, 0x1063bd, 0x1063bd);
            // monStrDay supplies the month names the volume chart uses in its date labels.
            c2.setMonthNames(monStrDay);
            c2.yAxis().setTickLength(3);
            c2.yAxis().setMargin(20, 0);

            //거래량 od 너비
            ChartDirector.BarLayer layer = (BarLayer)c2.getLayer(0);
            // Layer 0 of the volume chart is the bar layer that addVolIndicator creates.
            layer.setBarWidth(캔들너비Day);

            //y 단위 결정
            if (1000000 <= chartMaxJdValue_Day)
                yUnitValueDay = 1000000;
            else
            {
                // yUnitValueDay is 1,000,000 from a million upward, 1,000 from a thousand upward,
                // and otherwise 1. For example, a maximum of 45,000 selects 1,000.
                if (1000 <= chartMaxJdValue_Day)
                    yUnitValueDay = 1000;
                else
                    yUnitValueDay = 1;
            }



            // Both branches do the same thing: with allScaleCheck_Day set, the volume axis runs
            // from 0 to chartMaxJdValue_Day divided by yUnitValueDay.
            if (joogiInt_Day >= 2)
            {
                if (allScaleCheck_Day)
                    c2.yAxis().setLinearScale(0, chartMaxJdValue_Day / yUnitValueDay);
            }
            else
            {
                if (allScaleCheck_Day)
                    c2.yAxis().setLinearScale(0, chartMaxJdValue_Day / yUnitValueDay);
            }

            // Turns off rounding at both ends, so the explicit volume scale is kept as given
            // instead of being widened to tick values.
            c2.yAxis().setRounding(false, false);



            //////////라벨
            double lastCloseValue = viewClDay[viewClDay.Length - 1];
            // makeChart3 renders the main chart and returns its DrawArea, so the drawing calls
            // below go on top of the rendered image.
            DrawArea d = mainChartDay.makeChart3();
            // Draws two thin bars next to the axis, one from the last close up to 130% of it and
            // one down to 70%. For a close of 10,000 they reach 13,000 and 7,000.
            d.rect(mainChartDay.getWidth() - 42, mainChartDay.getYCoor(lastCloseValue), mainChartDay.getWidth() - 38, mainChartDay.getYCoor(lastCloseValue * 1.3), 0xff0000, -0x77010000);
            d.rect(mainChartDay.getWidth() - 42, mainChartDay.getYCoor(lastCloseValue), mainChartDay.getWidth() - 38, mainChartDay.getYCoor(lastCloseValue * 0.7), 0x0000ff, -0x77ffff01);
            PlotArea hl = mainChartDay.getPlotArea();
            // The last close is printed just right of the plot area, at that price's y coordinate.
            d.text("<*font,bgColor=339933*>" + viewClDay[viewClDay.Length - 1].ToString("#,#") + " <*/font*>"
                , "Arial Bold", 8).draw(hl.getRightX() + 4, mainChartDay.getYCoor(viewClDay[viewClDay.Length - 1])
                , 0xffffff, ChartDirector.Chart.Left);

            //차트 그리기
            if (!this.IsDisposed && this.Visible && winChartViewerDay != null)
            {
                // When the cursor is already over the plot area, such as during wheel zoom,
                // tracking is repainted at once so the crosshair stays on the rebuilt chart.
                if (winChartViewerDay.IsMouseOnPlotArea)
                {
                    trackFinanceDay(c_Day, winChartViewerDay.PlotAreaMouseX, winChartViewerDay.PlotAreaMouseY);
                }

                // Syncs the viewer's viewport with the date axis that was just built.
                winChartViewerDay.syncDateAxisWithViewPort("x", mainChartDay.xAxis());


                winChartViewerDay.Chart = c_Day;
                // The image map uses the "clickable" hot-spot handler.
                winChartViewerDay.ImageMap = c_Day.getHTMLImageMap("clickable", "", "");
                winChartViewerDay.Refresh();
            }
        }

        /// <summary>
        /// Scroll moves redraw only after the initial load has finished and when there is data.
        /// </summary>
        private void hScrollBarDay_ValueChanged(object sender, EventArgs e)
        {
            if(hasFinishedInitialDay && totalCntDay>0)
            CreateChartDay();
        }


        //전체 건
        private void ChangeViewCntDay()
        {
            // Jumps to the newest bars. The view count is clamped to totalCntDay, and the window
            // is pushed to the right end: with 500 bars and 100 shown, Value becomes 400 and bars
            // 400..499 are visible.
            spinCntDay.Value = totalCntDay;
            if(spinCntViewDay.Value > totalCntDay)
                spinCntViewDay.Value = totalCntDay;

            // LargeChange equals the visible count, so the thumb size matches the window.
            hScrollBarDay.LargeChange = (int)spinCntViewDay.Value;
            int oldValue = hScrollBarDay.Value;
           
            hScrollBarDay.Value = totalCntDay - (int)spinCntViewDay.Value;
            // Assigning an unchanged Value raises no ValueChanged event, so the redraw is done
            // here instead.
            if(oldValue == hScrollBarDay.Value)
                CreateChartDay();
        }

       

        private void chkTopFrm_CheckedChanged(object sender, EventArgs e)
        {
            if (fChart != null)
            {
                // Passes the check state to fChart's ChangeTopMost when a parent form is attached.
                fChart.ChangeTopMost(chkTopFrm.Checked);
            }
        }

        private void winChartViewerDay_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            // The viewer's current chart is the FinanceChart from CreateChartDay. updateDisplay
            // shows the dynamic layer just drawn.
            trackFinanceDay((MultiChart)viewer.Chart, viewer.PlotAreaMouseX, viewer.PlotAreaMouseY);
            viewer.updateDisplay();

        }

        private void winChartViewerDay_MouseLeave(object sender, EventArgs e)
        {
            // Hides the floating OHLC panel when the cursor leaves the viewer.
            pnlCurrentDay.Visible = false;
        }

        //Draw track line with data values
        private void trackFinanceDay(MultiChart m, int mouseX, int mouseY)
        {
            //clear the current dynamic layer and get the DrawArea object to draw on it.
            DrawArea d = m.initDynamicLayer();

            // It is possible for a FinanceChart to be empty, so we need to check for it.
            if (m.getChartCount() == 0)
                return;


            // Paired with ResumeLayout at the end. The empty-chart return happens before this
            // call, so the two always match.
            this.winChartViewerDay.SuspendLayout();


            // Get the data x-value that is nearest to the mouse, and find its pixel coordinate.
            int xValue = (int)((XYChart)(m.getChart(0))).getNearestXValue(mouseX);
            // c and xCoor keep their values from the last loop pass and are used after the loop to
            // place the date label. The chart-count check above guarantees at least one pass.
            XYChart c = null;
            int xCoor = 0;

            // Index 0 is the price chart and index 1 the volume chart, in the order CreateChartDay
            // adds them.
            XYChart c0 = (XYChart)m.getChart(0); /*d차트*/  XYChart c1 = (XYChart)m.getChart(1); /*거래량차트*/
            // Draws the last-close label on the dynamic layer at the same spot CreateChartDay
            // uses.
            double lastCloseValue = viewClDay[viewClDay.Length - 1];
            d.text("<*font,bgColor=339933*>" + lastCloseValue.ToString("#,#") + " <*/font*>", "Arial Bold", 8)
                .draw(c0.getPlotArea().getRightX() + 4, c0.getYCoor(lastCloseValue), 0xffffff, Chart.Left);

            // These stay empty when the bar under the cursor has no close, so the panel labels are
            // cleared.
            string LabelValue1 = "";
            string LabelValue2 = "";
            string LabelValue3 = ""; string LabelValue4 = ""; string Labelval1 = "";
            string Labelval2 = ""; string Labelval3 = ""; string Labelval4 = "";

            //캔들 정보
            for (int i = 0; i < m.getChartCount(); ++i)
            {
                //Get the XY Chart that contains the track line
                c = (XYChart)m.getChart(i);
                PlotArea p = c.getPlotArea();
                // Absolute top-left of this chart's plot area inside the combined image. Used for
                // tooltip placement and for the vertical hit test.
                int xPos = p.getLeftX() + c.getAbsOffsetX();
                int yPos = p.getTopY() + c.getAbsOffsetY();
                string LabelValue = "";
                ArrayList legendEntries = new ArrayList();

                //Draw a vertical track line at the x-position
                for (int j = 0; j < c.getLayerCount(); ++j)
                {
                    //If the layer has data set names, its tooltip should at least include the dataset name. So first get
                    //the layer and represent that layer in tooltip.
                    Layer layer = c.getLayerByZ(j);

                    int dataSetCount = layer.getDataSetCount();
                    int xIndex = layer.getXIndexOf(xValue);
                    // Only the candle layer has 4 data sets. They are read as high, low, open,
                    // close, the order given to setData.
                    if (dataSetCount == 4)
                    {
                        double Hivalue = layer.getDataSet(0).getValue(xIndex);
                        double Lowvalue = layer.getDataSet(1).getValue(xIndex);
                        double Openvalue = layer.getDataSet(2).getValue(xIndex);
                        double Closevalue = layer.getDataSet(3).getValue(xIndex);

                        ChartDirector.DataSet iServiceDataSet = layer.getDataSetByZ(j);
                        double dataValue = Chart.NoValue;
                        if (iServiceDataSet != null)
                            dataValue = iServiceDataSet.getPosition(xIndex);
                        Axis axisA = layer.getDataSet(0).getUseYAxis();
                        xCoor = c.getXCoor(xValue);
                        // Offsets 4 pixels outward from the y axis, toward whichever side it is
                        // aligned to.
                        int markAxisX = axisA.getX() + (axisA.getAlignment() == Chart.Left ? -4 : 4);


                        //track line
                        d.hline(p.getLeftX() + 1, p.getRightX(), winChartViewerDay.PlotAreaMouseY, d.dashLineColor(0, 0x101));

                        // The price label at the cursor appears only while the cursor is inside
                        // this chart's vertical band.
                        if (mouseY >= yPos && mouseY <= yPos + p.getHeight())
                        {
                            d.text("<*font,bgColor=000000*>" + c.getYValue(winChartViewerDay.PlotAreaMouseY).ToString("#,#") + " <*/font*>", "Arial Bold", 8)
                                .draw(p.getRightX() + 4, winChartViewerDay.PlotAreaMouseY, 0xffff00, Chart.Left);
                        }
                        // Only the candle layer sets this, so currentYvalueDay holds a main-chart
                        // price. MouseDown reads it.
                        currentYvalueDay = c.getYValue(winChartViewerDay.PlotAreaMouseY);
                        currentYpixelDay = winChartViewerDay.PlotAreaMouseY;


                        int ylabelPos = p.getBottomY();

                        //Draw a data label if necessary
                        if ((dataValue != Chart.NoValue) && (iServiceDataSet.getDataColor() != -0x1000000))
                            ylabelPos = Math.Min(ylabelPos, c.getYCoor(dataValue, iServiceDataSet.getUseYAxis()));

                        //d거래량차트표시용....
                        d.vline(p.getTopY() + 2, p.getBottomY() + c1.getHeight() - 25, xCoor, d.dashLineColor(0, 0x101));

                        // A bar with no close leaves the tooltip and the panel values empty for
                        // this chart.
                        if (Closevalue != Chart.NoValue)
                        {
                            LabelValue = "시:" + c.formatValue(Openvalue, "{value|P4}")
                                + ", 고:" + c.formatValue(Hivalue, "{value|P4}")
                                + ", 저:" + c.formatValue(Lowvalue, "{value|P4}")
                                + ", 종:" + c.formatValue(Closevalue, "{value|P4}");

                            LabelValue1 = Openvalue.ToString("#,#"); // 시가
                            LabelValue2 = Hivalue.ToString("#,#");// 고가
                            LabelValue3 = Lowvalue.ToString("#,#");//저가
                            LabelValue4 = Closevalue.ToString("#,#");// 종가

                            // Uses the previous bar's close as the base. When it exists, each of
                            // O, H, L and C is shown with its change and rate against it.
                            double xcheck = layer.getDataSet(3).getValue(xIndex - 1);
                            if (xcheck != Chart.NoValue)
                            {
                                sb.Clear(); sb.Append("시:"); sb.Append(c.formatValue(Openvalue, "{value|,}"));
                                sb.Append(" ");
                                // change = value - previous close, and rate = change * 100 /
                                // previous close. A previous close of 10,000 and an open of 10,300
                                // give +300 and 3.00%.
                                double comprarValue = Openvalue - xcheck;
                                double comprarRate = (comprarValue * 100) / xcheck;
                                string strColor = comprarValue >= 0.0 ? comprarValue > 0.0 ? myUpFormat : myNoFormat : myDwFormat;

                                sb.Append(strColor);

                                sb.Append(" ");
                                sb.Append(c.formatValue(comprarValue, "{value|,}"));
                                sb.Append(" ("); sb.Append(c.formatValue(comprarRate, "{value|2}")); sb.Append("%)<*/font*>");
                                // The panel gets the rate to two decimals, such as "3.00%". The
                                // tooltip gets ChartDirector's "{value|2}" form.
                                Labelval1 = comprarRate.ToString("0.00") + "%";

                                sb.Append("   고:"); sb.Append(c.formatValue(Hivalue, "{value|,}"));
                                sb.Append(" ");
                                comprarValue = Hivalue - xcheck;
                                comprarRate = (comprarValue * 100) / xcheck;
                                strColor = comprarValue >= 0.0 ? comprarValue > 0.0 ? myUpFormat : myNoFormat : myDwFormat;
                                sb.Append(strColor);

                                sb.Append(" ");
                                sb.Append(c.formatValue(comprarValue, "{value|,}"));
                                sb.Append(" ("); sb.Append(c.formatValue(comprarRate, "{value|2}")); sb.Append("%)<*/font*>");
                                Labelval2 = comprarRate.ToString("0.00") + "%";

                                sb.Append("   저:"); sb.Append(c.formatValue(Lowvalue, "{value|,}"));
                                sb.Append(" ");
                                comprarValue = Lowvalue - xcheck;
                                comprarRate = (comprarValue * 100) / xcheck;
                                strColor = comprarValue >= 0.0 ? comprarValue > 0.0 ? myUpFormat : myNoFormat : myDwFormat;
                                sb.Append(strColor);

                                sb.Append(" ");
                                sb.Append(c.formatValue(comprarValue, "{value|,}"));
                                sb.Append(" ("); sb.Append(c.formatValue(comprarRate, "{value|2}")); sb.Append("%)<*/font*>");
                                Labelval3 = comprarRate.ToString("0.00") + "%";

                                sb.Append("   종:"); sb.Append(c.formatValue(Closevalue, "{value|,}"));
                                sb.Append(" ");
                                comprarValue = Closevalue - xcheck;
                                comprarRate = (comprarValue * 100) / xcheck;
                                strColor = comprarValue >= 0.0 ? comprarValue > 0.0 ? myUpFormat : myNoFormat : myDwFormat;
                                sb.Append(strColor);

                                sb.Append(" ");
                                sb.Append(c.formatValue(comprarValue, "{value|,}"));
                                sb.Append(" ("); sb.Append(c.formatValue(comprarRate, "{value|2}")); sb.Append("%)<*/font*>");
                                Labelval4 = comprarRate.ToString("0.00") + "%";

                                LabelValue = sb.ToString();

                            }
                            else
                            {
                                // With no previous close, the tooltip shows plain OHLC values and
                                // the Labelval rate strings stay empty.
                                LabelValue = "시:" + c.formatValue(Openvalue, "{value|P4}")
                                                 + ", 고:" + c.formatValue(Hivalue, "{value|P4}")
                                                 + ", 저:" + c.formatValue(Lowvalue, "{value|P4}")
                                                 + ", 종:" + c.formatValue(Closevalue, "{value|P4}");
                            }

                            // Wraps the OHLC text in a block so it stays one unit in the tooltip
                            // line.
                            LabelValue = "<*block*>" + LabelValue + "      <*/*>";
                        }
                    }   // 이거 끝 ..dataSetCount == 4
                    else
                    {
                        //Iterate through all layers to find the highest data point
                        //Iterate through all layers to build the tool tip for the current x position
                        for (int dataSetIndex = 0; dataSetIndex < layer.getDataSetCount(); ++dataSetIndex)
                        {
                            // Non-candle layers, such as volume, are listed per data set with a
                            // color swatch. Unnamed data sets and missing values are skipped.
                            ChartDirector.DataSet d1 = layer.getDataSetByZ(dataSetIndex);
                            string name = d1.getDataName();
                            double value = d1.getValue(xIndex);
                            if ((!string.IsNullOrEmpty(name)) && (value != Chart.NoValue))
                            {
                                // The name's last character becomes a suffix for the value, unless
                                // it is a digit. For example, "X:abc" yields the suffix "c" and
                                // the name "X".
                                string tail = name.Substring(name.Length - 1);
                                if (tail.CompareTo("0") >= 0 && tail.CompareTo("9") <= 0) tail = "";
                                int pos = name.IndexOf(":");
                                if (pos != -1) name = name.Substring(0, pos);
                                // A two-set layer is shown as a range from the smaller value to
                                // the larger one. A three-set layer shows the sum of its sets.
                                if (dataSetCount == 2)
                                {
                                    value = layer.getDataSet(0).getValue(xIndex);
                                    double value1 = layer.getDataSet(1).getValue(xIndex);
                                    name = name + ": " + c.formatValue(Math.Min(value, value1), "{value|P3}") +
                                        " - " + c.formatValue(Math.Max(value, value1), "{value|P3}");
                                }
                                else
                                {
                                    if (dataSetCount == 3)
                                    {
                                        value = layer.getDataSet(0).getValue(xIndex) +
                                            layer.getDataSet(1).getValue(xIndex) + layer.getDataSet(2).getValue(xIndex);
                                    }
                                    name = name + ": " + c.formatValue(value, "{value|P3}") + tail;

                                    // Within this chart's band, prints the y value at the cursor
                                    // with two decimals and the suffix.
                                    if (mouseY >= yPos && mouseY <= yPos + p.getHeight())
                                        d.text("<*font,bgColor=000000*>" + c.getYValue(mouseY - c.getAbsOffsetY()).ToString("#.##")
                                            + tail + " <*/font*>", "Arial Bold", 8).draw(p.getRightX() + 4
                                            , winChartViewerDay.PlotAreaMouseY, 0xffff00, Chart.Left);
                                }
                                // getDataColor is written in hex for the swatch's color attribute.
                                legendEntries.Add("<*block*><*img=@square,width=8,edgeColor=000000,color=" + d1.getDataColor().ToString("x")
                                    + "*> " + name + "<*/*>");


                            }

                        }
                    } // 캔들 else문....

                }



                // Reverses the order in which data sets were collected.
                legendEntries.Reverse();
                string category = string.Join("      ", (string[])legendEntries.ToArray(typeof(string)));
                // The date label is parsed back into a DateTime to get the day name abbreviated
                // for the current culture.
                string WeekDate = Convert.ToDateTime(c.xAxis().getFormattedLabel(xValue, "yyyy-mm-dd")).ToString("ddd");
                //Create an HTML fragment to show in the tool tip
                if (joogiInt_Day >= 2)
                {
                    // When joogiInt_Day is 2 or more, the header shows only the date. Otherwise,
                    // which includes minute bars, it also adds hh:nn.
                    category = "<*block,valign=top,maxWidth=" + (p.getWidth() - 5) + "*><*font=Arial Bold*>[ " + c.xAxis().getFormattedLabel(xValue, "yyyy-mm-dd")
                        + " " + WeekDate + " ]<*/font*>      " + LabelValue + category;
                }
                else
                {
                    category = "<*block,valign=top,maxWidth=" + (p.getWidth() - 5) + "*><*font=Arial Bold*>[ " + c.xAxis().getFormattedLabel(xValue, "yyyy.mm.dd")
                   + " " + WeekDate + " " + c.xAxis().getFormattedLabel(xValue, "hh:nn") + " ]<*/font*>      " + LabelValue + category;
                }
                // Each chart's tooltip is drawn just inside the top-left of its own plot area.
                TTFText t = d.text(category, "Arial", 8);
                t.draw(xPos + 5, yPos + 3, 0x000000, Chart.TopLeft);

                // Tells the viewer to clear this dynamic layer when the mouse leaves the plot
                // area.
                winChartViewerDay.removeDynamicLayer("MouseLeavePlotArea");
                /*4월11일 추가한 내용 */
                string 현재낱짜 = c.xAxis().getFormattedLabel(xValue, "yyyy-mm-dd");
                if (joogiInt_Day >= 2)
                {
                    lblCurrentDateDay.Text = 현재낱짜 + " " + WeekDate;
                }
                else
                {
                    lblCurrentDateDay.Text = 현재낱짜 + " " + WeekDate + " " + c.xAxis().getFormattedLabel(xValue, "hh:nn");
                }

                lblCurrentOpenPriceDay.Text = LabelValue1;
                lblCurrentHighPriceDay.Text = LabelValue2;
                lblCurrentLowPriceDay.Text = LabelValue3;
                lblCurrentClosePriceDay.Text = LabelValue4;
                lblCurrentOpenRateDay.Text = Labelval1;
                lblCurrentHighRateDay.Text = Labelval2;
                lblCurrentLowRateDay.Text = Labelval3;
                lblCurrentCloseRateDay.Text = Labelval4;
                int w = mouseX;
                int h = mouseY;

                int f = winChartViewerDay.Width - mouseX;
                int h1 = winChartViewerDay.Height - mouseY;
                // The panel goes 50 pixels right of the cursor when there is room for its width
                // plus 50, and otherwise to the left. For example, a viewer 800 wide, a panel 200
                // wide and mouse x 600 leave 200 pixels, which is not more than 250, so x = 600 -
                // 200 - 50 = 350.
                if ((winChartViewerDay.Width - mouseX) > pnlCurrentDay.Width + 50)
                    w = mouseX + 50;
                else
                    w = mouseX - pnlCurrentDay.Width - 50;

                // Vertically the same rule applies, but it needs an extra 160 pixels of room
                // before the panel is placed below the cursor.
                if ((winChartViewerDay.Height - mouseY) > pnlCurrentDay.Height + 50 + 160)
                    h = mouseY + 50;
                else
                    h = mouseY - pnlCurrentDay.Height - 50;

                pnlCurrentDay.Location = new Point(w, h);

                if (!pnlCurrentDay.Visible) pnlCurrentDay.Visible = true;

            }

            //x축 라벨 색상
            if (joogiInt_Day >= 2)
            {
                // Prints the cursor's date under the volume pane at the last computed xCoor. The y
                // position adds the bottoms of both plot areas plus 17.
                d.text("<*font,bgColor=339933*> " + c.xAxis().getFormattedLabel(xValue, "yy.MM.dd") + " <*/font*>"
               , "Arial Bold", 8).draw(xCoor, c0.getPlotArea().getBottomY() + c1.getPlotArea().getBottomY() + 17, 0xffffff, Chart.Bottom);
            }
            else
            {
                d.text("<*font,bgColor=339933*> " + c.xAxis().getFormattedLabel(xValue, "yy.MM.dd hh:nn") + " <*/font*>"
                   , "Arial Bold", 8).draw(xCoor, c0.getPlotArea().getBottomY() + c1.getPlotArea().getBottomY() + 17, 0xffffff, Chart.Bottom);
            }

            this.winChartViewerDay.ResumeLayout();
        }

        /// <summary>
        /// Price under the cursor in the main chart. trackFinanceDay writes it and the mouse-down
        /// handler reads it.
        /// </summary>
        private double currentYvalueDay
        {
            get;
            set;
        }

        private void winChartViewerDay_MouseDown(object sender, MouseEventArgs e)
        {
            // Ignores clicks until data is loaded and the main chart exists.
            if (FullTimeDay == null || totalCntDay < 1 || mainChartDay is null || FullTimeDay.Length == 0)
                return;

            if (have != null)
            {
                // The cursor price is converted to long and passed through
                // HOGASYS.HogaArrangeDown. Only a positive result is used.
                int v = (int)HOGASYS.HogaArrangeDown(Convert.ToInt64(currentYvalueDay));
                if (v > 0)
                {
                    // 왼쪽 마우스 클릭 -> 매수
                    if (e.Button == MouseButtons.Left)
                    {
                        // The left button writes 조건_특정호가 and the right button writes 조건_특정호가청산.
                        // Each is followed by OBVORO.매매설정변경함, with true or false as the second
                        // argument.
                        have.ranking.조건_특정호가 = v;
                        OBVORO.매매설정변경함(have, true, true);
                    }
                    else if (e.Button == MouseButtons.Right) // 오른쪽 마우스 클릭 -> 청산
                    {
                        have.ranking.조건_특정호가청산 = v;
                        OBVORO.매매설정변경함(have, false, true);
                    }

                    // A change in the formatted price length changes the chart's left margin, so
                    // 표시개수측정Day recomputes the visible count. The scroll value is shifted to keep
                    // the right edge: 400 + 100 - 95 gives 405, and a negative result becomes 0.
                    if (라인글자길이Day != v.ToString("#,#").Length)
                    {
                        int oldValue = (int)spinCntViewDay.Value;
                        int newValue = 표시개수측정Day();
                        int bhValue = hScrollBarDay.Value;
                        hScrollBarDay.LargeChange = newValue;
                        int chck = bhValue + oldValue - newValue;
                        hScrollBarDay.Value = chck > 0 ? chck : 0;
                    }

                    // Redraws through 양쪽그리기, passing this handler's name.
                    양쪽그리기("winChartViewerDay_MouseDown");
                }
            }
        }

        private void WinChartViewerDay_MouseWheel(object sender, MouseEventArgs e)
        {
            if (totalCntDay < 1)
                return;

            int oldViewIndex = hScrollBarDay.Value;
            // The zoom step is a tenth of the bars, with a minimum of 10. For example, 500 bars
            // give 50 and 60 bars give 10.
            int tickValue = totalCntDay / 10;
            if (tickValue < 10) tickValue = 10;
            // The zoom keeps this rightmost visible index fixed. With Value 400 and LargeChange
            // 100, it is 499.
            int oldRightIndex = hScrollBarDay.Value + hScrollBarDay.LargeChange - 1;

            // A negative delta shows more bars and a positive one fewer. Going from 100 to 150
            // bars moves Value to 499 - 150 + 1 = 350.
            if (e.Delta < 0)
            {
                //전체값..
                int tActualValue = (int)spinCntViewDay.Value + tickValue;
                // The count cannot exceed totalCntDay, and the start cannot go below 0.
                if (tActualValue > totalCntDay) tActualValue = totalCntDay;
                spinCntViewDay.Value = tActualValue;
                hScrollBarDay.LargeChange = tActualValue;
                int tViewValue = oldRightIndex - tActualValue + 1;
                if (tViewValue < 0) tViewValue = 0;
                hScrollBarDay.Value = tViewValue ;

                // If the start did not move, ValueChanged will not fire, so the chart is redrawn
                // here.
                if (hScrollBarDay.Value == oldViewIndex)
                    CreateChartDay();
            }
            else
            {
                int aValue = (int)spinCntViewDay.Value - tickValue;
                // At least one bar always stays visible when zooming in.
                if (aValue < 1) aValue = 1;
                spinCntViewDay.Value = aValue;
                hScrollBarDay.LargeChange = aValue;
                int cValue = oldRightIndex - aValue + 1;
                if (cValue < 0) cValue = 0;
                hScrollBarDay.Value = cValue;

                if (hScrollBarDay.Value == oldViewIndex)
                    CreateChartDay();
            }
        }

        private void slider1_ValueChanged(object sender, EventArgs e)
        {
            // Runs only while the scroll bar has focus. It reapplies the view count to LargeChange
            // and keeps the right edge saved in 기존우측벨류Day.
            if (hScrollBarDay.Focused)
            {
                hScrollBarDay.Refresh();
                spinCntViewDay.Refresh();

                기존우측벨류Day = hScrollBarDay.Value + hScrollBarDay.LargeChange - 1;
                int showValue = (int)spinCntViewDay.Value;
                spinCntViewDay.Value = showValue;
                hScrollBarDay.LargeChange = showValue;
                신벨류Day = 기존우측벨류Day - showValue + 1;
                if (신벨류Day >= 0)
                    hScrollBarDay.Value = 신벨류Day;
                else
                    hScrollBarDay.Value = 0;

                // 기존벨류Day holds the value from the previous run. An equal value means no
                // ValueChanged event, so the chart is redrawn directly.
                if (hScrollBarDay.Value == 기존벨류Day && totalCntDay > 0)
                    CreateChartDay();

                기존벨류Day = hScrollBarDay.Value;
            }
        }

        private void btnChartViewCntAll_Click(object sender, EventArgs e)
        {
            // Shows every bar at once, starting the window at 0. This requires loaded data and a
            // finished initial load.
            if (hasFinishedInitialDay && totalCntDay > 0)
            {
                spinCntViewDay.Value = totalCntDay;
                spinCntDay.Value = totalCntDay;
                hScrollBarDay.LargeChange = (int)spinCntViewDay.Value;
                int oldValue = hScrollBarDay.Value;
                hScrollBarDay.Value = totalCntDay - (int)spinCntViewDay.Value;
                // Setting the same scroll value raises no ValueChanged event, so redraw here.
                if (oldValue == hScrollBarDay.Value)
                    CreateChartDay();
            }
        }

        #endregion
    }
}
