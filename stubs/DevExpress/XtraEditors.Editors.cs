// Stand-in for DevExpress WinForms (DevExpress.XtraEditors editors) — not the vendor's code.
// Written from the project's callers, on top of System.Windows.Forms: text editors are TextBoxes
// (BaseEdit), CheckEdit is a CheckBox, the list/progress/scroll controls wrap their WinForms twins.
// Each editor takes its settings from its RepositoryItem (.Properties) and raises that item's events
// as well as its own, so the same item works standalone and as a grid cell editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the text-box editors: EditValue + display/edit text from the RepositoryItem.</summary>
    public class BaseEdit : TextBox, IDXEditor
    {
        readonly RepositoryItem item;
        object editValue;
        string toolTip;
        /// <summary>Set while the control writes Text itself, so TextChanged is not taken as typing.</summary>
        protected bool settingText;

        public BaseEdit() : this(new RepositoryItemTextEdit()) { }
        protected BaseEdit(RepositoryItem item)
        {
            this.item = item;
            item.PropertiesChanged += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItem Properties => item;
        RepositoryItem IDXEditor.EditorProperties => item;
        public object InplaceOwner { get; set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) { RefreshText(); return; }
                editValue = value;
                RefreshText();
                OnEditValueChanged(EventArgs.Empty);
            }
        }
        /// <summary>Stores a value typed by the user (no text rewrite while typing).</summary>
        protected void SetEditValueFromText(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            item.RaiseEditValueChanged(this, e);
        }

        /// <summary>Text for the current value: the edit format while focused, the display format otherwise.</summary>
        protected virtual string TextForValue(object value, bool editing) => item.GetDisplayText(value);

        protected void RefreshText()
        {
            string t = TextForValue(editValue, Focused);
            if (Text == t) return;
            settingText = true;
            try { Text = t; } finally { settingText = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText) OnUserTextChanged();
            base.OnTextChanged(e);
        }
        /// <summary>The user typed: the default editor keeps the text as its value.</summary>
        protected virtual void OnUserTextChanged() => SetEditValueFromText(Text);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            RefreshText();
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            RefreshText();
        }

        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; AppearanceSync.SyncBack(item?.Appearance, value); } }
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; AppearanceSync.SyncFore(item?.Appearance, value); } }
        public override Font Font { get => base.Font; set { base.Font = value; AppearanceSync.SyncFont(item?.Appearance, value); } }

        /// <summary>True while the editor has the input focus (its text box is active).</summary>
        public bool IsEditorActive => Focused;

        /// <summary>Enter moves the focus to the next control instead of going into the text.</summary>
        public bool EnterMoveNextControl { get; set; }

        /// <summary>Menu manager for the editor's context menu (the ribbon/bar manager); kept for the caller.</summary>
        public object MenuManager { get; set; }

        public string ToolTip
        {
            get => toolTip;
            set { toolTip = value; EditorPaint.SetToolTip(this, value); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            item.RaiseKeyDown(this, e);
            // A key the item's handler took is not typed into the text either.
            if (e.Handled) e.SuppressKeyPress = true;
            if (!e.Handled) base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Parent?.SelectNextControl(this, true, true, true, true);
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            item.RaiseMouseDown(this, e);
            base.OnMouseDown(e);
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            item.RaiseClick(this, e);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyProperties();
        }

        /// <summary>Copies the RepositoryItem's settings onto the text box.</summary>
        protected virtual void ApplyProperties()
        {
            ReadOnly = item.ReadOnly;
            // AutoHeight: a single-line editor takes its height from the font; off, the set height stays.
            if (AutoSize != item.AutoHeight) AutoSize = item.AutoHeight;
            AppearanceSync.Apply(item.Appearance, this);
            if (item is RepositoryItemTextEdit te)
            {
                if (te.MaxLength > 0) MaxLength = te.MaxLength; else MaxLength = 32767;
                PasswordChar = te.PasswordChar;
                base.BorderStyle = EditorPaint.ToWinForms(te.BorderStyle, System.Windows.Forms.BorderStyle.Fixed3D);
                TextAlign = EditorPaint.ToTextAlign(AppearanceSync.HAlign(item.Appearance), this is SpinEdit ? HorizontalAlignment.Right : HorizontalAlignment.Left);
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItemTextEdit item) : base(item) { }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override string TextForValue(object value, bool editing)
        {
            if (value == null || value is DBNull) return "";
            var p = Properties;
            return RepositoryItem.FormatValue(value, editing ? p.EditFormat : p.DisplayFormat);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        internal MemoEdit(RepositoryItemMemoEdit item) : base(item)
        {
            Multiline = true;
            AcceptsReturn = true;
            WordWrap = true;
        }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>Text editor with buttons at its right edge (child buttons of the text box).</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<SimpleButton> buttonControls = new List<SimpleButton>();

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItemButtonEdit item) : base(item) { }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        /// <summary>Presses an editor button: ButtonClick (to the hosting view when in a cell) and Click.</summary>
        protected virtual void OnEditorButtonClick(EditorButton b)
        {
            Properties.RaiseButtonClick(InplaceOwner ?? this, new ButtonPressedEventArgs(b));
            OnClick(EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard;
            RebuildButtons();
        }

        /// <summary>Presses the editor button at <paramref name="pt"/> (client coordinates); a grid passes
        /// on the click that opened the editor. A button-only editor (HideTextEditor) is all button.</summary>
        internal bool PressButtonAt(Point pt)
        {
            foreach (var bc in buttonControls)
                if (bc.Visible && bc.Enabled && bc.Bounds.Contains(pt) && bc.Tag is EditorButton eb) { OnEditorButtonClick(eb); return true; }
            if (Properties.TextEditStyle == TextEditStyles.HideTextEditor)
                foreach (var bc in buttonControls)
                    if (bc.Enabled && bc.Tag is EditorButton eb) { OnEditorButtonClick(eb); return true; }
            return false;
        }

        protected virtual IEnumerable<EditorButton> ButtonsToShow => Properties.Buttons.VisibleButtons;

        void RebuildButtons()
        {
            foreach (var c in buttonControls) { Controls.Remove(c); c.Dispose(); }
            buttonControls.Clear();
            bool hide = Properties.TextEditStyle == TextEditStyles.HideTextEditor;
            foreach (var b in ButtonsToShow)
            {
                // IsLeft is not read here: every button docks at the right edge, or fills a
                // HideTextEditor editor, where DevExpress puts IsLeft buttons at the left edge; a
                // button's Shortcut and ToolTip are not read either, while DevExpress presses a
                // button from its Shortcut.
                var bc = new SimpleButton
                {
                    Tag = b,
                    Enabled = b.Enabled,
                    Cursor = Cursors.Default,
                    FlatStyle = Properties.ButtonsStyle == BorderStyles.Style3D ? FlatStyle.Standard : FlatStyle.Flat,
                    Text = b.ImageOptions.Image == null ? b.FaceText : "",
                    Image = b.ImageOptions.Image,
                    TabStop = false,
                    Dock = hide ? DockStyle.Fill : DockStyle.Right,
                    Width = b.Width > 0 ? b.Width : 18,
                    Font = Font
                };
                if (b.Appearance != null) AppearanceSync.Apply(b.Appearance, bc);
                var eb = b;
                bc.Click += (s, e) => OnEditorButtonClick(eb);
                buttonControls.Add(bc);
                Controls.Add(bc);
            }
        }
    }

    /// <summary>Numeric editor: decimal Value clamped to MinValue..MaxValue, stepped by the ↑/↓ keys, the
    /// mouse wheel and its spin buttons; raises ValueChanged and EditValueChanged.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : this(new RepositoryItemSpinEdit()) { }
        internal SpinEdit(RepositoryItemSpinEdit item) : base(item)
        {
            base.EditValue = 0m;
        }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public event EventHandler ValueChanged;

        public decimal Value
        {
            get => ToDecimal(EditValue);
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                object v = value;
                if (v != null && !(v is DBNull)) v = Properties.Clamp(ToDecimal(v));
                base.EditValue = v;
            }
        }

        static decimal ToDecimal(object v)
        {
            if (v == null || v is DBNull) return 0m;
            if (v is decimal d) return d;
            if (v is string s) return RepositoryItemSpinEdit.TryParse(s, out d) ? d : 0m;
            try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch { return 0m; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        protected override string TextForValue(object value, bool editing)
        {
            if (value == null || value is DBNull) return Properties.NullText ?? "";
            if (editing)
            {
                string mf = Properties.Mask.NumericFormat;
                if (mf != null) return ToDecimal(value).ToString(mf, CultureInfo.CurrentCulture);
                if (!string.IsNullOrEmpty(Properties.EditFormat.FormatString))
                    return RepositoryItem.FormatValue(value, Properties.EditFormat);
                return ToDecimal(value).ToString(CultureInfo.CurrentCulture);
            }
            return Properties.GetDisplayText(value);
        }

        /// <summary>Typing: a number within the range becomes the value at once; the rest waits for Leave.</summary>
        protected override void OnUserTextChanged()
        {
            if (RepositoryItemSpinEdit.TryParse(Text, out decimal d) && Properties.Clamp(d) == d)
                SetEditValueFromText(d);
        }

        void Commit()
        {
            if (RepositoryItemSpinEdit.TryParse(Text, out decimal d)) EditValue = d;
            else RefreshText();
        }

        protected override void OnLeave(EventArgs e)
        {
            Commit();
            base.OnLeave(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            Commit();
            base.OnLostFocus(e);
        }

        public void Step(int direction)
        {
            if (ReadOnly && Properties.ReadOnly) return;
            Commit();
            EditValue = Value + direction * Properties.Increment;
            if (Focused) SelectAll();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter validates the typed number first, so KeyDown handlers read the clamped Value.
            if (e.KeyCode == Keys.Enter && !Properties.ReadOnly) Commit();
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly) return;
            if (e.KeyCode == Keys.Up) { Step(+1); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Step(-1); e.Handled = true; }
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (Properties.AllowMouseWheel && !Properties.ReadOnly && e.Delta != 0) Step(e.Delta > 0 ? +1 : -1);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // A spin editor's text stays editable unless it is read-only.
            ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            if (base.EditValue != null) { object v = Properties.Clamp(Value); if (!Equals(v, base.EditValue)) base.EditValue = v; else RefreshText(); }
        }

        /// <summary>One up/down pair, shown unless every button of the collection is hidden.</summary>
        protected override IEnumerable<EditorButton> ButtonsToShow
        {
            get
            {
                bool show = Properties.Buttons.Count == 0;
                foreach (var b in Properties.Buttons) if (b.Visible) show = true;
                if (show)
                {
                    yield return new EditorButton(ButtonPredefines.SpinDown);
                    yield return new EditorButton(ButtonPredefines.SpinUp);
                }
            }
        }
        protected override void OnEditorButtonClick(EditorButton b)
        {
            if (b.Kind == ButtonPredefines.SpinUp) Step(+1);
            else if (b.Kind == ButtonPredefines.SpinDown) Step(-1);
            base.OnEditorButtonClick(b);
        }
    }

    /// <summary>Text editor with a drop-down list of Properties.Items.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        int selectedIndex = -1;
        ContextMenuStrip dropDown;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItemComboBox item) : base(item) { }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                base.EditValue = value >= 0 ? Properties.Items[value] : null;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object SelectedItem
        {
            get => selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex] : null;
            set => SelectedIndex = Properties.Items.IndexOf(value);
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                base.EditValue = value;
                int i = IndexOfValue(value);
                if (i != selectedIndex) { selectedIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
            }
        }

        int IndexOfValue(object value)
        {
            if (value == null) return -1;
            int i = Properties.Items.IndexOf(value);
            if (i >= 0) return i;
            string s = Convert.ToString(value);
            for (int k = 0; k < Properties.Items.Count; k++)
                if (Convert.ToString(Properties.Items[k]) == s) return k;
            return -1;
        }

        protected override string TextForValue(object value, bool editing) => value == null ? "" : Convert.ToString(value);

        protected override void OnUserTextChanged()
        {
            base.OnUserTextChanged();
            int i = IndexOfValue(Text);
            if (i != selectedIndex) { selectedIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override void OnEditorButtonClick(EditorButton b)
        {
            base.OnEditorButtonClick(b);
            if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown) ShowPopup();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && e.Button == MouseButtons.Left) ShowPopup();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.Alt && e.KeyCode == Keys.Down || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Down && SelectedIndex < Properties.Items.Count - 1) { SelectedIndex++; e.Handled = true; }
            else if (e.KeyCode == Keys.Up && SelectedIndex > 0) { SelectedIndex--; e.Handled = true; }
        }

        /// <summary>Opens the item list under the editor.</summary>
        public void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            dropDown?.Dispose();
            // The list is a WinForms ContextMenuStrip, rebuilt on each call, with a check on the
            // selected item; the DevExpress combo box shows its own popup list instead.
            dropDown = new ContextMenuStrip { ShowImageMargin = false, ShowCheckMargin = false, Font = Font };
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int idx = i;
                var mi = new ToolStripMenuItem(Convert.ToString(Properties.Items[i])) { Checked = i == selectedIndex };
                mi.Click += (s, e) => { SelectedIndex = idx; Focus(); };
                dropDown.Items.Add(mi);
            }
            dropDown.MinimumSize = new Size(Width, 0);
            dropDown.Show(this, new Point(0, Height));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        }
        protected override IEnumerable<EditorButton> ButtonsToShow
        {
            get
            {
                bool any = false;
                foreach (var b in Properties.Buttons.VisibleButtons) { any = true; yield return b; }
                if (!any && Properties.Buttons.Count == 0) yield return new EditorButton(ButtonPredefines.Combo);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) dropDown?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Color picker: shows the color, its button opens a ColorDialog.</summary>
    public class ColorEdit : ButtonEdit
    {
        public ColorEdit() : this(new RepositoryItemColorEdit()) { }
        internal ColorEdit(RepositoryItemColorEdit item) : base(item)
        {
            base.EditValue = Color.Empty;
        }
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color
        {
            get => EditValue is Color c ? c : Color.Empty;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value is int argb) value = Color.FromArgb(argb);
                base.EditValue = value;
                ShowColor();
            }
        }

        /// <summary>
        /// The whole text box takes the color, and the text turns black when the weighted
        /// brightness (R·299 + G·587 + B·114)/1000 is above 128 and white otherwise; for pure red
        /// that is 76245/1000 = 76, so the text is white. The DevExpress ColorEdit draws a small
        /// swatch beside the color's text instead.
        /// </summary>
        void ShowColor()
        {
            Color c = Color;
            if (c.IsEmpty || c.A == 0) return;
            BackColor = c;
            ForeColor = (c.R * 299 + c.G * 587 + c.B * 114) / 1000 > 128 ? Color.Black : Color.White;
        }

        protected override string TextForValue(object value, bool editing) => Properties.GetDisplayText(value);
        protected override void OnUserTextChanged() { }

        protected override void OnEditorButtonClick(EditorButton b)
        {
            base.OnEditorButtonClick(b);
            PickColor();
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            PickColor();
        }
        /// <summary>
        /// The color is picked through the WinForms ColorDialog, while the DevExpress ColorEdit
        /// opens its own drop-down palette.
        /// </summary>
        void PickColor()
        {
            if (Properties.ReadOnly) return;
            using (var dlg = new ColorDialog { Color = Color, FullOpen = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ReadOnly = true;
            ShowColor();
        }
        protected override IEnumerable<EditorButton> ButtonsToShow
        {
            get
            {
                bool any = false;
                foreach (var b in Properties.Buttons.VisibleButtons) { any = true; yield return b; }
                if (!any && Properties.Buttons.Count == 0) yield return new EditorButton(ButtonPredefines.Combo);
            }
        }
    }

    /// <summary>Check box editor. Properties.Caption is its text; Properties.RadioGroupIndex &gt;= 0 makes
    /// it one of a group of mutually exclusive editors within the same parent; CheckBoxOptions.Style
    /// Radio/SvgRadio* draws it as a radio button.</summary>
    public class CheckEdit : CheckBox, IDXEditor
    {
        readonly RepositoryItemCheckEdit item;
        string toolTip;
        bool applying;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        internal CheckEdit(RepositoryItemCheckEdit item)
        {
            this.item = item;
            AutoCheck = false;
            item.PropertiesChanged += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemCheckEdit Properties => item;
        RepositoryItem IDXEditor.EditorProperties => item;
        public object InplaceOwner { get; set; }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// EditValue here is always the bool Checked, so whatever value is set reads back as true
        /// or false; the DevExpress CheckEdit returns the item's ValueChecked, ValueUnchecked or
        /// ValueGrayed.
        /// </summary>
        public object EditValue
        {
            get => Checked;
            set => Checked = RepositoryItemCheckEdit.IsChecked(value);
        }

        public string ToolTip
        {
            get => toolTip;
            set { toolTip = value; EditorPaint.SetToolTip(this, value); }
        }

        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; AppearanceSync.SyncBack(item?.Appearance, value); } }
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; AppearanceSync.SyncFore(item?.Appearance, value); } }
        public override Font Font { get => base.Font; set { base.Font = value; AppearanceSync.SyncFont(item?.Appearance, value); } }

        protected override void OnClick(EventArgs e)
        {
            if (!item.ReadOnly)
            {
                // In a radio group a click only checks; it never clears the checked member.
                if (item.RadioGroupIndex >= 0) { if (!Checked) Checked = true; }
                else Checked = !Checked;
            }
            base.OnClick(e);
            item.RaiseClick(this, e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && item.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == item.RadioGroupIndex && other.Checked)
                        other.Checked = false;
            }
            base.OnCheckedChanged(e);
            item.RaiseCheckedChanged(this, e);
            EditValueChanged?.Invoke(this, e);
            item.RaiseEditValueChanged(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            item.RaiseKeyDown(this, e);
            base.OnKeyDown(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            item.RaiseMouseDown(this, e);
            base.OnMouseDown(e);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyProperties();
        }

        void ApplyProperties()
        {
            if (applying) return;
            applying = true;
            try
            {
                Text = item.Caption;
                AutoSize = item.AutoWidth;
                CheckAlign = item.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight
                    : item.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                AppearanceSync.Apply(item.Appearance, this);
                Invalidate();
            }
            finally { applying = false; }
        }

        bool Toggle => item.CheckBoxOptions.Style == CheckBoxStyle.SvgToggle1;

        /// <summary>A toggle's switch is twice as wide as a check box.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            var s = base.GetPreferredSize(proposedSize);
            return Toggle ? new Size(s.Width + 13, Math.Max(s.Height, 15)) : s;
        }

        /// <summary>Radio and toggle styles and custom check images are drawn over the standard box.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            bool radio = item.CheckBoxOptions.IsRadio;
            Image img = item.CheckBoxOptions.Style == CheckBoxStyle.Custom ? item.ImageOptions.ImageChecked : null;
            if (!radio && !Toggle && img == null) { base.OnPaint(e); return; }
            using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            EditorPaint.DrawCheck(e.Graphics, ClientRectangle, Checked, radio, item.GlyphAlignment, Text, Font,
                Enabled ? ForeColor : SystemColors.GrayText, img, Toggle);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -1, -1));
        }
    }

    /// <summary>Radio items of a RepositoryItemRadioGroup (used as a cell editor): EditValue is the
    /// value of the checked item.</summary>
    public class RadioGroup : Control, IDXEditor
    {
        readonly RepositoryItemRadioGroup item;
        object editValue;

        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }
        internal RadioGroup(RepositoryItemRadioGroup item)
        {
            this.item = item;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            item.PropertiesChanged += (s, e) => Invalidate();
        }
        public RepositoryItemRadioGroup Properties => item;
        RepositoryItem IDXEditor.EditorProperties => item;
        public object InplaceOwner { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (RadioGroupItemCollection.ValuesEqual(editValue, value) && (editValue == null) == (value == null)) return;
                editValue = value;
                Invalidate();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                item.RaiseEditValueChanged(this, EventArgs.Empty);
            }
        }
        public int SelectedIndex
        {
            get => item.Items.IndexOfValue(editValue);
            set => EditValue = value >= 0 && value < item.Items.Count ? item.Items[value].Value : null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            item.DrawCell(e.Graphics, ClientRectangle, editValue, AppearanceSync.FontOf(item.Appearance, Font), ForeColor, HorzAlignment.Near);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            item.RaiseMouseDown(this, e);
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && !item.ReadOnly)
            {
                Focus();
                EditValue = item.ValueAfterClick(editValue, ClientRectangle, e.Location);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            item.RaiseClick(this, e);
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!item.AllowMouseWheel || item.Items.Count == 0) return;
            int i = SelectedIndex + (e.Delta > 0 ? -1 : 1);
            if (i >= 0 && i < item.Items.Count) SelectedIndex = i;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            item.RaiseKeyDown(this, e);
            base.OnKeyDown(e);
            if (e.Handled) return;
            if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Up) && SelectedIndex > 0) SelectedIndex--;
            else if ((e.KeyCode == Keys.Right || e.KeyCode == Keys.Down) && SelectedIndex < item.Items.Count - 1) SelectedIndex++;
        }
    }

    /// <summary>Progress bar whose EditValue is the position.</summary>
    public class ProgressBarControl : ProgressBar, IDXEditor
    {
        readonly RepositoryItemProgressBar item;
        object editValue;

        public ProgressBarControl() : this(new RepositoryItemProgressBar()) { }
        internal ProgressBarControl(RepositoryItemProgressBar item)
        {
            this.item = item;
            item.PropertiesChanged += (s, e) => ApplyProperties();
            ApplyProperties();
        }
        public RepositoryItemProgressBar Properties => item;
        RepositoryItem IDXEditor.EditorProperties => item;
        public object InplaceOwner { get; set; }
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Every set raises EditValueChanged, even when the new value equals the old one, while
        /// DevExpress editors raise it only when the value changes.
        /// </summary>
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                Value = item.ToPosition(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                item.RaiseEditValueChanged(this, EventArgs.Empty);
            }
        }
        void ApplyProperties()
        {
            Minimum = Math.Min(item.Minimum, item.Maximum);
            Maximum = Math.Max(item.Minimum, item.Maximum);
            Step = item.Step;
            if (editValue != null) Value = item.ToPosition(editValue);
        }
    }

    /// <summary>List box with the editors' Appearance and border style.</summary>
    public class ListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        AppearanceObject appearance;
        BorderStyles borderStyle;

        public AppearanceObject Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new AppearanceObject();
                    appearance.Changed += (s, e) => AppearanceSync.Apply(appearance, this);
                }
                return appearance;
            }
        }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = EditorPaint.ToWinForms(value, System.Windows.Forms.BorderStyle.Fixed3D); }
        }
    }

    /// <summary>Horizontal scroll bar (the WinForms one under the DevExpress name).</summary>
    public class HScrollBar : System.Windows.Forms.HScrollBar { }

    /// <summary>A token of a TokenEdit: the text shown and the value stored.</summary>
    public class TokenEditToken
    {
        public TokenEditToken() { }
        public TokenEditToken(string description, object value)
        {
            Description = description;
            Value = value;
        }
        public string Description { get; set; }
        public object Value { get; set; }
        public override string ToString() => Description;
    }

    public class TokenEditTokenCollection : DXCollectionBase<TokenEditToken> { }

    /// <summary>Token editor: EditValue is the selected tokens' values joined by ", "; the drop-down
    /// lists the tokens and checking one adds it.</summary>
    public class TokenEdit : BaseEdit
    {
        public TokenEdit() : this(new RepositoryItemTokenEdit()) { }
        internal TokenEdit(RepositoryItemTokenEdit item) : base(item)
        {
            ReadOnly = true;
        }
        public new RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)base.Properties;
        protected override void OnUserTextChanged() { }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ReadOnly = true;
        }
        /// <summary>
        /// Tokens are chosen only from this menu, because the editor is kept read-only: clicking an
        /// item toggles its value in the selection and rewrites EditValue as the values joined by
        /// ", ", so with "a, b" a click on the item whose value is "a" leaves "b". Values are
        /// compared as strings trimmed of spaces. The DevExpress TokenEdit also takes typed text.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left || Properties.Tokens.Count == 0) return;
            var selected = new List<string>();
            foreach (var s in Convert.ToString(EditValue ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) selected.Add(s.Trim());
            var menu = new ContextMenuStrip();
            foreach (var t in Properties.Tokens)
            {
                string v = Convert.ToString(t.Value);
                var mi = new ToolStripMenuItem(t.Description) { Checked = selected.Contains(v) };
                mi.Click += (s, a) =>
                {
                    if (selected.Contains(v)) selected.Remove(v); else selected.Add(v);
                    EditValue = string.Join(", ", selected);
                };
                menu.Items.Add(mi);
            }
            menu.Closed += (s, a) => BeginInvoke(new MethodInvoker(menu.Dispose));
            menu.Show(this, new Point(0, Height));
        }
    }
}
