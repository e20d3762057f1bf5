// Stand-in for DevExpress WinForms (DevExpress.Utils appearance types and DevExpress.Utils.Drawing.GraphicsCache).
// Not the vendor's code: written from the project's callers, on top of System.Drawing / System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Holds the colours, font and text layout of painted elements. Setting a colour or font on an
    /// AppearanceObject also turns on the matching Use flag in its Options. Each change raises
    /// Changed through OnChanged, which stays silent while a counter is above zero; the setters,
    /// Assign, Combine and Reset raise that counter around their inner updates, so a batch of
    /// updates fires one notification. TextOptions turns its alignment, wrap, trimming and hotkey
    /// settings into a StringFormat or a ContentAlignment for drawing. GraphicsCache wraps a
    /// Graphics and keeps one brush and one pen per colour until it is disposed.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }

    /// <summary>Which of an appearance's settings are in force (setting a value turns its flag on).</summary>
    public class AppearanceOptions
    {
        private readonly Action _changed;
        private bool _useBackColor, _useBorderColor, _useFont, _useForeColor, _useTextOptions;
        public AppearanceOptions() { }
        internal AppearanceOptions(Action changed) { _changed = changed; }
        private void Set(ref bool field, bool value) { if (field == value) return; field = value; _changed?.Invoke(); }
        public bool UseBackColor { get => _useBackColor; set => Set(ref _useBackColor, value); }
        public bool UseBorderColor { get => _useBorderColor; set => Set(ref _useBorderColor, value); }
        public bool UseFont { get => _useFont; set => Set(ref _useFont, value); }
        public bool UseForeColor { get => _useForeColor; set => Set(ref _useForeColor, value); }
        public bool UseTextOptions { get => _useTextOptions; set => Set(ref _useTextOptions, value); }
        public void Assign(AppearanceOptions o)
        {
            if (o == null) return;
            _useBackColor = o._useBackColor; _useBorderColor = o._useBorderColor; _useFont = o._useFont;
            _useForeColor = o._useForeColor; _useTextOptions = o._useTextOptions; _changed?.Invoke();
        }
    }

    /// <summary>Text layout of an appearance: alignment, wrap, trimming, hotkey prefix.</summary>
    public class TextOptions
    {
        private readonly Action _changed;
        private HorzAlignment _h; private VertAlignment _v; private WordWrap _wrap; private Trimming _trim; private HKeyPrefix _prefix;
        public TextOptions() { }
        internal TextOptions(Action changed) { _changed = changed; }
        private void Changed() => _changed?.Invoke();
        public HorzAlignment HAlignment { get => _h; set { if (_h == value) return; _h = value; Changed(); } }
        public VertAlignment VAlignment { get => _v; set { if (_v == value) return; _v = value; Changed(); } }
        public WordWrap WordWrap { get => _wrap; set { if (_wrap == value) return; _wrap = value; Changed(); } }
        public Trimming Trimming { get => _trim; set { if (_trim == value) return; _trim = value; Changed(); } }
        public HKeyPrefix HotkeyPrefix { get => _prefix; set { if (_prefix == value) return; _prefix = value; Changed(); } }
        public void Assign(TextOptions o)
        {
            if (o == null) return;
            _h = o._h; _v = o._v; _wrap = o._wrap; _trim = o._trim; _prefix = o._prefix; Changed();
        }

        /// <summary>A StringFormat for these options (Near/Center vertically by default, no wrap by default).</summary>
        public StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = ToAlignment(_h, StringAlignment.Near);
            f.LineAlignment = _v == VertAlignment.Top ? StringAlignment.Near
                : _v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (_wrap != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            switch (_trim)
            {
                case Trimming.None: f.Trimming = StringTrimming.None; break;
                case Trimming.Character: f.Trimming = StringTrimming.Character; break;
                case Trimming.Word: f.Trimming = StringTrimming.Word; break;
                case Trimming.EllipsisWord: f.Trimming = StringTrimming.EllipsisWord; break;
                case Trimming.EllipsisPath: f.Trimming = StringTrimming.EllipsisPath; break;
                default: f.Trimming = StringTrimming.EllipsisCharacter; break;
            }
            f.HotkeyPrefix = _prefix == HKeyPrefix.Show ? System.Drawing.Text.HotkeyPrefix.Show
                : _prefix == HKeyPrefix.Hide ? System.Drawing.Text.HotkeyPrefix.Hide : System.Drawing.Text.HotkeyPrefix.None;
            return f;
        }

        internal static StringAlignment ToAlignment(HorzAlignment h, StringAlignment dflt) =>
            h == HorzAlignment.Near ? StringAlignment.Near
            : h == HorzAlignment.Center ? StringAlignment.Center
            : h == HorzAlignment.Far ? StringAlignment.Far : dflt;

        /// <summary>The ContentAlignment these options give (for Label-like controls).</summary>
        public ContentAlignment GetContentAlignment(ContentAlignment dflt)
        {
            int col = _h == HorzAlignment.Near ? 0 : _h == HorzAlignment.Center ? 1 : _h == HorzAlignment.Far ? 2 : -1;
            int row = _v == VertAlignment.Top ? 0 : _v == VertAlignment.Center ? 1 : _v == VertAlignment.Bottom ? 2 : -1;
            int dCol, dRow;
            switch (dflt)
            {
                case ContentAlignment.TopLeft: dCol = 0; dRow = 0; break;
                case ContentAlignment.TopCenter: dCol = 1; dRow = 0; break;
                case ContentAlignment.TopRight: dCol = 2; dRow = 0; break;
                case ContentAlignment.MiddleLeft: dCol = 0; dRow = 1; break;
                case ContentAlignment.MiddleCenter: dCol = 1; dRow = 1; break;
                case ContentAlignment.MiddleRight: dCol = 2; dRow = 1; break;
                case ContentAlignment.BottomLeft: dCol = 0; dRow = 2; break;
                case ContentAlignment.BottomCenter: dCol = 1; dRow = 2; break;
                default: dCol = 2; dRow = 2; break;
            }
            if (col < 0) col = dCol;
            if (row < 0) row = dRow;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Colors, font and text layout of a painted element.</summary>
    public class AppearanceObject : IDisposable
    {
        private Color _backColor = Color.Empty, _backColor2 = Color.Empty, _borderColor = Color.Empty, _foreColor = Color.Empty;
        private Font _font;
        private int _lock;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(OnChanged);
            TextOptions = new TextOptions(OnChanged);
        }

        /// <summary>Raised whenever a value or option changes, so the owner can apply/repaint it.</summary>
        public event EventHandler Changed;

        protected void OnChanged()
        {
            if (_lock == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        public Color BackColor
        {
            get => _backColor;
            set { _backColor = value; _lock++; Options.UseBackColor = !value.IsEmpty; _lock--; OnChanged(); }
        }
        public Color BackColor2
        {
            get => _backColor2;
            set { _backColor2 = value; OnChanged(); }
        }
        public Color BorderColor
        {
            get => _borderColor;
            set { _borderColor = value; _lock++; Options.UseBorderColor = !value.IsEmpty; _lock--; OnChanged(); }
        }
        public Color ForeColor
        {
            get => _foreColor;
            set { _foreColor = value; _lock++; Options.UseForeColor = !value.IsEmpty; _lock--; OnChanged(); }
        }
        /// <summary>The font; the default control font when none was set.</summary>
        public Font Font
        {
            get => _font ?? Control.DefaultFont;
            set { _font = value; _lock++; Options.UseFont = value != null; _lock--; OnChanged(); }
        }

        /// <summary>True when a font was set explicitly.</summary>
        public bool HasFont => _font != null;

        /// <summary>Copies every value and option of another appearance.</summary>
        public virtual void Assign(AppearanceObject source)
        {
            if (source == null || ReferenceEquals(source, this)) return;
            _lock++;
            try
            {
                _backColor = source._backColor; _backColor2 = source._backColor2;
                _borderColor = source._borderColor; _foreColor = source._foreColor; _font = source._font;
                Options.Assign(source.Options);
                TextOptions.Assign(source.TextOptions);
            }
            finally { _lock--; }
            OnChanged();
        }

        /// <summary>Overlays the values of <paramref name="over"/> whose Use* flag is on.</summary>
        public void Combine(AppearanceObject over)
        {
            if (over == null) return;
            _lock++;
            try
            {
                if (over.Options.UseBackColor) { _backColor = over._backColor; _backColor2 = over._backColor2; Options.UseBackColor = true; }
                if (over.Options.UseForeColor) { _foreColor = over._foreColor; Options.UseForeColor = true; }
                if (over.Options.UseBorderColor) { _borderColor = over._borderColor; Options.UseBorderColor = true; }
                if (over.Options.UseFont && over._font != null) { _font = over._font; Options.UseFont = true; }
                if (over.Options.UseTextOptions) { TextOptions.Assign(over.TextOptions); Options.UseTextOptions = true; }
            }
            finally { _lock--; }
            OnChanged();
        }

        /// <summary>The StringFormat drawing uses.</summary>
        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();

        /// <summary>Foreground color to draw text with (black when none set).</summary>
        public Color GetForeColor() => _foreColor.IsEmpty ? SystemColors.ControlText : _foreColor;

        /// <summary>Size the text takes with this appearance's font when wrapped to <paramref name="width"/>.</summary>
        public SizeF CalcTextSize(GraphicsCache cache, string text, int width)
        {
            using (var f = GetStringFormat())
            {
                if (TextOptions.WordWrap == WordWrap.Wrap) f.FormatFlags &= ~StringFormatFlags.NoWrap;
                var g = cache?.Graphics;
                if (g != null) return g.MeasureString(text ?? "", Font, width > 0 ? width : int.MaxValue, f);
                using (var bmp = new Bitmap(1, 1))
                using (var g2 = Graphics.FromImage(bmp))
                    return g2.MeasureString(text ?? "", Font, width > 0 ? width : int.MaxValue, f);
            }
        }

        /// <summary>Draws the text inside the bounds with this appearance's font, color, alignment and wrap.</summary>
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            if (cache == null || string.IsNullOrEmpty(text)) return;
            using (var f = GetStringFormat())
                cache.DrawString(text, Font, cache.GetSolidBrush(GetForeColor()), bounds, f);
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush foreBrush)
        {
            if (cache == null || string.IsNullOrEmpty(text)) return;
            using (var f = GetStringFormat())
                cache.DrawString(text, Font, foreBrush, bounds, f);
        }

        /// <summary>A brush of the back color (owned by the cache).</summary>
        public Brush GetBackBrush(GraphicsCache cache)
        {
            var c = _backColor.IsEmpty ? Color.Transparent : _backColor;
            return cache != null ? cache.GetSolidBrush(c) : new SolidBrush(c);
        }

        public void Reset()
        {
            _lock++;
            _backColor = _backColor2 = _borderColor = _foreColor = Color.Empty; _font = null;
            Options.Assign(new AppearanceOptions());
            TextOptions.Assign(new TextOptions());
            _lock--;
            OnChanged();
        }

        public void Dispose() { }
    }

    /// <summary>An appearance that designers serialize; behaves as AppearanceObject.</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Wraps a Graphics and keeps the brushes/pens it hands out until disposed.</summary>
    public class GraphicsCache : IDisposable
    {
        private readonly Dictionary<Color, SolidBrush> _brushes = new Dictionary<Color, SolidBrush>();
        private readonly Dictionary<Color, Pen> _pens = new Dictionary<Color, Pen>();

        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }

        public Graphics Graphics { get; private set; }

        public SolidBrush GetSolidBrush(Color color)
        {
            if (!_brushes.TryGetValue(color, out var b)) _brushes[color] = b = new SolidBrush(color);
            return b;
        }

        public Pen GetPen(Color color)
        {
            if (!_pens.TryGetValue(color, out var p)) _pens[color] = p = new Pen(color);
            return p;
        }

        public void DrawLine(Pen pen, Point p1, Point p2) => Graphics.DrawLine(pen, p1, p2);
        public void DrawLine(Pen pen, PointF p1, PointF p2) => Graphics.DrawLine(pen, p1, p2);
        public void DrawRectangle(Pen pen, Rectangle r) => Graphics.DrawRectangle(pen, r);
        public void DrawString(string s, Font font, Brush brush, Rectangle r) => Graphics.DrawString(s, font, brush, r);
        public void DrawString(string s, Font font, Brush brush, Rectangle r, StringFormat format) => Graphics.DrawString(s, font, brush, r, format);
        public void DrawString(string s, Font font, Brush brush, RectangleF r) => Graphics.DrawString(s, font, brush, r);
        public void DrawString(string s, Font font, Brush brush, RectangleF r, StringFormat format) => Graphics.DrawString(s, font, brush, r, format);
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
        public void FillRectangle(Color color, Rectangle r) => Graphics.FillRectangle(GetSolidBrush(color), r);
        public void FillRectangle(Brush brush, RectangleF r) => Graphics.FillRectangle(brush, r);

        public void Dispose()
        {
            foreach (var b in _brushes.Values) b.Dispose();
            foreach (var p in _pens.Values) p.Dispose();
            _brushes.Clear(); _pens.Clear();
        }
    }
}
