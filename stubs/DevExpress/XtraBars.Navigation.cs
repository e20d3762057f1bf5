// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Navigation: NavigationFrame, NavigationPane, TabPane and
// their pages; DevExpress.XtraBars.Docking2010.Base.BaseMutableList). Not the vendor's code: written from the
// project's callers. A frame is a panel showing one page at a time; TabPane adds a row of caption buttons on top.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Base;

namespace DevExpress.XtraBars.Docking2010.Base
{
    /// <summary>A list that tells its owner when items are added or removed.</summary>
    public class BaseMutableList<T> : IList<T>
    {
        private readonly List<T> _items = new List<T>();

        public event EventHandler CollectionChanged;

        protected virtual void OnInserted(T item) { }
        protected virtual void OnRemoved(T item) { }
        private void Changed() => CollectionChanged?.Invoke(this, EventArgs.Empty);

        public T this[int index]
        {
            get => _items[index];
            set { var old = _items[index]; _items[index] = value; OnRemoved(old); OnInserted(value); Changed(); }
        }
        public int Count => _items.Count;
        public bool IsReadOnly => false;

        public void Add(T item)
        {
            if (item == null || _items.Contains(item)) return;
            _items.Add(item);
            OnInserted(item);
            Changed();
        }

        public void AddRange(T[] items)
        {
            if (items == null) return;
            foreach (var i in items)
            {
                if (i == null || _items.Contains(i)) continue;
                _items.Add(i);
                OnInserted(i);
            }
            Changed();
        }

        public void Insert(int index, T item)
        {
            if (item == null || _items.Contains(item)) return;
            _items.Insert(index, item);
            OnInserted(item);
            Changed();
        }

        public bool Remove(T item)
        {
            if (!_items.Remove(item)) return false;
            OnRemoved(item);
            Changed();
            return true;
        }

        public void RemoveAt(int index) => Remove(_items[index]);

        public void Clear()
        {
            var old = _items.ToArray();
            _items.Clear();
            foreach (var o in old) OnRemoved(o);
            Changed();
        }

