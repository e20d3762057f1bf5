// Stand-in for DevExpress WinForms XtraGrid (DevExpress.XtraGrid.Columns): not the vendor's code.
// Written from the project's callers on top of System.Windows.Forms / System.Drawing. A GridColumn holds
// what the owning GridView needs to show one field: caption, width, visible position, format, appearance,
// editor, sort order and footer summary.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.EditForm;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.EditForm
{
    public enum EditFormColumnCaptionLocation { Default, Near, Top, None }
}

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>Footer summary of a column (computed by the view over its visible data rows).</summary>
    public class GridColumnSummaryItem
    {
        internal Action Changed;
        SummaryItemType type = SummaryItemType.None;
        string format = "";
        public SummaryItemType SummaryType { get => type; set { type = value; Changed?.Invoke(); } }
        public string DisplayFormat { get => format; set { format = value ?? ""; Changed?.Invoke(); } }
        public string FieldName { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Only these six values exist in this stub; the DevExpress enum also has further conditions,
    /// such as DoesNotContain.
    /// </summary>
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnEditForm
    {
        public EditFormColumnCaptionLocation CaptionLocation { get; set; }
        public DefaultBoolean Visible { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public bool ShowEmptyDateFilter { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumn : Component
    {
        internal ColumnView view;
        internal int visibleIndex = -1;
        internal bool visibleFlag;
        internal int sortIndex = -1;
        internal string autoFilterText = "";
        int width = 75, minWidth = 20, maxWidth;
        string fieldName = "", caption;
        ColumnSortOrder sortOrder;
        RepositoryItem columnEdit;
        readonly AppearanceObject appearanceCell = new AppearanceObject(), appearanceHeader = new AppearanceObject();
        readonly FormatInfo displayFormat = new FormatInfo();
        readonly GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();

        public GridColumn()
        {
            appearanceCell.Changed += (s, e) => Repaint();
            appearanceHeader.Changed += (s, e) => Repaint();
            displayFormat.Changed += (s, e) => Repaint();
            summaryItem.Changed = Repaint;
        }

        void Repaint() => view?.OnColumnChanged(this, false);

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public string CustomizationCaption { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; view?.OnColumnChanged(this, true); } }
        /// <summary>
        /// Caption stays null until it is set, and only null makes GetCaption fall back to the
        /// field name, unchanged. A caption set to the empty string shows as empty here, while
        /// DevExpress falls back to a caption built from FieldName whenever Caption is empty.
        /// </summary>
        public string Caption { get => caption; set { caption = value; Repaint(); } }
        public AppearanceObject AppearanceCell => appearanceCell;
        public AppearanceObject AppearanceHeader => appearanceHeader;
        public FormatInfo DisplayFormat => displayFormat;
        public GridColumnSummaryItem SummaryItem => summaryItem;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ColumnSortMode SortMode { get; set; }
        public UnboundColumnType UnboundType { get; set; } = UnboundColumnType.Bound;
        public ColumnView View => view;
        /// <summary>Index of the column in its view's Columns collection.</summary>
        public int AbsoluteIndex => view == null ? -1 : view.Columns.IndexOf(this);
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Repaint(); } }
        /// <summary>
        /// Gives ColumnEdit unchanged, so it is null when no editor was assigned. In DevExpress
        /// this property returns the default editor the grid picks for the column's data when
        /// ColumnEdit is not set.
        /// </summary>
        public RepositoryItem RealColumnEdit => columnEdit;

        public int MinWidth { get => minWidth; set { minWidth = Math.Max(0, value); if (width < minWidth) Width = minWidth; } }
        public int MaxWidth { get => maxWidth; set { maxWidth = Math.Max(0, value); if (maxWidth > 0 && width > maxWidth) Width = maxWidth; } }
        public int Width
        {
            get => width;
            set
            {
                int w = Math.Max(value, minWidth);
                if (maxWidth > 0) w = Math.Min(w, maxWidth);
                if (w == width) return;
                width = w;
                view?.OnColumnWidthChanged(this);
            }
        }

        /// <summary>Visible (in VisibleColumns) or hidden; showing a hidden column puts it last.</summary>
        public bool Visible
        {
            get => view != null ? view.IsColumnVisible(this) : visibleFlag;
            set
            {
                if (view == null) { visibleFlag = value; if (!value) visibleIndex = -1; return; }
                view.SetColumnVisible(this, value);
            }
        }

        /// <summary>Position among the visible columns (-1 = hidden). Setting moves the column there.</summary>
        public int VisibleIndex
        {
            get => view != null ? view.GetColumnVisibleIndex(this) : visibleIndex;
            set
            {
                if (view == null) { visibleIndex = value; visibleFlag = value >= 0; return; }
                view.SetColumnVisibleIndex(this, value);
            }
        }

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set
            {
                if (sortOrder == value) return;
                sortOrder = value;
                if (view != null) view.OnColumnSortChanged(this);
            }
        }
        internal void SetSortOrderSilent(ColumnSortOrder o) => sortOrder = o;

        /// <summary>
        /// Read-only in this stub, with the priority taken from the internal sortIndex. In
        /// DevExpress, SortIndex also has a setter that changes the column's place among the sorted
        /// columns.
        /// </summary>
        public int SortIndex => sortOrder == ColumnSortOrder.None ? -1 : sortIndex;

        /// <summary>The text shown in the header: Caption, or the field name when no caption was set.</summary>
        public string GetCaption() => caption ?? fieldName;

        public override string ToString() => GetCaption();

        protected override void Dispose(bool disposing)
        {
            if (disposing && view != null) view.Columns.Remove(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>The columns of a view, in creation order (the shown order is VisibleIndex).</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => (GridColumn)List[index];
        /// <summary>The column with that field name (or component name); null when none.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);

        public GridColumn Add(GridColumn column) { List.Add(column); return column; }
        public GridColumn Add() => Add(new GridColumn());
        public GridColumn AddField(string fieldName) => Add(new GridColumn { FieldName = fieldName });
        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            var c = AddField(fieldName); if (caption != null) c.Caption = caption; c.Visible = true; return c;
        }
        public void AddRange(GridColumn[] columns)
        {
            view.updateCount++;
            try { foreach (var c in columns) if (c != null) List.Add(c); }
            finally { view.updateCount--; view.LayoutChanged(); }
        }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public void Insert(int index, GridColumn column) => List.Insert(index, column);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
            return null;
        }
        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }

        protected override void OnInsert(int index, object value)
        {
            var c = value as GridColumn ?? throw new ArgumentException("GridColumn expected");
            if (c.view != null && c.view != view) c.view.Columns.Remove(c);
        }
        protected override void OnInsertComplete(int index, object value) => view.OnColumnAdded((GridColumn)value);
        protected override void OnRemoveComplete(int index, object value) => view.OnColumnRemoved((GridColumn)value);
        protected override void OnClear() { foreach (GridColumn c in new ArrayList(List)) view.OnColumnRemoving(c); }
        protected override void OnClearComplete() => view.OnColumnsCleared();

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    /// <summary>Read-only list of columns (VisibleColumns, SortedColumns).</summary>
    public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list;
        public GridColumnReadOnlyCollection(List<GridColumn> list) { this.list = list; }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        public int IndexOf(GridColumn c) => list.IndexOf(c);
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>The view's sort columns in priority order; changing it re-sorts the rows.</summary>
    public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        internal List<GridColumn> Sorted()
        {
            var l = new List<GridColumn>();
            foreach (GridColumn c in view.Columns) if (c.SortOrder != ColumnSortOrder.None) l.Add(c);
            l.Sort((a, b) => a.sortIndex != b.sortIndex ? a.sortIndex.CompareTo(b.sortIndex) : view.Columns.IndexOf(a).CompareTo(view.Columns.IndexOf(b)));
            return l;
        }
        public int Count => Sorted().Count;
        public GridColumnSortInfo this[int index] { get { var c = Sorted()[index]; return new GridColumnSortInfo(c, c.SortOrder); } }
        public void Add(GridColumnSortInfo info) => AddRange(new[] { info });
        public void Add(GridColumn column, ColumnSortOrder order) => AddRange(new[] { new GridColumnSortInfo(column, order) });
        /// <summary>Adds sort columns after the existing ones.</summary>
        public void AddRange(GridColumnSortInfo[] infos)
        {
            view.BeginSort();
            try
            {
                foreach (var i in infos)
                {
                    if (i?.Column == null) continue;
                    i.Column.SortOrder = ColumnSortOrder.None;
                    i.Column.SortOrder = i.SortOrder;
                }
            }
            finally { view.EndSort(); }
        }
        public void Clear() => view.ClearSorting();
        public IEnumerator<GridColumnSortInfo> GetEnumerator()
        {
            foreach (var c in Sorted()) yield return new GridColumnSortInfo(c, c.SortOrder);
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
