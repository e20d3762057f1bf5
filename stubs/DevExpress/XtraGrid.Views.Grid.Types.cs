// Stand-in for DevExpress WinForms XtraGrid (DevExpress.XtraGrid.Views.Grid options/appearances/event args,
// .ViewInfo, .Drawing, .Menu and the using-only placeholder namespaces): not the vendor's code.
// Written from the project's callers on top of System.Windows.Forms / System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, None, CellFocus, RowFocus, RowFullFocus }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridState { Normal, Editing, ColumnSizing, ColumnDragging, Selection, Scrolling }

    /// <summary>Options whose change repaints the view.</summary>
    public abstract class GridOptionsBase
    {
        internal Action changed;
        protected void Set<T>(ref T field, T value) { if (Equals(field, value)) return; field = value; changed?.Invoke(); }
    }

    public class GridOptionsBehavior : GridOptionsBase
    {
        bool editable = true, readOnly;
        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public bool AllowDrag { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowAddRows { get; set; }
        public bool AllowDeleteRows { get; set; }
        public GridEditingMode EditingMode { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; public bool ShowDetailTabs { get; set; } = true; }
    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
        public int PopupEditFormWidth { get; set; } = 600;
        public DefaultBoolean ShowOnDoubleClick { get; set; }
    }
    public class GridOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }
    public class GridOptionsNavigation { public bool UseOfficePageNavigation { get; set; } = true; public bool AutoFocusNewRow { get; set; } public bool EnterMoveNextColumn { get; set; } }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } = true; }
    public class GridOptionsScrollAnnotations { public DefaultBoolean ShowFocusedRow { get; set; } public DefaultBoolean ShowSelectedRows { get; set; } }

    public class GridOptionsSelection : GridOptionsBase
    {
        bool multiSelect, focusedCell = true, focusedRow = true, hideSelection = true;
        public bool MultiSelect { get => multiSelect; set => Set(ref multiSelect, value); }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get => focusedCell; set => Set(ref focusedCell, value); }
        public bool EnableAppearanceFocusedRow { get => focusedRow; set => Set(ref focusedRow, value); }
        public bool EnableAppearanceHideSelection { get => hideSelection; set => Set(ref hideSelection, value); }
        public bool UseIndicatorForSelection { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
        public string CheckBoxSelectorField { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
    }

    public class GridOptionsView : GridOptionsBase
    {
        bool columnAutoWidth = true, rowAutoHeight, showAutoFilterRow, showColumnHeaders = true, showFooter, showGroupPanel = true,
            showIndicator = true, showViewCaption, showDetailButtons = true, oddRow, evenRow;
        DefaultBoolean horz = DefaultBoolean.Default, vert = DefaultBoolean.Default;
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool RowAutoHeight { get => rowAutoHeight; set => Set(ref rowAutoHeight, value); }
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set => Set(ref showAutoFilterRow, value); }
        public bool ShowColumnHeaders { get => showColumnHeaders; set => Set(ref showColumnHeaders, value); }
        public bool ShowDetailButtons { get => showDetailButtons; set => Set(ref showDetailButtons, value); }
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        public bool ShowGroupPanel { get => showGroupPanel; set => Set(ref showGroupPanel, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ShowViewCaption { get => showViewCaption; set => Set(ref showViewCaption, value); }
        public bool EnableAppearanceOddRow { get => oddRow; set => Set(ref oddRow, value); }
        public bool EnableAppearanceEvenRow { get => evenRow; set => Set(ref evenRow, value); }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public DefaultBoolean ShowHorizontalLines { get => horz; set => Set(ref horz, value); }
        public DefaultBoolean ShowVerticalLines { get => vert; set => Set(ref vert, value); }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    /// <summary>The view's appearances; a change repaints the view.</summary>
    public class GridViewAppearances
    {
        readonly Dictionary<string, AppearanceObject> all = new Dictionary<string, AppearanceObject>();
        readonly Action changed;
        internal GridViewAppearances(Action changed) { this.changed = changed; }
        AppearanceObject Get(string name)
        {
            if (!all.TryGetValue(name, out var a)) { a = new AppearanceObject(); a.Changed += (s, e) => changed(); all[name] = a; }
            return a;
        }
        /// <summary>
        /// Only these appearances exist in this stub; DevExpress's GridViewAppearances has more,
        /// such as GroupFooter and FixedLine, so code reading others will not compile against it.
        /// </summary>
        public AppearanceObject ColumnFilterButton => Get("ColumnFilterButton");
        public AppearanceObject Empty => Get("Empty");
        public AppearanceObject EvenRow => Get("EvenRow");
        public AppearanceObject FilterPanel => Get("FilterPanel");
        public AppearanceObject FocusedCell => Get("FocusedCell");
        public AppearanceObject FocusedRow => Get("FocusedRow");
        public AppearanceObject FooterPanel => Get("FooterPanel");
        public AppearanceObject GroupPanel => Get("GroupPanel");
        public AppearanceObject GroupRow => Get("GroupRow");
        public AppearanceObject HeaderPanel => Get("HeaderPanel");
        public AppearanceObject HideSelectionRow => Get("HideSelectionRow");
        public AppearanceObject HorzLine => Get("HorzLine");
        public AppearanceObject OddRow => Get("OddRow");
        public AppearanceObject Preview => Get("Preview");
        public AppearanceObject Row => Get("Row");
        public AppearanceObject SelectedRow => Get("SelectedRow");
        public AppearanceObject TopNewRow => Get("TopNewRow");
        public AppearanceObject VertLine => Get("VertLine");
        public AppearanceObject ViewCaption => Get("ViewCaption");
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(GridMenuType type, GridViewMenu menu, GridHitInfo hit) { MenuType = type; Menu = menu; HitInfo = hit; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public Point Point => HitInfo.HitPoint;
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        internal RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object value)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : DXMouseEventArgs
    {
        internal RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hit)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; HitInfo = hit; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, object value, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = value; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>When set, the row's colors win over the focused/selected row colors.</summary>
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(GraphicsCache cache, int rowHandle, IndicatorObjectInfoArgs info)
        { Cache = cache; RowHandle = rowHandle; Info = info; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public Rectangle Bounds => Info.Bounds;
        public AppearanceObject Appearance => Info.Appearance;
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>The menu a GridView shows (column header menu, or one the project fills).</summary>
    public class GridViewMenu : Menu.ViewMenu
    {
        public GridViewMenu(GridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; internal set; }
        public int ImageIndex { get; set; } = -1;
        public bool IsFocused { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnButton, ColumnEdge, ColumnPanel, RowCell, RowIndicator, Row, EmptyRow, Footer, RowEdge, FilterPanel, GroupPanel, VScrollBar, HScrollBar }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public Point HitPoint { get; internal set; }
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowEdge;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge || HitTest == GridHitTest.ColumnButton || HitTest == GridHitTest.ColumnPanel;
        public bool InFooter => HitTest == GridHitTest.Footer;
        public bool IsValid => HitTest != GridHitTest.None;
    }

    public class GridCellInfo
    {
        internal GridCellInfo(int rowHandle, GridColumn column, Rectangle bounds) { RowHandle = rowHandle; Column = column; Bounds = bounds; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
    }

    public class GridColumnInfoArgs
    {
        internal GridColumnInfoArgs(GridColumn column, Rectangle bounds) { Column = column; Bounds = bounds; }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
    }

    public class GridColumnsInfo : List<GridColumnInfoArgs>
    {
        /// <summary>The header info of a column (null when the column is not shown).</summary>
        public GridColumnInfoArgs this[GridColumn column] { get { foreach (var c in this) if (c.Column == column) return c; return null; } }
    }

    public class GridRowInfo
    {
        internal GridRowInfo(int rowHandle, Rectangle bounds) { RowHandle = rowHandle; Bounds = bounds; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
    }
    public class GridRowInfoCollection : List<GridRowInfo> { }

    /// <summary>The view's current layout: header and row rectangles in GridControl coordinates.</summary>
    public class GridViewInfo
    {
        readonly GridView view;
        internal GridViewInfo(GridView view) { this.view = view; }
        public Rectangle Bounds { get; internal set; }
        public Rectangle ClientBounds { get; internal set; }
        public Rectangle ColumnsBounds { get; internal set; }
        public Rectangle RowsBounds { get; internal set; }
        public Rectangle FooterBounds { get; internal set; }
        public GridColumnsInfo ColumnsInfo { get; } = new GridColumnsInfo();
        public GridRowInfoCollection RowsInfo { get; } = new GridRowInfoCollection();
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            var r = view.GetCellRect(rowHandle, column);
            return r.IsEmpty ? null : new GridCellInfo(rowHandle, column, r);
        }
        public GridCellInfo GetGridCellInfo(GridHitInfo hit) => GetGridCellInfo(hit.RowHandle, hit.Column);
    }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>A context menu of a grid view: Items, shown at a point of the GridControl.</summary>
    public class ViewMenu
    {
        public ViewMenu(Views.Base.BaseView view) { View = view; }
        public Views.Base.BaseView View { get; }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public bool IsEmpty => Items.Count == 0;
        /// <summary>Shows the items at <paramref name="point"/> in GridControl client coordinates.</summary>
        public void Show(Point point)
        {
            var grid = View?.GridControl;
            if (grid == null || grid.IsDisposed || Items.Count == 0) return;
            Items.CreateContextMenu().Show(grid, point);
        }
    }
}

// Namespaces the project only names in `using` lines.
namespace DevExpress.XtraGrid.Drawing { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespacePlaceholder { } }
