/*
 * Renders a window of daily OHLC rows as a two-panel ChartDirector image, with candles and
 * optional moving averages on top and volume bars below, and returns it as a frozen WPF bitmap
 * plus the plot's pixel geometry. The caller fills ChartRenderSettings with rows in time order, a
 * scroll position and a bar count. Render clamps that window, copies the open, high, low, close,
 * jdiff_vol and dateLabel columns into arrays, and builds both panels from those arrays. SortRows
 * only copies a DataTable's rows into the array form Render reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ChartDirector;

namespace CYRETOR.Trade.Hogameme.Charts;

    // --- 일봉 + 거래량 차트 렌더 결과/설정 (화면 변환 정보 포함) ---
    public class ChartRenderSettings
    {
        public DataRow[] SortedRows { get; set; } = Array.Empty<DataRow>();
        /// <summary>
        /// First row index of the window. Render clamps it to 0..SortedRows.Length-VisibleBars, so
        /// scrolling past the end pins the last VisibleBars rows.
        /// </summary>
        public int ScrollIndex { get; set; }
        public int VisibleBars { get; set; } = 125;
        public int Width { get; set; } = 800;
        public int Height { get; set; } = 500;
        public string Title { get; set; } = "";
        public bool LogScale { get; set; } = true;
        /// <summary>
        /// Render sorts this list in place by descending Period, so the caller's order changes
        /// after each render.
        /// </summary>
        public List<MaSetting> MaLines { get; set; } = new();
    }

    /// <summary>
    /// Pixel geometry of the rendered plot: bar i lies near PlotLeft + i * BarPixelWidth and shows
    /// row StartIndex + i of the sorted rows.
    /// </summary>
    public class ChartResult
    {
        public System.Windows.Media.Imaging.BitmapImage? Image { get; set; }
        public int PlotLeft { get; set; }
        public int PlotWidth { get; set; }
        /// <summary>
        /// Height of the top panel; the volume panel starts at this y offset in the image.
        /// </summary>
        public int CandleHeight { get; set; }
        public int StartIndex { get; set; }
        public int VisibleCount { get; set; }
        public double BarPixelWidth { get; set; }
    }

public static class ChartRenderer
{
    private const int BgColor = 0x252528;
    private const int PlotBg1 = 0x252526;
    private const int PlotBg2 = 0x252526;
    private const int GridColor = 0x333333;
    private const int AxisColor = 0x444444;
    private const int LabelColor = 0xFFFFFF;
    private const int TitleColor = 0xFFFFFF;
    private const int UpColor = 0xEE4444;
    private const int UpBorder = 0xCC3333;
    private const int DownColor = 0x5599FF;
    private const int DownBorder = 0x3377CC;

    // --- 일봉 + 거래량 2패널 차트 ---
    public static ChartResult? Render(ChartRenderSettings settings)
    {
        var rows = settings.SortedRows;
        if (rows == null || rows.Length == 0) return null;

        int total = rows.Length;
        // Example: with 300 rows, 125 visible and ScrollIndex 250, the start is min(250, 175) =
        // 175, so rows 175..299 show. With only 50 rows, 50 - 125 is negative, so the window
        // starts at 0 with n = 50.
        int startIdx = Math.Max(0, Math.Min(settings.ScrollIndex, total - settings.VisibleBars));
        int endIdx = Math.Min(total, startIdx + settings.VisibleBars);
        int n = endIdx - startIdx;
        // n is zero or less only when VisibleBars is zero or negative, and then no image is made.
        if (n <= 0) return null;

        double[] open = new double[n], high = new double[n], low = new double[n];
        double[] close = new double[n], vol = new double[n];
        string[] dates = new string[n];
        int labelStep = Math.Max(1, n / 6);

        for (int i = 0; i < n; i++)
        {
            var r = rows[startIdx + i];
            open[i] = Convert.ToDouble(r["open"]);
            high[i] = Convert.ToDouble(r["high"]);
            low[i] = Convert.ToDouble(r["low"]);
            close[i] = Convert.ToDouble(r["close"]);
            vol[i] = Math.Abs(Convert.ToDouble(r["jdiff_vol"]));
            dates[i] = r["dateLabel"]?.ToString() ?? "";
        }

        int imgWidth = Math.Max(400, settings.Width);
        int imgHeight = Math.Max(250, settings.Height);
        int panelGap = 12;
        int totalH = imgHeight + panelGap;
        // Example: a 500-pixel height gives a 370-pixel candle panel and a 130-pixel volume panel,
        // and the canvas is panelGap pixels taller than their sum.
        int candleH = (int)(imgHeight * 0.74);
        int volH = imgHeight - candleH;

        int leftMargin = 65;
        int rightMargin = 12;
        // Both panels use this same left margin and width so candles and volume bars line up; the
        // default 800 pixels gives a 723-pixel plot.
        int plotW = imgWidth - leftMargin - rightMargin;

        var m = new MultiChart(imgWidth, totalH, BgColor);

        // 캔들 차트
        var c1 = new XYChart(imgWidth, candleH, BgColor);
        c1.setAntiAlias(true);
        c1.setPlotArea(leftMargin, 8, plotW, candleH - 16, PlotBg1, PlotBg2, AxisColor, GridColor);
        c1.yAxis().setColors(AxisColor, LabelColor);
        c1.yAxis().setLabelStyle("굴림", 9, LabelColor);
        c1.yAxis().setLabelFormat("{value|P0}");
        c1.yAxis().setMargin(6, 6);
        c1.yAxis().setTickDensity(40);

        // Only positive prices set the axis range, so zero values do not stretch it. If none are
        // positive, the range falls back to 1..2.
        double yMin = double.MaxValue, yMax = double.MinValue;
        for (int i = 0; i < n; i++)
        {
            if (low[i] > 0 && low[i] < yMin) yMin = low[i];
            if (high[i] > 0 && high[i] > yMax) yMax = high[i];
        }
        if (yMin == double.MaxValue) { yMin = 1; yMax = 2; }
        // Adds five percent headroom on each side: a 1000..2000 range becomes 950..2050. The lower
        // end is held at no less than 1 for log scale and 0 for linear.
        double pad = (yMax - yMin) * 0.05;
        if (settings.LogScale) c1.yAxis().setLogScale(Math.Max(1, yMin - pad), yMax + pad);
        else c1.yAxis().setLinearScale(Math.Max(0, yMin - pad), yMax + pad);
        c1.yAxis().setRounding(false, false);

        // The candle panel's x axis is hidden; its labels only give it one slot per bar, and dates
        // show under the volume panel.
        c1.xAxis().setColors(Chart.Transparent, Chart.Transparent);
        c1.xAxis().setLabels(dates);
        c1.xAxis().setLabelStyle("굴림", 0, Chart.Transparent);

        // Example: 723 pixels over 125 bars is 5 per bar, and times 0.75 that gives 3; the width
        // never drops below 2.
        int barW = Math.Max(2, (int)(Math.Max(2, plotW / n) * 0.75));
        double[] upO = new double[n], upH = new double[n], upL = new double[n], upC = new double[n];
        double[] dnO = new double[n], dnH = new double[n], dnL = new double[n], dnC = new double[n];
        for (int i = 0; i < n; i++)
        {
            if (close[i] >= open[i])
            {
                // Slots are filled in the argument order addCandleStickLayer takes (high, low,
                // open, close), so upO holds the high and upH the low. 1.7E308 is ChartDirector's
                // no-value marker, so the other layer stays blank here, and a flat bar counts as
                // rising.
                upO[i] = high[i]; upH[i] = low[i]; upL[i] = open[i]; upC[i] = close[i];
                dnO[i] = dnH[i] = dnL[i] = dnC[i] = 1.7E308;
            }
            else
            {
                dnO[i] = high[i]; dnH[i] = low[i]; dnL[i] = open[i]; dnC[i] = close[i];
                upO[i] = upH[i] = upL[i] = upC[i] = 1.7E308;
            }
        }
        var cupLayer = c1.addCandleStickLayer(upO, upH, upL, upC, UpColor, UpColor, UpColor);
        cupLayer.setLineWidth(1); cupLayer.setDataWidth(barW);
        var cdnLayer = c1.addCandleStickLayer(dnO, dnH, dnL, dnC, DownColor, DownColor, DownColor);
        cdnLayer.setLineWidth(1); cdnLayer.setDataWidth(barW);

        // MA 라인
        if (settings.MaLines != null)
        {
            settings.MaLines.Sort((a, b) => b.Period.CompareTo(a.Period));
            double[] allClose = new double[total];
            for (int i = 0; i < total; i++) allClose[i] = Convert.ToDouble(rows[i]["close"]);
            foreach (var ma in settings.MaLines)
            {
                if (!ma.Enabled || ma.Period <= 0) continue;
                double[] maVal = new double[n];
                for (int i = 0; i < n; i++)
                {
                    int gIdx = startIdx + i;
                    // Averages draw on closes from all rows, so the left edge can use rows before
                    // startIdx. Rows with fewer than Period predecessors stay blank: with Period
                    // 20, global rows 0..18 are blank and row 19 averages rows 0..19.
                    if (gIdx < ma.Period - 1) { maVal[i] = 1.7E308; continue; }
                    double s = 0;
                    for (int j = gIdx - ma.Period + 1; j <= gIdx; j++) s += allClose[j];
                    maVal[i] = s / ma.Period;
                }
                var line = c1.addLineLayer(maVal, ma.Color);
                line.setLineWidth(1);
            }
        }

        m.addChart(0, 0, c1);

        // 거래량 차트
        var c2 = new XYChart(imgWidth, volH, BgColor);
        c2.setPlotArea(leftMargin, 2, plotW, volH - 28, PlotBg1, PlotBg2, AxisColor, GridColor);
        c2.xAxis().setLabels(dates);
        c2.xAxis().setLabelStep(labelStep);
        c2.xAxis().setColors(AxisColor, LabelColor);
        c2.xAxis().setLabelStyle("굴림", 8, LabelColor);
        c2.yAxis().setColors(AxisColor, LabelColor);
        c2.yAxis().setLabelStyle("굴림", 8, LabelColor);
        c2.yAxis().setLabelFormat("{value|P0}");

        double[] volUp = new double[n], volDown = new double[n];
        for (int i = 0; i < n; i++)
        {
            if (close[i] >= open[i]) { volUp[i] = vol[i]; volDown[i] = 0; }
            else { volUp[i] = 0; volDown[i] = vol[i]; }
        }
        var bUp = c2.addBarLayer(volUp, UpColor);
        bUp.setBorderColor(UpBorder);
        bUp.setBarGap(0.15);
        var bDown = c2.addBarLayer(volDown, DownColor);
        bDown.setBorderColor(DownBorder);
        bDown.setBarGap(0.15);

        m.addChart(0, candleH, c2);

        byte[] png = m.makeChart(Chart.PNG);
        var bmp = new System.Windows.Media.Imaging.BitmapImage();
        using (var ms = new System.IO.MemoryStream(png))
        {
            bmp.BeginInit();
            // OnLoad makes the bitmap read the whole PNG during EndInit, so the stream can be
            // disposed right after. Freeze lets other threads use the image.
            bmp.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
            bmp.StreamSource = ms;
            bmp.EndInit();
            bmp.Freeze();
        }

        return new ChartResult
        {
            Image = bmp, PlotLeft = leftMargin, PlotWidth = plotW,
            CandleHeight = candleH, StartIndex = startIdx,
            VisibleCount = n, BarPixelWidth = n > 0 ? (double)plotW / n : 1
        };
    }

    /// <summary>
    /// Copies the rows into a new array in their existing order without sorting. The table must
    /// therefore already be in time order, since Render treats array position as time.
    /// </summary>
    public static DataRow[] SortRows(DataTable dt)
    {
        var rows = new DataRow[dt.Rows.Count];
        dt.Rows.CopyTo(rows, 0);
        return rows;
    }
}
