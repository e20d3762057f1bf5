// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository) — not the vendor's code.
// Written from the project's callers. A RepositoryItem holds an editor's settings and events. It is
// used two ways: as the .Properties of a standalone editor (TextEdit, SpinEdit, CheckEdit, ...) and as
// a cell editor of GridControl / VGridControl.
//
// How a grid uses a RepositoryItem (in-place editing):
//   string text = item.GetDisplayText(value);            // text of a cell that is not being edited
//   item.DrawCell(g, bounds, value, font, fore, align);  // paints such a cell (check box, radio items, text)
//   Control ed = item.CreateEditor(owner);              // a live editor whose Properties is this item;
//   ((IDXEditor)ed).EditValue = value;                   // put it over the cell, Focus() it ...
//   object v = ((IDXEditor)ed).EditValue;                // ... and read it back when posting.
// The editor raises this item's events (CheckedChanged, EditValueChanged, Click, ButtonClick, KeyDown,
// MouseDown) with the editor as sender; ButtonClick goes to `owner` (the view/grid) when one is given.
// item.ToggleOnClick tells a grid that one click should change the value at once (check / radio).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    /// <summary>What a grid needs from any editor control created by a RepositoryItem.</summary>
    public interface IDXEditor
    {
        /// <summary>
        /// Cells are painted with plain GDI+ calls through EditorPaint, not with DevExpress's
        /// skinned painters. Each settings setter on these items calls OnPropertiesChanged. That
        /// method raises PropertiesChanged only while no BeginInit is pending. EndInit raises it
        /// once, when the last pending BeginInit is closed.
        /// </summary>
        object EditValue { get; set; }
        Repository.RepositoryItem EditorProperties { get; }
        /// <summary>The view or grid hosting the editor in a cell (null for a standalone editor).</summary>
        object InplaceOwner { get; set; }
        event EventHandler EditValueChanged;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        AppearanceObject appearance;
        int initCount;
        bool readOnly;

        /// <summary>Raised when a setting changes so that an editor using this item can re-apply it.</summary>
        internal event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        bool autoHeight = true;
        public bool AutoHeight { get => autoHeight; set { autoHeight = value; OnPropertiesChanged(); } }
        public virtual AppearanceObject Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new AppearanceObject();
                    appearance.Changed += (s, e) => OnPropertiesChanged();
                }
                return appearance;
            }
        }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }

        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnPropertiesChanged();
        }
        protected bool IsLoading => initCount > 0;

        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Above 0 while a grid loads a cell's value into the editor: no change events then.</summary>
        internal int eventLock;

        // Raisers used by the editors (sender = the editor control).
        internal void RaiseEditValueChanged(object sender, EventArgs e) { if (eventLock == 0) EditValueChanged?.Invoke(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseMouseDown(object sender, MouseEventArgs e) => MouseDown?.Invoke(sender, e);

        /// <summary>Creates the editor control for this item (its Properties is this item).</summary>
        public Control CreateEditor() => CreateEditor(null);
        public Control CreateEditor(object inplaceOwner)
        {
            Control c = CreateEditorCore();
            if (c is IDXEditor ed) ed.InplaceOwner = inplaceOwner;
            return c;
        }
        protected abstract Control CreateEditorCore();

        /// <summary>True when one click on a cell changes the value (check box, radio group).</summary>
        public virtual bool ToggleOnClick => false;

        /// <summary>The value a click at <paramref name="pt"/> (cell coordinates) gives; used when ToggleOnClick.</summary>
        public virtual object ValueAfterClick(object value, Rectangle cell, Point pt) => value;

        /// <summary>Text shown for a value in a cell that is not being edited.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Paints a cell holding <paramref name="value"/> that is not being edited.</summary>
        public virtual void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            EditorPaint.DrawText(g, GetDisplayText(value), bounds, font ?? Control.DefaultFont, foreColor, align, StringAlignment.Center);
        }

        internal static string FormatValue(object value, FormatInfo format)
        {
            if (value == null || value is DBNull) return "";
            string fs = format?.FormatString;
            if (string.IsNullOrEmpty(fs)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (fs.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, fs, value);
                if (value is IFormattable f) return f.ToString(fs, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        BorderStyles borderStyle;
        int maxLength;
        char passwordChar;
        Padding padding;
        FormatInfo displayFormat, editFormat;
        MaskProperties mask;

        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnPropertiesChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public Padding Padding { get => padding; set { padding = value; OnPropertiesChanged(); } }
        public FormatInfo DisplayFormat => displayFormat ?? (displayFormat = new FormatInfo());
        public FormatInfo EditFormat => editFormat ?? (editFormat = new FormatInfo());
        public MaskProperties Mask => mask ?? (mask = new MaskProperties());

        public override string GetDisplayText(object value) => FormatValue(value, displayFormat);
        /// <summary>Text as painted in a cell: one PasswordChar per character when one is set.</summary>
        internal string PaintText(string text) => passwordChar == '\0' || string.IsNullOrEmpty(text) ? text : new string(passwordChar, text.Length);
        protected override Control CreateEditorCore() => new TextEdit(this);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        AppearanceObject appearanceDisabled, appearanceFocused, appearanceReadOnly;
        ScrollBars scrollBars = ScrollBars.Vertical;
        UserLookAndFeel lookAndFeel;

        public AppearanceObject AppearanceDisabled => appearanceDisabled ?? (appearanceDisabled = new AppearanceObject());
        public AppearanceObject AppearanceFocused => appearanceFocused ?? (appearanceFocused = new AppearanceObject());
        public AppearanceObject AppearanceReadOnly => appearanceReadOnly ?? (appearanceReadOnly = new AppearanceObject());
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
        public UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new UserLookAndFeel());

        public override void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            // A memo wraps its text inside the cell.
            EditorPaint.DrawText(g, GetDisplayText(value), bounds, font ?? Control.DefaultFont, foreColor, align, StringAlignment.Near, true);
        }
        protected override Control CreateEditorCore() => new MemoEdit(this);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        EditorButtonCollection buttons;
        BorderStyles buttonsStyle;
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            buttons = new EditorButtonCollection();
            buttons.Changed += (s, e) => OnPropertiesChanged();
        }
        public EditorButtonCollection Buttons => buttons;
        public BorderStyles ButtonsStyle { get => buttonsStyle; set { buttonsStyle = value; OnPropertiesChanged(); } }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public bool AllowMouseWheel { get; set; } = true;

        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);

        public override void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            // Text part, then the visible buttons at the right edge (or over the whole cell when the
            // text box is hidden).
            Rectangle text = bounds;
            var vis = new System.Collections.Generic.List<EditorButton>(buttons.VisibleButtons);
            if (vis.Count > 0)
            {
                int bw = TextEditStyle == TextEditStyles.HideTextEditor ? bounds.Width / vis.Count : Math.Min(bounds.Height + 2, 20);
                int x = bounds.Right;
                foreach (var b in vis)
                {
                    var r = new Rectangle(x - bw, bounds.Y, bw, bounds.Height);
                    EditorPaint.DrawButton(g, r, b, font ?? Control.DefaultFont);
                    x -= bw;
                }
                text.Width = Math.Max(0, x - bounds.X);
            }
            if (TextEditStyle != TextEditStyles.HideTextEditor)
                base.DrawCell(g, text, value, font, foreColor, align);
        }
        protected override Control CreateEditorCore() => new ButtonEdit(this);
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        public override string GetDisplayText(object value) => FormatValue(value, DisplayFormat);
        /// <summary>
        /// This creates a plain ButtonEdit, so no calculator drops down. In DevExpress, CalcEdit
        /// opens a popup calculator.
        /// </summary>
        protected override Control CreateEditorCore() => new ButtonEdit(this);
    }

    /// <summary>Lookup over a grid; here the value is shown as text.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        public RepositoryItemComboBox()
        {
            items.Changed += (s, e) => OnPropertiesChanged();
        }
        public ComboBoxItemCollection Items => items;
        protected override Control CreateEditorCore() => new ComboBoxEdit(this);
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public bool AllowFocused { get; set; } = true;
        public override string GetDisplayText(object value)
        {
            if (value is Color c) return c.IsNamedColor ? c.Name : string.Format("{0}, {1}, {2}", c.R, c.G, c.B);
            return base.GetDisplayText(value);
        }
        public override void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            if (value is Color c)
            {
                var sw = new Rectangle(bounds.X + 2, bounds.Y + 2, Math.Max(0, Math.Min(bounds.Height, bounds.Width) - 4), Math.Max(0, bounds.Height - 4));
                using (var b = new SolidBrush(c)) g.FillRectangle(b, sw);
                g.DrawRectangle(Pens.Gray, sw);
                bounds = new Rectangle(sw.Right + 2, bounds.Y, Math.Max(0, bounds.Right - sw.Right - 2), bounds.Height);
            }
            EditorPaint.DrawText(g, GetDisplayText(value), bounds, font ?? Control.DefaultFont, foreColor, align, StringAlignment.Center);
        }
        protected override Control CreateEditorCore() => new ColorEdit(this);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        bool isFloatValue = true;
        AppearanceObject appearanceDisabled;
        UserLookAndFeel lookAndFeel;

        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get; set; } = 1m;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public AppearanceObject AppearanceDisabled => appearanceDisabled ?? (appearanceDisabled = new AppearanceObject());
        public UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new UserLookAndFeel());

        /// <summary>Clamps to MinValue..MaxValue (no limit while both are 0) and drops the fraction
        /// unless IsFloatValue.</summary>
        internal decimal Clamp(decimal v)
        {
            if (!isFloatValue) v = decimal.Truncate(v);
            if (minValue != 0 || maxValue != 0)
            {
                if (maxValue >= minValue)
                {
                    if (v < minValue) v = minValue;
                    if (v > maxValue) v = maxValue;
                }
            }
            return v;
        }

        internal static bool TryParse(string text, out decimal v)
        {
            text = (text ?? "").Replace(",", "").Replace("%", "").Trim();
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out v)
                || decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out v);
        }

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            return FormatValue(value, DisplayFormat);
        }
        public override void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            // Numbers sit at the right unless the appearance asks otherwise.
            if (align == HorzAlignment.Default) align = HorzAlignment.Far;
            EditorPaint.DrawText(g, GetDisplayText(value), bounds, font ?? Control.DefaultFont, foreColor, align, StringAlignment.Center);
        }
        protected override Control CreateEditorCore() => new SpinEdit(this);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        int radioGroupIndex = -1;
        HorzAlignment glyphAlignment;
        CheckEditImageOptions imageOptions;
        readonly CheckBoxOptions checkBoxOptions = new CheckBoxOptions();

        public RepositoryItemCheckEdit()
        {
            checkBoxOptions.Changed += (s, e) => OnPropertiesChanged();
        }
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get => radioGroupIndex; set { radioGroupIndex = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get => glyphAlignment; set { glyphAlignment = value; OnPropertiesChanged(); } }
        public CheckBoxOptions CheckBoxOptions => checkBoxOptions;
        public CheckEditImageOptions ImageOptions => imageOptions ?? (imageOptions = new CheckEditImageOptions());
        bool autoWidth;
        public bool AutoWidth { get => autoWidth; set { autoWidth = value; OnPropertiesChanged(); } }
        public bool FullFocusRect { get; set; }
        public StyleIndeterminate NullStyle { get; set; }

        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender, EventArgs e) { if (eventLock == 0) CheckedChanged?.Invoke(sender, e); }

        internal static bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool b) return b;
            if (value is string s) return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || s == "Y";
            try { return Convert.ToDecimal(value) != 0; } catch { return false; }
        }

        public override bool ToggleOnClick => true;
        public override object ValueAfterClick(object value, Rectangle cell, Point pt)
        {
            bool now = !IsChecked(value);
            // Keep the value's own type (bool, int, string "Y"/"N" ...).
            if (value is int) return now ? 1 : 0;
            if (value is long) return now ? 1L : 0L;
            if (value is string s && (s == "Y" || s == "N")) return now ? "Y" : "N";
            return now;
        }
        public override string GetDisplayText(object value) => IsChecked(value) ? "Checked" : "Unchecked";
        public override void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            EditorPaint.DrawCheck(g, bounds, IsChecked(value), checkBoxOptions.IsRadio, glyphAlignment, caption, font ?? Control.DefaultFont, foreColor,
                imageOptions?.ImageChecked, checkBoxOptions.Style == CheckBoxStyle.SvgToggle1);
        }
        protected override Control CreateEditorCore() => new CheckEdit(this);
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        readonly RadioGroupItemCollection items = new RadioGroupItemCollection();
        RadioGroupItemsLayout itemsLayout;
        AppearanceObject appearanceFocused;

        public RepositoryItemRadioGroup()
        {
            items.Changed += (s, e) => OnPropertiesChanged();
        }
        public RadioGroupItemCollection Items => items;
        public RadioGroupItemsLayout ItemsLayout { get => itemsLayout; set { itemsLayout = value; OnPropertiesChanged(); } }
        public bool AllowMouseWheel { get; set; } = true;
        public AppearanceObject AppearanceFocused => appearanceFocused ?? (appearanceFocused = new AppearanceObject());

        /// <summary>Item rectangles inside <paramref name="bounds"/>: side by side (Column, the default
        /// here) or flowing by text width (Flow).</summary>
        internal Rectangle[] ItemBounds(Graphics g, Rectangle bounds, Font font)
        {
            var r = new Rectangle[items.Count];
            if (items.Count == 0) return r;
            if (itemsLayout == RadioGroupItemsLayout.Flow)
            {
                int x = bounds.X;
                for (int i = 0; i < items.Count; i++)
                {
                    int w = (int)Math.Ceiling(g.MeasureString(items[i].Description ?? "", font).Width) + 22;
                    r[i] = new Rectangle(x, bounds.Y, w, bounds.Height);
                    x += w;
                }
            }
            else
            {
                int w = bounds.Width / items.Count;
                for (int i = 0; i < items.Count; i++)
                    r[i] = new Rectangle(bounds.X + i * w, bounds.Y, i == items.Count - 1 ? bounds.Width - i * w : w, bounds.Height);
            }
            return r;
        }

        public override bool ToggleOnClick => true;
        public override object ValueAfterClick(object value, Rectangle cell, Point pt)
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                var rs = ItemBounds(g, cell, Appearance.Font ?? Control.DefaultFont);
                for (int i = 0; i < rs.Length; i++)
                    if (rs[i].Contains(pt) && items[i].Enabled) return items[i].Value;
            }
            return value;
        }
        public override string GetDisplayText(object value)
        {
            int i = items.IndexOfValue(value);
            return i >= 0 ? items[i].Description : base.GetDisplayText(value);
        }
        public override void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            font = font ?? Control.DefaultFont;
            int sel = items.IndexOfValue(value);
            var rs = ItemBounds(g, bounds, font);
            for (int i = 0; i < rs.Length; i++)
                EditorPaint.DrawCheck(g, rs[i], i == sel, true, HorzAlignment.Near, items[i].Description, font, foreColor, null);
        }
        protected override Control CreateEditorCore() => new RadioGroup(this);
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100, step = 10;
        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get => step; set { step = value; OnPropertiesChanged(); } }

        internal int ToPosition(object value)
        {
            int v = minimum;
            try { if (value != null && !(value is DBNull)) v = Convert.ToInt32(value); } catch { }
            return Math.Max(minimum, Math.Min(maximum, v));
        }
        public override void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            int pos = ToPosition(value);
            var inner = Rectangle.Inflate(bounds, -1, -2);
            g.DrawRectangle(Pens.Gray, inner);
            if (maximum > minimum)
            {
                int w = (int)((long)(inner.Width - 1) * (pos - minimum) / (maximum - minimum));
                g.FillRectangle(Brushes.SteelBlue, inner.X + 1, inner.Y + 1, w, inner.Height - 1);
            }
        }
        protected override Control CreateEditorCore() => new ProgressBarControl(this);
    }

    /// <summary>Label cell that shows simple HTML (&lt;b&gt;, &lt;i&gt;, &lt;color=..&gt;): tags are
    /// honoured for bold/italic/colour when AllowHtmlDraw is not False, otherwise shown as text.</summary>
    public class RepositoryItemHypertextLabel : RepositoryItem
    {
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public override void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            string text = GetDisplayText(value);
            if (AllowHtmlDraw == DefaultBoolean.False)
                EditorPaint.DrawText(g, text, bounds, font ?? Control.DefaultFont, foreColor, align, StringAlignment.Center);
            else
                EditorPaint.DrawHtml(g, text, bounds, font ?? Control.DefaultFont, foreColor);
        }
        public override string GetDisplayText(object value) => base.GetDisplayText(value);
        /// <summary>
        /// This creates a LabelControl, whereas DevExpress's hypertext label item creates a
        /// HypertextLabel editor. The HTML tags here take effect only in DrawCell.
        /// </summary>
        protected override Control CreateEditorCore() => new LabelControl { AutoSizeMode = LabelAutoSizeMode.None };
    }

    public class RepositoryItemTokenEdit : RepositoryItem
    {
        readonly TokenEditTokenCollection tokens = new TokenEditTokenCollection();
        public TokenEditTokenCollection Tokens => tokens;
        public DefaultBoolean DeleteTokenOnGlyphClick { get; set; }
        public bool ShowTokenGlyph { get; set; }

        /// <summary>Value = the tokens' values joined by ", "; shown as their descriptions.</summary>
        public override string GetDisplayText(object value)
        {
            string s = base.GetDisplayText(value);
            if (s.Length == 0) return s;
            var parts = s.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++)
            {
                string p = parts[i].Trim();
                foreach (var t in tokens)
                    if (string.Equals(Convert.ToString(t.Value), p)) { p = t.Description; break; }
                parts[i] = p;
            }
            return string.Join(", ", parts);
        }
        public override void DrawCell(Graphics g, Rectangle bounds, object value, Font font, Color foreColor, HorzAlignment align)
        {
            font = font ?? Control.DefaultFont;
            int x = bounds.X + 2;
            foreach (var part in GetDisplayText(value).Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries))
            {
                int w = (int)Math.Ceiling(g.MeasureString(part, font).Width) + 6;
                var r = new Rectangle(x, bounds.Y + 2, w, Math.Max(0, bounds.Height - 4));
                g.FillRectangle(Brushes.LightSteelBlue, r);
                EditorPaint.DrawText(g, part, r, font, Color.Black, HorzAlignment.Center, StringAlignment.Center);
                x += w + 3;
                if (x > bounds.Right) break;
            }
        }
        protected override Control CreateEditorCore() => new TokenEdit(this);
    }

    /// <summary>Repository of a GridControl / VGridControl / RibbonControl: keeps the items it is given.</summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var i in items) Add(i);
        }
    }
}
