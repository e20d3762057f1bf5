// Stand-in for DevExpress WinForms (DevExpress.Utils: mouse args, formats, tooltips, shortcuts, menus, behaviors).
// Not the vendor's code: written from the project's callers, on top of System.Windows.Forms / System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, BottomRight, Cursor, Object }

    /// <summary>Mouse arguments that a handler can mark as handled (suppressing the control's default action).</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta, bool handled)
            : base(buttons, clicks, x, y, delta) { Handled = handled; }

        public bool Handled { get; set; }

        /// <summary>The args as DXMouseEventArgs: the same object when it already is one.</summary>
        public static DXMouseEventArgs GetMouseArgs(EventArgs e)
        {
            if (e is DXMouseEventArgs dx) return dx;
            if (e is MouseEventArgs m) return new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta);
            var p = Control.MousePosition;
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }

        /// <summary>The args of a plain EventArgs click, in <paramref name="control"/>'s client coordinates.</summary>
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            if (e is DXMouseEventArgs dx) return dx;
            if (e is MouseEventArgs m) return new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta);
            var p = control != null ? control.PointToClient(Control.MousePosition) : Control.MousePosition;
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }

    /// <summary>How a value is turned into display text (numeric/date/custom format string).</summary>
    public class FormatInfo
    {
        private string _formatString = "";
        private FormatType _formatType;

        public event EventHandler Changed;

        public string FormatString
        {
            get => _formatString;
            set { _formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }
        public FormatType FormatType
        {
            get => _formatType;
            set { _formatType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public void Assign(FormatInfo o)
        {
            if (o == null) return;
            _formatString = o._formatString; _formatType = o._formatType;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Display text of a value: "{0:n0}"-style or bare "n0"-style format strings.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (_formatType == FormatType.None || string.IsNullOrEmpty(_formatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            object v = value;
            if (_formatType == FormatType.Numeric && v is string s)
            {
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) v = d;
                else return s;
            }
            else if (_formatType == FormatType.DateTime && v is string sd)
            {
                if (DateTime.TryParse(sd, CultureInfo.CurrentCulture, DateTimeStyles.None, out var dt)) v = dt;
                else return sd;
            }
            try
            {
                if (_formatString.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, _formatString, v);
                if (v is IFormattable f) return f.ToString(_formatString, CultureInfo.CurrentCulture);
                return Convert.ToString(v, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }
    }

    /// <summary>A keyboard shortcut (e.g. of an editor button).</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        /// <summary>True when the key data (key + modifiers) is this shortcut.</summary>
        public bool IsMatch(Keys keyData) => IsExist && keyData == Key;
        public override string ToString() => IsExist ? new KeysConverter().ConvertToString(Key) : "";
    }

    /// <summary>One line of a SuperToolTip.</summary>
    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    /// <summary>The title line of a SuperToolTip.</summary>
    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipItemCollection : IEnumerable<ToolTipItem>
    {
        private readonly List<ToolTipItem> _items = new List<ToolTipItem>();
        public int Count => _items.Count;
        public ToolTipItem this[int index] => _items[index];
        public ToolTipItem Add(ToolTipItem item) { _items.Add(item); return item; }
        public ToolTipTitleItem Add(ToolTipTitleItem item) { _items.Add(item); return item; }
        public ToolTipItem Add(string text) => Add(new ToolTipItem { Text = text });
        public void Clear() => _items.Clear();
        public IEnumerator<ToolTipItem> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>A tooltip made of a title and text lines.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>The title and lines joined as plain text (HTML-like tags removed).</summary>
        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var it in Items)
                if (!string.IsNullOrEmpty(it.Text)) lines.Add(ToolTipController.StripTags(it.Text));
            return string.Join(Environment.NewLine, lines);
        }
    }

    /// <summary>Shows tooltips for controls through one WinForms ToolTip, drawn with <see cref="Appearance"/>.</summary>
    public class ToolTipController : Component
    {
        private static ToolTipController _default;
        private readonly ToolTip _tip;
        private readonly Dictionary<Control, DefaultBoolean> _allowHtml = new Dictionary<Control, DefaultBoolean>();

        public ToolTipController()
        {
            _tip = new ToolTip { OwnerDraw = true, ShowAlways = true };
            _tip.Popup += Tip_Popup;
            _tip.Draw += Tip_Draw;
        }

        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        /// <summary>The controller every control uses unless given another.</summary>
        public static ToolTipController DefaultController
        {
            get => _default ?? (_default = new ToolTipController());
            set => _default = value;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Whether HTML-like tags in a control's tooltip text are allowed (they are shown without the tags).</summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean allow)
        {
            if (control == null) return;
            _allowHtml[control] = allow;
            var cur = _tip.GetToolTip(control);
            if (!string.IsNullOrEmpty(cur)) _tip.SetToolTip(control, Clean(control, cur));
        }

        public DefaultBoolean GetAllowHtmlText(Control control) =>
            control != null && _allowHtml.TryGetValue(control, out var v) ? v : DefaultBoolean.Default;

        /// <summary>Sets (or clears, with null/empty) a control's tooltip text.</summary>
        public void SetToolTip(Control control, string text)
        {
            if (control == null) return;
            _tip.SetToolTip(control, string.IsNullOrEmpty(text) ? null : Clean(control, text));
        }

        public string GetToolTip(Control control) => control == null ? null : _tip.GetToolTip(control);

        public void SetSuperTip(Control control, SuperToolTip tip) => SetToolTip(control, tip?.ToString());

        private string Clean(Control c, string text) => GetAllowHtmlText(c) == DefaultBoolean.False ? text : StripTags(text);

        internal static string StripTags(string text) =>
            string.IsNullOrEmpty(text) ? text : Regex.Replace(text.Replace("<br>", "\n").Replace("<br/>", "\n"), "<[^>]+>", "");

        private void Tip_Popup(object sender, PopupEventArgs e)
        {
            var text = _tip.GetToolTip(e.AssociatedControl) ?? "";
            var size = TextRenderer.MeasureText(text, Appearance.Font);
            e.ToolTipSize = new Size(size.Width + 8, size.Height + 6);
        }

        private void Tip_Draw(object sender, DrawToolTipEventArgs e)
        {
            var back = Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty ? Appearance.BackColor : SystemColors.Info;
            var fore = Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : SystemColors.InfoText;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            e.DrawBorder();
            var r = Rectangle.Inflate(e.Bounds, -4, -3);
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, Appearance.Font, r, fore, TextFormatFlags.Left | TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _tip.Dispose();
                if (ReferenceEquals(_default, this)) _default = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Designer component exposing the default tooltip controller.</summary>
    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) : this() { container?.Add(this); }

        public ToolTipController DefaultController => ToolTipController.DefaultController;

        public void SetAllowHtmlText(Control control, DefaultBoolean allow) => DefaultController.SetAllowHtmlText(control, allow);
        public void SetToolTip(Control control, string text) => DefaultController.SetToolTip(control, text);
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A context-menu command: caption, click handler and a Tag for the handler.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }

        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }

        public event EventHandler Click;

        /// <summary>Raises Click with this item as sender.</summary>
        public void OnClick() { if (Enabled) Click?.Invoke(this, EventArgs.Empty); }

        /// <summary>A ToolStripMenuItem that raises this item's Click.</summary>
        public ToolStripMenuItem CreateToolStripItem()
        {
            var mi = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            mi.Click += (s, e) => OnClick();
            return mi;
        }
    }

    public class DXMenuItemCollection : IEnumerable<DXMenuItem>
    {
        private readonly List<DXMenuItem> _items = new List<DXMenuItem>();
        public int Count => _items.Count;
        public DXMenuItem this[int index] => _items[index];
        public DXMenuItem Add(DXMenuItem item) { if (item != null) _items.Add(item); return item; }
        public void Remove(DXMenuItem item) => _items.Remove(item);
        public void Clear() => _items.Clear();
        public IEnumerator<DXMenuItem> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();

        /// <summary>A context menu strip holding the visible items (separators before BeginGroup items).</summary>
        public ContextMenuStrip CreateContextMenu()
        {
            var cms = new ContextMenuStrip();
            foreach (var it in _items)
            {
                if (!it.Visible) continue;
                if (it.BeginGroup && cms.Items.Count > 0) cms.Items.Add(new ToolStripSeparator());
                cms.Items.Add(it.CreateToolStripItem());
            }
            cms.Closed += (s, e) => cms.BeginInvoke(new Action(cms.Dispose));
            return cms;
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Holds behaviours attached to controls; the project attaches none, so it only keeps the list.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        private readonly List<object> _behaviors = new List<object>();
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) : this() { container?.Add(this); }
        public IList<object> Behaviors => _behaviors;
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing)
        {
            if (disposing) _behaviors.Clear();
            base.Dispose(disposing);
        }
    }
}
