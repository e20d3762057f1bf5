/*
 * Shows two candlestick charts, one of daily bars and one of minute bars, for the stock currently
 * selected through OBVORO. When the selection changes, both tables are cleared and history is
 * requested through ClassLS. Each reply callback is marshalled onto the UI thread, dropped if it
 * belongs to another stock, and prepended to its table; SoojungApplyDay/Minute then copy the rows
 * into arrays, find the price range, reset the scroll bar and draw. A one-second timer updates the
 * newest bars from jm.ranking and appends new minute bars, filling skipped minutes. The option
 * controls and trade-setting events redraw both charts through 양쪽그리기, and 해제 must run on close to
 * detach the handlers the constructor attached.
 */
using ChartDirector;
using DevExpress.Internal;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.ToastNotifications;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public partial class ucChart : DevExpress.XtraEditors.XtraUserControl
    {

        FrmChart fChart;
        /// <summary>
        /// Stock being charted; the receive handlers compare its 종목코드 with each reply's shcode to
        /// discard replies for an earlier selection.
        /// </summary>
        JM jm;
        /// <summary>
        /// Taken from jm.ranking.have on each stock change; it is the item shown in both grids, and
        /// while it is null 양쪽그리기 and the Enter-key handler do nothing.
        /// </summary>
        HAVE have;
        /// <summary>
        /// The daily and minute tables hold the oldest bar at index 0 and the newest last: the
        /// receive handlers insert each reply's bars (newest first) at index 0, and Ti_Tick appends.
        /// </summary>
        DataSet2.chartDataTable chartDtDay = new DataSet2.chartDataTable();
        /// <summary>
        /// Ordered like chartDtDay; Ti_Tick appends live bars and flat filler rows at the end.
        /// </summary>
        DataSet2.chartDataTable chartDtMinute = new DataSet2.chartDataTable();
        /// <summary>
        /// WinForms timer, so Ti_Tick runs on the UI thread and touches the tables without
        /// BeginInvoke.
        /// </summary>
        System.Windows.Forms.Timer ti = new System.Windows.Forms.Timer();

        /// <summary>
        /// Set by 해제 to mark the control as shutting down.
        /// </summary>
        public bool isClosing = false;

        /// <summary>
        /// The starting value lets the first OBVORO_JmChanged pass its code comparison unless the
        /// new code is the same string.
        /// </summary>
        private string currentJmCode { get; set; } = "000000";
        private double sanghanga { get; set; } = 0;
        private bool isLineSanghanga = false;
        private int intMarkTickNessSang { get; set; } = 3;
        private int intMarkTickNessMsLine { get; set; } = 1;
        private int intMarkTickNessMdLine { get; set; } = 1;
        /// <summary>
        /// Colours are ChartDirector integers as produced by Chart.CColor, 0xRRGGBB, so 0xFF0000
        /// below is red and 0x0000FF is blue.
        /// </summary>
        private int intColorSang { get; set; } = 0;
        private int intColorLineMs { get; set; } = 0xFF0000;
        private int intColorLineMd { get; set; } = 0x0000FF;
        private bool isDrawChartDay { get; set; } = true;
        private bool isDrawChartMin { get; set; } = true;
        /// <summary>
        /// Binding source shared by vGridControlMs and vGridControlMd; OBVORO_JmChanged clears it
        /// and adds the new HAVE.
        /// </summary>
        private BindingList<HAVE> haveList = new BindingList<HAVE>();

        private DateTime requestTime8410 = DateTime.Now.AddSeconds(-10);
        private DateTime requestTime8412 = DateTime.Now.AddSeconds(-10);
        private System.Windows.Forms.Timer tiSizeChanged = new System.Windows.Forms.Timer();
        private DateTime timeReChart = DateTime.Now.AddHours(10);

        //일봉
        private FinanceChart c_Day;
        private XYChart mainChartDay;

        /// <summary>
        /// One entry per row of chartDtDay in table order; SoojungApplyDay reallocates them at
        /// length totalCntDay and 최대최소구하기Day fills them.
        /// </summary>
        DateTime[] FullTimeDay;
        double[] FullOpenDay;
        double[] FullHighDay;
        double[] FullLowDay;
        double[] FullCloseDay;
        double[] FullVolDay;

        private DateTime[] viewTimeDay;
        private double[] viewHiDay, viewLoDay, viewOpDay, viewClDay, viewVoDay, viewSjDay;

        /// <summary>
        /// Continuation key from the latest daily reply, sent with the next paged request; a fresh
        /// load resets it to an empty string.
        /// </summary>
        private string chartCtsDate_Day { get; set; } = null;

        //ch.ChartData데이터의 최대최소값
        double chartMax_Day { get; set; } = 0;
        /// <summary>
        /// Filled by 최대최소구하기Day; chartMax_Day may be raised above the real high so the range spans
        /// at least a fixed ratio.
        /// </summary>
        double chartMin_Day { get; set; } = 0;
        double chartMaxJdValue_Day { get; set; } = 0;

        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        string joogiStr_Day { get; set; } = "일";
        /// <summary>
        /// Passed as the interval string of the daily request; the request is only sent when this
        /// is above 1, and it also picks the 5.0 or 1.5 range ratio in 최대최소구하기Day.
        /// </summary>
        int joogiInt_Day { get; set; } = 2;

        int joogiMin_Day { get; set; } = 1;

        bool logScaleCheck_Day { get; set; } = true;

        bool allScaleCheck_Day { get; set; } = true;


        string[] monStrDay = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };

        int currentYpixelDay { get; set; } = -1;// 마커선을 표시할 화면에 픽셀
        int 기존벨류Day = 0;//메인차트(lower차트 아님,메인차트)의 y축 최대값 min으로 계산함
        int 기존우측벨류Day = 0;
        int 신벨류Day = 0;

        int 캔들너비Day { get; set; } = 5;
        int 추가좌측마진Day { get; set; } = 0;
        int 라인글자길이Day { get; set; } = 0;


        string othreDayFormatDay = "{value|yy.mm}";
        int yUnitValueDay = 1000;

        List<double> 마크리스트 = new List<double>();



        /// <summary>
        /// ChartDirector CDML markup: a red triangle, a blue inverted triangle and a black square,
        /// each 8 pixels wide, with matching font colours.
        /// </summary>
        string myUpFormat = "<*font,color=008800*><*img=@triangle,width=8,color=FF0000*>";
        string myDwFormat = "<*font,color=3300FF*><*img=@invertedtriangle,width=8,color=3300FF*>";
        string myNoFormat = "<*font,color=000000*><*img=@square,width=8,color=000000*>";

        /// <summary>
        /// Copy of chartDtDay.Rows.Count taken after each reply; while it is zero no daily chart is
        /// built.
        /// </summary>
        int totalCntDay { get; set; } = 0;
        /// <summary>
        /// Becomes true once InitializeControlsDay has set up the scroll bar; 양쪽그리기 draws nothing
        /// for the daily chart before that.
        /// </summary>
        bool hasFinishedInitialDay { get; set; } = false;

        //분봉
        private FinanceChart c_Minute;
        private XYChart mainChartMinute;

        DateTime[] FullTimeMinute;
        double[] FullOpenMinute;
        double[] FullHighMinute;
        double[] FullLowMinute;
        double[] FullCloseMinute;
        double[] FullVolMinute;

        private DateTime[] viewTimeMinute;
        private double[] viewHiMinute, viewLoMinute, viewOpMinute, viewClMinute, viewVoMinute, viewSjMinute;

        private string chartCtsDate_Minute { get; set; } = null;
        /// <summary>
        /// Together with chartCtsDate_Minute forms the continuation key of the minute request.
        /// </summary>
        private string chartCtsTime_Minute { get; set; } = null;

        //ch.ChartData데이터의 최대최소값
        double chartMax_Minute { get; set; } = 0;
        double chartMin_Minute { get; set; } = 0;
        double chartMaxJdValue_Minute { get; set; } = 0;


        string joogiStr_Minute { get; set; } = "일";
        /// <summary>
        /// Minute interval sent with the minute request; unlike the daily request there is no check
        /// on its value.
        /// </summary>
        int joogiInt_Minute { get; set; } = 1;

        int joogiMin_Minute { get; set; } = 1;

        bool logScaleCheck_Minute { get; set; } = true;

        bool allScaleCheck_Minute { get; set; } = true;


        string[] monStrMinute = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };

        int currentYpixelMinute { get; set; } = -1;// 마커선을 표시할 화면에 픽셀
        int 기존벨류Minute = 0;//메인차트(lower차트 아님,메인차트)의 y축 최대값 min으로 계산함
        int 기존우측벨류Minute = 0;
        int 신벨류Minute = 0;

        int 캔들너비Minute { get; set; } = 5;
        int 추가좌측마진Minute { get; set; } = 0;
        int 라인글자길이Minute { get; set; } = 0;


        string othreMinuteFormatMinute = "{value|yy.mm}";
        int yUnitValueMinute = 1000;


        public ucChart(FrmChart _fChart)
        {
            InitializeComponent();
            this.fChart = _fChart;
            OBVORO.JmChanged += OBVORO_JmChanged;

            // Dragging scrolls the chart; the wheel is handled separately by the handlers attached
            // below.
            winChartViewerDay.MouseUsage = ChartDirector.WinChartMouseUsage.ScrollOnDrag;
            winChartViewerDay.MouseWheel += WinChartViewerDay_MouseWheel;

            winChartViewerMinute.MouseUsage = ChartDirector.WinChartMouseUsage.ScrollOnDrag;
            winChartViewerMinute.MouseWheel += WinChartViewerMinute_MouseWheel;

            // Subscribed first, then called directly, so a stock already selected is loaded at
            // once and later changes arrive through the event; a null current stock loads nothing.
            OBVORO_JmChanged(OBVORO.currentJm);
            OBVORO.eventTradeSetChanged += OBVORO_eventTradeSetChanged;

            // Both grids bind the same list, so both show the one current HAVE.
            vGridControlMs.DataSource = this.haveList;
            vGridControlMd.DataSource = this.haveList;
         
            this.차트다시그리기타이머초기화();

            // The live bars (Ti_Tick) follow the trades once a second.
            ti.Interval = 1000;
            ti.Tick += Ti_Tick;
            // Started last, after the first load has been requested; Ti_Tick does nothing while jm
            // is null or a table is empty.
            ti.Start();
        }


        /// <summary>
        /// 메인창 종료시 차트닫기 prod
        /// </summary>
        public void 해제()
        {
            // Removes each handler the constructor attached, including the ones on the static
            // OBVORO events, so those events no longer call into a closed control.
            isClosing = true;
            ti.Stop();
            ti.Tick -= Ti_Tick;
            OBVORO.JmChanged -= OBVORO_JmChanged;
            winChartViewerDay.MouseWheel -= WinChartViewerDay_MouseWheel;
            winChartViewerMinute.MouseWheel -= WinChartViewerMinute_MouseWheel;
            OBVORO.eventTradeSetChanged -= OBVORO_eventTradeSetChanged;
        }


        /// <summary>
        /// 재료탭의 조회종목이 바뀌었을때호출된다. prod
        /// </summary>
        /// <param name="_jm"></param>
        private void OBVORO_JmChanged(JM _jm)
        {
            // A null stock is ignored, and selecting the stock already shown does not reload it.
            if (_jm != null)
            {
                if (this.currentJmCode != _jm.종목코드)
                {
                    this.jm = _jm;
                    this.have = jm.ranking.have;
                    this.currentJmCode = _jm.종목코드;
                    this.sanghanga = _jm.상한가;

                    ((DevExpress.XtraEditors.LabelControl)txtJmName).Text = "[A] " + _jm.종목명;
                    ((DevExpress.XtraEditors.LabelControl)lblGb).Text = (_jm.시장구분 == "1" ? "유" : "코");

                    // Cleared before adding, so the grids show only the new stock's HAVE.
                    this.haveList.Clear();
                    this.haveList.Add(this.have);

                    // false means a fresh load: each method empties its table and continuation key
                    // before requesting.
                    불러올차트선정일봉(false);
                    불러올차트선정분봉(false);
                }
            }
        }


        private void Have_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // The event may come from another thread, so the check and the redraw are queued onto
            // the UI thread.
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                if (this.have != null)
                {
                    // Only these property names cause a redraw; other property changes are
                    // ignored.
                    if (e.PropertyName == "자동매수여부" ||
                        e.PropertyName == "매수_예정금액" ||
                        e.PropertyName  == "여부_매수금액해당호가잔량만큼" ||
                        e.PropertyName == "여부_특정호가" ||
                        e.PropertyName == "조건_특정호가"
                        )
                    {
                        양쪽그리기("Have_PropertyChanged");
                    }
                }
            }));
        }

        /// <summary>
        /// 차트에 필요한 아이템을 선정한다.
        /// </summary>
        /// <param name="_추가여부"></param>
        private void 불러올차트선정일봉(bool _추가여부)
        {
            // For a fresh load the row count, table and continuation key are reset and the scroll
            // bar is disabled until a reply arrives; with _추가여부 true the rows are kept and the
            // reply's bars are inserted ahead of them.
            if (!_추가여부)
            {
                this.totalCntDay = 0;
                this.chartDtDay.Rows.Clear();
                this.chartCtsDate_Day = "";
                //중간엔 false로 하고 데이터가 들어오면 ScrollBarVisible 및 스크롤 속성들이 변경되니까 일단 false
                hScrollBarDay.Enabled = false;
                chartDtDay.Clear();
            }
            //일봉
            if (joogiInt_Day > 1)
            {
                // When CheckRequestTime refuses the request, nothing is sent and the first
                // notification of the toast manager is shown instead.
                if (CheckRequestTime(8410))
                {
                    // The two calls differ only in the continuation flag passed to ClassLS.
                    if (_추가여부) ClassLS.RequestChart8410(currentJmCode, joogiInt_Day.ToString(), "2000", true, chartCtsDate_Day, _fEbest_EbestChartReceive8410);
                    else ClassLS.RequestChart8410(currentJmCode, joogiInt_Day.ToString(), "2000", false, chartCtsDate_Day, _fEbest_EbestChartReceive8410);
                }
                else
                {

                    toastNotificationsManager1.ShowNotification(this.toastNotificationsManager1.Notifications[0]);
                }
            }

        }
        /// <summary>
        /// 차트에 필요한 아이템을 선정한다.
        /// </summary>
        /// <param name="_추가여부"></param>
        private void 불러올차트선정분봉(bool _추가여부)
        {
            if (!_추가여부)
            {
                this.totalCntMinute = 0;
                this.chartDtMinute.Rows.Clear();
                this.chartCtsDate_Minute = "";
                this.chartCtsTime_Minute = "";
                //중간엔 false로 하고 데이터가 들어오면 ScrollBarVisible 및 스크롤 속성들이 변경되니까 일단 false
                hScrollBarMinute.Enabled = false;
                chartDtMinute.Clear();
            }

            //분봉
            if (CheckRequestTime(8412))
            {
                // Both branches send the stored date and time keys; only the continuation flag
                // differs.
                if (_추가여부)
                {
                    ClassLS.RequestChart8412(currentJmCode, joogiInt_Minute.ToString(), false, DateTime.Now, "780",
                        true, chartCtsDate_Minute, chartCtsTime_Minute, FEbest_EbestChartReceive8412);
                }
                else
                {
                    ClassLS.RequestChart8412(currentJmCode, joogiInt_Minute.ToString(), false, DateTime.Now, "780",
                        false, chartCtsDate_Minute, chartCtsTime_Minute, FEbest_EbestChartReceive8412);
                }
            }
            else
            {
                toastNotificationsManager1.ShowNotification(this.toastNotificationsManager1.Notifications[0]);
            }
        }

         
        private void _fEbest_EbestChartReceive8410(ClassChartItem _chartItems)
        {
            // The reply may arrive off the UI thread; the work is queued with BeginInvoke so table
            // and control access happen on the UI thread.
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                // A reply whose shcode no longer matches the selected stock is dropped, so a slow
                // answer for a previous stock cannot mix into the table.
                if (this.jm != null && this.jm.종목코드 ==_chartItems.shcode)
                {
                    // Each bar is inserted at index 0, so a reply listed newest first ends up
                    // oldest first. Example: D3, D2, D1 give [D3], then [D2, D3], then [D1, D2,
                    // D3].
                    for (int i = 0; i < _chartItems.chartList.Count; i++)
                    {
                        DataSet2.chartRow rr = chartDtDay.NewchartRow();
                        rr.dateTime = _chartItems.chartList[i].date;
                        rr.open = _chartItems.chartList[i].open;
                        rr.high = _chartItems.chartList[i].high;
                        rr.low = _chartItems.chartList[i].low;
                        rr.close = _chartItems.chartList[i].close;
                        rr.jdiff_vol = _chartItems.chartList[i].jdiff_vol;
                        rr.value = _chartItems.chartList[i].value;
                        rr.jongchk = _chartItems.chartList[i].jongchk;
                        rr.rate = _chartItems.chartList[i].rate;
                        rr.pricechk = _chartItems.chartList[i].pricechk;
                        rr.ratevalue = _chartItems.chartList[i].ratevalue;
                        rr.sign = _chartItems.chartList[i].sign;
                        chartDtDay.Rows.InsertAt(rr, 0);
                    }

                    // Kept for the next paged request of this stock.
                    chartCtsDate_Day = _chartItems.chart_cts_date;
                    // Counts the whole table, so rows kept from earlier pages are included.
                    totalCntDay = chartDtDay.Rows.Count;
                    // An answer with no bars leaves an empty table, which 최대최소구하기Day cannot read.
                    if (totalCntDay > 0) SoojungApplyDay();
                }
                
            }));
        }



        private void FEbest_EbestChartReceive8412(ClassChartItem _chartItems)
        {
            // Same marshalling and stale-reply check as the daily handler.
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                if (this.jm != null && this.jm.종목코드 == _chartItems.shcode)
                {
                    for (int i = 0; i < _chartItems.chartList.Count; i++)
                    {
                        DataSet2.chartRow rr = chartDtMinute.NewchartRow();
                        rr.dateTime = _chartItems.chartList[i].date;
                        rr.open = _chartItems.chartList[i].open;
                        rr.high = _chartItems.chartList[i].high;
                        rr.low = _chartItems.chartList[i].low;
                        rr.close = _chartItems.chartList[i].close;
                        rr.jdiff_vol = _chartItems.chartList[i].jdiff_vol;
                        rr.value = _chartItems.chartList[i].value;
                        rr.jongchk = _chartItems.chartList[i].jongchk;
                        rr.rate = _chartItems.chartList[i].rate;
                        rr.pricechk = _chartItems.chartList[i].pricechk;
                        rr.ratevalue = _chartItems.chartList[i].ratevalue;
                        rr.sign = _chartItems.chartList[i].sign;
                        // Inserted at index 0 like the daily rows, leaving the oldest minute
                        // first.
                        chartDtMinute.Rows.InsertAt(rr, 0);
                       
                    }

                   
                    chartCtsDate_Minute = _chartItems.chart_cts_date;
                    // Stored with the date so the next paged minute request continues from this
                    // reply.
                    chartCtsTime_Minute = _chartItems.chart_cts_time;
                    totalCntMinute = chartDtMinute.Rows.Count;
                    // An empty reply leaves nothing to draw, so the minute chart is only rebuilt
                    // when rows exist.
                    if (totalCntMinute > 0) SoojungApplyMinute();
                }
            }));
        }

        private void Ti_Tick(object sender, EventArgs e)
        {
            // Nothing runs until a stock is selected, and each table is only touched when it
            // already has rows.
            if (this.jm != null)
            {
                //일봉 마지막봉 갱신
                if (chartDtDay.Count > 0)
                {
                    DataSet2.chartRow lastDay = chartDtDay[chartDtDay.Count - 1];
                    // Matching timestamps mean the live bar is the table's last bar; its open is
                    // kept and the rest is overwritten. A newer daily bar is not appended here.
                    if (jm.ranking.일봉.dateTime == lastDay.dateTime)
                    {
                        lastDay.high = jm.ranking.일봉.high;
                        lastDay.low = jm.ranking.일봉.low;
                        lastDay.close = jm.ranking.일봉.close;
                        lastDay.jdiff_vol = jm.ranking.일봉.volume;
                        lastDay.value = jm.ranking.일봉.value;
                        // Rebuilds the arrays and calls InitializeControlsDay, which puts the
                        // scroll bar back at the newest bars on every update.
                        SoojungApplyDay();
                    }
                }

                //분봉 마지막봉 갱신 또는 추가
                if (chartDtMinute.Count > 0)
                {
                    DataSet2.chartRow lastMinute = chartDtMinute[chartDtMinute.Count - 1];
                    // Same timestamp: the last minute row is updated in place.
                    if (jm.ranking.분봉1.dateTime == lastMinute.dateTime)
                    {
                        lastMinute.high = jm.ranking.분봉1.high;
                        lastMinute.low = jm.ranking.분봉1.low;
                        lastMinute.close = jm.ranking.분봉1.close;
                        lastMinute.jdiff_vol = jm.ranking.분봉1.volume;
                        lastMinute.value = jm.ranking.분봉1.value;
                        SoojungApplyMinute();
                    }
                    else if (jm.ranking.분봉1.dateTime > lastMinute.dateTime)
                    {
                        // The gap between the live bar and the last row is counted in minutes.
                        // Each whole step beyond the first adds one flat filler row. Example: a
                        // gap of 3 adds 2 filler rows.
                        int gap = (int)(jm.ranking.분봉1.dateTime - lastMinute.dateTime).TotalMinutes;
                        if (gap > 1)
                        {
                            for (int k = 1; k < gap; k++)
                            {
                                DataSet2.chartRow emptyRow = chartDtMinute.NewchartRow();
                                emptyRow.dateTime = lastMinute.dateTime.AddMinutes(k);
                                // Filler rows repeat the last close in every price field with zero
                                // volume and value, so the skipped minutes draw as flat bars.
                                emptyRow.open = lastMinute.close;
                                emptyRow.high = lastMinute.close;
                                emptyRow.low = lastMinute.close;
                                emptyRow.close = lastMinute.close;
                                emptyRow.jdiff_vol = 0;
                                emptyRow.value = 0;
                                chartDtMinute.Rows.Add(emptyRow);
                                totalCntMinute = chartDtMinute.Rows.Count;
                            }
                        }

                        // The live bar goes after any filler rows, so the table stays in time
                        // order.
                        DataSet2.chartRow newRow = chartDtMinute.NewchartRow();
                        newRow.dateTime = jm.ranking.분봉1.dateTime;
                        newRow.open = jm.ranking.분봉1.open;
                        newRow.high = jm.ranking.분봉1.high;
                        newRow.low = jm.ranking.분봉1.low;
                        newRow.close = jm.ranking.분봉1.close;
                        newRow.jdiff_vol = jm.ranking.분봉1.volume;
                        newRow.value = jm.ranking.분봉1.value;
                        chartDtMinute.Rows.Add(newRow);
                        totalCntMinute = chartDtMinute.Rows.Count;
                        // The count is refreshed before this, so the arrays are sized to include
                        // the filler and live rows.
                        SoojungApplyMinute();
                    }
                }
            }
        }

        /// <summary>
        /// 차트 다시 그린다. prod
        /// </summary>
        /// <param name="_호출한함수"></param>
        private void 양쪽그리기(string _호출한함수)
        {
            // Console trace of the caller's name.
            System.Console.WriteLine("양쪽그리기()를 호출한함수:" + _호출한함수);
            // Nothing is drawn without a current HAVE; each chart is drawn only after its first
            // setup and only when it has rows.
            if (this.have != null)
            {
                if (hasFinishedInitialDay)
                {
                    if (this.totalCntDay > 0) CreateChartDay();
                }
                if (hasFinishedInitialMinute)
                {
                    if (this.totalCntMinute > 0) CreateChartMinute();
                }
            }
            
        }


        private void OBVORO_eventTradeSetChanged(HAVE _have, bool _isMsRegion, bool _isSendSocket)
        {
            // Queued onto the UI thread; events for any other HAVE are ignored.
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                if (this.have == _have)
                {
                    // The grids are refreshed before the redraw so they show the new settings
                    // together with the charts.
                    this.vGridControlMs.Refresh();
                    this.vGridControlMd.Refresh();
                    양쪽그리기("OBVORO_eventMsSetChanged");
                }

            }));

        }


        private void chkLineSanghanga_CheckedChanged(object sender, EventArgs e)
        {
            // Each option handler below stores the control's value and redraws both charts.
            this.isLineSanghanga = chkLineSanghanga.Checked;
            양쪽그리기("chkLineSanghanga_CheckedChanged");
        }
        private void spinMarkTickNessSang_ValueChanged(object sender, EventArgs e)
        {
            // The cast drops any fraction of the spin value.
            this.intMarkTickNessSang = (int)spinMarkTickNessSang.Value;
            양쪽그리기("spinMarkTickNessSang_ValueChanged");
            
        }

        private void spinMarkTickNessLine_ValueChanged(object sender, EventArgs e)
        {
            this.intMarkTickNessMsLine = (int)spinMarkTickNessLineMs.Value;
            양쪽그리기("spinMarkTickNessLine_ValueChanged");
            
        }

        private void spinMarkTickNessLineMd_ValueChanged(object sender, EventArgs e)
        {
            this.intMarkTickNessMdLine = (int)spinMarkTickNessLineMd.Value;
            양쪽그리기("spinMarkTickNessLineMd_ValueChanged");
           
        }

        /// <summary>
        /// 색상 체인지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void colorEdit_EditValueChanged(object sender, EventArgs e)
        {

            // Shared by the three ColorEdits; the sender picks which colour field is set.
            DevExpress.XtraEditors.ColorEdit aa = sender as DevExpress.XtraEditors.ColorEdit;
            if (aa != null)
            {
               
                if (aa == colorEditSang)
                {
                    // CColor turns the System.Drawing.Color into ChartDirector's integer form.
                    int newColor = ChartDirector.Chart.CColor(colorEditSang.Color);
                    if (intColorSang != newColor)
                    {
                        intColorSang = newColor;
                    }
                    
                }
                else if (aa == colorEditLineMs)
                {
                    int newColor = ChartDirector.Chart.CColor(colorEditLineMs.Color);
                    if (intColorLineMs != newColor)
                    {
                        intColorLineMs = newColor;
                    }
                }
                else if (aa == colorEditLineMd)
                {
                    int newColor = ChartDirector.Chart.CColor(colorEditLineMd.Color);
                    if (intColorLineMd != newColor)
                    {
                        intColorLineMd = newColor;
                    }
                }

                // Runs for any ColorEdit sender, even when the colour did not change.
                양쪽그리기("colorEdit_EditValueChanged");
            }


        }

        private void spinCntViewDay_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter acts, and only while a HAVE is set; the sender decides whether the daily
            // or the minute view count changes.
            if (e.KeyCode == Keys.Return)
            {

                if (this.have != null)
                {
                    DevExpress.XtraEditors.SpinEdit spin = sender as DevExpress.XtraEditors.SpinEdit;
                    if (spin == spinCntViewDay)
                    {
                        this.ChangeViewCntDay();
                    }
                    else if (spin == spinCntViewMinute)
                    {
                        this.ChangeViewCntMinute();
                    }
                }
            }
        }

        /// <summary>
        /// 표시개수설정하기Day 일봉
        /// </summary>
        public void InitializeControlsDay()
        {
            // Shows the number of daily bars loaded.
            spinCntDay.Value = totalCntDay;


            // The number of bars that fit on screen, which becomes the scroll bar's LargeChange.
            int n표시개수 = 표시개수측정Day();

            // Detached while Maximum, LargeChange and Value change so these assignments do not
            // fire hScrollBarDay_ValueChanged; it is attached again afterwards.
            hScrollBarDay.ValueChanged -= this.hScrollBarDay_ValueChanged;
            // A WinForms scroll bar can reach at most Maximum − LargeChange + 1, which here is
            // totalCntDay − n표시개수. Example: 300 bars with 100 visible gives Maximum 299,
            // LargeChange 100 and Value 200, so the thumb sits at the end and the newest 100 bars
            // show.
            hScrollBarDay.Maximum = this.totalCntDay - 1;

            //LargeChange 값을 설정
            hScrollBarDay.LargeChange = n표시개수;

            //value는 기본을 끝쪽으로 표시
            hScrollBarDay.Value = this.totalCntDay - n표시개수;
            // Value is zero when every bar already fits, and then scrolling is disabled; with no
            // rows the Enabled state is left as it was.
            if (this.totalCntDay > 0) hScrollBarDay.Enabled = (hScrollBarDay.Value != 0);
            hScrollBarDay.ValueChanged += this.hScrollBarDay_ValueChanged;

            // Marks the daily chart as set up, so later 양쪽그리기 calls may redraw it.
            hasFinishedInitialDay = true;

            CreateChartDay();
        }

        /// <summary>
        /// 받아온 차트 아이템들을 정리정돈해 준다.
        /// </summary>
        private void SoojungApplyDay()
        {
            // New arrays sized to the current row count, so they match rows added by paging or by
            // Ti_Tick.
            this.FullTimeDay = new DateTime[this.totalCntDay];
            this.FullOpenDay = new Double[this.totalCntDay];
            this.FullHighDay = new Double[this.totalCntDay];
            this.FullLowDay = new Double[this.totalCntDay];
            this.FullCloseDay = new Double[this.totalCntDay];
            this.FullVolDay = new Double[this.totalCntDay];


            // Called after the arrays exist, because it fills them; InitializeControlsDay then
            // sets the scroll bar and draws from them.
            최대최소구하기Day();
            InitializeControlsDay();
        }

        private void 최대최소구하기Day()
        {
            // Row 0 seeds the minimum, maximum and peak volume, so the table must not be empty;
            // the receive handler and Ti_Tick check for rows before calling.
            DataSet2.chartRow rrr = (DataSet2.chartRow)chartDtDay.Rows[0];
            this.chartMin_Day = rrr.low;
            this.chartMax_Day = rrr.high;
            this.chartMaxJdValue_Day = rrr.jdiff_vol;

            // Copies every row into the arrays while tracking the lowest low, the highest high and
            // the largest volume.
            for (int i = 0; i < this.totalCntDay; i++)
            {
                DataSet2.chartRow rr = (DataSet2.chartRow)chartDtDay.Rows[i];
                FullTimeDay[i] = rr.dateTime;
                FullOpenDay[i] = rr.open;
                FullHighDay[i] = rr.high;
                FullLowDay[i] = rr.low;
                FullCloseDay[i] = rr.close;
                FullVolDay[i] = rr.jdiff_vol;


                if (rr.low < this.chartMin_Day)
                {
                    this.chartMin_Day = rr.low;
                }
                if (rr.high > this.chartMax_Day)
                {
                    this.chartMax_Day = rr.high;
                }

                if (rr.jdiff_vol > this.chartMaxJdValue_Day)
                {
                    this.chartMaxJdValue_Day = rr.jdiff_vol;
                }
            }


            // Raises the top of the range so that it is at least 5 times the low when joogiInt_Day
            // is above 1, and at least 1.5 times otherwise. Example: low 10000 and high 30000 give
            // ratio 3, so with joogiInt_Day 2 chartMax_Day becomes 50000. A zero low with a
            // positive high makes the double ratio infinite, so nothing is raised.
            double dAng = this.chartMax_Day / this.chartMin_Day;
            if (this.joogiInt_Day > 1)
            {
                if (dAng < 5.0)
                {
                    chartMax_Day = this.chartMin_Day * 5.0;
                }
            }
            else
            {

                if (dAng < 1.5)
                {
                    chartMax_Day = this.chartMin_Day * 1.5;
                }
            }
        }
    }
}