        public bool Contains(T item) => _items.Contains(item);
        public int IndexOf(T item) => _items.IndexOf(item);
        public void CopyTo(T[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    /// <summary>Timing of the page-switch animation (pages switch at once here).</summary>
    public class TransitionAnimationProperties
    {
        public int FrameInterval { get; set; } = 1000;
        public int FrameCount { get; set; } = 1000;
    }

    /// <summary>A page of a navigation frame: a panel with a caption.</summary>
    public class NavigationPageBase : Panel
    {
        public string Caption
        {
            get => Text;
            set { Text = value; (Parent as NavigationFrame)?.Invalidate(); }
        }
    }

    public class NavigationPage : NavigationPageBase { }

    public class TabNavigationPage : NavigationPageBase { }

    /// <summary>Pages of a frame; adding one puts it into the frame.</summary>
    public class NavigationPageCollection : BaseMutableList<NavigationPageBase>
    {
        private readonly NavigationFrame _owner;
        internal NavigationPageCollection(NavigationFrame owner) { _owner = owner; }
        protected override void OnInserted(NavigationPageBase item) => _owner.OnPageAdded(item);
        protected override void OnRemoved(NavigationPageBase item) => _owner.OnPageRemoved(item);
    }

    /// <summary>Shows one of its pages at a time.</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        private NavigationPageBase _selected;
        private int _init;

        public NavigationFrame()
        {
            Pages = new NavigationPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public NavigationPageCollection Pages { get; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();
        /// <summary>
        /// AllowTransitionAnimation is stored but never read in this stub, so SelectPage always
        /// switches pages at once. In DevExpress, NavigationFrame can animate the switch between
        /// pages.
        /// </summary>
        public bool AllowTransitionAnimation { get; set; }

        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public NavigationPageBase SelectedPage
        {
            get => _selected;
            set => SelectPage(value);
        }

        public int SelectedPageIndex
        {
            get => _selected == null ? -1 : Pages.IndexOf(_selected);
            set => SelectPage(value >= 0 && value < Pages.Count ? Pages[value] : null);
        }

        /// <summary>Height of the area above the pages (caption buttons of a TabPane).</summary>
        protected virtual int HeaderHeight => 0;

        protected Rectangle ContentBounds
        {
            get
            {
                var r = DisplayRectangle;
                int h = Math.Min(HeaderHeight, r.Height);
                return new Rectangle(r.X, r.Y + h, r.Width, r.Height - h);
            }
        }

        protected void SelectPage(NavigationPageBase page)
        {
            if (page != null && !Pages.Contains(page)) Pages.Add(page);
            if (ReferenceEquals(page, _selected)) return;
            var old = _selected;
            _selected = page;
            UpdatePages();
            Invalidate();
            if (_init == 0) SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, page));
        }

        internal void OnPageAdded(NavigationPageBase page)
        {
            if (page.Parent != this) Controls.Add(page);
            if (_selected == null) _selected = page;
            UpdatePages();
            Invalidate();
        }

        internal void OnPageRemoved(NavigationPageBase page)
        {
            if (page.Parent == this) Controls.Remove(page);
            if (ReferenceEquals(_selected, page)) SelectPage(Pages.Count > 0 ? Pages[0] : null);
            Invalidate();
        }

        private void UpdatePages()
        {
            var content = ContentBounds;
            foreach (var p in Pages)
            {
                bool sel = ReferenceEquals(p, _selected);
                if (sel)
                {
                    p.Dock = DockStyle.None;
                    p.Bounds = content;
                }
                p.Visible = sel;
                if (sel) p.BringToFront();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_selected != null && _selected.Parent == this) _selected.Bounds = ContentBounds;
        }

        public void BeginInit() { _init++; }
        public void EndInit()
        {
            if (_init > 0) _init--;
            if (_init == 0) { UpdatePages(); PerformLayout(); }
        }
    }

    /// <summary>A frame whose pages are chosen by the user; keeps a "regular" (expanded) size.</summary>
    public class NavigationPane : NavigationFrame
    {
        /// <summary>
        /// This stub draws no page buttons and cannot collapse, so only code can change the page.
        /// In DevExpress, NavigationPane shows a strip of page buttons and can collapse to that
        /// strip, restoring RegularSize when it expands.
        /// </summary>
        private Size _regularSize;
        public Size RegularSize
        {
            get => _regularSize.IsEmpty ? Size : _regularSize;
            set { _regularSize = value; if (!value.IsEmpty) Size = value; }
        }
    }

    /// <summary>Appearances of a TabPane's caption buttons.</summary>
    public class TabPaneAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    /// <summary>A pane with one caption button per page on top; clicking a button shows its page.</summary>
    public class TabPane : NavigationPane
    {
        private int _hot = -1;

        public TabPane()
        {
            AppearanceButton.Normal.Changed += (s, e) => Invalidate();
            AppearanceButton.Pressed.Changed += (s, e) => Invalidate();
            AppearanceButton.Hovered.Changed += (s, e) => Invalidate();
        }

        public TabPaneAppearance AppearanceButton { get; } = new TabPaneAppearance();

        public new TabNavigationPage SelectedPage
        {
            get => base.SelectedPage as TabNavigationPage;
            set => SelectPage(value);
        }

        protected override int HeaderHeight => Font.Height + 10;

        private List<Rectangle> ButtonBounds()
        {
            var list = new List<Rectangle>();
            int x = DisplayRectangle.X + 2;
            foreach (var p in Pages)
            {
                var font = FontFor(ReferenceEquals(p, base.SelectedPage) ? AppearanceButton.Pressed : AppearanceButton.Normal);
                int w = TextRenderer.MeasureText(p.Caption ?? "", font).Width + 20;
                list.Add(new Rectangle(x, DisplayRectangle.Y + 2, w, HeaderHeight - 4));
                x += w + 2;
            }
            return list;
        }

        private Font FontFor(AppearanceObject a) => a.Options.UseFont && a.HasFont ? a.Font : Font;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var bounds = ButtonBounds();
            for (int i = 0; i < bounds.Count; i++)
            {
                var page = Pages[i];
                bool sel = ReferenceEquals(page, base.SelectedPage);
                var a = sel ? AppearanceButton.Pressed : i == _hot ? AppearanceButton.Hovered : AppearanceButton.Normal;
                var r = bounds[i];
                Color back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor
                    : sel ? SystemColors.Highlight : i == _hot ? SystemColors.ControlLight : SystemColors.Control;
                Color fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor
                    : sel ? SystemColors.HighlightText : ForeColor;
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
                ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                TextRenderer.DrawText(e.Graphics, page.Caption ?? "", FontFor(a), r, fore,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int hot = ButtonBounds().FindIndex(r => r.Contains(e.Location));
            if (hot != _hot) { _hot = hot; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hot != -1) { _hot = -1; Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            int i = ButtonBounds().FindIndex(r => r.Contains(e.Location));
            if (i >= 0) SelectPage(Pages[i]);
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); PerformLayout(); Invalidate(); }
    }
}
