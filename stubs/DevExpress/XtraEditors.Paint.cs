// Stand-in for DevExpress WinForms (drawing helpers of the XtraEditors stand-ins) — not the vendor's code.
// Shared by the editors, LabelControl, GroupControl, the RepositoryItem cell painting and VGridControl:
// text with DevExpress alignments, check/radio glyphs, editor buttons, simple HTML, tool tips, and the
// copy of an AppearanceObject's colours/font onto a WinForms control.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    internal static class AppearanceSync
    {
        /// <summary>Copies the colours and font an appearance sets onto <paramref name="c"/> (only changed values).</summary>
        public static void Apply(AppearanceObject a, Control c)
        {
            if (a == null || c == null) return;
            Color fore = a.ForeColor, back = a.BackColor;
            if (a.Options.UseForeColor && !fore.IsEmpty && c.ForeColor != fore) c.ForeColor = fore;
            if (a.Options.UseBackColor && !back.IsEmpty && c.BackColor != back)
            {
                try { c.BackColor = back; } catch (ArgumentException) { /* transparent colour on a control that has none */ }
            }
            Font f = FontOf(a, null);
            if (f != null && !f.Equals(c.Font)) c.Font = f;
        }

        /// <summary>The appearance's font when it sets one, else <paramref name="fallback"/>.</summary>
        public static Font FontOf(AppearanceObject a, Font fallback)
        {
            if (a == null || !a.HasFont || !a.Options.UseFont) return fallback;
            return a.Font;
        }

        // In DevExpress a control's BackColor/ForeColor/Font are its Appearance values: a value set on the
        // control directly replaces the appearance's one when the appearance is in use.
        public static void SyncBack(AppearanceObject a, Color v) { if (a != null && a.Options.UseBackColor && a.BackColor != v) a.BackColor = v; }
        public static void SyncFore(AppearanceObject a, Color v) { if (a != null && a.Options.UseForeColor && a.ForeColor != v) a.ForeColor = v; }
        public static void SyncFont(AppearanceObject a, Font v) { if (a != null && v != null && a.HasFont && a.Options.UseFont && !v.Equals(a.Font)) a.Font = v; }

        public static HorzAlignment HAlign(AppearanceObject a) => a == null ? HorzAlignment.Default : a.TextOptions.HAlignment;
        public static VertAlignment VAlign(AppearanceObject a) => a == null ? VertAlignment.Default : a.TextOptions.VAlignment;
        public static bool Wraps(AppearanceObject a) => a != null && a.TextOptions.WordWrap == WordWrap.Wrap;
    }

    internal static class EditorPaint
    {
        static ToolTip sharedTip;

        public static void SetToolTip(Control c, string text)
        {
            if (sharedTip == null) sharedTip = new ToolTip();
            sharedTip.SetToolTip(c, string.IsNullOrEmpty(text) ? null : text);
        }

        public static System.Windows.Forms.BorderStyle ToWinForms(BorderStyles s, System.Windows.Forms.BorderStyle dflt)
        {
            switch (s)
            {
                case BorderStyles.NoBorder: return System.Windows.Forms.BorderStyle.None;
                case BorderStyles.Style3D: return System.Windows.Forms.BorderStyle.Fixed3D;
                case BorderStyles.Default: return dflt;
                default: return System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public static HorizontalAlignment ToTextAlign(HorzAlignment h, HorizontalAlignment dflt)
        {
            switch (h)
            {
                case HorzAlignment.Near: return HorizontalAlignment.Left;
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
            }
            return dflt;
        }

        public static StringAlignment ToStringAlignment(HorzAlignment h, StringAlignment dflt)
        {
            switch (h)
            {
                case HorzAlignment.Near: return StringAlignment.Near;
                case HorzAlignment.Center: return StringAlignment.Center;
                case HorzAlignment.Far: return StringAlignment.Far;
            }
            return dflt;
        }
        public static StringAlignment ToStringAlignment(VertAlignment v, StringAlignment dflt)
        {
            switch (v)
            {
                case VertAlignment.Top: return StringAlignment.Near;
                case VertAlignment.Center: return StringAlignment.Center;
                case VertAlignment.Bottom: return StringAlignment.Far;
            }
            return dflt;
        }

        public static void DrawText(Graphics g, string text, Rectangle r, Font font, Color color, HorzAlignment h, StringAlignment v, bool wrap = false)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0 || r.Height <= 0) return;
            using (var sf = new StringFormat())
            {
                sf.Alignment = ToStringAlignment(h, StringAlignment.Near);
                sf.LineAlignment = v;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                var rr = Rectangle.Inflate(r, -2, 0);
                using (var b = new SolidBrush(color.IsEmpty ? SystemColors.ControlText : color))
                    g.DrawString(text, font, b, rr, sf);
            }
        }

        /// <summary>Check box (or radio circle, or toggle switch) glyph plus caption inside <paramref name="r"/>.</summary>
        public static void DrawCheck(Graphics g, Rectangle r, bool isChecked, bool radio, HorzAlignment glyphAlign, string caption,
            Font font, Color fore, Image checkedImage, bool toggle = false)
        {
            int size = Math.Min(13, Math.Max(0, r.Height - 2)), w = toggle ? size * 2 : size;
            bool hasText = !string.IsNullOrEmpty(caption);
            int x;
            if (glyphAlign == HorzAlignment.Far) x = r.Right - w - 2;
            else if (glyphAlign == HorzAlignment.Center || (!hasText && glyphAlign == HorzAlignment.Default)) x = r.X + (r.Width - w) / 2;
            else x = r.X + 2;
            var box = new Rectangle(x, r.Y + (r.Height - size) / 2, w, size);
            var old = g.SmoothingMode;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (checkedImage != null && isChecked)
                g.DrawImage(checkedImage, box);
            else if (toggle)
            {
                // A switch: a blue track with the knob at the right when on, a grey one with the knob at the left when off.
                using (var track = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    track.AddArc(box.X, box.Y, size, size, 90, 180);
                    track.AddArc(box.Right - size, box.Y, size, size, 270, 180);
                    track.CloseFigure();
                    g.FillPath(isChecked ? Brushes.RoyalBlue : Brushes.LightGray, track);
                    g.DrawPath(isChecked ? Pens.RoyalBlue : Pens.DimGray, track);
                }
                var knob = Rectangle.Inflate(new Rectangle(isChecked ? box.Right - size : box.X, box.Y, size, size), -2, -2);
                g.FillEllipse(Brushes.White, knob);
                g.DrawEllipse(Pens.DimGray, knob);
            }
            else if (radio)
            {
                g.FillEllipse(Brushes.White, box);
                g.DrawEllipse(Pens.DimGray, box);
                if (isChecked)
                {
                    var dot = Rectangle.Inflate(box, -3, -3);
                    g.FillEllipse(Brushes.RoyalBlue, dot);
                }
            }
            else
            {
                g.FillRectangle(Brushes.White, box);
                g.DrawRectangle(Pens.DimGray, box);
                if (isChecked)
                {
                    using (var p = new Pen(Color.RoyalBlue, 2f))
                        g.DrawLines(p, new[] { new Point(box.X + 2, box.Y + size / 2), new Point(box.X + size / 2 - 1, box.Bottom - 3), new Point(box.Right - 2, box.Y + 2) });
                }
            }
            g.SmoothingMode = old;
            if (hasText)
            {
                Rectangle tr = glyphAlign == HorzAlignment.Far
                    ? new Rectangle(r.X, r.Y, Math.Max(0, box.X - r.X - 2), r.Height)
                    : new Rectangle(box.Right + 2, r.Y, Math.Max(0, r.Right - box.Right - 2), r.Height);
                DrawText(g, caption, tr, font, fore, HorzAlignment.Near, StringAlignment.Center);
            }
        }

        public static void DrawButton(Graphics g, Rectangle r, EditorButton b, Font font)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            ControlPaint.DrawButton(g, r, b.Enabled ? ButtonState.Normal : ButtonState.Inactive);
            if (b.ImageOptions.Image != null)
            {
                var img = b.ImageOptions.Image;
                int w = Math.Min(img.Width, r.Width - 2), h = Math.Min(img.Height, r.Height - 2);
                g.DrawImage(img, new Rectangle(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h));
            }
            else
                DrawText(g, b.FaceText, r, font, SystemColors.ControlText, HorzAlignment.Center, StringAlignment.Center);
        }

        /// <summary>
        /// Only the tag names b, i, u, color and size are matched here, so other tags that
        /// DevExpress HTML text formatting understands, such as &lt;s&gt; or &lt;backcolor&gt;, are
        /// drawn as literal text in this stub instead of changing the text's style.
        /// </summary>
        static readonly Regex tagRx = new Regex(@"<(/?)(b|i|u|color|size)(?:\s*=\s*([^>]*))?>", RegexOptions.IgnoreCase);

        /// <summary>One line of simple HTML: &lt;b&gt;, &lt;i&gt;, &lt;u&gt;, &lt;color=name|#rrggbb|r,g,b&gt;; &lt;br&gt; starts a new line.</summary>
        public static void DrawHtml(Graphics g, string html, Rectangle r, Font font, Color fore)
        {
            if (string.IsNullOrEmpty(html)) return;
            var lines = Regex.Split(html, @"<br\s*/?>", RegexOptions.IgnoreCase);
            float lineH = font.GetHeight(g);
            float y = r.Y + Math.Max(0, (r.Height - lineH * lines.Length) / 2);
            var oldClip = g.Clip;
            g.SetClip(r, System.Drawing.Drawing2D.CombineMode.Intersect);
            foreach (var line in lines)
            {
                float x = r.X + 2;
                FontStyle style = font.Style;
                var colors = new System.Collections.Generic.Stack<Color>();
                Color color = fore;
                int pos = 0;
                foreach (Match m in tagRx.Matches(line + "<b></b>"))
                {
                    string seg = System.Net.WebUtility.HtmlDecode(line.Length >= m.Index ? line.Substring(pos, Math.Max(0, Math.Min(m.Index, line.Length) - pos)) : "");
                    if (seg.Length > 0)
                    {
                        using (var f = new Font(font, style))
                        using (var b = new SolidBrush(color))
                        {
                            g.DrawString(seg, f, b, x, y, StringFormat.GenericTypographic);
                            x += g.MeasureString(seg, f, PointF.Empty, StringFormat.GenericTypographic).Width;
                        }
                    }
                    if (m.Index >= line.Length) break;
                    pos = m.Index + m.Length;
                    bool close = m.Groups[1].Value == "/";
                    string tag = m.Groups[2].Value.ToLowerInvariant();
                    // A <size> tag is matched and removed from the drawn text but neither changes
                    // the font nor is pushed like a colour, so in this stub it leaves the text
                    // size unchanged, unlike DevExpress HTML text formatting, where <size=...>
                    // resizes the text that follows.
                    FontStyle fs = tag == "b" ? FontStyle.Bold : tag == "i" ? FontStyle.Italic : tag == "u" ? FontStyle.Underline : FontStyle.Regular;
                    if (tag == "color")
                    {
                        if (close) color = colors.Count > 0 ? colors.Pop() : fore;
                        else { colors.Push(color); color = ParseColor(m.Groups[3].Value, color); }
                    }
                    else if (fs != FontStyle.Regular)
                        style = close ? style & ~fs : style | fs;
                }
                y += lineH;
            }
            g.Clip = oldClip;
        }

        static Color ParseColor(string s, Color dflt)
        {
            s = (s ?? "").Trim().Trim('"', '\'');
            try
            {
                if (s.StartsWith("#")) return ColorTranslator.FromHtml(s);
                var parts = s.Split(',');
                if (parts.Length >= 3)
                    return Color.FromArgb(int.Parse(parts[0].Trim()), int.Parse(parts[1].Trim()), int.Parse(parts[2].Trim()));
                var c = Color.FromName(s);
                return c.IsKnownColor ? c : dflt;
            }
            catch { return dflt; }
        }
    }
}
