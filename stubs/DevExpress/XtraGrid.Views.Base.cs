// Stand-in for DevExpress WinForms XtraGrid (DevExpress.XtraGrid.Views, .Views.Base): not the vendor's code.
// Written from the project's callers on top of System.Windows.Forms / System.Data. BaseView is a Component
// that a GridControl shows; ColumnView keeps the columns and the data: the list behind the grid's DataSource,
// filtered (ActiveFilterString, auto filter row) and sorted (column SortOrder) into row handles
// (handle = position in the sorted and filtered rows), with focus, selection and cell values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ColumnViewOptionsFind
    {
        public FilterCondition Condition { get; set; }
        public bool AlwaysVisible { get; set; }
    }

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRow, object row, object value, bool isGet)
        { Column = column; ListSourceRowIndex = listSourceRow; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRow, object value, string text)
        { Column = column; ListSourceRowIndex = listSourceRow; Value = value; DisplayText = text; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        internal CustomColumnSortEventArgs(GridColumn column, object v1, object v2, int r1, int r2, object o1, object o2, ColumnSortOrder order)
        { Column = column; Value1 = v1; Value2 = v2; ListSourceRowIndex1 = r1; ListSourceRowIndex2 = r2; RowObject1 = o1; RowObject2 = o2; SortOrder = order; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public object RowObject1 { get; }
        public object RowObject2 { get; }
        public ColumnSortOrder SortOrder { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int handle, object row) { FocusedRowHandle = handle; Row = row; }
        public int FocusedRowHandle { get; }
        public object Row { get; }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int handle, object row) { RowHandle = handle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    /// <summary>Per-cell custom painting. Handled skips the default drawing; DefaultDraw() draws it now.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        readonly Action<RowCellCustomDrawEventArgs> defaultDraw;
        internal bool drawn;
        internal RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column,
            int rowHandle, object value, string text, Action<RowCellCustomDrawEventArgs> defaultDraw)
        {
            Cache = cache; Bounds = bounds; Appearance = appearance; Column = column; RowHandle = rowHandle; CellValue = value;
            DisplayText = text; this.defaultDraw = defaultDraw;
        }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>Paints the cell the default way now (background, then text or the column editor).</summary>
        public void DefaultDraw() { defaultDraw(this); drawn = true; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>A view shown by a GridControl.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        internal int updateCount, initCount;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }

        /// <summary>The grid that shows this view; setting it registers the view with the grid.</summary>
        public GridControl GridControl
        {
            get => grid;
            set
            {
                if (grid == value) return;
                var old = grid;
                grid = value;
                if (old != null && old.MainView == this) old.MainView = null;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                OnGridControlChanged(old);
            }
        }
        internal void SetGridSilent(GridControl g) => grid = g;
        internal virtual void OnGridControlChanged(GridControl old) { }

        public bool IsFocusedView => grid != null && grid.FocusedView == this && grid.ContainsFocus;
        public bool IsLoading => initCount > 0;
        public bool IsUpdateLocked => updateCount > 0;

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnEndInit(); }
        protected virtual void OnEndInit() => LayoutChanged();

        public virtual void BeginUpdate() { updateCount++; OnBeginUpdate(); }
        internal virtual void OnBeginUpdate() { }
        public virtual void EndUpdate() { if (updateCount > 0 && --updateCount == 0) LayoutChanged(); }
        public void CancelUpdate() { if (updateCount > 0) updateCount--; }

        /// <summary>Recalculates and repaints the view.</summary>
        public virtual void LayoutChanged() { if (updateCount == 0) Invalidate(); }
        public void Invalidate()
        {
            if (updateCount != 0 || grid == null || grid.MainView != this || grid.IsDisposed) return;
            // Data sources may change on another thread; the repaint request goes to the grid's thread.
            if (grid.InvokeRequired) { if (grid.IsHandleCreated) try { grid.BeginInvoke(new Action(grid.Invalidate)); } catch (InvalidOperationException) { } }
            else grid.Invalidate();
        }
        public virtual void RefreshData() { }
        public bool Focus() { if (grid == null) return false; grid.FocusedView = this; return grid.Focus(); }

        // Hooks called by GridControl (coordinates are the grid's client coordinates).
        internal virtual void Draw(GraphicsCache cache, Rectangle bounds) { }
        internal virtual void OnDataSourceChanged() { }
        internal virtual void OnGridResize() { }
        internal virtual void HandleMouseDown(MouseEventArgs e) { }
        internal virtual void HandleMouseMove(MouseEventArgs e) { }
        internal virtual void HandleMouseUp(MouseEventArgs e) { }
        internal virtual void HandleMouseWheel(MouseEventArgs e) { }
        internal virtual void HandleDoubleClick(MouseEventArgs e) { }
        internal virtual void HandleClick(MouseEventArgs e) { }
        internal virtual bool HandleKeyDown(KeyEventArgs e) => false;
        internal virtual void HandleKeyUp(KeyEventArgs e) { }
        internal virtual void HandleKeyPress(KeyPressEventArgs e) { }
        internal virtual void HandleGotFocus() { }
        internal virtual void HandleLostFocus() { }
        internal virtual void HandleMouseLeave() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && grid != null)
            {
                grid.ViewCollection.Remove(this);
                if (grid.MainView == this) grid.MainView = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A view of rows and columns over the grid's data source.</summary>
    public abstract class ColumnView : BaseView
    {
        readonly GridColumnCollection columns;
        readonly GridColumnSortInfoCollection sortInfo;
        IList list;
        IBindingList bindingList;
        PropertyDescriptorCollection props;
        readonly Dictionary<string, PropertyDescriptor> propCache = new Dictionary<string, PropertyDescriptor>();
        internal readonly List<int> rows = new List<int>();
        bool dataDirty = true, softDirty;
        int sortLock, dataUpdateLock;
        internal int focusedRow = GridControl.InvalidRowHandle;
        internal readonly HashSet<object> selected = new HashSet<object>();
        int selectionLock; bool selectionChangedPending;
        string filterString;
        Func<int, bool> filterPredicate;
        bool activeFilterEnabled = true;
        internal bool columnOrderPending = true;

        protected ColumnView()
        {
            columns = new GridColumnCollection(this);
            sortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns => columns;
        public GridColumnSortInfoCollection SortInfo => sortInfo;
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowObjectEventHandler RowUpdated;
        public event EventHandler ColumnPositionChanged;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler DataSourceChanged;

        protected void RaiseCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);
        protected void RaiseCellValueChanging(CellValueChangedEventArgs e) => CellValueChanging?.Invoke(this, e);
        protected void RaiseRowUpdated(int handle) => RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, GetRow(handle)));

        // ---------------- columns ----------------

        internal void OnColumnAdded(GridColumn c)
        {
            c.view = this;
            if (autoColumns != null && !autoColumns.Contains(c))
            {
                // Columns the project adds replace the ones made from the data source's fields.
                var auto = autoColumns; autoColumns = null;
                foreach (var a in auto) columns.Remove(a);
            }
            if (c.visibleFlag && c.visibleIndex < 0) c.visibleIndex = int.MaxValue / 2;
            if (!c.visibleFlag) c.visibleIndex = -1;
            if (!columnOrderPending) NormalizeOrder();
            if (c.SortOrder != ColumnSortOrder.None) { c.sortIndex = int.MaxValue / 2; NormalizeSort(); MarkDataDirty(); }
            propCache.Remove(c.FieldName ?? "");
            OnColumnsChanged();
        }
        internal void OnColumnRemoving(GridColumn c)
        {
            c.visibleFlag = c.visibleIndex >= 0;
            c.view = null;
        }
        internal void OnColumnRemoved(GridColumn c)
        {
            autoColumns?.Remove(c);
            OnColumnRemoving(c);
            NormalizeOrder(); NormalizeSort(); MarkDataDirty();
            OnColumnsChanged();
        }
        internal void OnColumnsCleared() { MarkDataDirty(); OnColumnsChanged(); }
        internal virtual void OnColumnsChanged() => LayoutChanged();

        internal void OnColumnChanged(GridColumn c, bool dataAffected)
        {
            if (dataAffected) MarkDataDirty();
            LayoutChanged();
        }

        internal void OnColumnWidthChanged(GridColumn c)
        {
            LayoutChanged();
            ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c));
        }
        internal void RaiseColumnPositionChanged(GridColumn c) => ColumnPositionChanged?.Invoke(c, EventArgs.Empty);

        /// <summary>Designer and start-up code set VisibleIndex values out of order; they are taken as
        /// given (ties by collection order) until the first read or paint, then setting moves a column.</summary>
        internal override void OnBeginUpdate() { if (initCount == 0 && columnOrderPending) NormalizeOrder(); }
        protected override void OnEndInit() { NormalizeOrder(); base.OnEndInit(); }
        List<GridColumn> autoColumns;
        internal void SetAutoColumns(List<GridColumn> cols) => autoColumns = cols;

        internal void NormalizeOrder()
        {
            columnOrderPending = false;
            var vis = new List<GridColumn>();
            foreach (GridColumn c in columns) if (c.visibleIndex >= 0) vis.Add(c);
            vis.Sort((a, b) => a.visibleIndex != b.visibleIndex ? a.visibleIndex.CompareTo(b.visibleIndex) : columns.IndexOf(a).CompareTo(columns.IndexOf(b)));
            for (int i = 0; i < vis.Count; i++) vis[i].visibleIndex = i;
        }
        void EnsureOrder() { if (columnOrderPending && initCount == 0) NormalizeOrder(); }

        internal List<GridColumn> GetVisibleColumnList()
        {
            EnsureOrder();
            var vis = new List<GridColumn>();
            foreach (GridColumn c in columns) if (c.visibleIndex >= 0) vis.Add(c);
            vis.Sort((a, b) => a.visibleIndex != b.visibleIndex ? a.visibleIndex.CompareTo(b.visibleIndex) : columns.IndexOf(a).CompareTo(columns.IndexOf(b)));
            return vis;
        }
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(GetVisibleColumnList());
        public GridColumnReadOnlyCollection SortedColumns => new GridColumnReadOnlyCollection(sortInfo.Sorted());

        internal bool IsColumnVisible(GridColumn c) => c.visibleIndex >= 0;
        internal int GetColumnVisibleIndex(GridColumn c) { EnsureOrder(); return c.visibleIndex; }
        internal void SetColumnVisible(GridColumn c, bool visible)
        {
            if (visible == (c.visibleIndex >= 0)) return;
            if (!visible) SetColumnVisibleIndex(c, -1);
            else SetColumnVisibleIndex(c, columnOrderPending ? int.MaxValue / 2 : GetVisibleColumnList().Count);
        }
        internal void SetColumnVisibleIndex(GridColumn c, int index)
        {
            c.visibleFlag = index >= 0;
            if (columnOrderPending || initCount > 0)
            {
                c.visibleIndex = index < 0 ? -1 : index;
                columnOrderPending = true;
                LayoutChanged();
                return;
            }
            var vis = GetVisibleColumnList();
            int old = vis.IndexOf(c);
            vis.Remove(c);
            if (index >= 0) vis.Insert(Math.Min(index, vis.Count), c);
            else c.visibleIndex = -1;
            for (int i = 0; i < vis.Count; i++) vis[i].visibleIndex = i;
            if (old != vis.IndexOf(c))
            {
                LayoutChanged();
                RaiseColumnPositionChanged(c);
            }
        }

        // ---------------- data source ----------------

        internal IList DataList => list;

        internal override void OnDataSourceChanged()
        {
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            object ds = GridControl?.DataSource;
            list = null; bindingList = null;
            if (ds != null)
            {
                try { list = ListBindingHelper.GetList(ds, GridControl.DataMember ?? "") as IList; }
                catch (ArgumentException) { list = null; }
                if (list == null && ds is IEnumerable en && !(ds is string))
                {
                    var l = new ArrayList(); foreach (var o in en) l.Add(o); list = l;
                }
            }
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            ResetProps();
            focusedRow = GridControl.InvalidRowHandle;
            selected.Clear();
            MarkDataDirty();
            EnsureData();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            LayoutChanged();
        }

        void ResetProps()
        {
            propCache.Clear();
            props = null;
            if (list != null)
            {
                try { props = ListBindingHelper.GetListItemProperties(list); } catch { props = null; }
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    softDirty = true;
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorChanged:
                case ListChangedType.PropertyDescriptorDeleted:
                    ResetProps(); MarkDataDirty(); break;
                default:
                    MarkDataDirty(); break;
            }
            if (dataUpdateLock == 0) Invalidate();
        }

        internal void MarkDataDirty() { dataDirty = true; }

        internal PropertyDescriptor FindProperty(string field)
        {
            if (string.IsNullOrEmpty(field) || props == null) return null;
            if (!propCache.TryGetValue(field, out var pd))
            {
                pd = props.Find(field, false) ?? props.Find(field, true);
                propCache[field] = pd;
            }
            return pd;
        }

        internal static bool IsUnbound(GridColumn c) => c.UnboundType != UnboundColumnType.Bound;

        /// <summary>Value of a field in the list row at <paramref name="src"/> (unbound columns ask CustomUnboundColumnData).</summary>
        internal object GetListValue(int src, GridColumn c, string field)
        {
            if (list == null || src < 0 || src >= list.Count) return null;
            object item = list[src];
            if (c != null && IsUnbound(c))
            {
                var e = new CustomColumnDataEventArgs(c, src, item, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            if (item is DataRowView drv)
            {
                var t = drv.Row.Table;
                if (t.Columns.Contains(field))
                {
                    var r = drv.Row;
                    if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) return null;
                    return r.HasVersion(DataRowVersion.Proposed) ? r[field, DataRowVersion.Proposed] : r[field];
                }
                return null;
            }
            var pd = FindProperty(field);
            // A dotted field ("ranking.등록일기준가") reads the member path under the row's object.
            if (pd == null) return field != null && field.IndexOf('.') > 0 ? DevExpress.XtraVerticalGrid.FieldAccess.Get(item, field) : null;
            try { return pd.GetValue(item); } catch { return null; }
        }

        internal void SetListValue(int src, GridColumn c, string field, object value)
        {
            if (list == null || src < 0 || src >= list.Count) return;
            object item = list[src];
            if (c != null && IsUnbound(c))
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(c, src, item, value, false));
                return;
            }
            if (item is DataRowView drv)
            {
                var dc = drv.Row.Table.Columns[field];
                if (dc == null) return;
                drv.Row[dc] = ConvertTo(value, dc.DataType) ?? DBNull.Value;
                return;
            }
            var pd = FindProperty(field);
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(item, ConvertTo(value, pd.PropertyType));
        }

        internal static object ConvertTo(object value, Type t)
        {
            if (value == null || value is DBNull) return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
            var u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsInstanceOfType(value) || u == typeof(object)) return value;
            try
            {
                if (u.IsEnum) return value is string es ? Enum.Parse(u, es) : Enum.ToObject(u, value);
                return Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
            }
            catch { return value; }
        }

        // ---------------- rows: filter + sort ----------------

        /// <summary>Rebuilds the handle → list row map when the list changed (added, removed, reset, sort, filter).</summary>
        internal void EnsureData()
        {
            if (dataDirty) Rebuild();
        }

        /// <summary>Called before painting: also re-sorts after in-place value changes.</summary>
        internal void EnsureDataForPaint()
        {
            if (softDirty && (sortInfo.Sorted().Count > 0 || HasFilter)) dataDirty = true;
            softDirty = false;
            EnsureData();
        }

        internal static object RowKey(object item) => item is DataRowView d ? d.Row : item;

        void Rebuild()
        {
            object focusedKey = focusedRow >= 0 && focusedRow < rows.Count && list != null && rows[focusedRow] < list.Count ? RowKey(list[rows[focusedRow]]) : null;
            int prevFocus = focusedRow;
            dataDirty = false; softDirty = false;
            rows.Clear();
            if (list != null)
            {
                int n = list.Count;
                bool filter = HasFilter;
                for (int i = 0; i < n; i++)
                {
                    if (filter && !PassesFilter(i)) continue;
                    rows.Add(i);
                }
                var sorted = sortInfo.Sorted();
                if (sorted.Count > 0 && rows.Count > 1)
                {
                    var keys = new object[sorted.Count][];
                    var map = new Dictionary<int, int>();
                    for (int k = 0; k < sorted.Count; k++)
                    {
                        keys[k] = new object[n];
                        var c = sorted[k];
                        bool byText = c.SortMode == ColumnSortMode.DisplayText;
                        foreach (int r in rows)
                        {
                            object v = GetListValue(r, c, c.FieldName);
                            keys[k][r] = byText ? GetDisplayTextCore(r, c, v) : v;
                        }
                    }
                    var arr = rows.ToArray();
                    Comparison<int> cmp = (a, b) =>
                    {
                        for (int k = 0; k < sorted.Count; k++)
                        {
                            var c = sorted[k];
                            int res;
                            if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
                            {
                                var e = new CustomColumnSortEventArgs(c, keys[k][a], keys[k][b], a, b, list[a], list[b], c.SortOrder);
                                CustomColumnSort(this, e);
                                res = e.Handled ? e.Result : CompareValues(keys[k][a], keys[k][b]);
                                if (!e.Handled && e.Result != 0) res = e.Result;
                            }
                            else res = CompareValues(keys[k][a], keys[k][b]);
                            if (res != 0) return c.SortOrder == ColumnSortOrder.Descending ? -res : res;
                        }
                        return a.CompareTo(b);
                    };
                    Array.Sort(arr, cmp);
                    rows.Clear(); rows.AddRange(arr);
                }
            }
            // Keep focus on the same row object; else the same position (clamped); rows appearing focus row 0.
            int newFocus = GridControl.InvalidRowHandle;
            if (focusedKey != null)
            {
                for (int h = 0; h < rows.Count; h++) if (Equals(RowKey(list[rows[h]]), focusedKey)) { newFocus = h; break; }
            }
            if (newFocus < 0 && rows.Count > 0) newFocus = prevFocus >= 0 ? Math.Min(prevFocus, rows.Count - 1) : 0;
            if (selected.Count > 0)
            {
                var alive = new HashSet<object>();
                if (list != null) foreach (int r in rows) alive.Add(RowKey(list[r]));
                int before = selected.Count;
                selected.IntersectWith(alive);
                if (selected.Count != before) RaiseSelectionChanged();
            }
            if (newFocus != prevFocus || newFocus >= 0 && focusedKey == null || focusedKey != null && newFocus >= 0 && !Equals(RowKey(list[rows[newFocus]]), focusedKey))
            {
                focusedRow = newFocus;
                bool objChanged = focusedKey == null || newFocus < 0 || !Equals(RowKey(list[rows[newFocus]]), focusedKey);
                // A re-sort that only moves the focused row keeps it focused without an event.
                if (objChanged) OnFocusedRowChangedCore(prevFocus, newFocus, true);
            }
            OnRowsRebuilt();
        }

        internal virtual void OnRowsRebuilt() { }

        internal static int CompareValues(object x, object y)
        {
            bool nx = x == null || x is DBNull, ny = y == null || y is DBNull;
            if (nx || ny) return nx == ny ? 0 : nx ? -1 : 1;
            if (x.GetType() == y.GetType() && x is IComparable cx) return cx.CompareTo(y);
            if (IsNumber(x) && IsNumber(y)) return Convert.ToDouble(x).CompareTo(Convert.ToDouble(y));
            if (x is IComparable cx2) { try { return cx2.CompareTo(y); } catch { } }
            return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
        }
        internal static bool IsNumber(object o) => o is int || o is long || o is double || o is decimal || o is float || o is short || o is byte || o is uint || o is ulong || o is ushort || o is sbyte;

        public void BeginSort() { sortLock++; }
        public void EndSort() { if (sortLock > 0 && --sortLock == 0) { MarkDataDirty(); EnsureData(); LayoutChanged(); } }

        internal void OnColumnSortChanged(GridColumn c)
        {
            if (c.SortOrder == ColumnSortOrder.None) c.sortIndex = -1;
            else if (c.sortIndex < 0) c.sortIndex = int.MaxValue / 2;
            NormalizeSort();
            MarkDataDirty();
            if (sortLock == 0) { EnsureData(); LayoutChanged(); }
        }
        void NormalizeSort()
        {
            var s = sortInfo.Sorted();
            for (int i = 0; i < s.Count; i++) s[i].sortIndex = i;
        }

        public void ClearSorting()
        {
            BeginSort();
            try { foreach (GridColumn c in columns) c.SortOrder = ColumnSortOrder.None; }
            finally { EndSort(); }
        }

        /// <summary>Sorts by this one column only (a header click without Ctrl).</summary>
        internal void SortByColumnOnly(GridColumn col, ColumnSortOrder order)
        {
            BeginSort();
            try
            {
                foreach (GridColumn c in columns) if (c != col) c.SortOrder = ColumnSortOrder.None;
                col.SortOrder = order;
            }
            finally { EndSort(); }
        }

        // ---------------- filter ----------------

        internal bool HasFilter => activeFilterEnabled && (filterPredicate != null || HasAutoFilter());
        bool HasAutoFilter() { foreach (GridColumn c in columns) if (!string.IsNullOrEmpty(c.autoFilterText)) return true; return false; }

        bool PassesFilter(int src)
        {
            if (filterPredicate != null && !filterPredicate(src)) return false;
            foreach (GridColumn c in columns)
            {
                string t = c.autoFilterText;
                if (string.IsNullOrEmpty(t)) continue;
                object v = GetListValue(src, c, c.FieldName);
                string text = GetDisplayTextCore(src, c, v) ?? "";
                var cond = c.OptionsFilter.AutoFilterCondition;
                bool ok;
                switch (cond)
                {
                    case AutoFilterCondition.Equals: ok = string.Equals(text, t, StringComparison.CurrentCultureIgnoreCase) || string.Equals(Convert.ToString(v), t, StringComparison.CurrentCultureIgnoreCase); break;
                    case AutoFilterCondition.Contains: ok = text.IndexOf(t, StringComparison.CurrentCultureIgnoreCase) >= 0; break;
                    case AutoFilterCondition.EndsWith: ok = text.EndsWith(t, StringComparison.CurrentCultureIgnoreCase); break;
                    case AutoFilterCondition.Like: ok = FilterParser.Like(text, t); break;
                    default:
                        ok = v is string || v == null ? text.StartsWith(t, StringComparison.CurrentCultureIgnoreCase)
                            : string.Equals(text, t, StringComparison.CurrentCultureIgnoreCase) || string.Equals(Convert.ToString(v), t, StringComparison.CurrentCultureIgnoreCase);
                        break;
                }
                if (!ok) return false;
            }
            return true;
        }

        /// <summary>Criteria such as "[f] = 'v'" or "Contains([f], 'x') Or Contains([f], 'y')"; null or empty clears it.</summary>
        public string ActiveFilterString
        {
            get => filterString ?? "";
            set
            {
                filterString = string.IsNullOrWhiteSpace(value) ? null : value;
                filterPredicate = filterString == null ? null : new FilterParser(filterString, this).Parse();
                ApplyFilterChange();
            }
        }
        public bool ActiveFilterEnabled
        {
            get => activeFilterEnabled;
            set { if (activeFilterEnabled == value) return; activeFilterEnabled = value; ApplyFilterChange(); }
        }
        public void ClearColumnsFilter()
        {
            foreach (GridColumn c in columns) c.autoFilterText = "";
            ActiveFilterString = null;
        }
        internal void ApplyFilterChange()
        {
            MarkDataDirty();
            EnsureData();
            LayoutChanged();
        }

        /// <summary>Value of a field for the filter (a column's value, or the list row's property).</summary>
        internal object GetFieldValue(int src, string field) => GetListValue(src, columns.ColumnByFieldName(field), field);

        // ---------------- row handles ----------------

        public virtual int RowCount { get { EnsureData(); return rows.Count; } }
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int h) { EnsureData(); return h >= 0 && h < rows.Count; }
        public bool IsDataRow(int h) => IsValidRowHandle(h);
        /// <summary>
        /// Always false here, because this stub never groups rows; in DevExpress it is true for the
        /// handles of group rows.
        /// </summary>
        public bool IsGroupRow(int h) => false;
        /// <summary>
        /// Always false, so NewItemRowHandle never counts as the new-item row here; in DevExpress
        /// it is true for that handle.
        /// </summary>
        public bool IsNewItemRow(int h) => false;
        public int GetRowHandle(int listSourceIndex) { EnsureData(); int i = rows.IndexOf(listSourceIndex); return i >= 0 ? i : GridControl.InvalidRowHandle; }
        public int GetDataSourceRowIndex(int h) { EnsureData(); return h >= 0 && h < rows.Count ? rows[h] : -1; }
        public int GetVisibleIndex(int h) => IsValidRowHandle(h) ? h : -1;
        public int GetVisibleRowHandle(int visibleIndex) => IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;
        /// <summary>The handle itself: handles already are positions in the sorted rows.</summary>
        public int GetSortedRowHandle(int h) => IsValidRowHandle(h) ? h : GridControl.InvalidRowHandle;

        internal int SourceIndex(int h) { EnsureData(); return h >= 0 && h < rows.Count ? rows[h] : -1; }

        public object GetRow(int h)
        {
            int s = SourceIndex(h);
            return s < 0 || s >= list.Count ? null : list[s];
        }
        public DataRow GetDataRow(int h) => (GetRow(h) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int h, string fieldName)
        {
            int s = SourceIndex(h);
            return s < 0 ? null : GetListValue(s, columns.ColumnByFieldName(fieldName), fieldName);
        }
        public object GetRowCellValue(int h, GridColumn column)
        {
            int s = SourceIndex(h);
            return s < 0 || column == null ? null : GetListValue(s, column, column.FieldName);
        }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        public void SetRowCellValue(int h, string fieldName, object value) => SetRowCellValueCore(h, columns.ColumnByFieldName(fieldName), fieldName, value);
        public void SetRowCellValue(int h, GridColumn column, object value) { if (column != null) SetRowCellValueCore(h, column, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        void SetRowCellValueCore(int h, GridColumn c, string field, object value)
        {
            int s = SourceIndex(h);
            if (s < 0) return;
            SetListValue(s, c, field, value);
            if (c != null) RaiseCellValueChanged(new CellValueChangedEventArgs(h, c, GetListValue(s, c, field)));
            RefreshRow(h);
        }

        public string GetRowCellDisplayText(int h, string fieldName) => GetRowCellDisplayText(h, columns.ColumnByFieldName(fieldName));
        public string GetRowCellDisplayText(int h, GridColumn c)
        {
            int s = SourceIndex(h);
            if (s < 0 || c == null) return "";
            return GetDisplayTextCore(s, c, GetListValue(s, c, c.FieldName));
        }

        /// <summary>Display text: column editor or DisplayFormat, then CustomColumnDisplayText.</summary>
        internal string GetDisplayTextCore(int src, GridColumn c, object value)
        {
            string text;
            var fmt = c.DisplayFormat;
            if (fmt.FormatType != FormatType.None && !string.IsNullOrEmpty(fmt.FormatString)) text = fmt.GetDisplayText(value);
            else if (c.ColumnEdit != null) text = c.ColumnEdit.GetDisplayText(value);
            else text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(c, src, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        public void RefreshRow(int h) { if (updateCount == 0) Invalidate(); }
        public override void RefreshData() { ResetPropsIfNeeded(); MarkDataDirty(); EnsureData(); LayoutChanged(); }
        void ResetPropsIfNeeded() { if (props == null && list != null) ResetProps(); }

        /// <summary>Suspends re-sorting and repainting while the data source is changed in bulk.</summary>
        public void BeginDataUpdate() { dataUpdateLock++; BeginUpdate(); }
        public void EndDataUpdate()
        {
            if (dataUpdateLock > 0) dataUpdateLock--;
            if (dataUpdateLock == 0) { MarkDataDirty(); EnsureData(); }
            EndUpdate();
        }

        public void DeleteRow(int h)
        {
            int s = SourceIndex(h);
            if (s < 0) return;
            object item = list[s];
            selected.Remove(RowKey(item));
            if (item is DataRowView drv) drv.Row.Delete();
            else if (!list.IsFixedSize && !list.IsReadOnly) list.RemoveAt(s);
            MarkDataDirty();
            EnsureData();
            LayoutChanged();
        }
        public void DeleteSelectedRows()
        {
            var items = new List<object>();
            foreach (int h in GetSelectedRows()) items.Add(GetRow(h));
            foreach (var it in items) { EnsureData(); int s = list.IndexOf(it); if (s >= 0) DeleteRow(rows.IndexOf(s)); }
        }

        /// <summary>Adds a new row to the list and focuses it.</summary>
        public virtual void AddNewRow()
        {
            if (list == null) return;
            object item = null;
            if (bindingList != null && bindingList.AllowNew)
            {
                // The new item is ended at once by EndEdit just below, so it becomes an ordinary
                // list row with a non-negative handle. In DevExpress the added row keeps
                // NewItemRowHandle while it is edited, until it is posted.
                item = bindingList.AddNew();
                (item as IEditableObject)?.EndEdit();
            }
            else if (!list.IsFixedSize && !list.IsReadOnly)
            {
                Type t = ListBindingHelper.GetListItemType(list);
                if (t != null && t.GetConstructor(Type.EmptyTypes) != null) { item = Activator.CreateInstance(t); list.Add(item); }
            }
            if (item == null) return;
            MarkDataDirty(); EnsureData();
            int s = list.IndexOf(item);
            int h = s >= 0 ? rows.IndexOf(s) : -1;
            if (h >= 0) FocusedRowHandle = h;
            LayoutChanged();
        }

        /// <summary>
        /// Posts nothing and always reports success in this stub; in DevExpress it validates and
        /// saves the focused row's changes and returns false when that fails.
        /// </summary>
        public virtual bool UpdateCurrentRow() { return true; }

        // ---------------- focus ----------------

        public virtual int FocusedRowHandle
        {
            get { EnsureData(); return focusedRow; }
            set
            {
                EnsureData();
                int h = rows.Count == 0 || value < 0 ? GridControl.InvalidRowHandle : Math.Min(value, rows.Count - 1);
                if (h == focusedRow) { if (h >= 0) MakeRowVisible(h); return; }
                if (!CanLeaveFocusedRow()) return;
                int prev = focusedRow;
                object prevObj = GetRow(prev);
                focusedRow = h;
                if (h >= 0) MakeRowVisible(h);
                OnFocusedRowChangedCore(prev, h, !ReferenceEquals(RowKey(prevObj), RowKey(GetRow(h))));
                Invalidate();
            }
        }
        internal virtual bool CanLeaveFocusedRow() => true;

        internal virtual void OnFocusedRowChangedCore(int prev, int h, bool objectChanged)
        {
            // The focused row is the current item of a BindingSource behind the grid, so detail lists bound through it follow.
            if (list is BindingSource bs && h >= 0) { int src = GetDataSourceRowIndex(h); if (src >= 0 && src < bs.Count && bs.Position != src) bs.Position = src; }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
            if (objectChanged) FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(h, GetRow(h)));
        }

        public virtual void MakeRowVisible(int h) { }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() { if (focusedRow + 1 < RowCount) FocusedRowHandle = focusedRow + 1; }
        public void MovePrev() { if (focusedRow > 0) FocusedRowHandle = focusedRow - 1; }

        // ---------------- selection ----------------

        internal abstract bool IsMultiSelect { get; }
        /// <summary>A bool field that holds each row's selection (check box selector), or null.</summary>
        internal virtual string SelectorField => null;

        bool IsSelectedSrc(int src)
        {
            string f = SelectorField;
            if (!string.IsNullOrEmpty(f)) { var v = GetFieldValue(src, f); return v is bool b ? b : v != null && !(v is DBNull) && Convert.ToString(v) == "1"; }
            return selected.Contains(RowKey(list[src]));
        }
        bool SetSelectedSrc(int src, bool on)
        {
            if (IsSelectedSrc(src) == on) return false;
            string f = SelectorField;
            if (!string.IsNullOrEmpty(f)) SetListValue(src, columns.ColumnByFieldName(f), f, on);
            else if (on) selected.Add(RowKey(list[src])); else selected.Remove(RowKey(list[src]));
            return true;
        }

        public void SelectRow(int h)
        {
            int src = SourceIndex(h); if (src < 0) return;
            if (!IsMultiSelect)
            {
                if (IsSelectedSrc(src) && selected.Count == 1) return;
                selected.Clear(); selected.Add(RowKey(list[src]));
                RaiseSelectionChanged(CollectionChangeAction.Refresh, h);
            }
            else if (SetSelectedSrc(src, true)) RaiseSelectionChanged(CollectionChangeAction.Add, h);
            Invalidate();
        }
        public void UnselectRow(int h)
        {
            int src = SourceIndex(h); if (src < 0) return;
            if (SetSelectedSrc(src, false)) RaiseSelectionChanged(CollectionChangeAction.Remove, h);
            Invalidate();
        }
        public void SelectRange(int from, int to)
        {
            BeginSelection();
            try { for (int h = Math.Min(from, to); h <= Math.Max(from, to); h++) SelectRow(h); }
            finally { EndSelection(); }
        }
        public void SelectAll()
        {
            if (!IsMultiSelect) return;
            BeginSelection();
            try { for (int h = 0; h < RowCount; h++) SelectRow(h); }
            finally { EndSelection(); }
        }
        /// <summary>Whether the row is selected; without MultiSelect, whether it is the focused row.</summary>
        public bool IsRowSelected(int h)
        {
            int src = SourceIndex(h); if (src < 0) return false;
            return IsMultiSelect ? IsSelectedSrc(src) : h == focusedRow;
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>Selected row handles; without MultiSelect, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            EnsureData();
            if (!IsMultiSelect) return focusedRow >= 0 ? new[] { focusedRow } : new int[0];
            var l = new List<int>();
            for (int h = 0; h < rows.Count; h++) if (IsSelectedSrc(rows[h])) l.Add(h);
            return l.ToArray();
        }
        public void ClearSelection()
        {
            EnsureData();
            bool any = false;
            if (string.IsNullOrEmpty(SelectorField)) { any = selected.Count > 0; selected.Clear(); }
            else foreach (int src in rows) any |= SetSelectedSrc(src, false);
            if (any) RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
            Invalidate();
        }
        public void BeginSelection() => selectionLock++;
        /// <summary>Ends a batch of selection changes: one SelectionChanged (Refresh) when something changed.</summary>
        public void EndSelection()
        {
            if (selectionLock > 0 && --selectionLock == 0 && selectionChangedPending)
            {
                selectionChangedPending = false;
                RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
            }
        }
        internal void RaiseSelectionChanged() => RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        internal void RaiseSelectionChanged(CollectionChangeAction action, int h)
        {
            if (selectionLock > 0) { selectionChangedPending = true; return; }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, h));
            Invalidate();
        }
    }
}
