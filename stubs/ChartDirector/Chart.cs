// Stand-in for the ChartDirector charting library (namespace ChartDirector), written from how this project
// calls it (ucChart day/minute finance charts, Hogameme ChartRenderer) and drawn with System.Drawing.
// This file: the Chart statics (constants, colour conversion, date-label filters) and the shared helpers
// for colours, number/date formatting and the small markup used in chart texts.
//
// Conventions kept from the callers:
//  * colours are ints 0xTTRRGGBB: the high byte is TRANSPARENCY (0 = opaque, 0xFF = invisible), so
//    0x88FF0000 (-0x77010000) is a half-transparent red and Chart.Transparent is 0xFF000000;
//  * Chart.NoValue (1.7E308) marks a missing data point;
//  * label formats are templates such as "{value|,}" (thousands separators, no decimals), "{value|2}"
//    (two decimals), "{value|P4}" (four significant digits, integer part never rounded) and date formats
//    such as "{value|yy.mm}" or "yyyy-mm-dd hh:nn" (mm = month, nn = minute, letters case-insensitive);
//  * texts may carry markup <*font,color=RRGGBB,bgColor=RRGGBB*>..<*/font*>, <*font=Arial Bold*>,
//    <*block,maxWidth=N*>..<*/*>, <*img=@square|@triangle|@invertedtriangle,width=N,color=RRGGBB*>, <*br*>.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;

namespace ChartDirector
{
    public static class Chart
    {
        // Alignments: numeric-keypad layout (7 8 9 / 4 5 6 / 1 2 3).
        public const int BottomLeft = 1;
        public const int Bottom = 2;
        public const int BottomRight = 3;
        public const int Left = 4;
        public const int Center = 5;
        public const int Right = 6;
        public const int TopLeft = 7;
        public const int Top = 8;
        public const int TopRight = 9;

        /// <summary>Output format for makeChart: PNG bytes.</summary>
        public const int PNG = 0;

        /// <summary>Fully transparent colour.</summary>
        public const int Transparent = unchecked((int)0xFF000000);

        /// <summary>Marks a missing data point.</summary>
        public const double NoValue = 1.7E308;

        /// <summary>Converts a System.Drawing colour to a chart colour (alpha becomes transparency).</summary>
        public static int CColor(Color c)
        {
            return ((255 - c.A) << 24) | (c.R << 16) | (c.G << 8) | c.B;
        }

        /// <summary>Date-label filter: passes the first bar of each new block of n minutes.</summary>
        public static int StartOfMinuteFilter(int n) => DateFilter.Make(DateFilter.Minute, n);

        /// <summary>Date-label filter: passes the first bar of each new block of n hours.</summary>
        public static int StartOfHourFilter(int n) => DateFilter.Make(DateFilter.Hour, n);

        /// <summary>Date-label filter: passes the first bar of each new block of n days.</summary>
        public static int StartOfDayFilter(int n) => DateFilter.Make(DateFilter.Day, n);
    }

    /// <summary>Filters returned by Chart.StartOf*Filter, encoded as (unit &lt;&lt; 24) | blockSize.</summary>
    internal static class DateFilter
    {
        internal const int Minute = 1, Hour = 2, Day = 3;

        internal static int Make(int unit, int n) => (unit << 24) | Math.Max(1, Math.Min(n, 0xFFFFFF));

        /// <summary>True when t starts a new block compared with the bar before it (prev null = first bar).</summary>
        internal static bool Passes(int filter, DateTime t, DateTime? prev)
        {
            int unit = filter >> 24, n = filter & 0xFFFFFF;
            if (prev == null) return true;
            return Block(unit, n, t) != Block(unit, n, prev.Value);
        }

        private static long Block(int unit, int n, DateTime t)
        {
            long minutes = t.Ticks / TimeSpan.TicksPerMinute;
            switch (unit)
            {
                case Minute: return minutes / n;
                case Hour: return minutes / 60 / n;
                default: return minutes / (60 * 24) / n;
            }
        }
    }

    /// <summary>Colour, value and text helpers shared by the chart classes.</summary>
    internal static class Util
    {
        /// <summary>Typographic layout that keeps trailing spaces in measurements.</summary>
        internal static StringFormat TextFormat
        {
            get
            {
                var f = (StringFormat)StringFormat.GenericTypographic.Clone();
                f.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                return f;
            }
        }

