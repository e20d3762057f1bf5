// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Ribbon: RibbonForm, RibbonControl, RibbonPage ...).
// Not the vendor's code: written from the project's callers. The ribbon is a top strip (ToolStrip) showing its
// caption-bar and quick-access items; pages are not drawn (the project's ribbons show none).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonVisibility { Auto, Visible, Hidden }

    /// <summary>Quick-access toolbar of a ribbon (its links are shown on the ribbon strip).</summary>
    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar() { ItemLinks = new BarItemLinkCollection(); }
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
    }

    /// <summary>A ribbon page (caption only).</summary>
    [DesignTimeVisible(false)]
    public class RibbonPage : Component
    {
        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>The ribbon: a strip docked at the top of its form holding the caption-bar and toolbar items.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _strip;
        private int _init;

        public RibbonControl()
        {
            Items = new BarItems(this);
            CaptionBarItemLinks = new BarItemLinkCollection();
            CaptionBarItemLinks.Changed += (s, e) => Rebuild();
            Toolbar = new RibbonQuickAccessToolbar();
            Toolbar.ItemLinks.Changed += (s, e) => Rebuild();
            ExpandCollapseItem = new BarButtonItem { Caption = "", Visibility = BarItemVisibility.Never };
            ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;
            SearchEditItem = new BarEditItem { Caption = "", Visibility = BarItemVisibility.Never };
            _strip = new ToolStrip
            {
                Dock = DockStyle.Fill,
                GripStyle = ToolStripGripStyle.Hidden,
                CanOverflow = true,
                Stretch = true,
            };
            Controls.Add(_strip);
            Dock = DockStyle.Top;
            Height = 32;
            TabStop = false;
        }

        public BarItems Items { get; }
        public BarItemLinkCollection CaptionBarItemLinks { get; }
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int MaxItemId { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public bool Minimized { get; set; }

        /// <summary>Whether the ribbon's page area is visible; the caption-bar strip stays (as on the form caption).</summary>
        public RibbonVisibility RibbonVisibility { get; set; }

        public void BeginInit() { _init++; }
        public void EndInit() { if (_init > 0) _init--; Rebuild(); }

        private void Rebuild()
        {
            if (_init > 0) return;
            _strip.SuspendLayout();
            var old = _strip.Items.Cast<ToolStripItem>().ToArray();
            _strip.Items.Clear();
            foreach (var o in old) o.Dispose();
            Toolbar.ItemLinks.Fill(_strip.Items, false);
            if (Toolbar.ItemLinks.Count > 0 && CaptionBarItemLinks.Count > 0) _strip.Items.Add(new ToolStripSeparator());
            CaptionBarItemLinks.Fill(_strip.Items, false);
            _strip.ResumeLayout(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var i in Items.ToArray()) i.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>An XtraForm that hosts a RibbonControl.</summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl _ribbon;
        private RibbonVisibility _visibility;

        public RibbonControl Ribbon
        {
            get => _ribbon;
            set
            {
                _ribbon = value;
                if (_ribbon != null)
                {
                    _ribbon.RibbonVisibility = _visibility;
                    if (_ribbon.Parent == null) Controls.Add(_ribbon);
                }
            }
        }

        /// <summary>Glass caption (not drawn here; kept for the designer).</summary>
        public DefaultBoolean AllowFormGlass { get; set; } = DefaultBoolean.Default;

        public RibbonVisibility RibbonVisibility
        {
            get => _visibility;
            set { _visibility = value; if (_ribbon != null) _ribbon.RibbonVisibility = value; }
        }
    }
}
