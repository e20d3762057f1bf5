// Stand-in for DevExpress WinForms XtraGrid (DevExpress.XtraGrid.Views.Grid.GridView): not the vendor's code.
// Written from the project's callers on top of System.Windows.Forms / System.Drawing. The GridView lays out
// and paints its GridControl (column headers, auto filter row, rows with indicator, footer, scroll bars),
// hit-tests points, and handles the mouse (focus, selection, header sort, column resize and reorder) and
// the keyboard, and edits cells with the editors its columns' RepositoryItems create.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        // ---- options, appearance, events ----
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        /// <summary>
        /// No detail rows, tabs or expand buttons are drawn or hit-tested by this stub. DevExpress,
        /// by default, lets a row whose data has child lists expand into a detail view, using
        /// options such as these.
        /// </summary>
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; }

        int rowHeight = -1, indicatorWidth = -1, columnPanelRowHeight = -1, topRow, hOffset;
        BorderStyles borderStyle = BorderStyles.Default;
        GridColumn focusedColumn;
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; LayoutChanged(); } }
        public int RowHeight { get => rowHeight; set { rowHeight = value; LayoutChanged(); } }
        public int IndicatorWidth { get => indicatorWidth; set { indicatorWidth = value; LayoutChanged(); } }
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; LayoutChanged(); } }
        public int DetailHeight { get; set; } = 350;
        public TabHeaderLocation DetailTabHeaderLocation { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public GridColumn AutoFillColumn { get; set; }
        public GridState State { get; private set; }
        /// <summary>
        /// This stub never lays out or draws a group panel, and its columns cannot be grouped, so
        /// this text never appears. DevExpress shows a group panel above the column headers by
        /// default and displays this text in it.
        /// </summary>
        public string GroupPanelText { get; set; }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseWheel;
        public event EventHandler MouseLeave;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler TopRowChanged;

        public GridView()
        {
            Appearance = new GridViewAppearances(Invalidate);
            OptionsBehavior.changed = OptionsView.changed = OptionsSelection.changed = LayoutChanged;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        internal override bool IsMultiSelect => OptionsSelection.MultiSelect;
        bool CheckBoxSelector => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        internal override string SelectorField => CheckBoxSelector ? OptionsSelection.CheckBoxSelectorField : null;
        /// <summary>The check box column of CheckBoxRowSelect (not in Columns); hit-testing reports it.</summary>
        internal readonly GridColumn SelectorColumn = new GridColumn { FieldName = "DX$CheckboxSelectorColumn", Caption = "" };

        void DrawSelectorCell(GraphicsCache cache, Rectangle r, bool isChecked, Color back)
        {
            var g = cache.Graphics;
            if (!back.IsEmpty) g.FillRectangle(cache.GetSolidBrush(back), r);
            int sz = Math.Min(13, Math.Min(r.Width, r.Height) - 2);
            if (sz <= 4) return;
            var box = new Rectangle(r.X + (r.Width - sz) / 2, r.Y + (r.Height - sz) / 2, sz, sz);
            ControlPaint.DrawCheckBox(g, box, ButtonState.Flat | (isChecked ? ButtonState.Checked : ButtonState.Normal));
        }

        // ---------------- columns from the data source ----------------

        internal override void OnDataSourceChanged()
        {
            topRow = 0; hOffset = 0;
            base.OnDataSourceChanged();
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && DataList != null && !IsLoading && GridControl?.IsLoading != true)
            {
                PopulateColumns();
                var made = new List<GridColumn>(); foreach (GridColumn c in Columns) made.Add(c);
                SetAutoColumns(made);
            }
        }

        /// <summary>Creates one visible column per field of the data source.</summary>
        public void PopulateColumns()
        {
            if (DataList == null) return;
            PropertyDescriptorCollection pds;
            try { pds = ListBindingHelper.GetListItemProperties(DataList); } catch { return; }
            BeginUpdate();
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor pd in pds)
                {
                    if (!pd.IsBrowsable || typeof(System.Collections.IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(string)) continue;
                    var c = new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName };
                    c.Visible = true;
                    Columns.Add(c);
                }
            }
            finally { EndUpdate(); }
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                if (focusedColumn == value) return;
                if (IsEditing) CloseEditor();
                focusedColumn = value;
                if (value != null) MakeColumnVisible(value);
                Invalidate();
            }
        }

        public GridColumn GetVisibleColumn(int visibleIndex)
        {
            var l = GetVisibleColumnList();
            return visibleIndex >= 0 && visibleIndex < l.Count ? l[visibleIndex] : null;
        }

        // ---------------- layout ----------------

        sealed class Layout
        {
            public Rectangle client, header, filterRow, rows, footer, vScroll, hScroll;
            public int indicator, selector, left, rowH, visibleRows, fullRows;
            public readonly List<GridColumn> cols = new List<GridColumn>();
            public readonly List<Rectangle> colRects = new List<Rectangle>();
            public int totalColWidth;
        }
        Layout layout;
        VScrollBar vScrollBar;
        System.Windows.Forms.HScrollBar hScrollBar;
        bool syncingScroll;

        Font RowFont => Appearance.Row.HasFont ? Appearance.Row.Font : GridControl?.Font ?? Control.DefaultFont;
        Font HeaderFont => Appearance.HeaderPanel.HasFont ? Appearance.HeaderPanel.Font : GridControl?.Font ?? Control.DefaultFont;

        /// <summary>Row height in pixels (RowHeight, or from the row font).</summary>
        internal int CalcRowHeight() => rowHeight > 0 ? rowHeight : RowFont.Height + 7;

        Layout CalcLayout()
        {
            var g = GridControl;
            var L = new Layout();
            if (g == null) return L;
            var rc = g.ClientRectangle;
            if (borderStyle != BorderStyles.NoBorder) rc.Inflate(-1, -1);
            L.client = rc;
            L.rowH = Math.Max(1, CalcRowHeight());
            L.indicator = OptionsView.ShowIndicator ? (indicatorWidth > 0 ? indicatorWidth : 14) : 0;
            L.selector = CheckBoxSelector ? (OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? OptionsSelection.CheckBoxSelectorColumnWidth : 30) : 0;
            L.left = L.indicator + L.selector;
            int headerH = OptionsView.ShowColumnHeaders ? (columnPanelRowHeight > 0 ? columnPanelRowHeight : HeaderFont.Height + 9) : 0;
            int filterH = OptionsView.ShowAutoFilterRow ? L.rowH : 0;
            int footerH = OptionsView.ShowFooter ? RowFont.Height + 9 : 0;
            foreach (var c in GetVisibleColumnList()) L.cols.Add(c);
            int total = 0;
            foreach (var c in L.cols) total += c.Width;
            int rows = RowCount;
            // Scroll bars: vertical when the rows do not fit, horizontal when the columns do not (no auto width).
            int sw = SystemInformation.VerticalScrollBarWidth, sh = SystemInformation.HorizontalScrollBarHeight;
            bool vs = VertScrollVisibility == ScrollVisibility.Always, hs = HorzScrollVisibility == ScrollVisibility.Always;
            for (int pass = 0; pass < 2; pass++)
            {
                int availH = rc.Height - headerH - filterH - footerH - (hs ? sh : 0);
                if (VertScrollVisibility == ScrollVisibility.Auto) vs = rows * L.rowH > availH;
                int availW = rc.Width - L.left - (vs ? sw : 0);
                if (HorzScrollVisibility == ScrollVisibility.Auto) hs = !OptionsView.ColumnAutoWidth && total > availW;
            }
            int w = rc.Width - (vs ? sw : 0), h = rc.Height - (hs ? sh : 0);
            L.header = new Rectangle(rc.X, rc.Y, w, headerH);
            L.filterRow = new Rectangle(rc.X, L.header.Bottom, w, filterH);
            L.footer = new Rectangle(rc.X, rc.Y + h - footerH, w, footerH);
            L.rows = new Rectangle(rc.X, L.filterRow.Bottom, w, Math.Max(0, L.footer.Y - L.filterRow.Bottom));
            L.vScroll = vs ? new Rectangle(rc.Right - sw, rc.Y, sw, h) : Rectangle.Empty;
            L.hScroll = hs ? new Rectangle(rc.X, rc.Bottom - sh, w, sh) : Rectangle.Empty;
            L.fullRows = Math.Max(1, L.rows.Height / L.rowH);
            // Column widths: stretched to fill the width (auto width, fixed-width columns kept), or as set with the AutoFillColumn taking what they leave.
            int avail = w - L.left;
            var widths = new int[L.cols.Count];
            for (int i = 0; i < widths.Length; i++) widths[i] = L.cols[i].Width;
            if (OptionsView.ColumnAutoWidth && widths.Length > 0 && avail > 0)
            {
                int fixedW = 0, flexW = 0;
                for (int i = 0; i < widths.Length; i++) if (L.cols[i].OptionsColumn.FixedWidth) fixedW += widths[i]; else flexW += widths[i];
                int room = Math.Max(0, avail - fixedW), used = fixedW, lastFlex = -1;
                for (int i = 0; i < widths.Length; i++)
                {
                    if (L.cols[i].OptionsColumn.FixedWidth || flexW == 0) continue;
                    widths[i] = Math.Max(L.cols[i].MinWidth, (int)((long)widths[i] * room / flexW));
                    used += widths[i]; lastFlex = i;
                }
                if (lastFlex >= 0 && used < avail) widths[lastFlex] += avail - used;
                hOffset = 0;
            }
            else if (AutoFillColumn != null && L.cols.IndexOf(AutoFillColumn) is int fill && fill >= 0 && avail > total) widths[fill] += avail - total;
            total = 0; foreach (var x in widths) total += x;
            L.totalColWidth = total;
            hOffset = Math.Max(0, Math.Min(hOffset, total - avail));
            int cx = rc.X + L.left - hOffset;
            for (int i = 0; i < widths.Length; i++) { L.colRects.Add(new Rectangle(cx, 0, widths[i], 0)); cx += widths[i]; }
            topRow = Math.Max(0, Math.Min(topRow, Math.Max(0, rows - L.fullRows)));
            L.visibleRows = Math.Max(0, Math.Min(rows - topRow, (L.rows.Height + L.rowH - 1) / L.rowH));
            layout = L;
            SyncScrollBars(L, rows);
            return L;
        }

        void SyncScrollBars(Layout L, int rows)
        {
            var g = GridControl;
            if (g == null || syncingScroll) return;
            syncingScroll = true;
            try
            {
                if (!L.vScroll.IsEmpty)
                {
                    if (vScrollBar == null)
                    {
                        vScrollBar = new VScrollBar { Cursor = Cursors.Default, TabStop = false };
                        vScrollBar.ValueChanged += (s, e) => { if (!syncingScroll) TopRowIndex = vScrollBar.Value; };
                    }
                    if (vScrollBar.Parent != g) g.Controls.Add(vScrollBar);
                    if (vScrollBar.Bounds != L.vScroll) vScrollBar.Bounds = L.vScroll;
                    int large = Math.Max(1, L.fullRows), max = Math.Max(0, rows - 1);
                    if (vScrollBar.LargeChange != large) vScrollBar.LargeChange = large;
                    if (vScrollBar.Maximum != max) vScrollBar.Maximum = max;
                    int val = Math.Min(topRow, Math.Max(0, max - large + 1));
                    if (vScrollBar.Value != val) vScrollBar.Value = Math.Max(0, val);
                    vScrollBar.Enabled = rows > L.fullRows;
                    if (!vScrollBar.Visible) vScrollBar.Visible = true;
                }
                else if (vScrollBar != null && vScrollBar.Visible) vScrollBar.Visible = false;
                if (!L.hScroll.IsEmpty)
                {
                    if (hScrollBar == null)
                    {
                        hScrollBar = new System.Windows.Forms.HScrollBar { Cursor = Cursors.Default, TabStop = false };
                        hScrollBar.ValueChanged += (s, e) => { if (!syncingScroll) { hOffset = hScrollBar.Value; Invalidate(); } };
                    }
                    if (hScrollBar.Parent != g) g.Controls.Add(hScrollBar);
                    if (hScrollBar.Bounds != L.hScroll) hScrollBar.Bounds = L.hScroll;
                    int avail = Math.Max(1, L.hScroll.Width - L.left);
                    hScrollBar.Maximum = Math.Max(0, L.totalColWidth - 1);
                    hScrollBar.LargeChange = avail;
                    hScrollBar.SmallChange = 20;
                    int hv = Math.Max(0, Math.Min(hOffset, Math.Max(0, L.totalColWidth - avail)));
                    if (hScrollBar.Value != hv) hScrollBar.Value = hv;
                    if (!hScrollBar.Visible) hScrollBar.Visible = true;
                }
                else if (hScrollBar != null && hScrollBar.Visible) hScrollBar.Visible = false;
            }
            finally { syncingScroll = false; }
        }

        Layout L => layout ?? CalcLayout();
        internal override void OnGridResize() { layout = null; if (IsEditing) CloseEditor(); }
        public override void LayoutChanged() { layout = null; base.LayoutChanged(); }

        /// <summary>Cell rectangle in GridControl coordinates (empty when the row or column is not shown).</summary>
        internal Rectangle GetCellRect(int h, GridColumn column)
        {
            var l = CalcLayout();
            int ci = l.cols.IndexOf(column);
            if (ci < 0) return Rectangle.Empty;
            Rectangle rowRect;
            if (h == GridControl.AutoFilterRowHandle) rowRect = l.filterRow;
            else
            {
                if (h < topRow || h >= topRow + l.visibleRows) return Rectangle.Empty;
                rowRect = new Rectangle(l.rows.X, l.rows.Y + (h - topRow) * l.rowH, l.rows.Width, l.rowH);
            }
            var cr = l.colRects[ci];
            return new Rectangle(cr.X, rowRect.Y, cr.Width, rowRect.Height);
        }

        public GridViewInfo GetViewInfo()
        {
            var l = CalcLayout();
            var vi = new GridViewInfo(this)
            {
                Bounds = GridControl == null ? Rectangle.Empty : GridControl.ClientRectangle,
                ClientBounds = l.client,
                ColumnsBounds = l.header,
                RowsBounds = l.rows,
                FooterBounds = l.footer
            };
            for (int i = 0; i < l.cols.Count; i++)
                vi.ColumnsInfo.Add(new GridColumnInfoArgs(l.cols[i], new Rectangle(l.colRects[i].X, l.header.Y, l.colRects[i].Width, l.header.Height)));
            for (int i = 0; i < l.visibleRows; i++)
                vi.RowsInfo.Add(new GridRowInfo(topRow + i, new Rectangle(l.rows.X, l.rows.Y + i * l.rowH, l.rows.Width, l.rowH)));
            return vi;
        }

        // ---------------- scrolling ----------------

        public int TopRowIndex
        {
            get => topRow;
            set
            {
                var l = L;
                int v = Math.Max(0, Math.Min(value, Math.Max(0, RowCount - l.fullRows)));
                if (v == topRow) return;
                if (IsEditing) CloseEditor();
                topRow = v;
                layout = null;
                Invalidate();
                TopRowChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override void MakeRowVisible(int h)
        {
            if (!IsValidRowHandle(h)) return;
            var l = CalcLayout();
            if (h < topRow) TopRowIndex = h;
            else if (h >= topRow + l.fullRows) TopRowIndex = h - l.fullRows + 1;
        }
        /// <summary>
        /// The invalidate argument is ignored in this stub, and the call behaves like the
        /// one-argument overload. In DevExpress the flag decides whether the view is redrawn after
        /// scrolling.
        /// </summary>
        public void MakeRowVisible(int h, bool invalidate) => MakeRowVisible(h);

        public void MakeColumnVisible(GridColumn c)
        {
            if (OptionsView.ColumnAutoWidth) return;
            var l = CalcLayout();
            int i = l.cols.IndexOf(c);
            if (i < 0) return;
            var r = l.colRects[i];
            int left = l.client.X + l.left, right = l.rows.Right;
            if (r.X < left) hOffset -= left - r.X;
            else if (r.Right > right) hOffset += Math.Min(r.Right - right, r.X - left);
            layout = null; Invalidate();
        }

        internal override void HandleMouseWheel(MouseEventArgs e)
        {
            MouseWheel?.Invoke(this, e);
            if (IsEditing) CloseEditor();
            int lines = Math.Max(1, SystemInformation.MouseWheelScrollLines);
            TopRowIndex = topRow - Math.Sign(e.Delta) * lines;
        }

        // ---------------- painting ----------------

        internal override void Draw(GraphicsCache cache, Rectangle bounds)
        {
            EnsureDataForPaint();
            layout = null;
            var l = CalcLayout();
            var g = cache.Graphics;
            var skin = SkinColors.Current;
            var empty = new AppearanceObject { BackColor = GridControl.BackColor == SystemColors.Window ? skin.Window : GridControl.BackColor };
            empty.Combine(Appearance.Empty);
            g.FillRectangle(cache.GetSolidBrush(empty.BackColor), bounds);
            var clip = g.Clip;
            g.SetClip(l.client);
            DrawRows(cache, l);
            if (OptionsView.ShowAutoFilterRow) DrawFilterRow(cache, l);
            if (OptionsView.ShowColumnHeaders) DrawHeaders(cache, l);
            if (OptionsView.ShowFooter) DrawFooter(cache, l);
            if (!l.vScroll.IsEmpty && !l.hScroll.IsEmpty)
                g.FillRectangle(SystemBrushes.Control, new Rectangle(l.vScroll.X, l.hScroll.Y, l.vScroll.Width, l.hScroll.Height));
            if (dragColumn != null && dragging) DrawDragMarker(g, l);
            if (resizeColumn != null) g.DrawLine(Pens.Gray, resizeX, l.client.Y, resizeX, l.client.Bottom);
            g.Clip = clip;
            if (borderStyle != BorderStyles.NoBorder)
                g.DrawRectangle(SystemPens.ControlDark, new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1));
        }

        AppearanceObject HeaderAppearance(GridColumn c)
        {
            var skin = SkinColors.Current;
            var a = new AppearanceObject { BackColor = skin.Header, ForeColor = skin.HeaderText, Font = HeaderFont };
            a.Combine(Appearance.HeaderPanel);
            if (c != null) CombineColumn(a, c.AppearanceHeader);
            return a;
        }

        void DrawHeaders(GraphicsCache cache, Layout l)
        {
            var g = cache.Graphics;
            var baseApp = HeaderAppearance(null);
            g.FillRectangle(cache.GetSolidBrush(baseApp.BackColor), l.header);
            var line = cache.GetPen(SkinColors.Current.HeaderLine);
            if (l.indicator > 0)
                DrawIndicatorCell(cache, new Rectangle(l.header.X, l.header.Y, l.indicator, l.header.Height), GridControl.InvalidRowHandle, false);
            if (l.selector > 0)
            {
                var sr = new Rectangle(l.header.X + l.indicator, l.header.Y, l.selector, l.header.Height);
                if (OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False) DrawSelectorCell(cache, sr, RowCount > 0 && GetSelectedRows().Length == RowCount, baseApp.BackColor);
                g.DrawLine(line, sr.Right - 1, sr.Y, sr.Right - 1, sr.Bottom - 1);
            }
            for (int i = 0; i < l.cols.Count; i++)
            {
                var c = l.cols[i];
                var r = new Rectangle(l.colRects[i].X, l.header.Y, l.colRects[i].Width, l.header.Height);
                if (r.Right < l.header.X + l.left || r.X > l.header.Right) continue;
                var a = HeaderAppearance(c);
                var clip = g.Clip;
                g.SetClip(Rectangle.Intersect(r, new Rectangle(l.header.X + l.left, l.header.Y, l.header.Width - l.left, l.header.Height)));
                g.FillRectangle(cache.GetSolidBrush(c == pressedColumn && !dragging ? ControlPaint.Dark(a.BackColor, 0.05f) : a.BackColor), r);
                var tr = Rectangle.Inflate(r, -3, 0);
                if (c.SortOrder != ColumnSortOrder.None)
                {
                    tr.Width -= 10;
                    int cx = r.Right - 9, cy = r.Y + r.Height / 2;
                    var pts = c.SortOrder == ColumnSortOrder.Ascending
                        ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) }
                        : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) };
                    g.FillPolygon(Brushes.DimGray, pts);
                }
                DrawText(cache, a, c.GetCaption(), tr, HorzAlignment.Near);
                g.DrawLine(line, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
                g.Clip = clip;
            }
            g.DrawLine(line, l.header.X, l.header.Bottom - 1, l.header.Right, l.header.Bottom - 1);
        }

        void DrawFilterRow(GraphicsCache cache, Layout l)
        {
            var g = cache.Graphics;
            var a = RowAppearanceBase(); 
            g.FillRectangle(cache.GetSolidBrush(a.BackColor), l.filterRow);
            var line = cache.GetPen(SkinColors.Current.HeaderLine);
            if (l.indicator > 0)
            {
                var ir = new Rectangle(l.filterRow.X, l.filterRow.Y, l.indicator, l.filterRow.Height);
                g.FillRectangle(cache.GetSolidBrush(HeaderAppearance(null).BackColor), ir);
                // A small magnifier marks the filter row.
                int cx = ir.X + ir.Width / 2 - 2, cy = ir.Y + ir.Height / 2 - 2;
                var pen = cache.GetPen(Color.Gray);
                g.DrawEllipse(pen, cx - 3, cy - 3, 6, 6);
                g.DrawLine(pen, cx + 2, cy + 2, cx + 5, cy + 5);
            }
            for (int i = 0; i < l.cols.Count; i++)
            {
                var c = l.cols[i];
                var r = new Rectangle(l.colRects[i].X, l.filterRow.Y, l.colRects[i].Width, l.filterRow.Height);
                if (!string.IsNullOrEmpty(c.autoFilterText)) DrawText(cache, a, c.autoFilterText, Rectangle.Inflate(r, -3, 0), HorzAlignment.Near);
                g.DrawLine(line, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
            }
            g.DrawLine(line, l.filterRow.X, l.filterRow.Bottom - 1, l.filterRow.Right, l.filterRow.Bottom - 1);
        }

        AppearanceObject RowAppearanceBase()
        {
            var skin = SkinColors.Current;
            var a = new AppearanceObject { BackColor = skin.Window, ForeColor = skin.WindowText, Font = RowFont };
            a.Combine(Appearance.Row);
            return a;
        }

        void DrawRows(GraphicsCache cache, Layout l)
        {
            var g = cache.Graphics;
            bool focused = GridControl.ContainsFocus;
            bool horz = OptionsView.ShowHorizontalLines != DefaultBoolean.False, vert = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            var skin = SkinColors.Current;
            var hLine = new AppearanceObject { BackColor = skin.Line }; hLine.Combine(Appearance.HorzLine);
            var vLine = new AppearanceObject { BackColor = skin.Line }; vLine.Combine(Appearance.VertLine);
            var dataClip = new Rectangle(l.rows.X + l.left, l.rows.Y, l.rows.Width - l.left, l.rows.Height);
            for (int i = 0; i < l.visibleRows; i++)
            {
                int h = topRow + i;
                int src = SourceIndex(h);
                if (src < 0) break;
                var rowRect = new Rectangle(l.rows.X, l.rows.Y + i * l.rowH, l.rows.Width, l.rowH);
                bool isFocusedRow = h == focusedRow;
                bool isSelected = IsMultiSelect && IsRowSelected(h);
                var rowApp = RowAppearanceBase();
                if (OptionsView.EnableAppearanceOddRow && h % 2 == 1) rowApp.Combine(Appearance.OddRow);
                if (OptionsView.EnableAppearanceEvenRow && h % 2 == 0) rowApp.Combine(Appearance.EvenRow);
                bool highPriority = false;
                if (RowStyle != null)
                {
                    var re = new RowStyleEventArgs(h, rowApp);
                    RowStyle(this, re);
                    highPriority = re.HighPriority;
                }
                if (l.indicator > 0) DrawIndicatorCell(cache, new Rectangle(rowRect.X, rowRect.Y, l.indicator, rowRect.Height), h, isFocusedRow);
                if (l.selector > 0) DrawSelectorCell(cache, new Rectangle(rowRect.X + l.indicator, rowRect.Y, l.selector, rowRect.Height), isSelected, rowApp.BackColor);
                var clip = g.Clip;
                g.SetClip(dataClip);
                for (int ci = 0; ci < l.cols.Count; ci++)
                {
                    var c = l.cols[ci];
                    var cr = new Rectangle(l.colRects[ci].X, rowRect.Y, l.colRects[ci].Width, rowRect.Height);
                    if (cr.Right < dataClip.X || cr.X > dataClip.Right) continue;
                    var cell = new Rectangle(cr.X, cr.Y, cr.Width - (vert ? 1 : 0), cr.Height - (horz ? 1 : 0));
                    object value = GetListValue(src, c, c.FieldName);
                    var a = new AppearanceObject();
                    a.Assign(rowApp);
                    CombineColumn(a, c.AppearanceCell);
                    RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(h, c, value, a));
                    if (!highPriority)
                    {
                        if (isSelected) a.Combine(Default(Appearance.SelectedRow, skin.SelectedRow));
                        if (isFocusedRow && OptionsSelection.EnableAppearanceFocusedRow && (focused || !OptionsSelection.EnableAppearanceHideSelection))
                            a.Combine(Default(Appearance.FocusedRow, skin.FocusedRow));
                        else if (isFocusedRow && OptionsSelection.EnableAppearanceFocusedRow)
                            a.Combine(Default(Appearance.HideSelectionRow, skin.HideSelectionRow));
                        if (isFocusedRow && c == focusedColumn && focused && OptionsSelection.EnableAppearanceFocusedCell && FocusRectStyle != DrawFocusRectStyle.RowFocus && FocusRectStyle != DrawFocusRectStyle.RowFullFocus)
                            a.Combine(Default(Appearance.FocusedCell, skin.FocusedCell));
                    }
                    string text = GetDisplayTextCore(src, c, value);
                    var e = new RowCellCustomDrawEventArgs(cache, cell, a, c, h, value, text, DefaultDrawCell);
                    CustomDrawCell?.Invoke(this, e);
                    if (!e.Handled && !e.drawn) DefaultDrawCell(e);
                    if (vert) g.DrawLine(cache.GetPen(vLine.BackColor), cr.Right - 1, cr.Y, cr.Right - 1, cr.Bottom - 1);
                    if (horz) g.DrawLine(cache.GetPen(hLine.BackColor), cr.X, cr.Bottom - 1, cr.Right - 1, cr.Bottom - 1);
                }
                if (isFocusedRow && focused && FocusRectStyle != DrawFocusRectStyle.None)
                {
                    Rectangle fr = Rectangle.Empty;
                    if (FocusRectStyle == DrawFocusRectStyle.RowFocus || FocusRectStyle == DrawFocusRectStyle.RowFullFocus)
                        fr = new Rectangle(dataClip.X, rowRect.Y, Math.Min(dataClip.Width, l.totalColWidth), rowRect.Height - 1);
                    else if (focusedColumn != null && l.cols.IndexOf(focusedColumn) is int fi && fi >= 0)
                        fr = new Rectangle(l.colRects[fi].X, rowRect.Y, l.colRects[fi].Width - 1, rowRect.Height - 1);
                    if (!fr.IsEmpty) ControlPaint.DrawFocusRectangle(g, fr);
                }
                g.Clip = clip;
            }
        }

        /// <summary>Overlays a column appearance; an alignment set without UseTextOptions still applies.</summary>
        static void CombineColumn(AppearanceObject a, AppearanceObject col)
        {
            a.Combine(col);
            if (!col.Options.UseTextOptions)
            {
                if (col.TextOptions.HAlignment != HorzAlignment.Default) a.TextOptions.HAlignment = col.TextOptions.HAlignment;
                if (col.TextOptions.VAlignment != VertAlignment.Default) a.TextOptions.VAlignment = col.TextOptions.VAlignment;
                if (col.TextOptions.WordWrap != WordWrap.Default) a.TextOptions.WordWrap = col.TextOptions.WordWrap;
            }
        }

        static AppearanceObject Default(AppearanceObject app, Color back)
        {
            if (app.Options.UseBackColor || app.Options.UseForeColor || app.Options.UseFont) return app;
            return new AppearanceObject { BackColor = back };
        }

        /// <summary>Default cell painting: background, then the column editor's look or the display text.</summary>
        void DefaultDrawCell(RowCellCustomDrawEventArgs e)
        {
            var g = e.Cache.Graphics;
            var a = e.Appearance;
            if (!a.BackColor.IsEmpty) g.FillRectangle(e.Cache.GetSolidBrush(a.BackColor), e.Bounds);
            var item = EditItem(e.Column, e.CellValue);
            bool textLike = item == null || item is RepositoryItemTextEdit && !(item is RepositoryItemButtonEdit)
                || item is RepositoryItemButtonEdit be && be.TextEditStyle != TextEditStyles.HideTextEditor && OptionsView.ShowButtonMode != ShowButtonModeEnum.ShowAlways;
            if (textLike)
            {
                var dflt = ColumnView.IsNumber(e.CellValue) ? HorzAlignment.Far : HorzAlignment.Near;
                DrawText(e.Cache, a, item is RepositoryItemTextEdit te ? te.PaintText(e.DisplayText) : e.DisplayText, Rectangle.Inflate(e.Bounds, -3, 0), dflt);
            }
            else
            {
                var align = a.TextOptions.HAlignment;
                item.DrawCell(g, e.Bounds, e.CellValue, a.Font, a.GetForeColor(), align == HorzAlignment.Default ? HorzAlignment.Center : align);
            }
        }

        static void DrawText(GraphicsCache cache, AppearanceObject a, string text, Rectangle r, HorzAlignment dflt)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0) return;
            using (var f = a.GetStringFormat())
            {
                if (a.TextOptions.HAlignment == HorzAlignment.Default) f.Alignment = dflt == HorzAlignment.Far ? StringAlignment.Far : dflt == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                // the ranking cells write "\n\r" for one line break
                cache.Graphics.DrawString(text.Replace("\n\r", "\n"), a.Font, cache.GetSolidBrush(a.GetForeColor()), r, f);
            }
        }

        void DrawIndicatorCell(GraphicsCache cache, Rectangle r, int h, bool isFocused)
        {
            var info = new IndicatorObjectInfoArgs { Bounds = r, IsFocused = isFocused };
            info.Appearance.Assign(HeaderAppearance(null));
            if (CustomDrawRowIndicator != null)
            {
                var e = new RowIndicatorCustomDrawEventArgs(cache, h, info);
                CustomDrawRowIndicator(this, e);
                if (e.Handled) return;
            }
            var g = cache.Graphics;
            g.FillRectangle(cache.GetSolidBrush(info.Appearance.BackColor), r);
            var line = cache.GetPen(SkinColors.Current.HeaderLine);
            g.DrawLine(line, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
            if (h >= 0) g.DrawLine(line, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            var tr = r;
            if (isFocused)
            {
                int cy = r.Y + r.Height / 2, x = r.X + 3;
                g.FillPolygon(Brushes.DimGray, new[] { new Point(x, cy - 4), new Point(x + 4, cy), new Point(x, cy + 4) });
                tr = new Rectangle(r.X + 8, r.Y, Math.Max(0, r.Width - 9), r.Height);
            }
            if (!string.IsNullOrEmpty(info.DisplayText)) DrawText(cache, info.Appearance, info.DisplayText, tr, HorzAlignment.Center);
        }

        void DrawFooter(GraphicsCache cache, Layout l)
        {
            var g = cache.Graphics;
            var skin = SkinColors.Current;
            var a = new AppearanceObject { BackColor = skin.Header, ForeColor = skin.HeaderText, Font = RowFont };
            a.Combine(Appearance.FooterPanel);
            g.FillRectangle(cache.GetSolidBrush(a.BackColor), l.footer);
            g.DrawLine(cache.GetPen(skin.HeaderLine), l.footer.X, l.footer.Y, l.footer.Right, l.footer.Y);
            for (int i = 0; i < l.cols.Count; i++)
            {
                var c = l.cols[i];
                // A Custom summary draws nothing in this stub. DevExpress computes its value
                // through the CustomSummaryCalculate event.
                if (c.SummaryItem.SummaryType == SummaryItemType.None || c.SummaryItem.SummaryType == SummaryItemType.Custom) continue;
                var r = new Rectangle(l.colRects[i].X + 3, l.footer.Y + 1, l.colRects[i].Width - 6, l.footer.Height - 2);
                var ca = new AppearanceObject(); ca.Assign(a);
                if (c.AppearanceCell.Options.UseTextOptions) ca.TextOptions.Assign(c.AppearanceCell.TextOptions);
                DrawText(cache, ca, GetSummaryText(c), r, HorzAlignment.Far);
            }
        }

        /// <summary>Footer text of a column: Sum/Min/Max/Count/Average of its visible rows, formatted.</summary>
        public string GetSummaryText(GridColumn c)
        {
            var t = c.SummaryItem.SummaryType;
            decimal sum = 0; int count = 0; object min = null, max = null;
            for (int h = 0; h < RowCount; h++)
            {
                object v = GetListValue(SourceIndex(h), c, c.FieldName);
                if (v == null || v is DBNull) continue;
                count++;
                if (min == null || CompareValues(v, min) < 0) min = v;
                if (max == null || CompareValues(v, max) > 0) max = v;
                if (IsNumber(v)) try { sum += Convert.ToDecimal(v); } catch (OverflowException) { }
            }
            object result;
            string dflt;
            switch (t)
            {
                case SummaryItemType.Count: result = count; dflt = "{0}"; break;
                case SummaryItemType.Min: result = min; dflt = "MIN={0}"; break;
                case SummaryItemType.Max: result = max; dflt = "MAX={0}"; break;
                case SummaryItemType.Average: result = count == 0 ? 0m : sum / count; dflt = "AVG={0:0.##}"; break;
                default: result = sum; dflt = "SUM={0:0.##}"; break;
            }
            string fmt = string.IsNullOrEmpty(c.SummaryItem.DisplayFormat) ? dflt : c.SummaryItem.DisplayFormat;
            try { return fmt.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, fmt, result) : (result as IFormattable)?.ToString(fmt, CultureInfo.CurrentCulture) ?? Convert.ToString(result); }
            catch (FormatException) { return Convert.ToString(result, CultureInfo.CurrentCulture); }
        }

        void DrawDragMarker(Graphics g, Layout l)
        {
            int x = DropX(l, dragTargetIndex);
            using (var p = new Pen(Color.RoyalBlue, 2)) g.DrawLine(p, x, l.header.Y, x, l.header.Bottom);
        }
        int DropX(Layout l, int index)
        {
            if (l.cols.Count == 0) return l.header.X + l.left;
            return index >= l.cols.Count ? l.colRects[l.cols.Count - 1].Right - 1 : l.colRects[index].X;
        }

        // ---------------- hit testing ----------------

        /// <summary>What is at a point of the GridControl: header, header edge, row cell, indicator, footer...</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt };
            if (GridControl == null) return hi;
            var l = CalcLayout();
            if (!l.client.Contains(pt)) return hi;
            if (!l.vScroll.IsEmpty && l.vScroll.Contains(pt)) { hi.HitTest = GridHitTest.VScrollBar; return hi; }
            if (!l.hScroll.IsEmpty && l.hScroll.Contains(pt)) { hi.HitTest = GridHitTest.HScrollBar; return hi; }
            GridColumn col = null; int ci = -1;
            for (int i = 0; i < l.cols.Count; i++) if (pt.X >= l.colRects[i].X && pt.X < l.colRects[i].Right) { col = l.cols[i]; ci = i; break; }
            bool inIndicator = pt.X < l.client.X + l.indicator;
            if (l.selector > 0 && !inIndicator && pt.X < l.client.X + l.left) { col = SelectorColumn; ci = -1; }
            if (l.header.Contains(pt))
            {
                if (inIndicator || col == SelectorColumn) { hi.Column = col; hi.HitTest = GridHitTest.ColumnButton; return hi; }
                // The right edge (±3 px) of a header resizes that column.
                for (int i = 0; i < l.cols.Count; i++)
                    if (Math.Abs(pt.X - l.colRects[i].Right) <= 3) { hi.Column = l.cols[i]; hi.HitTest = GridHitTest.ColumnEdge; return hi; }
                hi.Column = col;
                hi.HitTest = col != null ? GridHitTest.Column : GridHitTest.ColumnPanel;
                return hi;
            }
            if (l.filterRow.Contains(pt))
            {
                hi.RowHandle = GridControl.AutoFilterRowHandle;
                hi.Column = inIndicator ? null : col;
                hi.HitTest = inIndicator ? GridHitTest.RowIndicator : col != null ? GridHitTest.RowCell : GridHitTest.Row;
                return hi;
            }
            if (l.footer.Contains(pt) && l.footer.Height > 0) { hi.Column = col; hi.HitTest = GridHitTest.Footer; return hi; }
            if (l.rows.Contains(pt))
            {
                int idx = (pt.Y - l.rows.Y) / l.rowH;
                if (idx < l.visibleRows)
                {
                    hi.RowHandle = topRow + idx;
                    if (inIndicator) hi.HitTest = GridHitTest.RowIndicator;
                    else if (col != null) { hi.Column = col; hi.HitTest = GridHitTest.RowCell; }
                    else hi.HitTest = GridHitTest.Row;
                }
                else { hi.Column = col; hi.HitTest = GridHitTest.EmptyRow; }
            }
            return hi;
        }

        // ---------------- mouse ----------------

        GridColumn pressedColumn, dragColumn, resizeColumn;
        bool dragging;
        int dragTargetIndex, resizeX, resizeStartX, resizeStartWidth;
        Point downPoint;
        GridHitInfo downHit;

        static DXMouseEventArgs Dx(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);

        internal override void HandleMouseDown(MouseEventArgs e)
        {
            if (IsEditing) CloseEditor();
            filterRowFocused = false;
            var hi = CalcHitInfo(e.Location);
            downHit = hi; downPoint = e.Location;
            var dx = Dx(e);
            MouseDown?.Invoke(this, dx);
            if (dx.Handled) { downHit = null; return; }
            if (e.Button != MouseButtons.Left)
            {
                if (e.Button == MouseButtons.Right && hi.InRow && hi.RowHandle >= 0 && IsMultiSelect && !IsRowSelected(hi.RowHandle))
                    FocusRowFromMouse(hi, Keys.None);
                return;
            }
            switch (hi.HitTest)
            {
                case GridHitTest.ColumnEdge:
                    if (hi.Column.OptionsColumn.AllowSize && !hi.Column.OptionsColumn.FixedWidth && OptionsCustomization.AllowColumnResizing)
                    {
                        resizeColumn = hi.Column; resizeStartX = e.X; resizeX = e.X;
                        int i = L.cols.IndexOf(hi.Column);
                        resizeStartWidth = i >= 0 ? L.colRects[i].Width : hi.Column.Width;
                        State = GridState.ColumnSizing;
                        GridControl.Capture = true;
                    }
                    break;
                case GridHitTest.ColumnButton:
                    if (hi.Column == SelectorColumn && OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False)
                    {
                        if (RowCount > 0 && GetSelectedRows().Length == RowCount) ClearSelection(); else SelectAll();
                    }
                    break;
                case GridHitTest.Column:
                    pressedColumn = hi.Column; dragging = false;
                    Invalidate();
                    break;
                case GridHitTest.RowCell:
                case GridHitTest.RowIndicator:
                case GridHitTest.Row:
                    if (hi.RowHandle == GridControl.AutoFilterRowHandle) { if (hi.Column != null) ShowFilterEditor(hi.Column); break; }
                    FocusRowFromMouse(hi, Control.ModifierKeys);
                    if (hi.Column == SelectorColumn && focusedRow == hi.RowHandle)
                    {
                        if (IsRowSelected(hi.RowHandle)) UnselectRow(hi.RowHandle); else SelectRow(hi.RowHandle);
                        break;
                    }
                    // Editors open on mouse down; with multi-select, on mouse up in an already focused cell.
                    if (IsMultiSelect) break;
                    TryEditAtMouse(hi, e);
                    break;
            }
        }

        void TryEditAtMouse(GridHitInfo hi, MouseEventArgs e)
        {
            if (hi.HitTest == GridHitTest.RowCell && hi.Column != null && focusedRow == hi.RowHandle && focusedColumn == hi.Column
                && Control.ModifierKeys == Keys.None && CanEditCell(hi.RowHandle, hi.Column))
            {
                var item = EditItem(hi.Column, GetRowCellValue(hi.RowHandle, hi.Column));
                if (item != null && item.ToggleOnClick)
                {
                    var cell = GetCellRect(hi.RowHandle, hi.Column);
                    object old = GetRowCellValue(hi.RowHandle, hi.Column);
                    object nv = item.ValueAfterClick(old, new Rectangle(0, 0, cell.Width, cell.Height), new Point(e.X - cell.X, e.Y - cell.Y));
                    if (!Equals(old, nv)) ToggleCell(hi.RowHandle, hi.Column, nv);
                }
                else if (ShowEditorCore(null) && activeEditor is ButtonEdit be)
                {
                    // Click through: a press on an editor button acts at once (a button-only cell is all button).
                    if (be.PressButtonAt(be.PointToClient(GridControl.PointToScreen(e.Location)))
                        && activeEditor == be && be.Properties.TextEditStyle == TextEditStyles.HideTextEditor)
                        CloseEditor(); // a cell that is only buttons keeps no editor open after the press
                }
            }
        }

        bool cellWasFocused;
        void FocusRowFromMouse(GridHitInfo hi, Keys mods)
        {
            int h = hi.RowHandle;
            if (h < 0) return;
            int prev = focusedRow;
            cellWasFocused = prev == h && focusedColumn == hi.Column;
            FocusedRowHandle = h;
            if (focusedRow != h) return;
            if (hi.Column != null && hi.Column != SelectorColumn && hi.Column.OptionsColumn.AllowFocus) FocusedColumn = hi.Column;
            // With the check box selector, only its check boxes change the selection.
            if (IsMultiSelect && !CheckBoxSelector)
            {
                if ((mods & Keys.Control) != 0) { if (IsRowSelected(h)) UnselectRow(h); else SelectRow(h); }
                else if ((mods & Keys.Shift) != 0 && prev >= 0) { BeginSelection(); ClearSelection(); SelectRange(selectionAnchor, h); EndSelection(); }
                else { BeginSelection(); ClearSelection(); SelectRow(h); EndSelection(); selectionAnchor = h; }
            }
        }
        int selectionAnchor;

        internal override void HandleMouseMove(MouseEventArgs e)
        {
            var l = L;
            if (resizeColumn != null)
            {
                resizeX = e.X; Invalidate();
            }
            else if (pressedColumn != null && (e.Button & MouseButtons.Left) != 0)
            {
                if (!dragging && Math.Abs(e.X - downPoint.X) + Math.Abs(e.Y - downPoint.Y) > 5
                    && pressedColumn.OptionsColumn.AllowMove && OptionsCustomization.AllowColumnMoving)
                {
                    dragging = true; dragColumn = pressedColumn; State = GridState.ColumnDragging; GridControl.Capture = true;
                }
                if (dragging)
                {
                    int idx = l.cols.Count;
                    for (int i = 0; i < l.cols.Count; i++) if (e.X < l.colRects[i].X + l.colRects[i].Width / 2) { idx = i; break; }
                    dragTargetIndex = idx; Invalidate();
                }
            }
            else if (GridControl != null)
            {
                var hi = CalcHitInfo(e.Location);
                var cur = hi.HitTest == GridHitTest.ColumnEdge && hi.Column.OptionsColumn.AllowSize && !hi.Column.OptionsColumn.FixedWidth ? Cursors.VSplit : Cursors.Default;
                if (GridControl.Cursor != cur) GridControl.Cursor = cur;
            }
            MouseMove?.Invoke(this, Dx(e));
        }

        internal override void HandleMouseUp(MouseEventArgs e)
        {
            var hi = CalcHitInfo(e.Location);
            if (resizeColumn != null)
            {
                var c = resizeColumn; resizeColumn = null; State = GridState.Normal; GridControl.Capture = false;
                int nw = Math.Max(c.MinWidth, resizeStartWidth + e.X - resizeStartX);
                if (OptionsView.ColumnAutoWidth && resizeStartWidth > 0) nw = Math.Max(c.MinWidth, (int)Math.Round(c.Width * (double)nw / resizeStartWidth));
                c.Width = nw;
                Invalidate();
            }
            else if (pressedColumn != null)
            {
                var c = pressedColumn; pressedColumn = null;
                if (dragging)
                {
                    dragging = false; dragColumn = null; State = GridState.Normal; GridControl.Capture = false;
                    var l = L;
                    int from = l.cols.IndexOf(c), to = dragTargetIndex;
                    if (e.Y > l.rows.Bottom + 30 || e.Y < l.client.Y - 30)
                    {
                        if (OptionsCustomization.AllowQuickHideColumns) c.Visible = false;
                    }
                    else if (from >= 0 && to != from && to != from + 1) c.VisibleIndex = to > from ? to - 1 : to;
                }
                else if (e.Button == MouseButtons.Left && hi.Column == c && hi.HitTest == GridHitTest.Column) HeaderClickSort(c);
                Invalidate();
            }
            else if (downHit != null && e.Button == MouseButtons.Right && (hi.InColumnPanel || hi.InRow))
                ShowPopupMenu(hi);
            if (downHit != null && downHit.InRow && hi.InRow && hi.RowHandle == downHit.RowHandle && hi.RowHandle >= 0)
            {
                if (IsMultiSelect && cellWasFocused && e.Button == MouseButtons.Left && hi.InRowCell && hi.Column == downHit.Column) TryEditAtMouse(hi, e);
                if (hi.InRowCell && hi.Column != null)
                    RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, hi.RowHandle, hi.Column, GetRowCellValue(hi.RowHandle, hi.Column)));
                RowClick?.Invoke(this, new RowClickEventArgs(e, hi.RowHandle, hi));
            }
            downHit = null;
            MouseUp?.Invoke(this, Dx(e));
        }

        void HeaderClickSort(GridColumn c)
        {
            if (!OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            if (IsEditing) CloseEditor();
            var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            var mods = Control.ModifierKeys;
            if ((mods & Keys.Control) != 0) c.SortOrder = c.SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : ColumnSortOrder.None;
            else if ((mods & Keys.Shift) != 0) c.SortOrder = next;
            else SortByColumnOnly(c, next);
        }

        void ShowPopupMenu(GridHitInfo hi)
        {
            var type = hi.InColumnPanel ? GridMenuType.Column : GridMenuType.Row;
            var menu = new GridViewMenu(this);
            if (type == GridMenuType.Column && OptionsMenu.EnableColumnMenu && hi.Column != null)
            {
                var c = hi.Column;
                if (OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.False)
                {
                    // These captions are fixed strings here, and the menu offers only sorting,
                    // hiding and the filter row. DevExpress takes its menu captions from
                    // GridLocalizer and adds further column items, such as grouping, the column
                    // chooser and best fit.
                    menu.Items.Add(new DXMenuItem("오름차순 정렬", (s, e) => SortByColumnOnly(c, ColumnSortOrder.Ascending)));
                    menu.Items.Add(new DXMenuItem("내림차순 정렬", (s, e) => SortByColumnOnly(c, ColumnSortOrder.Descending)));
                    menu.Items.Add(new DXMenuItem("정렬 해제", (s, e) => ClearSorting()) { Enabled = SortInfo.Count > 0 });
                }
                if (OptionsCustomization.AllowQuickHideColumns)
                    menu.Items.Add(new DXMenuItem("열 숨기기", (s, e) => c.Visible = false) { BeginGroup = true });
                if (OptionsMenu.ShowAutoFilterRowItem)
                    menu.Items.Add(new DXMenuItem(OptionsView.ShowAutoFilterRow ? "자동 필터 행 숨기기" : "자동 필터 행 보이기", (s, e) => OptionsView.ShowAutoFilterRow = !OptionsView.ShowAutoFilterRow));
            }
            var args = new PopupMenuShowingEventArgs(type, menu, hi);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && args.Menu != null) args.Menu.Show(hi.HitPoint);
        }

        internal override void HandleClick(MouseEventArgs e) => Click?.Invoke(this, Dx(e));
        internal override void HandleDoubleClick(MouseEventArgs e) => DoubleClick?.Invoke(this, Dx(e));
        internal override void HandleMouseLeave() { MouseLeave?.Invoke(this, EventArgs.Empty); if (GridControl != null && resizeColumn == null) GridControl.Cursor = Cursors.Default; }
        internal override void HandleGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        internal override void HandleLostFocus()
        {
            if (IsEditing && GridControl != null && !GridControl.ContainsFocus) CloseEditor();
            CommitRow();
            LostFocus?.Invoke(this, EventArgs.Empty);
        }

        // ---------------- keyboard ----------------

        internal override bool HandleKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            if (e.Handled) return true;
            var l = L;
            int rows = RowCount;
            switch (e.KeyCode)
            {
                case Keys.Up: if (focusedRow > 0) MoveFocusKey(focusedRow - 1, e); return true;
                case Keys.Down: if (filterRowFocused) MoveFocusKey(0, e); else if (focusedRow < rows - 1) MoveFocusKey(focusedRow + 1, e); return true;
                case Keys.PageUp: MoveFocusKey(Math.Max(0, focusedRow - l.fullRows), e); return true;
                case Keys.PageDown: MoveFocusKey(Math.Min(rows - 1, focusedRow + l.fullRows), e); return true;
                case Keys.Home: if (e.Control) { MoveFocusKey(0, e); return true; } MoveColumn(-1000); return true;
                case Keys.End: if (e.Control) { MoveFocusKey(rows - 1, e); return true; } MoveColumn(1000); return true;
                case Keys.Left: MoveColumn(-1); return true;
                case Keys.Right: MoveColumn(1); return true;
                case Keys.Enter: case Keys.F2: return ShowEditorCore(null);
                case Keys.Space:
                    if (CheckBoxSelector && focusedRow >= 0) { if (IsRowSelected(focusedRow)) UnselectRow(focusedRow); else SelectRow(focusedRow); return true; }
                    var sp = focusedColumn == null ? null : EditItem(focusedColumn, GetRowCellValue(focusedRow, focusedColumn));
                    if (sp != null && sp.ToggleOnClick && CanEditCell(focusedRow, focusedColumn))
                    {
                        object old = GetRowCellValue(focusedRow, focusedColumn);
                        ToggleCell(focusedRow, focusedColumn, sp.ValueAfterClick(old, Rectangle.Empty, Point.Empty));
                        return true;
                    }
                    return false;
                case Keys.A: if (e.Control && IsMultiSelect) { SelectAll(); return true; } return false;
            }
            return false;
        }
        void MoveFocusKey(int h, KeyEventArgs e)
        {
            if (h < 0) return;
            filterRowFocused = false;
            FocusedRowHandle = h;
            if (IsMultiSelect && focusedRow == h)
            {
                BeginSelection();
                if (e.Shift) { ClearSelection(); SelectRange(selectionAnchor, h); }
                else if (!e.Control) { ClearSelection(); SelectRow(h); selectionAnchor = h; }
                EndSelection();
            }
        }
        void MoveColumn(int delta)
        {
            var cols = GetVisibleColumnList().FindAll(c => c.OptionsColumn.AllowFocus);
            if (cols.Count == 0) return;
            int i = focusedColumn == null ? -1 : cols.IndexOf(focusedColumn);
            FocusedColumn = cols[Math.Max(0, Math.Min(cols.Count - 1, i + delta))];
        }
        internal override void HandleKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal override void HandleKeyPress(KeyPressEventArgs e)
        {
            KeyPress?.Invoke(this, e);
            if (e.Handled || char.IsControl(e.KeyChar) || IsEditing) return;
            if (focusedColumn == null || !CanEditCell(focusedRow, focusedColumn) || EditItem(focusedColumn, GetRowCellValue(focusedRow, focusedColumn))?.ToggleOnClick == true) return;
            if (ShowEditorCore(null) && activeEditor is TextBoxBase tb && !tb.ReadOnly)
            {
                tb.Text = e.KeyChar.ToString(); tb.SelectionStart = tb.TextLength; e.Handled = true;
            }
        }

        // ---------------- editing ----------------

        Control activeEditor;
        GridColumn editColumn;
        int editRow = GridControl.InvalidRowHandle;
        bool rowModified, closingEditor, editReadOnly;
        int modifiedRow = GridControl.InvalidRowHandle;
        TextBox filterEditor;
        /// <summary>Set when the filter editor closes by a key: Down then goes to the first data row (until a data row is focused).</summary>
        bool filterRowFocused;

        /// <summary>The in-place editor being shown (null when none, or when it is not a BaseEdit).</summary>
        public BaseEdit ActiveEditor => activeEditor as BaseEdit;
        public bool IsEditing => activeEditor != null;
        public object EditingValue { get => (activeEditor as IDXEditor)?.EditValue; set { if (activeEditor is IDXEditor ed) ed.EditValue = value; } }
        public bool EditingValueModified { get; private set; }

        RepositoryItemCheckEdit boolItem;
        /// <summary>The column's editor; bool cells without one get a check box, as the grid gives them.</summary>
        RepositoryItem EditItem(GridColumn c, object value)
        {
            if (c.ColumnEdit != null) return c.ColumnEdit;
            if (value is bool) return boolItem ?? (boolItem = new RepositoryItemCheckEdit());
            return null;
        }

        /// <summary>Whether the cell opens an editor; a read-only cell opens one that changes nothing (its buttons still click).</summary>
        internal bool CanEditCell(int h, GridColumn c) =>
            c != null && h >= 0 && OptionsBehavior.Editable && c.OptionsColumn.AllowEdit;

        bool IsReadOnlyCell(GridColumn c) =>
            OptionsBehavior.ReadOnly || c.OptionsColumn.ReadOnly || c.ColumnEdit != null && c.ColumnEdit.ReadOnly;

        /// <summary>A click or Space on a check/radio cell: the editor opens, takes the new value (raising its
        /// item's CheckedChanged/EditValueChanged with the editor as sender), posts it and closes.</summary>
        void ToggleCell(int h, GridColumn c, object value)
        {
            if (IsReadOnlyCell(c) || !ShowEditorCore(null)) return;
            if (activeEditor is IDXEditor dx) dx.EditValue = value;
            // A handler may have posted the editor's value already.
            if (activeEditor != null && !Equals(GetRowCellValue(h, c), value)) PostValue(h, c, value);
            HideEditor();
            GridControl?.Focus(); // the keys (Space, arrows) go on to the grid
        }

        bool RaiseShowingEditor()
        {
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            return !ce.Cancel;
        }

        public void ShowEditor() => ShowEditorCore(null);

        bool ShowEditorCore(object initial)
        {
            if (IsEditing || GridControl == null) return IsEditing;
            int h = focusedRow; var c = focusedColumn;
            if (!CanEditCell(h, c)) return false;
            MakeRowVisible(h);
            var r = GetCellRect(h, c);
            if (r.IsEmpty) return false;
            if (!RaiseShowingEditor()) return false;
            var item = EditItem(c, GetRowCellValue(h, c)) ?? new RepositoryItemTextEdit();
            Control ed = item.CreateEditor(this);
            editRow = h; editColumn = c; EditingValueModified = false; editReadOnly = IsReadOnlyCell(c);
            if (ed is IDXEditor dx)
            {
                // The cell's value is loaded without raising the item's change events.
                item.eventLock++;
                try { dx.EditValue = GetRowCellValue(h, c); } finally { item.eventLock--; }
                dx.EditValueChanged += (s, e) => EditingValueModified = true;
            }
            ed.Bounds = new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1);
            ed.Font = RowFont;
            ed.KeyDown += Editor_KeyDown;
            ed.Leave += (s, e) => { if (activeEditor == s && !closingEditor) CloseEditor(); };
            activeEditor = ed;
            State = GridState.Editing;
            GridControl.Controls.Add(ed);
            if (editReadOnly && ed is TextBoxBase rt) rt.ReadOnly = true;
            ed.BringToFront();
            ed.Focus();
            if (ed is TextBoxBase tb) tb.SelectAll();
            ShownEditor?.Invoke(this, EventArgs.Empty);
            return true;
        }

        void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: if (sender is TextBoxBase t && t.Multiline && !e.Control) return; CloseEditor(); GridControl?.Focus(); e.Handled = e.SuppressKeyPress = true; break;
                case Keys.Escape: HideEditor(); GridControl?.Focus(); e.Handled = e.SuppressKeyPress = true; break;
                case Keys.Up: case Keys.Down:
                    if (sender is SpinEdit || sender is TextBoxBase t2 && t2.Multiline) return;
                    CloseEditor(); GridControl?.Focus(); HandleKeyDown(new KeyEventArgs(e.KeyData)); e.Handled = true; break;
            }
        }

        /// <summary>Writes the editor's value to the cell (raising CellValueChanged); false when it was refused.</summary>
        public bool PostEditor()
        {
            // No ValidatingEditor event is raised in this stub before the value is written. In
            // DevExpress, handlers of that event can change or refuse the value before it reaches
            // the cell.
            if (!(activeEditor is IDXEditor ed) || editColumn == null || editReadOnly) return true;
            object old = GetRowCellValue(editRow, editColumn), nv = ed.EditValue;
            if (Equals(Convert.ToString(old, CultureInfo.CurrentCulture), Convert.ToString(nv, CultureInfo.CurrentCulture)) && (old == null) == (nv == null)) return true;
            try { PostValue(editRow, editColumn, nv); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException) { return false; }
            return true;
        }

        void PostValue(int h, GridColumn c, object value)
        {
            int s = SourceIndex(h);
            if (s < 0) return;
            RaiseCellValueChanging(new CellValueChangedEventArgs(h, c, value));
            SetListValue(s, c, c.FieldName, value);
            rowModified = true; modifiedRow = h;
            RaiseCellValueChanged(new CellValueChangedEventArgs(h, c, GetListValue(s, c, c.FieldName)));
            Invalidate();
        }

        /// <summary>Posts the value and closes the editor.</summary>
        public void CloseEditor()
        {
            if (activeEditor == null || closingEditor) return;
            PostEditor();
            HideEditor();
        }

        /// <summary>Closes the editor without posting.</summary>
        public void HideEditor()
        {
            if (activeEditor == null || closingEditor) return;
            closingEditor = true;
            var ed = activeEditor;
            try
            {
                bool hadFocus = ed.ContainsFocus;
                activeEditor = null; editColumn = null; editRow = GridControl.InvalidRowHandle;
                State = GridState.Normal;
                if (hadFocus && GridControl != null && !GridControl.IsDisposed) GridControl.Focus();
                ed.Parent?.Controls.Remove(ed);
                if (ed.IsHandleCreated && GridControl != null && GridControl.IsHandleCreated) GridControl.BeginInvoke(new Action(ed.Dispose));
                else ed.Dispose();
            }
            finally { closingEditor = false; }
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }
        public void CancelUpdateCurrentRow() { HideEditor(); rowModified = false; }

        /// <summary>Ends the focused row's edit: RowUpdated when one of its cells was changed.</summary>
        public override bool UpdateCurrentRow()
        {
            if (IsEditing && !PostEditor()) return false;
            CommitRow();
            return true;
        }
        void CommitRow()
        {
            if (!rowModified) return;
            rowModified = false;
            int h = modifiedRow;
            if (IsValidRowHandle(h)) RaiseRowUpdated(h);
        }
        /// <summary>
        /// This stub always lets the focus leave the row. DevExpress raises ValidateRow for a
        /// modified row and can keep the focus on it when the row is marked invalid.
        /// </summary>
        internal override bool CanLeaveFocusedRow()
        {
            if (IsEditing) CloseEditor();
            CommitRow();
            return true;
        }

        void ShowFilterEditor(GridColumn c)
        {
            if (!c.OptionsFilter.AllowAutoFilter) return;
            var r = GetCellRect(GridControl.AutoFilterRowHandle, c);
            if (r.IsEmpty) return;
            filterEditor?.Dispose();
            // The auto filter cell always gets a plain TextBox here, whose text is stored on the
            // column. DevExpress builds the filter row's in-place editor from the column's editor,
            // so a check or date column gets a matching editor.
            var tb = new TextBox { Bounds = new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1), Text = c.autoFilterText, Font = RowFont, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            filterEditor = tb;
            void Apply() { c.autoFilterText = tb.Text; ApplyFilterChange(); }
            tb.TextChanged += (s, e) => { if (c.OptionsFilter.ImmediateUpdateAutoFilter) Apply(); };
            bool closed = false;
            void Close()
            {
                if (closed) return;
                closed = true;
                if (filterEditor == tb) filterEditor = null;
                tb.Parent?.Controls.Remove(tb);
                GridControl?.BeginInvoke(new Action(tb.Dispose));
            }
            tb.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape || e.KeyCode == Keys.Down)
                {
                    if (e.KeyCode == Keys.Escape) tb.Text = "";
                    Apply(); filterRowFocused = true; e.SuppressKeyPress = true;
                    // The box goes first: the grid would hand the focus back to its child box.
                    Close(); GridControl.Focus();
                    // Down goes on to the grid, which moves into the first data row.
                    if (e.KeyCode == Keys.Down) HandleKeyDown(new KeyEventArgs(e.KeyData));
                }
            };
            tb.Leave += (s, e) => { Apply(); Close(); };
            GridControl.Controls.Add(tb);
            tb.BringToFront(); tb.Focus(); tb.SelectAll();
        }

        internal override void OnFocusedRowChangedCore(int prev, int h, bool objectChanged)
        {
            base.OnFocusedRowChangedCore(prev, h, objectChanged);
        }
        internal override void OnRowsRebuilt() { layout = null; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                activeEditor?.Dispose(); activeEditor = null;
                vScrollBar?.Dispose(); hScrollBar?.Dispose(); filterEditor?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
