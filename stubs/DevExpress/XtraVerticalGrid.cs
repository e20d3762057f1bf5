// Stand-in for DevExpress WinForms (DevExpress.XtraVerticalGrid, .Rows, .Events) — not the vendor's code.
// Written from the project's callers. VGridControl is an owner-drawn grid of rows over ONE record of
// its DataSource (a BindingList/List of objects): each EditorRow shows a caption (header) and the value
// of Properties.FieldName ("a.b" paths, properties or fields) drawn by its RowEdit repository item.
// A click on a value opens the item's in-place editor over the cell; check and radio cells change at
// once (their CheckedChanged/EditValueChanged handlers call PostEditor). PostEditor writes the value
// into the record and raises CellValueChanged. Click carries DXMouseEventArgs for CalcHitInfo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum FindPanelVisibility { Default, Never, Always }
    public enum HitInfoTypeEnum { None, Row, Value, ExpandButton, Empty }
    public enum LayoutViewStyle { BandsView, SingleRecordView, MultiRecordView }
    public enum MultiSelectMode { Row, Cell, CellSelect }
    public enum ScrollVisibility { Auto, Never, Always, Horizontal, Vertical }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class VGridAppearanceCollection
    {
        readonly AppearanceObject category = new AppearanceObject(), readOnlyRecordValue = new AppearanceObject(),
            readOnlyRow = new AppearanceObject(), recordValue = new AppearanceObject(), rowHeaderPanel = new AppearanceObject();
        internal event EventHandler Changed;
        public VGridAppearanceCollection()
        {
            foreach (var a in new[] { category, readOnlyRecordValue, readOnlyRow, recordValue, rowHeaderPanel })
                a.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }
        public AppearanceObject Category => category;
        public AppearanceObject ReadOnlyRecordValue => readOnlyRecordValue;
        public AppearanceObject ReadOnlyRow => readOnlyRow;
        public AppearanceObject RecordValue => recordValue;
        public AppearanceObject RowHeaderPanel => rowHeaderPanel;
    }

    public class VGridOptionsBehavior { public bool SmartExpand { get; set; } = true; }
    public class VGridOptionsFilter { public bool AllowFilter { get; set; } = true; public bool AllowFilterEditor { get; set; } = true; }
    public class VGridOptionsFind
    {
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public FindPanelVisibility Visibility { get; set; }
    }
    public class VGridOptionsSelectionAndFocus
    {
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceSelectedRowHeader { get; set; } = true;
        public MultiSelectMode MultiSelectMode { get; set; }
    }
    public class VGridOptionsView
    {
        public int FixedLineWidth { get; set; } = 2;
        public int MinRowAutoHeight { get; set; } = 10;
        public bool ShowButtons { get; set; } = true;
    }

    /// <summary>What lies under a point of the grid: a row's header (Row) or value (Value).</summary>
    public class VGridHitInfo
    {
        public HitInfoTypeEnum HitInfoType { get; internal set; }
        public BaseRow Row { get; internal set; }
        public Point PtMouse { get; internal set; }
    }

    public class VGridControl : Control, ISupportInitialize
    {
        readonly VGridRows rows;
        readonly VGridAppearanceCollection appearance = new VGridAppearanceCollection();
        readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        readonly VScrollBar vScroll = new VScrollBar();
        object dataSource;
        IBindingList boundList;
        int rowHeaderWidth = 100, recordWidth = 100, topOffset;
        BorderStyles borderStyle;
        BaseRow focusedRow;
        int initCount;

        // Active in-place editor.
        Control activeEditor;
        BaseRow editingRow;
        object editingRecord;
        int editSession;
        readonly Dictionary<RepositoryItem, Control> editors = new Dictionary<RepositoryItem, Control>();
        bool closing;
        MouseEventArgs lastMouseUp;

        // Default cell editors by value type, for rows without RowEdit.
        readonly RepositoryItemCheckEdit defaultCheck = new RepositoryItemCheckEdit();
        readonly RepositoryItemSpinEdit defaultSpin = new RepositoryItemSpinEdit();
        readonly RepositoryItemTextEdit defaultText = new RepositoryItemTextEdit();

        public VGridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            rows = new VGridRows(this);
            appearance.Changed += (s, e) => Invalidate();
            vScroll.Dock = DockStyle.Right;
            vScroll.Visible = false;
            vScroll.ValueChanged += (s, e) => { topOffset = vScroll.Value; CloseEditor(); Invalidate(); };
            Controls.Add(vScroll);
            BackColor = SystemColors.Window;
        }

        public VGridRows Rows => rows;
        public VGridAppearanceCollection Appearance => appearance;
        public RepositoryItemCollection RepositoryItems => repositoryItems;
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        /// <summary>
        /// OptionsFilter and ActiveFilterEnabled are only stored here, and no record or row is ever
        /// filtered out, unlike DevExpress's VGridControl, which filters by them.
        /// </summary>
        public VGridOptionsFilter OptionsFilter { get; } = new VGridOptionsFilter();
        /// <summary>
        /// No find panel is ever drawn in this stub, whatever Visibility says, unlike DevExpress's
        /// VGridControl, which shows one.
        /// </summary>
        public VGridOptionsFind OptionsFind { get; } = new VGridOptionsFind();
        public VGridOptionsSelectionAndFocus OptionsSelectionAndFocus { get; } = new VGridOptionsSelectionAndFocus();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public bool ActiveFilterEnabled { get; set; } = true;
        /// <summary>
        /// BandsInterval is only stored here; DevExpress uses it as the gap between bands, and this
        /// stub lays out no bands.
        /// </summary>
        public int BandsInterval { get; set; } = 2;
        /// <summary>
        /// LayoutStyle only changes how the width is split between headers and values (see
        /// HeaderWidth); MultiRecordView still shows one record, unlike DevExpress, which shows
        /// several records side by side.
        /// </summary>
        public LayoutViewStyle LayoutStyle { get; set; } = LayoutViewStyle.BandsView;
        public ScrollVisibility ScrollVisibility { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public int RowHeaderWidth { get => rowHeaderWidth; set { rowHeaderWidth = Math.Max(1, value); Invalidate(); } }
        public int RecordWidth { get => recordWidth; set { recordWidth = Math.Max(1, value); Invalidate(); } }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }

        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>The records: a list (BindingList/List/DataTable); the grid shows and edits the first one.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                CloseEditor();
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                boundList = (value is IListSource ls ? ls.GetList() : value) as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                Invalidate();
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted) CloseEditor(false);
            Invalidate();
        }

        /// <summary>The record the grid shows (null when the source is empty).</summary>
        internal object Record
        {
            // Always the list's first item, with no focused record to move, unlike DevExpress's
            // VGridControl, which can show and focus other records of the source.
            get
            {
                IList list = dataSource is IListSource ls ? ls.GetList() : dataSource as IList;
                if (list != null) return list.Count > 0 ? list[0] : null;
                if (dataSource is IEnumerable en && !(dataSource is string))
                {
                    foreach (var o in en) return o;
                    return null;
                }
                return dataSource;
            }
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) { UpdateScroll(); Invalidate(); } }

        // ---------- layout ----------

        int BorderWidth => borderStyle == BorderStyles.NoBorder ? 0 : 1;
        Rectangle ContentBounds
        {
            get
            {
                int b = BorderWidth;
                int w = ClientSize.Width - 2 * b - (vScroll.Visible ? vScroll.Width : 0);
                return new Rectangle(b, b, Math.Max(0, w), Math.Max(0, ClientSize.Height - 2 * b));
            }
        }
        int HeaderWidth
        {
            get
            {
                var c = ContentBounds;
                if (LayoutStyle == LayoutViewStyle.SingleRecordView)
                    return (int)((long)c.Width * rowHeaderWidth / Math.Max(1, rowHeaderWidth + recordWidth));
                return Math.Min(rowHeaderWidth, c.Width);
            }
        }
        int ValueWidth
        {
            get
            {
                var c = ContentBounds;
                int w = c.Width - HeaderWidth - 1;
                return LayoutStyle == LayoutViewStyle.SingleRecordView ? Math.Max(0, w) : Math.Max(0, Math.Min(recordWidth, w));
            }
        }
        internal int RowHeightOf(BaseRow r) => r.Height > 0 ? r.Height : Math.Max(OptionsView.MinRowAutoHeight, Font.Height + 8);

        /// <summary>Visible rows in display order (children of collapsed categories left out).</summary>
        internal List<BaseRow> VisibleRows()
        {
            var list = new List<BaseRow>();
            void Walk(VGridRows rs)
            {
                foreach (var r in rs)
                {
                    if (!r.Visible) continue;
                    list.Add(r);
                    if (r.Expanded) Walk(r.ChildRows);
                }
            }
            Walk(rows);
            return list;
        }

        /// <summary>Row rectangles in client coordinates (scroll applied).</summary>
        List<KeyValuePair<BaseRow, Rectangle>> RowLayout()
        {
            var c = ContentBounds;
            var res = new List<KeyValuePair<BaseRow, Rectangle>>();
            int y = c.Y - topOffset;
            foreach (var r in VisibleRows())
            {
                int h = RowHeightOf(r);
                res.Add(new KeyValuePair<BaseRow, Rectangle>(r, new Rectangle(c.X, y, c.Width, h)));
                y += h;
            }
            return res;
        }

        Rectangle ValueRect(Rectangle rowRect) => new Rectangle(rowRect.X + HeaderWidth + 1, rowRect.Y, ValueWidth, rowRect.Height - 1);
        Rectangle HeaderRect(Rectangle rowRect) => new Rectangle(rowRect.X, rowRect.Y, HeaderWidth, rowRect.Height - 1);

        void UpdateScroll()
        {
            int total = 0;
            foreach (var r in VisibleRows()) total += RowHeightOf(r);
            int avail = ClientSize.Height - 2 * BorderWidth;
            bool need = total > avail && ScrollVisibility != ScrollVisibility.Never || ScrollVisibility == ScrollVisibility.Always;
            if (vScroll.Visible != need) vScroll.Visible = need;
            if (need)
            {
                vScroll.Minimum = 0;
                vScroll.LargeChange = Math.Max(1, avail);
                vScroll.SmallChange = Math.Max(1, Font.Height + 8);
                vScroll.Maximum = Math.Max(0, total);
                int max = Math.Max(0, total - avail);
                if (vScroll.Value > max) vScroll.Value = max;
            }
            else if (topOffset != 0) { topOffset = 0; }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
            PlaceEditor();
        }

        // ---------- values ----------

        internal RepositoryItem EditorOf(BaseRow row, object value)
        {
            var item = row.Properties.RowEdit;
            if (item != null) return item;
            if (value is bool) return defaultCheck;
            if (value is int || value is long || value is decimal || value is double || value is float || value is short) return defaultSpin;
            return defaultText;
        }

        internal object GetCellValue(BaseRow row) => FieldAccess.Get(Record, row.Properties.FieldName);

        bool IsReadOnly(BaseRow row) =>
            row is CategoryRow || !row.Properties.AllowEdit || row.Properties.ReadOnly || string.IsNullOrEmpty(row.Properties.FieldName) || Record == null
            || (row.Properties.RowEdit != null && row.Properties.RowEdit.ReadOnly);

        // ---------- painting ----------

        static Color Pick(AppearanceObject a, Func<AppearanceObject, bool> use, Func<AppearanceObject, Color> get, Color dflt)
        {
            if (a != null && use(a)) { var c = get(a); if (!c.IsEmpty) return c; }
            return dflt;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            if (initCount > 0) { base.OnPaint(e); return; }
            var record = Record;
            var lineColor = SystemColors.ControlDark;
            using (var linePen = new Pen(lineColor))
            {
                foreach (var kv in RowLayout())
                {
                    var row = kv.Key;
                    var rr = kv.Value;
                    if (rr.Bottom < 0 || rr.Y > ClientSize.Height) continue;
                    if (row is CategoryRow)
                    {
                        var a = appearance.Category;
                        var back = Pick(a, x => x.Options.UseBackColor, x => x.BackColor, SystemColors.ControlDark);
                        using (var b = new SolidBrush(back)) g.FillRectangle(b, rr);
                        var glyph = new Rectangle(rr.X + 4, rr.Y + (rr.Height - 9) / 2, 9, 9);
                        if (row.ChildRows.Count > 0)
                        {
                            g.DrawRectangle(Pens.White, glyph);
                            g.DrawLine(Pens.White, glyph.X + 2, glyph.Y + 4, glyph.Right - 2, glyph.Y + 4);
                            if (!row.Expanded) g.DrawLine(Pens.White, glyph.X + 4, glyph.Y + 2, glyph.X + 4, glyph.Bottom - 2);
                        }
                        var tr = new Rectangle(glyph.Right + 4, rr.Y, Math.Max(0, rr.Width - glyph.Right - 4), rr.Height);
                        EditorPaint.DrawText(g, row.Properties.Caption, tr, AppearanceSync.FontOf(a, Font),
                            Pick(a, x => x.Options.UseForeColor, x => x.ForeColor, SystemColors.ControlLightLight), HorzAlignment.Near, StringAlignment.Center);
                        g.DrawLine(linePen, rr.X, rr.Bottom - 1, rr.Right, rr.Bottom - 1);
                        continue;
                    }

                    bool ro = IsReadOnly(row);
                    // Header cell.
                    var ha = ro && appearance.ReadOnlyRow.Options.UseFont ? appearance.ReadOnlyRow : appearance.RowHeaderPanel;
                    var hr = HeaderRect(rr);
                    var hback = Pick(appearance.RowHeaderPanel, x => x.Options.UseBackColor, x => x.BackColor, SystemColors.Control);
                    if (row == focusedRow && OptionsSelectionAndFocus.EnableAppearanceFocusedRow) hback = ControlPaint.Dark(hback, 0.1f);
                    using (var b = new SolidBrush(hback)) g.FillRectangle(b, hr);
                    int indent = row.ParentRow is CategoryRow ? 14 : 4;
                    var capRect = new Rectangle(hr.X + indent, hr.Y, Math.Max(0, hr.Width - indent), hr.Height);
                    var img = row.Properties.ImageOptions.Image;
                    if (img != null)
                    {
                        g.DrawImage(img, new Rectangle(capRect.X, capRect.Y + (capRect.Height - img.Height) / 2, img.Width, img.Height));
                        capRect = new Rectangle(capRect.X + img.Width + 2, capRect.Y, Math.Max(0, capRect.Width - img.Width - 2), capRect.Height);
                    }
                    EditorPaint.DrawText(g, row.Properties.Caption, capRect, AppearanceSync.FontOf(ha, AppearanceSync.FontOf(appearance.RowHeaderPanel, Font)),
                        Pick(ha, x => x.Options.UseForeColor, x => x.ForeColor, ForeColor), AppearanceSync.HAlign(ha), StringAlignment.Center, AppearanceSync.Wraps(ha));

                    // Value cell.
                    var vr = ValueRect(rr);
                    var va = ro ? appearance.ReadOnlyRecordValue : appearance.RecordValue;
                    var cellA = (row as EditorRow)?.AppearanceCellIfSet;
                    var vback = Pick(cellA, x => x.Options.UseBackColor, x => x.BackColor, Pick(va, x => x.Options.UseBackColor, x => x.BackColor,
                        Pick(appearance.RecordValue, x => x.Options.UseBackColor, x => x.BackColor, BackColor)));
                    using (var b = new SolidBrush(vback)) g.FillRectangle(b, vr);
                    if (row != editingRow || activeEditor == null)
                    {
                        object value = record == null ? null : GetCellValue(row);
                        var item = EditorOf(row, value);
                        var font = AppearanceSync.FontOf(cellA, AppearanceSync.FontOf(va, AppearanceSync.FontOf(item.Appearance, Font)));
                        var fore = Pick(cellA, x => x.Options.UseForeColor, x => x.ForeColor, Pick(va, x => x.Options.UseForeColor, x => x.ForeColor,
                            Pick(item.Appearance, x => x.Options.UseForeColor, x => x.ForeColor, ForeColor)));
                        var align = cellA != null && cellA.Options.UseTextOptions ? cellA.TextOptions.HAlignment : AppearanceSync.HAlign(item.Appearance);
                        if (record != null)
                        {
                            var clip = g.Clip;
                            g.SetClip(vr, System.Drawing.Drawing2D.CombineMode.Intersect);
                            item.DrawCell(g, vr, value, font, fore, align);
                            g.Clip = clip;
                        }
                    }
                    g.DrawLine(linePen, rr.X, rr.Bottom - 1, rr.Right, rr.Bottom - 1);
                    g.DrawLine(linePen, hr.Right, rr.Y, hr.Right, rr.Bottom - 1);
                }
            }
            if (BorderWidth > 0) ControlPaint.DrawBorder(g, ClientRectangle, lineColor, ButtonBorderStyle.Solid);
            // Paint handlers draw over the grid (MMBLINK's flashing amounts), as over DevExpress's own painting.
            base.OnPaint(e);
        }

        // ---------- hit testing and mouse ----------

        /// <summary>The row and part (header = Row, value = Value) under a point in client coordinates.</summary>
        public VGridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new VGridHitInfo { PtMouse = pt, HitInfoType = HitInfoTypeEnum.None };
            if (!ContentBounds.Contains(pt)) return hi;
            hi.HitInfoType = HitInfoTypeEnum.Empty;
            foreach (var kv in RowLayout())
            {
                if (!kv.Value.Contains(pt)) continue;
                hi.Row = kv.Key;
                if (kv.Key is CategoryRow)
                    hi.HitInfoType = pt.X < kv.Value.X + 17 ? HitInfoTypeEnum.ExpandButton : HitInfoTypeEnum.Row;
                else
                    hi.HitInfoType = pt.X < kv.Value.X + HeaderWidth ? HitInfoTypeEnum.Row : HitInfoTypeEnum.Value;
                break;
            }
            return hi;
        }

        Rectangle? RowRect(BaseRow row)
        {
            foreach (var kv in RowLayout()) if (kv.Key == row) return kv.Value;
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            if (!Focused && activeEditor == null) Focus();
            var hi = CalcHitInfo(e.Location);
            if (hi.Row == null) { CloseEditor(); return; }
            if (hi.Row is CategoryRow)
            {
                CloseEditor();
                // The +/- glyph toggles a category; a double click anywhere on it does when DblClickExpanding.
                if (hi.HitInfoType == HitInfoTypeEnum.ExpandButton && e.Clicks == 1)
                    hi.Row.Expanded = !hi.Row.Expanded;
                else if (e.Clicks == 2 && hi.Row.OptionsRow.DblClickExpanding)
                    hi.Row.Expanded = !hi.Row.Expanded;
                UpdateScroll();
                Invalidate();
                return;
            }
            if (hi.Row.OptionsRow.AllowFocus) { focusedRow = hi.Row; Invalidate(); }
            if (hi.HitInfoType != HitInfoTypeEnum.Value) { CloseEditor(); return; }
            if (hi.Row == editingRow && activeEditor != null) return;
            CloseEditor();
            ShowEditor(hi.Row, e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // A row's Properties.ToolTip shows while the mouse is over it.
            var row = CalcHitInfo(e.Location).Row;
            string tip = row?.Properties.ToolTip;
            if (row != tipRow)
            {
                tipRow = row;
                EditorPaint.SetToolTip(this, tip);
            }
        }
        BaseRow tipRow;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            lastMouseUp = e;
            base.OnMouseUp(e);
        }

        /// <summary>Click is raised with DXMouseEventArgs (the position of the click) as the callers expect.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e is DXMouseEventArgs ? e : DXMouseEventArgs.GetMouseArgs(this, (EventArgs)lastMouseUp ?? e));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!vScroll.Visible) return;
            int v = vScroll.Value - Math.Sign(e.Delta) * vScroll.SmallChange * 3;
            int max = Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1);
            vScroll.Value = Math.Max(0, Math.Min(max, v));
        }

        // ---------- in-place editing ----------

        void ShowEditor(BaseRow row, Point clickPt)
        {
            if (IsReadOnly(row)) return;
            var rr = RowRect(row);
            if (rr == null) return;
            object value = GetCellValue(row);
            var item = EditorOf(row, value);
            if (!editors.TryGetValue(item, out var editor))
            {
                // One editor per repository item, created on first use and hidden between edits.
                editor = item.CreateEditor(this);
                if (!(editor is IDXEditor)) { editor.Dispose(); return; }
                // The editor keeps its item's border: one changed after its handle exists makes Mono open a new window
                // and leave the old one on screen, a box that takes no input.
                editor.Visible = false;
                editor.KeyDown += Editor_KeyDown;
                editor.Leave += Editor_Leave;
                editors[item] = editor;
                Controls.Add(editor);
            }
            var ed = (IDXEditor)editor;
            // The record's value is loaded without raising the item's change events.
            item.eventLock++;
            try { ed.EditValue = value; } finally { item.eventLock--; }
            var vr = ValueRect(rr.Value);
            editor.Bounds = vr;
            editor.Font = AppearanceSync.FontOf(appearance.RecordValue, AppearanceSync.FontOf(item.Appearance, Font));
            var back = Pick(appearance.RecordValue, x => x.Options.UseBackColor, x => x.BackColor, BackColor);
            if (!(editor is ColorEdit)) { try { editor.BackColor = back; } catch (ArgumentException) { } }
            editor.ForeColor = Pick(appearance.RecordValue, x => x.Options.UseForeColor, x => x.ForeColor, ForeColor);
            activeEditor = editor;
            editingRow = row;
            editingRecord = Record;
            editSession++;
            editor.Visible = true;
            editor.BringToFront();
            editor.Focus();
            if (editor is TextBox t && !t.ReadOnly) t.SelectAll();
            Invalidate();

            var local = new Point(clickPt.X - vr.X, clickPt.Y - vr.Y);
            if (item.ToggleOnClick)
            {
                // Check and radio cells take the click at once; their handlers post the value.
                ed.EditValue = item.ValueAfterClick(value, new Rectangle(Point.Empty, vr.Size), local);
            }
            else if (editor is ButtonEdit be)
            {
                // A click on an editor button (e.g. a button-only cell) presses it.
                be.PressButtonAt(local);
            }
        }

        void PlaceEditor()
        {
            if (activeEditor == null || editingRow == null) return;
            var rr = RowRect(editingRow);
            if (rr == null) { CloseEditor(); return; }
            activeEditor.Bounds = ValueRect(rr.Value);
        }

        void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            if (e.KeyCode == Keys.Enter && !(sender is MemoEdit && !e.Control))
            {
                e.Handled = true; e.SuppressKeyPress = true;
                CloseEditor();
                Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                CloseEditor(false);
                Focus();
            }
        }

        void Editor_Leave(object sender, EventArgs e)
        {
            // Rows sharing a repository item share its editor: only the edit that lost the focus is closed.
            int session = editSession;
            if (sender == activeEditor) BeginInvoke(new MethodInvoker(() => { if (session == editSession && sender == activeEditor && !activeEditor.ContainsFocus) CloseEditor(); }));
        }

        /// <summary>The editor shown in a cell, if any.</summary>
        public Control ActiveEditor => activeEditor;

        /// <summary>Writes the active editor's value into the record it was opened on and raises CellValueChanged when it changed.</summary>
        public bool PostEditor()
        {
            if (activeEditor == null || editingRow == null) return true;
            var row = editingRow;
            var record = editingRecord;
            if (record == null) return false;
            object newValue = ((IDXEditor)activeEditor).EditValue;
            object oldValue = FieldAccess.Get(record, row.Properties.FieldName);
            if (Equals(oldValue, newValue)) return true;
            if (!FieldAccess.Set(record, row.Properties.FieldName, newValue)) return false;
            object stored = FieldAccess.Get(record, row.Properties.FieldName);
            Invalidate();
            if (!Equals(oldValue, stored))
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, 0, stored));
            return true;
        }

        /// <summary>Posts pending input to its record, closes the editor and shows the data source's current record.</summary>
        public void UpdateData()
        {
            CloseEditor();
            UpdateScroll();
            Invalidate();
        }

        public void CloseEditor() => CloseEditor(true);

        void CloseEditor(bool post)
        {
            if (activeEditor == null || closing) return;
            closing = true;
            try
            {
                if (post) PostEditor();
                var ed = activeEditor;
                activeEditor = null;
                editingRow = null;
                editingRecord = null;
                bool hadFocus = ed.ContainsFocus;
                ed.Visible = false;
                if (hadFocus) Focus();
                Invalidate();
            }
            finally { closing = false; }
        }

        public override void Refresh()
        {
            // An open editor shows the record's current value unless the user is typing in it.
            if (activeEditor != null && editingRow != null && !activeEditor.ContainsFocus)
                ((IDXEditor)activeEditor).EditValue = FieldAccess.Get(editingRecord, editingRow.Properties.FieldName);
            UpdateScroll();
            base.Refresh();
        }

        internal void OnRowsChanged()
        {
            if (initCount > 0) return;
            UpdateScroll();
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                CloseEditor(false);
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Vertical grid over an object's properties (here: the same rows-over-a-record grid).</summary>
    public class PropertyGridControl : VGridControl { }

    /// <summary>Reads and writes "a.b.c" member paths (properties or fields, DataRow/DataRowView columns).</summary>
    internal static class FieldAccess
    {
        const BindingFlags Flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

        public static object Get(object target, string path)
        {
            if (target == null || string.IsNullOrEmpty(path)) return null;
            object cur = target;
            foreach (var part in path.Split('.'))
            {
                if (cur == null) return null;
                cur = GetMember(cur, part, out _);
            }
            return cur;
        }

        static object GetMember(object o, string name, out Type type)
        {
            type = null;
            if (o is DataRowView drv) o = drv.Row;
            if (o is DataRow dr)
            {
                if (!dr.Table.Columns.Contains(name)) return null;
                type = dr.Table.Columns[name].DataType;
                var v = dr[name];
                return v is DBNull ? null : v;
            }
            var t = o.GetType();
            var p = t.GetProperty(name, Flags);
            if (p != null && p.GetIndexParameters().Length == 0) { type = p.PropertyType; return p.CanRead ? p.GetValue(o, null) : null; }
            var f = t.GetField(name, Flags);
            if (f != null) { type = f.FieldType; return f.GetValue(o); }
            return null;
        }

        public static bool Set(object target, string path, object value)
        {
            if (target == null || string.IsNullOrEmpty(path)) return false;
            var parts = path.Split('.');
            object owner = target;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                owner = GetMember(owner, parts[i], out _);
                if (owner == null) return false;
            }
            string name = parts[parts.Length - 1];
            try
            {
                if (owner is DataRowView drv) owner = drv.Row;
                if (owner is DataRow dr)
                {
                    if (!dr.Table.Columns.Contains(name)) return false;
                    dr[name] = value == null ? DBNull.Value : ConvertTo(value, dr.Table.Columns[name].DataType);
                    return true;
                }
                var t = owner.GetType();
                var p = t.GetProperty(name, Flags);
                if (p != null && p.CanWrite) { p.SetValue(owner, ConvertTo(value, p.PropertyType), null); return true; }
                var f = t.GetField(name, Flags);
                if (f != null && !f.IsInitOnly) { f.SetValue(owner, ConvertTo(value, f.FieldType)); return true; }
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException || ex is ArgumentException || ex is TargetInvocationException)
            {
                return false;
            }
            return false;
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var u = Nullable.GetUnderlyingType(type) ?? type;
            if (u.IsInstanceOfType(value)) return value;
            if (u.IsEnum)
                return value is string s ? Enum.Parse(u, s, true) : Enum.ToObject(u, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (u == typeof(bool) && value is string bs)
                return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) || bs == "Y";
            if (u == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (value is string str && (u == typeof(int) || u == typeof(long) || u == typeof(decimal) || u == typeof(double) || u == typeof(float) || u == typeof(short)))
                value = decimal.Parse(str.Replace(",", ""), NumberStyles.Number, CultureInfo.CurrentCulture);
            if (u == typeof(int) || u == typeof(long) || u == typeof(short))
                value = Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture), MidpointRounding.AwayFromZero);
            return Convert.ChangeType(value, u, CultureInfo.InvariantCulture);
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowOptionsFilter { public bool AllowFilter { get; set; } = true; }

    public class VGridOptionsRow
    {
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool DblClickExpanding { get; set; } = true;
    }

    public class RowProperties
    {
        readonly BaseRow row;
        string caption = "", fieldName = "";
        RepositoryItem rowEdit;
        bool readOnly, allowEdit = true;
        internal RowProperties(BaseRow row) { this.row = row; }

        public string Caption { get => caption; set { caption = value ?? ""; row.Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; row.Changed(); } }
        public string ToolTip { get; set; }
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; row.Changed(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; row.Changed(); } }
        public RepositoryItem RowEdit { get => rowEdit; set { rowEdit = value; row.Changed(); } }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public RowOptionsFilter OptionsFilter { get; } = new RowOptionsFilter();
    }

    public class BaseRow
    {
        AppearanceObject appearanceCell;
        bool visible = true, expanded = true;
        int height = -1;

        public BaseRow()
        {
            Properties = new RowProperties(this);
            ChildRows = new VGridRows(this);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public RowProperties Properties { get; }
        public VGridRows ChildRows { get; }
        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();
        public BaseRow ParentRow { get; internal set; }
        internal VGridControl Grid { get; set; }

        public int Height { get => height; set { height = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Expanded { get => expanded; set { expanded = value; Changed(); } }

        public AppearanceObject AppearanceCell
        {
            get
            {
                if (appearanceCell == null)
                {
                    appearanceCell = new AppearanceObject();
                    appearanceCell.Changed += (s, e) => Changed();
                }
                return appearanceCell;
            }
        }
        internal AppearanceObject AppearanceCellIfSet => appearanceCell;

        internal void Changed() => Grid?.OnRowsChanged();
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
    }

    public class CategoryRow : BaseRow
    {
        public CategoryRow() { }
        public CategoryRow(string caption) { Properties.Caption = caption; }
    }

    /// <summary>Rows of a grid or child rows of a row.</summary>
    public class VGridRows : System.Collections.ObjectModel.Collection<BaseRow>
    {
        readonly VGridControl grid;
        readonly BaseRow parent;
        internal VGridRows(VGridControl grid) { this.grid = grid; }
        internal VGridRows(BaseRow parent) { this.parent = parent; }

        VGridControl Grid => grid ?? parent?.Grid;

        public void AddRange(BaseRow[] rows)
        {
            foreach (var r in rows) Add(r);
        }

        void Attach(BaseRow r)
        {
            r.ParentRow = parent;
            SetGrid(r, Grid);
        }
        internal static void SetGrid(BaseRow r, VGridControl g)
        {
            r.Grid = g;
            foreach (var c in r.ChildRows) SetGrid(c, g);
        }

        protected override void InsertItem(int index, BaseRow item) { base.InsertItem(index, item); Attach(item); Grid?.OnRowsChanged(); }
        protected override void SetItem(int index, BaseRow item) { base.SetItem(index, item); Attach(item); Grid?.OnRowsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Grid?.OnRowsChanged(); }
        protected override void ClearItems() { base.ClearItems(); Grid?.OnRowsChanged(); }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value)
        {
            Row = row;
            RecordIndex = recordIndex;
            Value = value;
        }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
