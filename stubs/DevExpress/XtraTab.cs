// Stand-in for DevExpress WinForms (DevExpress.XtraTab: XtraTabControl, XtraTabPage). Not the vendor's code:
// written from the project's callers, on top of System.Windows.Forms.TabControl / TabPage.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    /// <summary>A tab page.</summary>
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
    }

    /// <summary>A TabControl: HeaderLocation places the tabs, ShowTabHeader=False hides them.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private TabHeaderLocation _headerLocation;
        private DefaultBoolean _showTabHeader = DefaultBoolean.Default;

        public BorderStyles BorderStyle { get; set; }

        public TabHeaderLocation HeaderLocation
        {
            get => _headerLocation;
            set
            {
                _headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom
                    : value == TabHeaderLocation.Left ? TabAlignment.Left
                    : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        public DefaultBoolean ShowTabHeader
        {
            get => _showTabHeader;
            set
            {
                bool wasHidden = _showTabHeader == DefaultBoolean.False;
                _showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                else if (wasHidden)
                {
                    // Shown headers keep the control's own size unless they were hidden (an ItemSize
                    // read before the handle exists is 0 x 0, and set back it leaves no headers).
                    Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                    ItemSize = new Size(0, Font.Height + 6);
                }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set => SelectedIndex = value;
        }

        public event EventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, e);
        }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }
    }
}
