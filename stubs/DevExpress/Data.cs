// Stand-in for DevExpress WinForms (DevExpress.Data, DevExpress.Data.Filtering). Not the vendor's code:
// written from the project's callers (enums and event args used by grids and their handlers).
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    /// <summary>What changed in a selection: Add/Remove of one row (ControllerRow) or Refresh of all.</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Default, Contains, StartsWith, Like, Equals }
}