        private static readonly object DashLock = new object();
        private static readonly List<KeyValuePair<int, int>> Dashes = new List<KeyValuePair<int, int>>();
        private const int DashBase = unchecked((int)0xFE000000);

        internal static readonly string[] DefaultMonths =
            { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        internal static bool IsNoValue(double v) => double.IsNaN(v) || v >= 1.7E308 || v <= -1.7E308;

        internal static bool IsTransparent(int c) => ((uint)c >> 24) == 0xFF;

        /// <summary>Registers a dashed-line colour; the returned int stands for it in every colour argument.</summary>
        internal static int RegisterDash(int color, int pattern)
        {
            lock (DashLock)
            {
                for (int i = 0; i < Dashes.Count; i++)
                    if (Dashes[i].Key == color && Dashes[i].Value == pattern) return DashBase | i;
                Dashes.Add(new KeyValuePair<int, int>(color, pattern));
                return DashBase | (Dashes.Count - 1);
            }
        }

        private static bool TryGetDash(int c, out int color, out float[] pattern)
        {
            color = c; pattern = null;
            if (((uint)c & 0xFF000000) != 0xFE000000) return false;
            lock (DashLock)
            {
                int i = c & 0xFFFFFF;
                if (i >= Dashes.Count) return false;
                color = Dashes[i].Key;
                int p = Dashes[i].Value;
                var parts = new List<float>();
                for (int k = 0; k < 4; k++)
                {
                    int len = (p >> (8 * k)) & 0xFF;
                    if (len == 0) break;
                    parts.Add(len);
                }
                if (parts.Count % 2 == 1) parts.Add(parts[parts.Count - 1]);
                pattern = parts.Count >= 2 ? parts.ToArray() : null;
                return true;
            }
        }

        internal static Color ToColor(int c)
        {
            if (TryGetDash(c, out int plain, out _)) c = plain;
            uint u = (uint)c;
            return Color.FromArgb(255 - (int)(u >> 24), (int)((u >> 16) & 0xFF), (int)((u >> 8) & 0xFF), (int)(u & 0xFF));
        }

        internal static Pen MakePen(int c, float width = 1)
        {
            var pen = new Pen(ToColor(c), Math.Max(1, width));
            if (TryGetDash(c, out _, out float[] pattern) && pattern != null)
            {
                pen.DashStyle = DashStyle.Custom;
                pen.DashPattern = pattern;
            }
            return pen;
        }

        internal static Brush MakeBrush(int c) => new SolidBrush(ToColor(c));

        internal static int ParseHexColor(string s, int fallback)
        {
            s = (s ?? "").Trim();
            if (s.StartsWith("#")) s = s.Substring(1);
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) s = s.Substring(2);
            return int.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int v) ? v : fallback;
        }

        /// <summary>Font from a chart font name such as "Arial Bold" or "굴림" (size in points).</summary>
        internal static Font MakeFont(string name, double size, bool bold = false)
        {
            name = string.IsNullOrWhiteSpace(name) || name == "normal" ? "Arial" : name.Trim();
            FontStyle style = FontStyle.Regular;
            if (name.EndsWith(" Bold", StringComparison.OrdinalIgnoreCase)) { bold = true; name = name.Substring(0, name.Length - 5); }
            if (name.EndsWith("bd.ttf", StringComparison.OrdinalIgnoreCase)) { bold = true; name = name.Substring(0, name.Length - 6); }
            if (bold) style |= FontStyle.Bold;
            float pt = (float)Math.Max(1, size);
            try
            {
                return new Font(name, pt, style, GraphicsUnit.Point);   // an unknown family falls back to the default one
            }
            catch (ArgumentException)
            {
                return new Font(SystemFonts.DefaultFont.FontFamily, pt, style, GraphicsUnit.Point);
            }
        }

        // ---------------------------------------------------------------- formatting

        /// <summary>
        /// Expands a label template. "{value}" / "{value|spec}" take the number (or the date when
        /// date is given); a template without braces is itself the spec.
        /// </summary>
        internal static string Format(string template, double value, DateTime? date, string[] months)
        {
            if (template == null) return FormatNumber(value, "");
            if (template.IndexOf('{') < 0) return date.HasValue ? FormatDate(date.Value, template, months) : FormatNumber(value, template);
            var sb = new StringBuilder();
            int pos = 0;
            while (pos < template.Length)
            {
                int open = template.IndexOf('{', pos);
                if (open < 0) { sb.Append(template, pos, template.Length - pos); break; }
                int close = template.IndexOf('}', open);
                if (close < 0) { sb.Append(template, pos, template.Length - pos); break; }
                sb.Append(template, pos, open - pos);
                string field = template.Substring(open + 1, close - open - 1);
                int bar = field.IndexOf('|');
                string name = bar < 0 ? field : field.Substring(0, bar);
                string spec = bar < 0 ? "" : field.Substring(bar + 1);
                if (name.Trim() == "value")
                    sb.Append(date.HasValue ? FormatDate(date.Value, spec == "" ? "yyyy-mm-dd" : spec, months) : FormatNumber(value, spec));
                else
                    sb.Append('{').Append(field).Append('}');
                pos = close + 1;
            }
            return sb.ToString();
        }

        /// <summary>Number spec: "" general, "Pn" n significant digits, "[decimals][thousandsSep][decimalSep]".</summary>
        internal static string FormatNumber(double v, string spec)
        {
            if (IsNoValue(v)) return "";
            spec = spec ?? "";
            var nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            if (spec.Length > 0 && (spec[0] == 'P' || spec[0] == 'p'))
            {
                int.TryParse(spec.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out int sig);
                int intDigits = Math.Abs(v) < 1 ? 1 : (int)Math.Floor(Math.Log10(Math.Abs(v))) + 1;
                int dec = Math.Max(0, sig - intDigits);
                string s = Math.Round(v, Math.Min(dec, 15)).ToString("F" + dec, nfi);
                if (dec > 0) s = s.TrimEnd('0').TrimEnd('.');
                return s;
            }
            if (spec.Length == 0)
            {
                if (Math.Abs(v - Math.Round(v)) < 1e-9) return Math.Round(v).ToString("0", nfi);
                return v.ToString("0.######", nfi);
            }
            int i = 0;
            while (i < spec.Length && char.IsDigit(spec[i])) i++;
            int decimals = i > 0 ? int.Parse(spec.Substring(0, i), CultureInfo.InvariantCulture) : 0;
            string thousands = i < spec.Length ? spec[i].ToString() : "";
            string point = i + 1 < spec.Length ? spec[i + 1].ToString() : ".";
            if (thousands == "~") thousands = "";
            nfi.NumberGroupSeparator = thousands;
            nfi.NumberDecimalSeparator = point;
            nfi.NumberGroupSizes = new[] { 3 };
            return v.ToString((thousands.Length > 0 ? "N" : "F") + decimals, nfi);
        }

        /// <summary>Date spec: yyyy yy mmmm mmm mm m dd d hh h nn n ss s (case-insensitive); other characters literal.</summary>
        internal static string FormatDate(DateTime t, string spec, string[] months)
        {
            months = months != null && months.Length >= 12 ? months : DefaultMonths;
            var sb = new StringBuilder();
            int i = 0;
            while (i < spec.Length)
            {
                char c = char.ToLowerInvariant(spec[i]);
                int run = 1;
                while (i + run < spec.Length && char.ToLowerInvariant(spec[i + run]) == c) run++;
                switch (c)
                {
                    case 'y': sb.Append(run >= 4 ? t.Year.ToString("0000") : (t.Year % 100).ToString("00")); break;
                    case 'm':
                        if (run >= 3) sb.Append(months[t.Month - 1]);
                        else sb.Append(run == 2 ? t.Month.ToString("00") : t.Month.ToString());
                        break;
                    case 'd': sb.Append(run >= 2 ? t.Day.ToString("00") : t.Day.ToString()); break;
                    case 'h': sb.Append(run >= 2 ? t.Hour.ToString("00") : t.Hour.ToString()); break;
                    case 'n': sb.Append(run >= 2 ? t.Minute.ToString("00") : t.Minute.ToString()); break;
                    case 's': sb.Append(run >= 2 ? t.Second.ToString("00") : t.Second.ToString()); break;
                    default: sb.Append(spec, i, run); break;
                }
                i += run;
            }
            return sb.ToString();
        }

