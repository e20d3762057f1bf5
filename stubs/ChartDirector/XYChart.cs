// Stand-in for ChartDirector's XY charts (see Chart.cs for the conventions): BaseChart, XYChart with its
// PlotArea, Axis and Mark, and the data layers (bar, line, candlestick) with their DataSets. Written from
// how ucChart and the Hogameme ChartRenderer build and query these charts; drawn with System.Drawing.
//
// Geometry: x values are bar indexes 0..N-1, each bar owning an equal slot of the x axis's inner width;
// getXCoor gives the slot's centre pixel. Axis.setMargin(a, b) keeps a pixels free at the high end (top of
// a y axis, right of the x axis) and b pixels at the low end. All coordinates are chart-local; a chart
// inside a MultiChart reports its position with getAbsOffsetX/Y.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace ChartDirector
{
    public abstract class BaseChart
    {
        internal int Width, Height, BgColor;
        internal string[] MonthNames;
        internal bool AntiAlias = true;
        internal int AbsX, AbsY;

        protected BaseChart(int width, int height, int bgColor)
        {
            Width = Math.Max(1, width);
            Height = Math.Max(0, height);
            BgColor = bgColor;
        }

        /// <summary>Names used for "mmm" in date formats (12 entries).</summary>
        public void setMonthNames(string[] names)
        {
            MonthNames = names != null && names.Length >= 12 ? (string[])names.Clone() : null;
        }

        /// <summary>Renders the chart; Chart.PNG gives the bytes of a PNG image.</summary>
        public byte[] makeChart(int format)
        {
            // Only PNG is produced in this stub; ChartDirector's makeChart also returns other
            // image formats, such as JPG, GIF and BMP.
            if (format != Chart.PNG) throw new ArgumentException("Only Chart.PNG output is supported.", nameof(format));
            using (var bmp = RenderBitmap())
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Mono's GDI+ (libgdiplus) lays text out with Pango, which corrupts its heap when two threads draw text at
        /// once, and the UI thread draws text all the time. A render asked for on another thread (the Hogameme
        /// ChartRenderer runs in Task.Run) therefore runs on the UI thread, where the program's other text is drawn.
        /// </summary>
        internal Bitmap RenderBitmap()
        {
            Form ui = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (ui != null && ui.IsHandleCreated && ui.InvokeRequired) return (Bitmap)ui.Invoke(new Func<Bitmap>(RenderHere));
            return RenderHere();
        }

        private Bitmap RenderHere()
        {
            Prepare();
            var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height), PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(bmp))
            {
                g.TextRenderingHint = AntiAlias ? TextRenderingHint.AntiAlias : TextRenderingHint.SingleBitPerPixelGridFit;
                Render(g);
            }
            return bmp;
        }

        /// <summary>Brings the layout up to date before rendering.</summary>
        internal virtual void Prepare() { }

        /// <summary>Draws the chart with its top-left corner at the graphics origin.</summary>
        internal abstract void Render(Graphics g);
    }

    public class PlotArea
    {
        internal int X, Y, W, H;
        internal int Bg = 0xffffff, AltBg = 0xffffff, Edge = 0x000000, HGrid = 0xc0c0c0, VGrid = Chart.Transparent;
        internal int BorderWidth = 1;

        public int getLeftX() => X;
        public int getRightX() => X + W;
        public int getTopY() => Y;
        public int getBottomY() => Y + H;
        public int getWidth() => W;
        public int getHeight() => H;
    }

    public class XYChart : BaseChart
    {
        internal readonly PlotArea Plot = new PlotArea();
        internal readonly List<Layer> Layers = new List<Layer>();
        internal bool Clip;
        internal bool ShowXLabels = true;
        internal FinanceChart Finance;      // set when the chart is a pane of a FinanceChart
        private readonly Axis _x, _y;
        private DrawArea _overlay;

        public XYChart(int width, int height, int bgColor) : base(width, height, bgColor)
        {
            _x = new Axis(this, true);
            _y = new Axis(this, false);
            Plot.X = Math.Min(50, Width / 5); Plot.Y = Math.Min(20, Height / 10);
            Plot.W = Math.Max(1, Width - Plot.X * 2); Plot.H = Math.Max(1, Height - Plot.Y * 3);
        }

        public PlotArea setPlotArea(int x, int y, int width, int height, int bgColor, int altBgColor, int edgeColor, int hGridColor)
        {
            Plot.X = x; Plot.Y = y; Plot.W = Math.Max(1, width); Plot.H = Math.Max(1, height);
            Plot.Bg = bgColor; Plot.AltBg = altBgColor; Plot.Edge = edgeColor; Plot.HGrid = hGridColor;
            return Plot;
        }

        public PlotArea getPlotArea() => Plot;
        public Axis xAxis() => _x;
        public Axis yAxis() => _y;
        public int getWidth() => Width;
        public int getHeight() => Height;
        public int getAbsOffsetX() => AbsX;
        public int getAbsOffsetY() => AbsY;

        public void setAntiAlias(bool antiAlias) { AntiAlias = antiAlias; }

        /// <summary>Keeps the layers' drawing inside the plot area.</summary>
        public void setClipping() { Clip = true; }

        public BarLayer addBarLayer(double[] data, int color)
        {
            var layer = new BarLayer(this);
            layer.AddSet(data, color, null);
            Layers.Add(layer);
            return layer;
        }

        public LineLayer addLineLayer(double[] data, int color)
        {
            var layer = new LineLayer(this);
            layer.AddSet(data, color, null);
            Layers.Add(layer);
            return layer;
        }

        /// <summary>Candles from high, low, open and close; rising bars use riseColor, falling bars fallColor.</summary>
        public CandleStickLayer addCandleStickLayer(double[] highData, double[] lowData, double[] openData, double[] closeData,
            int riseColor, int fallColor, int edgeColor)
        {
            var layer = new CandleStickLayer(this, highData, lowData, openData, closeData);
            layer.setColors(riseColor, edgeColor, fallColor, edgeColor);
            Layers.Add(layer);
            return layer;
        }

        public Layer getLayer(int i) => i >= 0 && i < Layers.Count ? Layers[i] : null;
        public Layer getLayerByZ(int i) => getLayer(i);
        public int getLayerCount() => Layers.Count;

        /// <summary>A drawing layer over this chart (chart coordinates), drawn after everything else.</summary>
        public DrawArea makeChart3()
        {
            // Nothing is rendered at this call, unlike ChartDirector's makeChart3, which draws the
            // chart first and returns its DrawArea; here the returned area is only drawn over the
            // chart when it is rendered later.
            return _overlay ?? (_overlay = new DrawArea());
        }

        public string formatValue(double value, string format) => Util.Format(format, value, null, MonthNames);

        public int getXCoor(double xValue) => (int)Math.Floor(InnerLeft + (xValue + 0.5) * SlotWidth);

        public int getYCoor(double value) => getYCoor(value, _y);

        public int getYCoor(double value, Axis axis)
        {
            var s = (axis ?? _y).Scale();
            return (int)Math.Round(s.ToPixel(value));
        }

        public double getYValue(int y) => _y.Scale().ToValue(y);

        /// <summary>Index of the bar whose slot holds pixel x (clamped to the data).</summary>
        public double getNearestXValue(double x)
        {
            int n = SlotCount;
            int i = (int)Math.Floor((x - InnerLeft) / SlotWidth);
            return Math.Max(0, Math.Min(n - 1, i));
        }

        // ---------------------------------------------------------------- layout

        internal DateTime[] Timestamps => Finance?.VisibleTimestamps;

        internal int SlotCount
        {
            get
            {
                int n = Timestamps?.Length ?? 0;
                if (_x.Labels != null) n = Math.Max(n, _x.Labels.Length);
                foreach (var l in Layers) n = Math.Max(n, l.Length);
                return Math.Max(1, n);
            }
        }

        /// <summary>The x axis whose margins and labels apply (the main pane's for FinanceChart panes).</summary>
        internal Axis SharedXAxis => Finance?.MainPane?.xAxis() ?? _x;

        internal double InnerLeft => Plot.X + SharedXAxis.MarginLow;
        internal double InnerRight => Plot.X + Plot.W - SharedXAxis.MarginHigh;
        internal double SlotWidth => Math.Max(1e-6, (InnerRight - InnerLeft) / SlotCount);

        /// <summary>(index, text) of the x labels to show (also where vertical grid lines go).</summary>
        internal List<KeyValuePair<int, string>> XLabels(Func<string, float> measure)
        {
            if (Finance != null) return Finance.DateLabels(this, measure);
            var cands = new List<KeyValuePair<int, string>>();
            if (_x.Labels == null) return cands;
            int step = Math.Max(1, _x.LabelStep);
            for (int i = 0; i < _x.Labels.Length; i += step)
            {
                string text = _x.LabelFormat != null && _x.LabelFormat.IndexOf("{value", StringComparison.Ordinal) >= 0
                    && double.TryParse(_x.Labels[i], out double num)
                    ? Util.Format(_x.LabelFormat, num, null, MonthNames) : _x.Labels[i];
                cands.Add(new KeyValuePair<int, string>(i, text));
            }
            return ThinLabels(cands, 1, measure);
        }

        /// <summary>Drops labels closer than minBars slots or overlapping the previous label.</summary>
        internal List<KeyValuePair<int, string>> ThinLabels(List<KeyValuePair<int, string>> cands, int minBars, Func<string, float> measure)
        {
            var kept = new List<KeyValuePair<int, string>>();
            double lastX = double.NegativeInfinity, lastHalf = 0;
            foreach (var c in cands)
            {
                double x = getXCoor(c.Key);
                double half = measure == null ? 0 : measure(c.Value) / 2;
                if (kept.Count > 0 && (c.Key - kept[kept.Count - 1].Key < minBars || x - lastX < lastHalf + half + 6)) continue;
                kept.Add(c);
                lastX = x; lastHalf = half;
            }
            return kept;
        }

        // ---------------------------------------------------------------- rendering

        internal override void Render(Graphics g)
        {
            if (!Util.IsTransparent(BgColor))
                using (var b = Util.MakeBrush(BgColor)) g.FillRectangle(b, 0, 0, Width, Height);

            var ys = _y.Scale();
            Font labelFontX = _x.LabelSize > 0 ? Util.MakeFont(_x.FontName, _x.LabelSize) : null;
            Func<string, float> measure = s => labelFontX == null ? 0
                : g.MeasureString(s, labelFontX, PointF.Empty, StringFormat.GenericTypographic).Width;
            var xl = XLabels(measure);
            var plotRect = new Rectangle(Plot.X, Plot.Y, Plot.W, Plot.H);

            // plot background, alternating bands between y ticks
            if (!Util.IsTransparent(Plot.Bg))
                using (var b = Util.MakeBrush(Plot.Bg)) g.FillRectangle(b, plotRect);
            if (!Util.IsTransparent(Plot.AltBg) && Plot.AltBg != Plot.Bg)
                using (var b = Util.MakeBrush(Plot.AltBg))
                    for (int i = 0; i + 1 < ys.Ticks.Count; i += 2)
                    {
                        float y1 = ys.ToPixel(ys.Ticks[i + 1]), y0 = ys.ToPixel(ys.Ticks[i]);
                        g.FillRectangle(b, Plot.X, y1, Plot.W, y0 - y1);
                    }

            // grid
            if (!Util.IsTransparent(Plot.HGrid))
                using (var pen = Util.MakePen(Plot.HGrid))
                    foreach (double t in ys.Ticks)
                    {
                        int y = (int)Math.Round(ys.ToPixel(t));
                        if (y > Plot.Y && y < Plot.Y + Plot.H) g.DrawLine(pen, Plot.X, y, Plot.X + Plot.W, y);
                    }
            if (!Util.IsTransparent(Plot.VGrid))
                using (var pen = Util.MakePen(Plot.VGrid))
                    foreach (var l in xl)
                    {
                        int x = getXCoor(l.Key);
                        if (x > Plot.X && x < Plot.X + Plot.W) g.DrawLine(pen, x, Plot.Y, x, Plot.Y + Plot.H);
                    }

            DrawMarks(g, false);

            var state = g.Save();
            if (Clip) g.SetClip(plotRect);
            foreach (var layer in Layers) layer.Draw(g, ys);
            g.Restore(state);

            DrawMarks(g, true);

            if (!Util.IsTransparent(Plot.Edge) && Plot.BorderWidth > 0)
                using (var pen = Util.MakePen(Plot.Edge, Plot.BorderWidth)) g.DrawRectangle(pen, plotRect);

            DrawYAxis(g, ys);
            if (ShowXLabels && labelFontX != null) DrawXAxis(g, xl, labelFontX);
            labelFontX?.Dispose();

            _overlay?.Render(g, 0, 0);
        }

        private void DrawMarks(Graphics g, bool onTop)
        {
            foreach (var ax in new[] { _y, _x })
                foreach (var m in ax.Marks)
                    if (m.OnTop == onTop) m.Draw(g);
        }

        private void DrawYAxis(Graphics g, YScale ys)
        {
            bool right = _y.Alignment == Chart.Right;
            int axisX = _y.getX();
            bool showLabels = _y.LabelSize > 0 && !Util.IsTransparent(_y.LabelColor);
            using (var pen = Util.MakePen(_y.LineColor))
            using (var font = showLabels ? Util.MakeFont(_y.FontName, _y.LabelSize) : null)
            using (var brush = showLabels ? Util.MakeBrush(_y.LabelColor) : null)
            {
                foreach (double t in ys.Ticks)
                {
                    int y = (int)Math.Round(ys.ToPixel(t));
                    if (y < Plot.Y - 1 || y > Plot.Y + Plot.H + 1) continue;
                    if (!Util.IsTransparent(_y.LineColor) && _y.TickLength > 0)
                        g.DrawLine(pen, axisX, y, right ? axisX + _y.TickLength : axisX - _y.TickLength, y);
                    if (!showLabels) continue;
                    string text = _y.LabelFormat != null ? Util.Format(_y.LabelFormat, t, null, MonthNames)
                        : Util.FormatNumber(t, ys.Decimals.ToString());
                    SizeF sz = g.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic);
                    if (y - sz.Height / 2 < 0 || y + sz.Height / 2 > Height) continue;   // would spill out of this chart
                    float tx = right ? axisX + _y.TickLength + 2 : axisX - _y.TickLength - 2 - sz.Width;
                    g.DrawString(text, font, brush, tx, y - sz.Height / 2, StringFormat.GenericTypographic);
                }
            }
        }

        private void DrawXAxis(Graphics g, List<KeyValuePair<int, string>> labels, Font font)
        {
            if (Util.IsTransparent(_x.LabelColor)) return;
            int bottom = Plot.Y + Plot.H;
            using (var pen = Util.MakePen(_x.LineColor))
            using (var brush = Util.MakeBrush(_x.LabelColor))
            {
                foreach (var l in labels)
                {
                    int x = getXCoor(l.Key);
                    if (!Util.IsTransparent(_x.LineColor) && _x.TickLength > 0) g.DrawLine(pen, x, bottom, x, bottom + _x.TickLength);
                    SizeF sz = g.MeasureString(l.Value, font, PointF.Empty, StringFormat.GenericTypographic);
                    float tx = Math.Max(0, Math.Min(Width - sz.Width, x - sz.Width / 2));
                    g.DrawString(l.Value, font, brush, tx, bottom + _x.TickLength + 2, StringFormat.GenericTypographic);
                }
            }
        }
    }

    /// <summary>Value-to-pixel mapping of a y axis.</summary>
    internal sealed class YScale
    {
        internal double Lo, Hi;
        internal bool Log;
        internal float Top, Bottom;
        internal List<double> Ticks = new List<double>();
        internal int Decimals;

        private double T(double v) => Log ? Math.Log10(Math.Max(v, 1e-300)) : v;

        internal float ToPixel(double v)
        {
            double lo = T(Lo), hi = T(Hi);
            if (hi == lo) return (Top + Bottom) / 2;
            return (float)(Bottom - (T(v) - lo) / (hi - lo) * (Bottom - Top));
        }

        internal double ToValue(double py)
        {
            double lo = T(Lo), hi = T(Hi);
            if (Bottom == Top) return Lo;
            double t = lo + (Bottom - py) / (Bottom - Top) * (hi - lo);
            return Log ? Math.Pow(10, t) : t;
        }
    }

    public class Axis
    {
        internal readonly XYChart XY;
        internal readonly bool IsX;
        internal int Alignment;
        internal int LineColor = 0x000000, LabelColor = 0x000000;
        internal string LabelFormat;
        internal int LabelStep;
        internal string[] Labels;
        internal double? Min, Max;
        internal bool Log, RoundMin = true, RoundMax = true;
        internal int MarginHigh, MarginLow;
        internal int TickDensity = 30, TickLength = 3;
        internal string FontName = "Arial";
        internal double LabelSize = 8;
        internal readonly List<KeyValuePair<int, string>> MultiFormats = new List<KeyValuePair<int, string>>();
        internal readonly List<Mark> Marks = new List<Mark>();

        internal Axis(XYChart chart, bool isX)
        {
            XY = chart;
            IsX = isX;
            Alignment = isX ? ChartDirector.Chart.Bottom : ChartDirector.Chart.Left;
        }

        /// <summary>A line across the plot area at value, with a text label in the line's colour.</summary>
        public Mark addMark(double value, int lineColor, string text)
        {
            var m = new Mark(this, value, lineColor, text);
            Marks.Add(m);
            return m;
        }

        /// <summary>Side of the plot the axis sits on (Chart.Left / Chart.Right / Chart.Bottom).</summary>
        public int getAlignment() => Alignment;

        /// <summary>Pixel x of a y axis (the plot edge it sits on).</summary>
        public int getX() => Alignment == ChartDirector.Chart.Right ? XY.Plot.X + XY.Plot.W : XY.Plot.X;

        /// <summary>The label of x position xValue (bar date, label text or number) in the given format.</summary>
        public string getFormattedLabel(double xValue, string format)
        {
            int i = (int)Math.Round(xValue);
            var ts = XY.Timestamps;
            if (IsX && ts != null && i >= 0 && i < ts.Length)
                return Util.Format(format, xValue, ts[i], XY.MonthNames);
            if (IsX && Labels != null && i >= 0 && i < Labels.Length)
                return string.IsNullOrEmpty(format) || format.IndexOf("{value", StringComparison.Ordinal) < 0 ? Labels[i]
                    : format.Replace("{value}", Labels[i]);
            return Util.Format(format, xValue, null, XY.MonthNames);
        }

        public void setColors(int axisColor, int labelColor) { LineColor = axisColor; LabelColor = labelColor; }

        public void setLabelFormat(string format) { LabelFormat = format; }

        /// <summary>On a label/date axis: at least majorStep bars between labels (other steps are not drawn).</summary>
        public void setLabelStep(int majorStep, int minorStep = 0, int majorTickStep = 0, int minorTickStep = 0)
        {
            LabelStep = Math.Max(0, majorStep);
        }

        /// <summary>Label font, point size (0 hides the labels) and colour.</summary>
        public void setLabelStyle(string font, double fontSize, int fontColor)
        {
            FontName = font;
            LabelSize = fontSize;
            LabelColor = fontColor;
        }

        public void setLabels(string[] labels) { Labels = labels; }

        public void setLinearScale(double lowerLimit, double upperLimit) { Min = lowerLimit; Max = upperLimit; Log = false; }

        public void setLogScale(double lowerLimit, double upperLimit) { Min = lowerLimit; Max = upperLimit; Log = true; }

        /// <summary>Free pixels kept at the high end (top / right) and at the low end (bottom / left).</summary>
        public void setMargin(int highEndMargin, int lowEndMargin) { MarginHigh = highEndMargin; MarginLow = lowEndMargin; }

        /// <summary>Date labels only on bars passing filter (Chart.StartOf*Filter), in format; replaces earlier ones.</summary>
        public void setMultiFormat(int filter, string format)
        {
            MultiFormats.Clear();
            MultiFormats.Add(new KeyValuePair<int, string>(filter, format));
        }

        /// <summary>Adds another (filter, format) pair to the date labels.</summary>
        public void setMultiFormat2(int filter, string format)
        {
            MultiFormats.Add(new KeyValuePair<int, string>(filter, format));
        }

        /// <summary>Whether an automatic scale is extended to whole tick steps at each end.</summary>
        public void setRounding(bool roundMin, bool roundMax) { RoundMin = roundMin; RoundMax = roundMax; }

        /// <summary>Approximate pixel distance between ticks.</summary>
        public void setTickDensity(int majorTickSpacing) { TickDensity = Math.Max(5, majorTickSpacing); }

        public void setTickLength(int majorTickLength) { TickLength = Math.Max(0, majorTickLength); }

        /// <summary>The current scale of a y axis: explicit range or the data's range, and its ticks.</summary>
        internal YScale Scale()
        {
            var p = XY.Plot;
            var s = new YScale { Top = p.Y + MarginHigh, Bottom = p.Y + p.H - MarginLow, Log = Log };
            if (s.Bottom <= s.Top) s.Bottom = s.Top + 1;
            double lo, hi;
            bool auto = !(Min.HasValue && Max.HasValue);
            if (!auto) { lo = Min.Value; hi = Max.Value; }
            else
            {
                lo = double.MaxValue; hi = double.MinValue;
                foreach (var layer in XY.Layers) layer.ExtendRange(ref lo, ref hi, Log);
                if (lo > hi) { lo = Log ? 1 : 0; hi = Log ? 10 : 1; }
            }
            if (hi < lo) { double t = lo; lo = hi; hi = t; }
            if (Log)
            {
                if (hi <= 0) hi = 10;
                if (lo <= 0) lo = hi / 1000;
                if (hi == lo) { lo /= 1.1; hi *= 1.1; }
            }
            else if (hi == lo)
            {
                double d = Math.Abs(lo) * 0.05;
                if (d == 0) d = 1;
                lo -= d; hi += d;
            }
            double target = Math.Max(1, (s.Bottom - s.Top) / TickDensity);
            double step = Util.NiceStep((hi - lo) / target);
            if (auto && !Log)
            {
                if (RoundMin) lo = Math.Floor(lo / step) * step;
                if (RoundMax) hi = Math.Ceiling(hi / step) * step;
            }
            s.Lo = lo; s.Hi = hi;
            s.Decimals = step >= 1 ? 0 : (int)Math.Ceiling(-Math.Log10(step) - 1e-9);

            var ticks = new List<double>();
            if (!Log || hi / lo < 10)
            {
                double first = Math.Ceiling(lo / step - 1e-9) * step;
                for (int k = 0; k < 500; k++)
                {
                    double v = first + k * step;
                    if (v > hi + step * 1e-9) break;
                    ticks.Add(Math.Abs(v) < step * 1e-9 ? 0 : v);
                }
            }
            else
            {
                s.Decimals = lo < 1 ? (int)Math.Ceiling(-Math.Log10(lo)) : 0;
                for (int d = (int)Math.Floor(Math.Log10(lo)); d <= (int)Math.Ceiling(Math.Log10(hi)); d++)
                    foreach (int mult in new[] { 1, 2, 5 })
                    {
                        double v = mult * Math.Pow(10, d);
                        if (v >= lo * (1 - 1e-9) && v <= hi * (1 + 1e-9)) ticks.Add(v);
                    }
            }
            // keep ticks at least ~60% of the density apart in pixels (matters on log axes)
            float minGap = TickDensity * 0.6f, lastY = float.MaxValue;
            foreach (double t in ticks)
            {
                float y = s.ToPixel(t);
                if (s.Ticks.Count > 0 && Math.Abs(lastY - y) < minGap) continue;
                s.Ticks.Add(t);
                lastY = y;
            }
            return s;
        }
    }

    public class Mark
    {
        private readonly Axis _axis;
        private readonly double _value;
        private readonly int _color;
        private readonly string _text;
        private int _lineWidth = 1, _dx, _dy;
        private int _alignment = Chart.Left;
        internal bool OnTop = true;

        internal Mark(Axis axis, double value, int color, string text)
        {
            _axis = axis; _value = value; _color = color; _text = text;
        }

        /// <summary>Where the label sits along the line (Chart.Left / Chart.Right / …).</summary>
        public void setAlignment(int alignment) { _alignment = alignment; }

        /// <summary>false draws the mark under the data layers.</summary>
        public void setDrawOnTop(bool b) { OnTop = b; }

        public void setLineWidth(int w) { _lineWidth = Math.Max(1, w); }

        /// <summary>Shifts the label by (dx, dy) pixels.</summary>
        public void setPos(int dx, int dy) { _dx = dx; _dy = dy; }

        internal void Draw(Graphics g)
        {
            XYChart c = _axis.XY;
            var p = c.Plot;
            float ax, ay;
            using (var pen = Util.MakePen(_color, _lineWidth))
            {
                if (_axis.IsX)
                {
                    int x = c.getXCoor(_value);
                    if (x < p.X || x > p.X + p.W) return;
                    g.DrawLine(pen, x, p.Y, x, p.Y + p.H);
                    ax = x; ay = p.Y;
                }
                else
                {
                    var s = _axis.Scale();
                    if (_value < Math.Min(s.Lo, s.Hi) || _value > Math.Max(s.Lo, s.Hi)) return;
                    int y = (int)Math.Round(s.ToPixel(_value));
                    g.DrawLine(pen, p.X, y, p.X + p.W, y);
                    int col = (_alignment - 1) % 3;
                    ax = col == 0 ? p.X : col == 1 ? p.X + p.W / 2f : p.X + p.W;
                    ay = y;
                }
            }
            if (string.IsNullOrEmpty(_text)) return;
            var rt = new RichText(_text, "Arial", 8);
            SizeF size = rt.Layout(g);
            int align = _axis.IsX ? Chart.Top : 4 + (_alignment - 1) % 3;
            PointF tl = RichText.Anchor(ax + _dx, ay + _dy, size, align);
            rt.Draw(g, tl.X, tl.Y, _color);
        }
    }

    public class DataSet
    {
        internal readonly Layer Layer;
        internal readonly double[] Values;
        internal readonly int Color;
        internal readonly string Name;

        internal DataSet(Layer layer, double[] values, int color, string name)
        {
            Layer = layer; Values = values ?? new double[0]; Color = color; Name = name;
        }

        public int getDataColor() => Color;
        public string getDataName() => Name;

        /// <summary>The value at bar i, or Chart.NoValue outside the data.</summary>
        public double getValue(int i) => i >= 0 && i < Values.Length ? Values[i] : Chart.NoValue;

        /// <summary>The value's plotted position (for stacked bars: the top of this part of the stack).</summary>
        public double getPosition(int i) => Layer.PositionOf(this, i);

        public Axis getUseYAxis() => Layer.XY.yAxis();
    }

    public abstract class Layer
    {
        internal readonly XYChart XY;
        internal readonly List<DataSet> Sets = new List<DataSet>();

        internal Layer(XYChart chart) { XY = chart; }

        internal DataSet AddSet(double[] data, int color, string name)
        {
            var ds = new DataSet(this, data, color, name);
            Sets.Add(ds);
            return ds;
        }

        internal int Length
        {
            get { int n = 0; foreach (var s in Sets) n = Math.Max(n, s.Values.Length); return n; }
        }

        public DataSet getDataSet(int i) => i >= 0 && i < Sets.Count ? Sets[i] : null;
        public DataSet getDataSetByZ(int i) => getDataSet(i);
        public int getDataSetCount() => Sets.Count;

        /// <summary>The data index at x value xValue, or -1 when there is no bar there.</summary>
        public int getXIndexOf(double xValue)
        {
            int i = (int)Math.Round(xValue);
            return i >= 0 && i < Length ? i : -1;
        }

        internal virtual double PositionOf(DataSet ds, int i) => ds.getValue(i);

        internal virtual void ExtendRange(ref double lo, ref double hi, bool log)
        {
            foreach (var s in Sets)
                foreach (double v in s.Values)
                {
                    if (Util.IsNoValue(v) || (log && v <= 0)) continue;
                    if (v < lo) lo = v;
                    if (v > hi) hi = v;
                }
        }

        internal abstract void Draw(Graphics g, YScale ys);

        /// <summary>Left pixel of a bar of width w centred in slot i.</summary>
        internal int BarLeft(int i, int w) => XY.getXCoor(i) - w / 2;
    }

    public class BarLayer : Layer
    {
        private double _gap = 0.2;
        private int _barWidth;
        private int? _border;

        internal BarLayer(XYChart chart) : base(chart) { }

        /// <summary>Gap between bars as a fraction of the slot (0 … 1).</summary>
        public void setBarGap(double gap) { _gap = Math.Max(0, Math.Min(1, gap)); }

        /// <summary>Fixed bar width in pixels (overrides the gap).</summary>
        public void setBarWidth(int width) { _barWidth = Math.Max(0, width); }

        public void setBorderColor(int color) { _border = color; }

        internal override double PositionOf(DataSet ds, int i)
        {
            double sum = 0;
            foreach (var s in Sets)
            {
                double v = s.getValue(i);
                if (!Util.IsNoValue(v)) sum += v;
                if (s == ds) return Util.IsNoValue(ds.getValue(i)) ? Chart.NoValue : sum;
            }
            return Chart.NoValue;
        }

        internal override void ExtendRange(ref double lo, ref double hi, bool log)
        {
            for (int i = 0; i < Length; i++)
            {
                double sum = 0;
                foreach (var s in Sets) { double v = s.getValue(i); if (!Util.IsNoValue(v)) sum += v; }
                if (log && sum <= 0) continue;
                lo = Math.Min(lo, log ? sum : Math.Min(0, sum));
                hi = Math.Max(hi, log ? sum : Math.Max(0, sum));
            }
        }

        internal override void Draw(Graphics g, YScale ys)
        {
            int w = _barWidth > 0 ? _barWidth : Math.Max(1, (int)Math.Round(XY.SlotWidth * (1 - _gap)));
            for (int i = 0; i < Length; i++)
            {
                double baseV = 0;
                int left = BarLeft(i, w);
                foreach (var s in Sets)
                {
                    double v = s.getValue(i);
                    if (Util.IsNoValue(v) || v == 0) continue;
                    double from = baseV, to = baseV + v;
                    baseV = to;
                    float y0 = ys.ToPixel(ys.Log && from <= 0 ? ys.Lo : from), y1 = ys.ToPixel(to);
                    int top = (int)Math.Round(Math.Min(y0, y1)), h = Math.Max(1, (int)Math.Round(Math.Abs(y1 - y0)));
                    using (var b = Util.MakeBrush(s.Color)) g.FillRectangle(b, left, top, w, h);
                    int edge = _border ?? s.Color;
                    if (!Util.IsTransparent(edge) && w > 2 && h > 2)
                        using (var pen = Util.MakePen(edge)) g.DrawRectangle(pen, left, top, w - 1, h - 1);
                }
            }
        }
    }

    public class LineLayer : Layer
    {
        private int _lineWidth = 1;

        internal LineLayer(XYChart chart) : base(chart) { }

        public void setLineWidth(int w) { _lineWidth = Math.Max(1, w); }

        internal override void Draw(Graphics g, YScale ys)
        {
            var old = g.SmoothingMode;
            if (XY.AntiAlias) g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var s in Sets)
            {
                if (Util.IsTransparent(s.Color)) continue;
                using (var pen = Util.MakePen(s.Color, _lineWidth))
                {
                    var run = new List<PointF>();
                    for (int i = 0; i <= s.Values.Length; i++)
                    {
                        double v = i < s.Values.Length ? s.Values[i] : Chart.NoValue;
                        if (Util.IsNoValue(v) || (ys.Log && v <= 0))
                        {
                            if (run.Count > 1) g.DrawLines(pen, run.ToArray());
                            run.Clear();
                            continue;
                        }
                        run.Add(new PointF(XY.getXCoor(i), ys.ToPixel(v)));
                    }
                }
            }
            g.SmoothingMode = old;
        }
    }

    public abstract class BaseBoxLayer : Layer
    {
        internal int DataWidth;

        internal BaseBoxLayer(XYChart chart) : base(chart) { }

        /// <summary>Box width in pixels (0 = 60% of the slot).</summary>
        public void setDataWidth(int width) { DataWidth = Math.Max(0, width); }

        internal int BoxWidth => DataWidth > 0 ? DataWidth : Math.Max(1, (int)Math.Round(XY.SlotWidth * 0.6));
    }

    /// <summary>Candles; data sets are high, low, open, close in that order.</summary>
    public class CandleStickLayer : BaseBoxLayer
    {
        private int _riseFill, _riseEdge, _fallFill, _fallEdge;
        private int _lineWidth = 1;

        internal CandleStickLayer(XYChart chart, double[] high, double[] low, double[] open, double[] close) : base(chart)
        {
            AddSet(high, 0, null);
            AddSet(low, 0, null);
            AddSet(open, 0, null);
            AddSet(close, 0, null);
        }

        /// <summary>Fill and edge colours of rising (close ≥ open) and falling candles.</summary>
        public void setColors(int upFillColor, int upLineColor, int downFillColor, int downLineColor)
        {
            _riseFill = upFillColor; _riseEdge = upLineColor; _fallFill = downFillColor; _fallEdge = downLineColor;
        }

        /// <summary>Width of the wick and the box outline.</summary>
        public void setLineWidth(int w) { _lineWidth = Math.Max(1, w); }

        internal override void Draw(Graphics g, YScale ys)
        {
            int w = BoxWidth;
            for (int i = 0; i < Length; i++)
            {
                double hi = Sets[0].getValue(i), lo = Sets[1].getValue(i), op = Sets[2].getValue(i), cl = Sets[3].getValue(i);
                if (Util.IsNoValue(hi) || Util.IsNoValue(lo) || Util.IsNoValue(op) || Util.IsNoValue(cl)) continue;
                if (ys.Log && (hi <= 0 || lo <= 0 || op <= 0 || cl <= 0)) continue;
                bool rise = cl >= op;
                int fill = rise ? _riseFill : _fallFill, edge = rise ? _riseEdge : _fallEdge;
                int cx = XY.getXCoor(i);
                int yHi = (int)Math.Round(ys.ToPixel(hi)), yLo = (int)Math.Round(ys.ToPixel(lo));
                int yOp = (int)Math.Round(ys.ToPixel(op)), yCl = (int)Math.Round(ys.ToPixel(cl));
                int top = Math.Min(yOp, yCl), h = Math.Abs(yOp - yCl);
                int left = BarLeft(i, w);
                using (var pen = Util.MakePen(edge, _lineWidth))
                {
                    if (!Util.IsTransparent(edge)) g.DrawLine(pen, cx, Math.Min(yHi, yLo), cx, Math.Max(yHi, yLo));
                    if (!Util.IsTransparent(fill))
                        using (var b = Util.MakeBrush(fill)) g.FillRectangle(b, left, top, w, Math.Max(1, h + 1));
                    if (!Util.IsTransparent(edge))
                    {
                        if (w > 1) g.DrawRectangle(pen, left, top, w - 1, Math.Max(0, h));
                        else g.DrawLine(pen, left, top, left, top + h);
                    }
                }
            }
        }
    }
}
