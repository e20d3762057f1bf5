// Stand-in for DevExpress WinForms (DevExpress.XtraBars: BarManager, Bar, bar items, PopupMenu, dock controls).
// Not the vendor's code: written from the project's callers. Bars are System.Windows.Forms.ToolStrips on the
// manager's Form, popup menus are ContextMenuStrips; every item raises ItemClick and honours Enabled/Visibility.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarCheckStyles { Standard, Radio }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>Which item (and which of its links) was clicked.</summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>Image and large image of a bar item.</summary>
    public class BarItemImageOptions
    {
        private Image _image, _largeImage;
        internal event EventHandler Changed;
        public Image Image { get => _image; set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get => _largeImage; set { _largeImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>One appearance of an item in a bar, menu or ribbon caption.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    /// <summary>Base of bar commands. Each place it is shown gets its own ToolStripItem(s), kept in sync.</summary>
    [DesignTimeVisible(false)]
    public abstract class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private SuperToolTip _superTip;
        private BarItemImageOptions _imageOptions;
        private readonly List<ToolStripItem> _created = new List<ToolStripItem>();

        protected BarItem() { }

        protected BarItem(BarManager manager, string caption)
        {
            _caption = caption ?? "";
            manager?.Items.Add(this);
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        /// <summary>The collection (of a BarManager or RibbonControl) this item belongs to.</summary>
        public BarItems Collection { get; internal set; }
        public BarManager Manager => Collection?.Owner as BarManager;

        public string Caption { get => _caption; set { _caption = value ?? ""; UpdateLinks(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; UpdateLinks(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; UpdateLinks(); } }
        public BarItemLinkAlignment Alignment { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;
        public SuperToolTip SuperTip { get => _superTip; set { _superTip = value; UpdateLinks(); } }
        public string Hint { get; set; }

        public BarItemImageOptions ImageOptions
        {
            get
            {
                if (_imageOptions == null)
                {
                    _imageOptions = new BarItemImageOptions();
                    _imageOptions.Changed += (s, e) => UpdateLinks();
                }
                return _imageOptions;
            }
        }

        internal bool IsVisible => _visibility == BarItemVisibility.Always || _visibility == BarItemVisibility.OnlyInRuntime;

        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as the user would.</summary>
        public void PerformClick() => PerformClick(null);

        public void PerformClick(BarItemLink link)
        {
            if (!_enabled) return;
            OnClick(link);
        }

        protected virtual void OnClick(BarItemLink link) => RaiseItemClick(link);

        protected void RaiseItemClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        /// <summary>The ToolStripItem(s) showing this item in a bar (inMenu=false) or a drop-down menu.</summary>
        internal IEnumerable<ToolStripItem> CreateToolStripItems(BarItemLink link, bool inMenu)
        {
            var items = CreateItemsCore(link, inMenu).ToList();
            foreach (var it in items)
            {
                _created.Add(it);
                it.Disposed += (s, e) => _created.Remove((ToolStripItem)s);
            }
            UpdateLinks();
            return items;
        }

        protected virtual IEnumerable<ToolStripItem> CreateItemsCore(BarItemLink link, bool inMenu)
        {
            ToolStripItem ti;
            if (inMenu) ti = new ToolStripMenuItem();
            else ti = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            ti.Tag = link;
            ti.Click += (s, e) => PerformClick(link);
            yield return ti;
        }

        /// <summary>Re-applies caption, state, image and tooltip to every shown link.</summary>
        protected void UpdateLinks()
        {
            foreach (var ti in _created.ToArray())
            {
                var owner = ti.Owner;
                if (owner != null && owner.InvokeRequired)
                {
                    if (owner.IsHandleCreated) owner.BeginInvoke(new Action(() => UpdateItem(ti)));
                }
                else UpdateItem(ti);
            }
        }

        protected virtual void UpdateItem(ToolStripItem ti)
        {
            if (!(ti is ToolStripControlHost)) ti.Text = _caption;
            ti.Enabled = _enabled;
            ti.Visible = IsVisible;
            if (!(ti is ToolStripControlHost))
            {
                var img = _imageOptions?.Image;
                ti.Image = img;
                // An item with an image shows only the image unless its style asks for the caption too.
                bool withText = (RibbonStyle & (DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large)) != 0;
                if (ti is ToolStripButton)
                    ti.DisplayStyle = img != null && !withText && !(ti is ToolStripMenuItem) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            }
            var tip = _superTip?.ToString();
            ti.ToolTipText = string.IsNullOrEmpty(tip) ? Hint : tip;
            if (Alignment == BarItemLinkAlignment.Right) ti.Alignment = ToolStripItemAlignment.Right;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var ti in _created.ToArray()) ti.Dispose();
                _created.Clear();
                Collection?.Remove(this);
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A push button command.</summary>
    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
    }

    /// <summary>A toggle command; with CheckStyle Radio and a GroupIndex, checking one unchecks the others of its group.</summary>
    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, string caption) : base(manager, caption) { }
        public BarCheckItem(BarManager manager, string caption, bool check) : base(manager, caption) { _checked = check; }

        public BarCheckStyles CheckStyle { get; set; }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public int GroupIndex { get; set; }

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                if (value) UncheckGroup();
                UpdateLinks();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        /// <summary>Same as Checked (for data binding).</summary>
        public bool BindableChecked { get => Checked; set => Checked = value; }

        public event ItemClickEventHandler CheckedChanged;

        private void UncheckGroup()
        {
            if (GroupIndex == 0 || Collection == null) return;
            foreach (var other in Collection.OfType<BarCheckItem>())
                if (!ReferenceEquals(other, this) && other.GroupIndex == GroupIndex && other._checked)
                    other.Checked = false;
        }

        protected override void OnClick(BarItemLink link)
        {
            if (GroupIndex != 0 || CheckStyle == BarCheckStyles.Radio) Checked = true;
            else Checked = !Checked;
            RaiseItemClick(link);
        }

        protected override IEnumerable<ToolStripItem> CreateItemsCore(BarItemLink link, bool inMenu)
        {
            if (inMenu || CheckBoxVisibility == CheckBoxVisibility.None)
            {
                foreach (var ti in base.CreateItemsCore(link, inMenu)) yield return ti;
                yield break;
            }
            ButtonBase box = CheckStyle == BarCheckStyles.Radio || GroupIndex != 0
                ? (ButtonBase)new RadioButton { AutoCheck = false }
                : new CheckBox { AutoCheck = false };
            box.AutoSize = true;
            box.BackColor = Color.Transparent;
            if (CheckBoxVisibility == CheckBoxVisibility.AfterText)
            {
                if (box is RadioButton rb) rb.CheckAlign = ContentAlignment.MiddleRight;
                else ((CheckBox)box).CheckAlign = ContentAlignment.MiddleRight;
            }
            box.Click += (s, e) => PerformClick(link);
            yield return new ToolStripControlHost(box) { Tag = link };
        }

        protected override void UpdateItem(ToolStripItem ti)
        {
            base.UpdateItem(ti);
            if (ti is ToolStripButton b) b.Checked = _checked;
            else if (ti is ToolStripMenuItem m) m.Checked = _checked;
            else if (ti is ToolStripControlHost h)
            {
                h.Control.Text = Caption;
                if (h.Control is RadioButton rb) rb.Checked = _checked;
                else if (h.Control is CheckBox cb) cb.Checked = _checked;
            }
        }
    }

    /// <summary>An editor (from a RepositoryItem) shown in a bar, with its EditValue kept on the item.</summary>
    public class BarEditItem : BarItem
    {
        private object _editValue;
        private RepositoryItem _edit;
        private int _editWidth = -1;
        private bool _syncing;

        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) : base(manager, "") { _edit = edit; }

        /// <summary>
        /// Setting Edit in this stub does not rebuild editors that are already shown. Only strips
        /// or menus filled afterwards get the new repository item. DevExpress switches the shown
        /// editor to the new repository item.
        /// </summary>
        public RepositoryItem Edit { get => _edit; set { _edit = value; } }
        public int EditWidth { get => _editWidth; set { _editWidth = value; UpdateLinks(); } }

        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                UpdateLinks();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected override IEnumerable<ToolStripItem> CreateItemsCore(BarItemLink link, bool inMenu)
        {
            if (!string.IsNullOrEmpty(Caption))
                yield return new ToolStripLabel { Tag = new CaptionTag() };
            Control editor = _edit?.CreateEditor() ?? new TextBox();
            if (editor is IDXEditor dx)
            {
                dx.EditValue = _editValue;
                dx.EditValueChanged += (s, e) =>
                {
                    if (_syncing) return;
                    EditValue = ((IDXEditor)s).EditValue;
                };
            }
            else editor.TextChanged += (s, e) => { if (!_syncing) EditValue = ((Control)s).Text; };
            editor.BackColor = editor is CheckBox ? Color.Transparent : editor.BackColor;
            if (editor is CheckBox cbx) cbx.AutoSize = true;
            yield return new ToolStripControlHost(editor) { Tag = link, AutoSize = editor is CheckBox };
        }

        private sealed class CaptionTag { }

        protected override void UpdateItem(ToolStripItem ti)
        {
            base.UpdateItem(ti);
            if (ti is ToolStripLabel lbl && lbl.Tag is CaptionTag) lbl.Text = Caption;
            if (ti is ToolStripControlHost h)
            {
                _syncing = true;
                try
                {
                    if (h.Control is IDXEditor dx) { if (!Equals(dx.EditValue, _editValue)) dx.EditValue = _editValue; }
                    else h.Control.Text = Convert.ToString(_editValue);
                }
                finally { _syncing = false; }
                if (_editWidth > 0 && !(h.Control is CheckBox)) h.Width = _editWidth;
            }
        }
    }

    /// <summary>The items of a BarManager or RibbonControl.</summary>
    public class BarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> _items = new List<BarItem>();
        internal BarItems(object owner) { Owner = owner; }
        public object Owner { get; }
        public int Count => _items.Count;
        public BarItem this[int index] => _items[index];
        public BarItem this[string name] => _items.FirstOrDefault(i => i.Name == name);

        public void Add(BarItem item)
        {
            if (item == null || _items.Contains(item)) return;
            item.Collection?.Remove(item);
            _items.Add(item);
            item.Collection = this;
        }

        public void AddRange(BarItem[] items) { if (items != null) foreach (var i in items) Add(i); }

        public void Remove(BarItem item)
        {
            if (item != null && _items.Remove(item) && ReferenceEquals(item.Collection, this)) item.Collection = null;
        }

        public bool Contains(BarItem item) => _items.Contains(item);
        public IEnumerator<BarItem> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>Links of a bar, menu or ribbon caption; raises Changed so the owner rebuilds its strip.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();
        internal event EventHandler Changed;
        public int Count => _links.Count;
        public BarItemLink this[int index] => _links[index];

        public BarItemLink Add(BarItem item)
        {
            if (item == null) return null;
            var link = new BarItemLink(item);
            _links.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = Add(item);
            if (link != null) { link.BeginGroup = beginGroup; Changed?.Invoke(this, EventArgs.Empty); }
            return link;
        }

        public void Clear() { _links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator<BarItemLink> GetEnumerator() => _links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _links.GetEnumerator();

        /// <summary>Fills a tool strip (or drop-down) with the links' items.</summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            foreach (var link in _links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                foreach (var ti in link.Item.CreateToolStripItems(link, inMenu)) target.Add(ti);
            }
        }
    }

    /// <summary>A link as the designer persists it (item + begin-group flag).</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>The persisted links of a bar; adding them adds the bar's links.</summary>
    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        private readonly List<LinkPersistInfo> _infos = new List<LinkPersistInfo>();
        private readonly Bar _bar;
        internal LinksInfo(Bar bar) { _bar = bar; }
        public int Count => _infos.Count;
        public void Add(LinkPersistInfo info)
        {
            if (info?.Item == null) return;
            _infos.Add(info);
            _bar.ItemLinks.Add(info.Item, info.BeginGroup);
        }
        public void AddRange(LinkPersistInfo[] infos) { if (infos != null) foreach (var i in infos) Add(i); }
        public IEnumerator<LinkPersistInfo> GetEnumerator() => _infos.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _infos.GetEnumerator();
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        /// <summary>The bar stretches over the whole row.</summary>
        public bool UseWholeRow { get; set; }
        /// <summary>
        /// AllowQuickCustomization and MultiLine are only stored in this stub. A bar never wraps
        /// onto extra lines; its ToolStrip moves items that do not fit into the overflow button
        /// instead. In DevExpress, MultiLine lets a bar's items wrap onto more lines.
        /// </summary>
        public bool MultiLine { get; set; }
    }

    /// <summary>A toolbar: a ToolStrip docked on the manager's form (inside the matching BarDockControl).</summary>
    [DesignTimeVisible(false)]
    public class Bar : Component
    {
        private ToolStrip _strip;
        private string _text = "";

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => Rebuild();
            LinksPersistInfo = new LinksInfo(this);
        }

        public Bar(BarManager manager, string name) : this()
        {
            BarName = name;
            manager?.Bars.Add(this);
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get => _text; set { _text = value ?? ""; if (_strip != null) _strip.Text = _text; } }
        /// <summary>
        /// DockCol and DockRow are ignored by this stub's layout. Bars on one edge are placed in
        /// the order they were added to Bars. DevExpress uses these values to order and place bars
        /// within their dock area.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }
        /// <summary>
        /// Before the manager has created the strip, this stub's setter drops the value and the
        /// getter returns true. DevExpress keeps a bar's Visible value whether or not it is shown
        /// yet.
        /// </summary>
        public bool Visible { get => _strip?.Visible ?? true; set { if (_strip != null) _strip.Visible = value; } }

        /// <summary>The strip showing this bar (created when the manager attaches it).</summary>
        public ToolStrip Strip => _strip;

        internal ToolStrip EnsureStrip()
        {
            if (_strip == null)
            {
                _strip = new ToolStrip
                {
                    Text = _text,
                    GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden,
                    Stretch = OptionsBar.UseWholeRow,
                    CanOverflow = true,
                };
                Rebuild();
            }
            return _strip;
        }

        private void Rebuild()
        {
            if (_strip == null) return;
            _strip.SuspendLayout();
            var old = _strip.Items.Cast<ToolStripItem>().ToArray();
            _strip.Items.Clear();
            foreach (var o in old) o.Dispose();
            ItemLinks.Fill(_strip.Items, false);
            _strip.GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
            _strip.ResumeLayout(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _strip?.Dispose(); _strip = null; }
            base.Dispose(disposing);
        }
    }

    public class Bars : IEnumerable<Bar>
    {
        private readonly List<Bar> _bars = new List<Bar>();
        private readonly BarManager _manager;
        internal Bars(BarManager manager) { _manager = manager; }
        public int Count => _bars.Count;
        public Bar this[int index] => _bars[index];
        public Bar this[string name] => _bars.FirstOrDefault(b => b.BarName == name);
        public void Add(Bar bar)
        {
            if (bar == null || _bars.Contains(bar)) return;
            _bars.Add(bar);
            bar.Manager = _manager;
            _manager.LayoutBars();
        }
        public void AddRange(Bar[] bars) { if (bars != null) foreach (var b in bars) Add(b); }
        public IEnumerator<Bar> GetEnumerator() => _bars.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _bars.GetEnumerator();
    }

    /// <summary>The strip area of one form edge that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            TabStop = false;
        }
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : IEnumerable<BarDockControl>
    {
        private readonly List<BarDockControl> _controls = new List<BarDockControl>();
        private readonly BarManager _manager;
        internal BarDockControls(BarManager manager) { _manager = manager; }
        public int Count => _controls.Count;
        public BarDockControl this[int index] => _controls[index];
        public void Add(BarDockControl c)
        {
            if (c == null || _controls.Contains(c)) return;
            _controls.Add(c);
            if (c.Manager == null) c.Manager = _manager;
            _manager.LayoutBars();
        }
        public IEnumerator<BarDockControl> GetEnumerator() => _controls.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _controls.GetEnumerator();
    }

    /// <summary>Owns bars and items and puts the bars on <see cref="Form"/>.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;
        private int _init;

        public BarManager()
        {
            Bars = new Bars(this);
            DockControls = new BarDockControls(this);
            Items = new BarItems(this);
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarDockControls DockControls { get; }
        public BarItems Items { get; }
        public int MaxItemId { get; set; }

        /// <summary>The form (or container) the bars are shown on.</summary>
        public Control Form
        {
            get => _form;
            set { _form = value; LayoutBars(); }
        }

        public void BeginInit() { _init++; }
        public void EndInit() { if (_init > 0) _init--; LayoutBars(); }

        /// <summary>Places every bar's strip in the dock control of its edge (or straight on the form).</summary>
        internal void LayoutBars()
        {
            if (_init > 0 || _form == null) return;
            foreach (var bar in Bars)
            {
                // Bars docked None or Standalone are never shown by this stub. DevExpress shows a
                // None bar as a floating toolbar and a Standalone bar inside its standalone dock
                // control.
                if (bar.DockStyle == BarDockStyle.None || bar.DockStyle == BarDockStyle.Standalone) continue;
                var strip = bar.EnsureStrip();
                var dock = ToDock(bar.DockStyle);
                var host = DockControls.FirstOrDefault(d => d.Dock == dock);
                strip.Dock = host != null ? DockStyle.Fill : dock;
                if (dock == DockStyle.Left || dock == DockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                Control parent = host ?? _form;
                if (strip.Parent != parent)
                {
                    parent.Controls.Add(strip);
                    if (host == null) strip.BringToFront();
                }
                if (host != null)
                {
                    var pref = strip.GetPreferredSize(Size.Empty);
                    if (dock == DockStyle.Top || dock == DockStyle.Bottom) host.Height = Math.Max(host.Height, pref.Height);
                    else host.Width = Math.Max(host.Width, pref.Width);
                }
            }
        }

        private static DockStyle ToDock(BarDockStyle s) =>
            s == BarDockStyle.Left ? DockStyle.Left : s == BarDockStyle.Right ? DockStyle.Right
            : s == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var b in Bars) b.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A drop-down menu of bar items, shown with ShowPopup.</summary>
    public class PopupMenu : Component
    {
        private ContextMenuStrip _menu;

        public PopupMenu() { ItemLinks = new BarItemLinkCollection(); ItemLinks.Changed += (s, e) => Invalidate(); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; }

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item)
        {
            if (item != null && Manager != null && item.Collection == null) Manager.Items.Add(item);
            return ItemLinks.Add(item);
        }

        public void AddItems(BarItem[] items) { if (items != null) foreach (var i in items) AddItem(i); }

        private void Invalidate()
        {
            if (_menu == null) return;
            var old = _menu; _menu = null; old.Dispose();
        }

        private ContextMenuStrip EnsureMenu()
        {
            if (_menu == null)
            {
                _menu = new ContextMenuStrip();
                ItemLinks.Fill(_menu.Items, true);
                _menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            }
            return _menu;
        }

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var m = EnsureMenu();
            Popup?.Invoke(this, EventArgs.Empty);
            m.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            if (manager != null) Manager = manager;
            ShowPopup(screenPoint);
        }

        public void HidePopup() => _menu?.Close();

        public bool Visible => _menu?.Visible ?? false;

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _menu?.Dispose(); _menu = null; }
            base.Dispose(disposing);
        }
    }
}
