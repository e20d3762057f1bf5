// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Controls) — not the vendor's code.
// Written from the project's callers: enums, editor buttons, item collections, radio items and
// check-box options used by the editors in XtraEditors.*.cs and by the grids' in-place editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Undo, Redo, OK, Plus, Minus, Delete, Search, Clear, Separator, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft }
    public enum CheckBoxStyle { Default, Standard, Radio, Custom, SvgCheckBox1, SvgCircle2, SvgRadio1, SvgRadio2, SvgRadioButton, SvgRadioButton1, SvgRadioButton2, SvgToggle1 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PaintStyles { Default, Light }
    public enum StyleIndeterminate { Unchecked, Checked, Inactive, Grayed }

    /// <summary>Image of an editor button (a Glyph button shows it instead of a symbol).</summary>
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public bool EnableTransparency { get; set; } = true;
    }

    /// <summary>Image shown by a check editor when it is checked (Custom style).</summary>
    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
    }

    /// <summary>Glyph style of a check editor: the Radio / SvgRadio* styles draw a round mark.</summary>
    public class CheckBoxOptions
    {
        CheckBoxStyle style;
        internal event EventHandler Changed;
        public CheckBoxStyle Style
        {
            get => style;
            set { style = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
        internal bool IsRadio
        {
            get
            {
                switch (style)
                {
                    case CheckBoxStyle.Radio:
                    case CheckBoxStyle.SvgRadio1:
                    case CheckBoxStyle.SvgRadio2:
                    case CheckBoxStyle.SvgRadioButton:
                    case CheckBoxStyle.SvgRadioButton1:
                    case CheckBoxStyle.SvgRadioButton2:
                    case CheckBoxStyle.SvgCircle2:
                        return true;
                }
                return false;
            }
        }
    }

    /// <summary>One button of a ButtonEdit / SpinEdit / ComboBoxEdit.</summary>
    public class EditorButton
    {
        bool visible = true;
        internal event EventHandler Changed;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            ImageOptions = new EditorButtonImageOptions();
        }
        /// <summary>The designer's full form: kind, caption, width, enabled, visible, isLeft, image
        /// options, shortcut, four appearances, tool tip, tag, super tip, tool tip anchor.</summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut,
            AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            // Of these arguments, the hovered, pressed and disabled appearances, the super tip and
            // the tool tip anchor are dropped, and only the values assigned below are kept; the
            // DevExpress button keeps each of them in its own property.
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            this.visible = visible;
            IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            Shortcut = shortcut;
            Appearance = appearance;
            ToolTip = toolTip;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Only Visible raises Changed in this stub; setting Kind, Caption, Width, Enabled or the
        /// image raises nothing, while a DevExpress button reports a change of any of its
        /// properties to the editor that owns it.
        /// </summary>
        public bool Visible
        {
            get => visible;
            set { visible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>Text drawn on the button face when it has no image.</summary>
        internal string FaceText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown: return "▼";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Ellipsis: return "…";
                    case ButtonPredefines.Up:
                    case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.Down:
                    case ButtonPredefines.SpinDown: return "▼";
                    case ButtonPredefines.Left:
                    case ButtonPredefines.SpinLeft: return "◀";
                    case ButtonPredefines.Right:
                    case ButtonPredefines.SpinRight: return "▶";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                }
                return "";
            }
        }
    }

    public class EditorButtonCollection : DXCollectionBase<EditorButton>
    {
        internal event EventHandler Changed;
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons) Add(b);
        }
        protected override void OnChanged()
        {
            foreach (var b in this) { b.Changed -= ButtonChanged; b.Changed += ButtonChanged; }
            Changed?.Invoke(this, EventArgs.Empty);
        }
        void ButtonChanged(object sender, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
        internal IEnumerable<EditorButton> VisibleButtons
        {
            get { foreach (var b in this) if (b.Visible) yield return b; }
        }
    }

    /// <summary>Items of a ComboBoxEdit's drop-down.</summary>
    public class ComboBoxItemCollection : DXCollectionBase<object>
    {
        internal event EventHandler Changed;
        public void AddRange(object[] items)
        {
            foreach (var o in items) Add(o);
        }
        protected override void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>One choice of a radio group: the value stored and the text shown.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class RadioGroupItemCollection : DXCollectionBase<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var i in items) Add(i);
        }
        protected override void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Index of the item whose value equals <paramref name="value"/> (numbers compare by value).</summary>
        internal int IndexOfValue(object value)
        {
            for (int i = 0; i < Count; i++)
                if (ValuesEqual(this[i].Value, value)) return i;
            return -1;
        }
        internal static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { }
            }
            return string.Equals(Convert.ToString(a), Convert.ToString(b));
        }
    }

    /// <summary>Arguments of ButtonClick: which editor button was pressed.</summary>
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>Base of the editors' item collections: a list that tells its owner when it changes.</summary>
    public abstract class DXCollectionBase<T> : System.Collections.ObjectModel.Collection<T>
    {
        protected virtual void OnChanged() { }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }
}
