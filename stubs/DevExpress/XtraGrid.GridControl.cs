// Stand-in for DevExpress WinForms XtraGrid (DevExpress.XtraGrid.GridControl): not the vendor's code.
// Written from the project's callers on top of System.Windows.Forms. The GridControl is the window: it
// keeps the data source and the views, and hands painting, mouse and keyboard to its MainView, which
// draws the grid itself (headers, rows, footer) and places in-place editors as child controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class PaintExEventArgs : EventArgs
    {
        public PaintExEventArgs(GraphicsCache cache, Rectangle clip) { Cache = cache; ClipRectangle = clip; }
        public GraphicsCache Cache { get; }
        public Rectangle ClipRectangle { get; }
    }
    public delegate void PaintExEventHandler(object sender, PaintExEventArgs e);

    /// <summary>The record navigator strip; the project only sets its Margin and never shows it.</summary>
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>The views a grid owns (its ViewCollection / Views).</summary>
    public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public BaseView this[int index] => (BaseView)List[index];
        public void Add(BaseView view) { if (view != null && !List.Contains(view)) List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public void Remove(BaseView view) { if (List.Contains(view)) List.Remove(view); }
        public bool Contains(BaseView view) => List.Contains(view);
        protected override void OnInsertComplete(int index, object value)
        {
            var v = (BaseView)value;
            if (v.GridControl != grid) v.SetGridSilent(grid);
            if (grid.MainView == null) grid.MainView = v;
        }
        IEnumerator<BaseView> IEnumerable<BaseView>.GetEnumerator() { foreach (BaseView v in List) yield return v; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object dataSource;
        string dataMember = "";
        BaseView mainView, focusedView;
        int initCount;

        public GridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            ViewCollection = new ViewRepositoryCollection(this);
            BackColor = SystemColors.Window;
        }

        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// This is only stored: setting it to true shows no navigator in this stub, whereas in
        /// DevExpress it shows the embedded navigator at the bottom of the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        /// <summary>The bar manager or ribbon that would host the editors' menus (kept, not used).</summary>
        public object MenuManager { get; set; }
        public bool IsLoading => initCount > 0;

        public event PaintExEventHandler PaintEx;

        /// <summary>The view shown; a view set here joins ViewCollection and gets the data source.</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView?.HandleLostFocus();
                mainView = value;
                focusedView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    if (value.GridControl != this) value.SetGridSilent(this);
                    value.OnDataSourceChanged();
                }
                Invalidate();
            }
        }
        public BaseView DefaultView => mainView;
        public BaseView FocusedView { get => focusedView ?? mainView; set => focusedView = value; }

        /// <summary>DataTable, DataView, BindingSource, BindingList&lt;T&gt;, List&lt;T&gt; or null.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (ReferenceEquals(dataSource, value)) { RefreshDataSource(); return; }
                if (dataSource is BindingSource oldBs) oldBs.DataSourceChanged -= OnBindingSourceChanged;
                dataSource = value;
                if (value is BindingSource bs) bs.DataSourceChanged += OnBindingSourceChanged;
                if (initCount == 0) mainView?.OnDataSourceChanged();
            }
        }
        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; if (initCount == 0) mainView?.OnDataSourceChanged(); }
        }
        void OnBindingSourceChanged(object sender, EventArgs e) => mainView?.OnDataSourceChanged();

        /// <summary>Re-reads the data source (lists without change notification need this).</summary>
        public void RefreshDataSource() { mainView?.RefreshData(); Invalidate(); }
        /// <summary>Binds the main view now if it has not read the data source yet.</summary>
        public void ForceInitialize()
        {
            if (initCount == 0 && mainView is ColumnView cv && cv.DataList == null && dataSource != null) cv.OnDataSourceChanged();
        }

        public void BeginInit() => initCount++;
        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) mainView?.OnDataSourceChanged();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var cache = new GraphicsCache(e.Graphics))
            {
                if (mainView != null) mainView.Draw(cache, ClientRectangle);
                else e.Graphics.Clear(BackColor);
                PaintEx?.Invoke(this, new PaintExEventArgs(cache, e.ClipRectangle));
            }
            base.OnPaint(e);
        }
        protected override void OnPaintBackground(PaintEventArgs e) { }

        protected override void OnResize(EventArgs e) { base.OnResize(e); mainView?.OnGridResize(); Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus) Focus();
            focusedView = mainView;
            mainView?.HandleMouseDown(e);
            base.OnMouseDown(e);
        }
        protected override void OnMouseMove(MouseEventArgs e) { mainView?.HandleMouseMove(e); base.OnMouseMove(e); }
        protected override void OnMouseUp(MouseEventArgs e) { mainView?.HandleMouseUp(e); base.OnMouseUp(e); }
        protected override void OnMouseWheel(MouseEventArgs e) { mainView?.HandleMouseWheel(e); base.OnMouseWheel(e); }
        protected override void OnMouseClick(MouseEventArgs e) { mainView?.HandleClick(e); base.OnMouseClick(e); }
        protected override void OnMouseDoubleClick(MouseEventArgs e) { mainView?.HandleDoubleClick(e); base.OnMouseDoubleClick(e); }
        protected override void OnMouseLeave(EventArgs e) { mainView?.HandleMouseLeave(); base.OnMouseLeave(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); mainView?.HandleGotFocus(); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnLeave(EventArgs e) { mainView?.HandleLostFocus(); base.OnLeave(e); }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End: case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && mainView != null && mainView.HandleKeyDown(e)) e.Handled = true;
        }
        protected override void OnKeyUp(KeyEventArgs e) { mainView?.HandleKeyUp(e); base.OnKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { mainView?.HandleKeyPress(e); base.OnKeyPress(e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (dataSource is BindingSource bs) bs.DataSourceChanged -= OnBindingSourceChanged;
                foreach (BaseView v in new ArrayList(ViewCollection)) v.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