        /// <summary>A "nice" step (1, 2 or 5 times a power of ten) not smaller than raw.</summary>
        internal static double NiceStep(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw)) return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / p;
            double nf = f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10;
            return nf * p;
        }
    }

    /// <summary>Lays out and draws one chart text with its markup.</summary>
    internal sealed class RichText
    {
        private sealed class Style
        {
            public string Font; public double Size; public int? Color; public int? BgColor;
            public Style Clone() => (Style)MemberwiseClone();
        }

        private sealed class Piece
        {
            public string Text; public Style Style; public bool Break;
            public string Shape; public int ShapeWidth; public int ShapeColor; public int ShapeEdge;
            public float W, H; public float X, Y;
        }

        private readonly List<Piece> _pieces = new List<Piece>();
        private readonly int _maxWidth;

        internal RichText(string text, string font, double size)
        {
            var baseStyle = new Style { Font = font, Size = size };
            var stack = new Stack<Style>();
            var tags = new Stack<string>();
            Style cur = baseStyle;
            text = text ?? "";
            int pos = 0;
            while (pos < text.Length)
            {
                int open = text.IndexOf("<*", pos, StringComparison.Ordinal);
                int end = open < 0 ? -1 : text.IndexOf("*>", open + 2, StringComparison.Ordinal);
                if (open < 0 || end < 0) { AddText(text.Substring(pos), cur); break; }
                AddText(text.Substring(pos, open - pos), cur);
                string tag = text.Substring(open + 2, end - open - 2).Trim();
                pos = end + 2;
                if (tag.StartsWith("/"))
                {
                    string name = tag.Substring(1).Trim();
                    while (tags.Count > 0)
                    {
                        string t = tags.Pop();
                        cur = stack.Pop();
                        if (name.Length == 0 || name == t) break;
                    }
                    continue;
                }
                string[] parts = tag.Split(',');
                string head = parts[0].Trim();
                string headName = head.Split('=')[0].Trim().ToLowerInvariant();
                if (headName == "br") { _pieces.Add(new Piece { Break = true, Style = cur }); continue; }
                if (headName == "img")
                {
                    var p = new Piece { Style = cur, Shape = head.Substring(head.IndexOf('=') + 1).Trim().TrimStart('@').ToLowerInvariant(), ShapeWidth = 8, ShapeColor = 0x000000, ShapeEdge = Chart.Transparent };
                    for (int k = 1; k < parts.Length; k++)
                    {
                        string[] kv = parts[k].Split('=');
                        if (kv.Length != 2) continue;
                        string key = kv[0].Trim().ToLowerInvariant();
                        if (key == "width" || key == "size") int.TryParse(kv[1].Trim(), out p.ShapeWidth);
                        else if (key == "color") p.ShapeColor = Util.ParseHexColor(kv[1], 0);
                        else if (key == "edgecolor") p.ShapeEdge = Util.ParseHexColor(kv[1], Chart.Transparent);
                    }
                    _pieces.Add(p);
                    continue;
                }
                // font / block: push a new style
                stack.Push(cur);
                tags.Push(headName);
                cur = cur.Clone();
                var attrs = new List<string>(parts);
                if (head.Contains("=")) attrs[0] = head; else attrs.RemoveAt(0);
                foreach (string a in attrs)
                {
                    string[] kv = a.Split(new[] { '=' }, 2);
                    if (kv.Length != 2) continue;
                    string key = kv[0].Trim().ToLowerInvariant(), val = kv[1].Trim();
                    // Only the font, size, color, bgColor and maxWidth attributes have any effect
                    // in this stub; any other attribute is silently ignored, whereas
                    // ChartDirector's markup also accepts further attributes such as underline.
                    switch (key)
                    {
                        case "font": cur.Font = val; break;
                        case "size": if (double.TryParse(val, NumberStyles.Float, CultureInfo.InvariantCulture, out double sz)) cur.Size = sz; break;
                        case "color": cur.Color = Util.ParseHexColor(val, 0); break;
                        case "bgcolor": cur.BgColor = Util.ParseHexColor(val, Chart.Transparent); break;
                        case "maxwidth": if (int.TryParse(val, out int mw) && mw > 0) _maxWidth = mw; break;
                    }
                }
            }
        }

        private void AddText(string s, Style st)
        {
            if (string.IsNullOrEmpty(s)) return;
            string[] lines = s.Split('\n');
            for (int li = 0; li < lines.Length; li++)
            {
                if (li > 0) _pieces.Add(new Piece { Break = true, Style = st });
                // words keep their trailing spaces so wrapping can break between them
                string line = lines[li];
                int start = 0;
                for (int i = 0; i < line.Length; i++)
                {
                    if (line[i] == ' ' && (i + 1 == line.Length || line[i + 1] != ' '))
                    {
                        _pieces.Add(new Piece { Text = line.Substring(start, i + 1 - start), Style = st });
                        start = i + 1;
                    }
                }
                if (start < line.Length) _pieces.Add(new Piece { Text = line.Substring(start), Style = st });
            }
        }

        /// <summary>Measures and positions the pieces; returns the size of the whole text box.</summary>
        internal SizeF Layout(Graphics g)
        {
            float x = 0, y = 0, lineH = 0, maxW = 0;
            var line = new List<Piece>();
            Action flush = () =>
            {
                foreach (var p in line) p.Y = y + (lineH - p.H) / 2;
                maxW = Math.Max(maxW, x);
                y += lineH; x = 0; lineH = 0; line.Clear();
            };
            foreach (var p in _pieces)
            {
                if (p.Break)
                {
                    if (line.Count == 0) using (var f = Util.MakeFont(p.Style.Font, p.Style.Size)) lineH = f.GetHeight(g);
                    flush();
                    continue;
                }
                if (p.Shape != null)
                {
                    p.W = p.ShapeWidth + 2; p.H = p.ShapeWidth;
                }
                else
                {
                    using (var f = Util.MakeFont(p.Style.Font, p.Style.Size))
                    {
                        SizeF s; using (var sf = Util.TextFormat) s = g.MeasureString(p.Text, f, PointF.Empty, sf);
                        p.W = s.Width; p.H = f.GetHeight(g);
                    }
                }
                if (_maxWidth > 0 && x > 0 && x + p.W > _maxWidth) flush();
                p.X = x;
                x += p.W;
                lineH = Math.Max(lineH, p.H);
                line.Add(p);
            }
            if (line.Count > 0) flush();
            return new SizeF(maxW, y);
        }

        /// <summary>Draws the text with the box's top-left corner at (left, top).</summary>
        internal void Draw(Graphics g, float left, float top, int defaultColor)
        {
            Layout(g);
            foreach (var p in _pieces)
            {
                if (p.Break) continue;
                float px = left + p.X, py = top + p.Y;
                if (p.Style.BgColor.HasValue && !Util.IsTransparent(p.Style.BgColor.Value))
                    using (var b = Util.MakeBrush(p.Style.BgColor.Value)) g.FillRectangle(b, px, py, p.W, p.H);
                if (p.Shape != null) { DrawShape(g, p, px + 1, py); continue; }
                int color = p.Style.Color ?? defaultColor;
                if (Util.IsTransparent(color)) continue;
                using (var f = Util.MakeFont(p.Style.Font, p.Style.Size))
                using (var b = Util.MakeBrush(color))
                    using (var sf = Util.TextFormat) g.DrawString(p.Text, f, b, px, py, sf);
            }
        }

        private static void DrawShape(Graphics g, Piece p, float x, float y)
        {
            float w = p.ShapeWidth;
            PointF[] pts;
            switch (p.Shape)
            {
                case "triangle": pts = new[] { new PointF(x + w / 2, y), new PointF(x + w, y + w), new PointF(x, y + w) }; break;
                case "invertedtriangle": pts = new[] { new PointF(x, y), new PointF(x + w, y), new PointF(x + w / 2, y + w) }; break;
                default: pts = new[] { new PointF(x, y), new PointF(x + w, y), new PointF(x + w, y + w), new PointF(x, y + w) }; break;
            }
            if (!Util.IsTransparent(p.ShapeColor)) using (var b = Util.MakeBrush(p.ShapeColor)) g.FillPolygon(b, pts);
            if (!Util.IsTransparent(p.ShapeEdge)) using (var pen = Util.MakePen(p.ShapeEdge)) g.DrawPolygon(pen, pts);
        }

        /// <summary>Top-left corner of a box of the given size anchored at (x, y) with a keypad alignment.</summary>
        internal static PointF Anchor(float x, float y, SizeF size, int alignment)
        {
            int col = (alignment - 1) % 3;      // 0 left, 1 centre, 2 right
            int row = (alignment - 1) / 3;      // 0 bottom, 1 middle, 2 top
            if (alignment < 1 || alignment > 9) { col = 0; row = 2; }
            float left = col == 0 ? x : col == 1 ? x - size.Width / 2 : x - size.Width;
            float top = row == 2 ? y : row == 1 ? y - size.Height / 2 : y - size.Height;
            return new PointF(left, top);
        }
    }
}
