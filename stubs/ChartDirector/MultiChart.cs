// Stand-in for ChartDirector's MultiChart (several charts on one image, plus the dynamic layer the viewer
// draws crosshairs on) and FinanceChart (price pane with candles over a volume pane sharing one date axis).
// Written from ucChart (FinanceChart day/minute charts) and the Hogameme ChartRenderer (MultiChart of two
// XYCharts); see Chart.cs for the conventions.
//
// FinanceChart layout: setMargins(left, top, right, bottom); panes are stacked from the top in the order
// they are added, each pane's plot area spanning left..width-right with the height given when adding it;
// the first pane also holds the top margin and the last pane the bottom margin, where the date labels go.
// The y axes sit on the right. setData's first extraPoints points are not plotted (bar index 0 is the
// first plotted point).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace ChartDirector
{
    public class MultiChart : BaseChart
    {
        internal readonly List<BaseChart> Charts = new List<BaseChart>();
        internal DrawArea Dynamic;

        public MultiChart(int width, int height, int bgColor) : base(width, height, bgColor) { }

        /// <summary>Places chart c with its top-left corner at (x, y).</summary>
        public void addChart(int x, int y, BaseChart c)
        {
            if (c == null) throw new ArgumentNullException(nameof(c));
            c.AbsX = x; c.AbsY = y;
            Charts.Add(c);
        }

        public BaseChart getChart(int i) => i >= 0 && i < Charts.Count ? Charts[i] : null;

        public int getChartCount() => Charts.Count;

        /// <summary>Clears and returns the layer drawn over the chart by the viewer (chart coordinates).</summary>
        public DrawArea initDynamicLayer()
        {
            if (Dynamic == null) Dynamic = new DrawArea();
            else Dynamic.Clear();
            return Dynamic;
        }

        internal override void Prepare()
        {
            foreach (var c in Charts) c.Prepare();
        }

        internal override void Render(Graphics g)
        {
            if (!Util.IsTransparent(BgColor))
                using (var b = Util.MakeBrush(BgColor)) g.FillRectangle(b, 0, 0, Width, Height);
            foreach (var c in Charts)
            {
                var state = g.Save();
                g.TranslateTransform(c.AbsX, c.AbsY);
                c.Render(g);
                g.Restore(state);
            }
        }
    }

    public class FinanceChart : MultiChart
    {
        private int _left = 40, _top = 30, _right = 40, _bottom = 35;
        private readonly List<int> _paneHeights = new List<int>();
        private DateTime[] _ts = new DateTime[0];
        private double[] _high = new double[0], _low = new double[0], _open = new double[0], _close = new double[0], _vol = new double[0];
        private double _volMax;
        private readonly string[] _dateFormats =
            { "{value|yyyy}", "{value|mmm yy}", "{value|mmm}", "{value|mmm dd}", "{value|dd}", "{value|mmm dd hh:nn}", "{value|hh:nn}" };
        private int _plotBg = 0xffffff, _hGrid = 0xdddddd, _vGrid = 0xdddddd, _border = 0x888888, _borderWidth = 1;
        private string _legendFont = "Arial";
        private double _legendSize = 8;

        public FinanceChart(int width) : base(width, 0, 0xffffff)
        {
            Height = _top + _bottom;
        }

        internal DateTime[] VisibleTimestamps => _ts;

        internal XYChart MainPane => Charts.Count > 0 ? (XYChart)Charts[0] : null;

        /// <summary>Space around the panes: left, top, right (y-axis labels) and bottom (date labels).</summary>
        public void setMargins(int leftMargin, int topMargin, int rightMargin, int bottomMargin)
        {
            _left = leftMargin; _top = topMargin; _right = rightMargin; _bottom = bottomMargin;
            Relayout();
        }

        /// <summary>Font, size and colours of the pane legends; the font and size are used for the axis labels.</summary>
        public void setLegendStyle(string font, double fontSize, int bgColor, int edgeColor)
        {
            _legendFont = font;
            _legendSize = fontSize > 0 ? fontSize : 8;
            Relayout();
        }

        /// <summary>Bar data; the first extraPoints entries are used for scaling only and not plotted.</summary>
        public void setData(DateTime[] timeStamps, double[] highData, double[] lowData, double[] openData, double[] closeData,
            double[] volData, int extraPoints)
        {
            int n = Math.Min(Math.Min(Math.Min(timeStamps?.Length ?? 0, highData?.Length ?? 0), Math.Min(lowData?.Length ?? 0, openData?.Length ?? 0)),
                Math.Min(closeData?.Length ?? 0, volData?.Length ?? int.MaxValue));
            int skip = Math.Max(0, Math.Min(extraPoints, n));
            _ts = Slice(timeStamps, skip, n);
            _high = Slice(highData, skip, n); _low = Slice(lowData, skip, n);
            _open = Slice(openData, skip, n); _close = Slice(closeData, skip, n);
            _vol = volData == null ? new double[n - skip] : Slice(volData, skip, n);
            _volMax = 0;
            if (volData != null)
                for (int i = 0; i < n; i++)
                    if (!Util.IsNoValue(volData[i])) _volMax = Math.Max(_volMax, Math.Abs(volData[i]));
        }

        private static T[] Slice<T>(T[] a, int from, int to)
        {
            var r = new T[Math.Max(0, to - from)];
            if (r.Length > 0) Array.Copy(a, from, r, 0, r.Length);
            return r;
        }

        /// <summary>
        /// Date label formats by bar spacing: year starts, first month of a year, other months, first day
        /// of a month, other days, first bar of a day (intraday), other hours (intraday). "" shows no label.
        /// </summary>
        public void setDateLabelFormat(string yearFormat, string firstMonthFormat, string otherMonthFormat, string firstDayFormat,
            string otherDayFormat, string firstHourFormat, string otherHourFormat)
        {
            _dateFormats[0] = yearFormat; _dateFormats[1] = firstMonthFormat; _dateFormats[2] = otherMonthFormat;
            _dateFormats[3] = firstDayFormat; _dateFormats[4] = otherDayFormat; _dateFormats[5] = firstHourFormat;
            _dateFormats[6] = otherHourFormat;
        }

        public void setPlotAreaBorder(int borderColor, int borderWidth)
        {
            _border = borderColor; _borderWidth = borderWidth;
            Relayout();
        }

        /// <summary>Plot background and grid colours (minor grid lines are not drawn).</summary>
        public void setPlotAreaStyle(int bgColor, int majorHGridColor, int majorVGridColor, int minorHGridColor, int minorVGridColor)
        {
            _plotBg = bgColor; _hGrid = majorHGridColor; _vGrid = majorVGridColor;
            Relayout();
        }

        public void setBackground(int color) { BgColor = color; }

        public void enableAntiAlias(bool antiAlias)
        {
            AntiAlias = antiAlias;
            foreach (var c in Charts) c.AntiAlias = antiAlias;
        }

        /// <summary>Adds the price pane (the first pane) with a plot area of the given height.</summary>
        public XYChart addMainChart(int height) => AddPane(height);

        /// <summary>Candles from the data on the main pane; rising bars in upColor, falling in downColor.</summary>
        public CandleStickLayer addCandleStick(int upColor, int downColor)
        {
            if (Charts.Count == 0) addMainChart(Math.Max(1, Height));
            var main = (XYChart)Charts[0];
            return main.addCandleStickLayer(_high, _low, _open, _close, upColor, downColor, upColor);
        }

        /// <summary>
        /// Adds a volume pane: one stacked bar layer whose three data sets (up, down, flat) hold the volume
        /// of bars closing above, below or at their open, scaled to thousands ("K") or millions ("M") when
        /// the largest volume (extra points included) reaches them. The first set is named "Vol:" + unit
        /// ("Vol:K", "Vol:M", or "Vol:1" when unscaled).
        /// </summary>
        public XYChart addVolIndicator(int height, int upColor, int downColor, int flatColor)
        {
            var c = AddPane(height);
            double unit = _volMax >= 1000000 ? 1000000 : _volMax >= 1000 ? 1000 : 1;
            string suffix = unit == 1000000 ? "M" : unit == 1000 ? "K" : "1";
            int n = _vol.Length;
            double[] up = new double[n], down = new double[n], flat = new double[n];
            for (int i = 0; i < n; i++)
            {
                double v = Util.IsNoValue(_vol[i]) ? 0 : _vol[i] / unit;
                double o = i < _open.Length ? _open[i] : 0, cl = i < _close.Length ? _close[i] : 0;
                if (cl > o) up[i] = v; else if (cl < o) down[i] = v; else flat[i] = v;
            }
            var layer = new BarLayer(c);
            layer.AddSet(up, upColor, "Vol:" + suffix);
            layer.AddSet(down, downColor, "");
            layer.AddSet(flat, flatColor, "");
            c.Layers.Add(layer);
            return c;
        }

        /// <summary>An HTML image map with one area per candle of the main pane (href = url?x=index).</summary>
        public string getHTMLImageMap(string url, string queryFormat, string extraAttr)
        {
            if (Charts.Count == 0) return "";
            var main = (XYChart)Charts[0];
            var ys = main.yAxis().Scale();
            var sb = new StringBuilder();
            double half = main.SlotWidth / 2;
            for (int i = 0; i < _ts.Length && i < _high.Length && i < _low.Length; i++)
            {
                if (Util.IsNoValue(_high[i]) || Util.IsNoValue(_low[i])) continue;
                int x = main.getXCoor(i), y1 = (int)ys.ToPixel(_high[i]) + main.AbsY, y2 = (int)ys.ToPixel(_low[i]) + main.AbsY;
                string query = string.IsNullOrEmpty(queryFormat) ? "x=" + i : queryFormat.Replace("{x}", i.ToString(CultureInfo.InvariantCulture));
                string href = string.IsNullOrEmpty(url) ? "" : " href=\"" + url + (url.Contains("?") ? "&" : "?") + query + "\"";
                sb.AppendFormat(CultureInfo.InvariantCulture, "<area shape=\"rect\" coords=\"{0},{1},{2},{3}\"{4} title=\"{5} O:{6} H:{7} L:{8} C:{9}\" {10}>\n",
                    (int)(x - half), Math.Min(y1, y2), (int)(x + half), Math.Max(y1, y2), href, Util.FormatDate(_ts[i], "yyyy-mm-dd hh:nn", MonthNames),
                    _open[i], _high[i], _low[i], _close[i], extraAttr ?? "");
            }
            return sb.ToString();
        }

        private XYChart AddPane(int height)
        {
            var c = new XYChart(Width, Math.Max(1, height), Chart.Transparent) { Finance = this, AntiAlias = AntiAlias };
            c.yAxis().Alignment = Chart.Right;
            _paneHeights.Add(Math.Max(1, height));
            addChart(0, 0, c);
            Relayout();
            return c;
        }

        private void Relayout()
        {
            int y = 0, n = Charts.Count;
            for (int k = 0; k < n; k++)
            {
                var c = (XYChart)Charts[k];
                int h = _paneHeights[k];
                int top = k == 0 ? _top : 0, bottom = k == n - 1 ? _bottom : 0;
                c.AbsX = 0; c.AbsY = y;
                c.Width = Width; c.Height = top + h + bottom;
                c.Plot.X = _left; c.Plot.Y = top; c.Plot.W = Math.Max(1, Width - _left - _right); c.Plot.H = h;
                c.Plot.Bg = _plotBg; c.Plot.AltBg = _plotBg; c.Plot.HGrid = _hGrid; c.Plot.VGrid = _vGrid;
                c.Plot.Edge = _border; c.Plot.BorderWidth = _borderWidth;
                c.ShowXLabels = k == n - 1;
                foreach (var ax in new[] { c.xAxis(), c.yAxis() }) { ax.FontName = _legendFont; ax.LabelSize = _legendSize; }
                y += top + h;
            }
            Height = y + (n > 0 ? _bottom : _top + _bottom);
        }

        internal override void Prepare() { Relayout(); }

        /// <summary>The date labels of the shared x axis (settings of the main pane's x axis) for a pane.</summary>
        internal List<KeyValuePair<int, string>> DateLabels(XYChart pane, Func<string, float> measure)
        {
            var cands = new List<KeyValuePair<int, string>>();
            int n = _ts.Length;
            if (n == 0) return cands;
            var axis = ((XYChart)Charts[0]).xAxis();
            string[] months = pane.MonthNames ?? ((XYChart)Charts[Charts.Count - 1]).MonthNames ?? MonthNames;
            Action<int, string> add = (i, fmt) =>
            {
                if (!string.IsNullOrEmpty(fmt)) cands.Add(new KeyValuePair<int, string>(i, Util.Format(fmt, i, _ts[i], months)));
            };

            if (axis.MultiFormats.Count > 0)
            {
                for (int i = 0; i < n; i++)
                    foreach (var f in axis.MultiFormats)
                        if (DateFilter.Passes(f.Key, _ts[i], i == 0 ? (DateTime?)null : _ts[i - 1])) { add(i, f.Value); break; }
            }
            else
            {
                var gaps = new List<double>();
                for (int i = 1; i < n; i++) gaps.Add((_ts[i] - _ts[i - 1]).TotalDays);
                gaps.Sort();
                double interval = gaps.Count > 0 ? gaps[gaps.Count / 2] : 1;
                if (interval >= 0.9)
                {
                    int yearStarts = 0, monthStarts = 0;
                    for (int i = 1; i < n; i++)
                    {
                        if (_ts[i].Year != _ts[i - 1].Year) yearStarts++;
                        if (_ts[i].Month != _ts[i - 1].Month || _ts[i].Year != _ts[i - 1].Year) monthStarts++;
                    }
                    if (interval >= 20 && yearStarts >= 2)
                    {
                        for (int i = 1; i < n; i++) if (_ts[i].Year != _ts[i - 1].Year) add(i, _dateFormats[0]);
                    }
                    else if (monthStarts >= 2)
                    {
                        for (int i = 1; i < n; i++)
                        {
                            if (_ts[i].Year != _ts[i - 1].Year) add(i, _dateFormats[1]);
                            else if (_ts[i].Month != _ts[i - 1].Month) add(i, _dateFormats[2]);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < n; i++)
                            add(i, i == 0 || _ts[i].Month != _ts[i - 1].Month ? _dateFormats[3] : _dateFormats[4]);
                    }
                }
                else
                {
                    int hourStarts = 0;
                    for (int i = 1; i < n; i++) if (_ts[i].Date != _ts[i - 1].Date || _ts[i].Hour != _ts[i - 1].Hour) hourStarts++;
                    for (int i = 0; i < n; i++)
                    {
                        if (i == 0 || _ts[i].Date != _ts[i - 1].Date) add(i, _dateFormats[5]);
                        else if (hourStarts < 2 || _ts[i].Hour != _ts[i - 1].Hour) add(i, _dateFormats[6]);
                    }
                }
            }
            return pane.ThinLabels(cands, Math.Max(1, axis.LabelStep), measure);
        }
    }
}
