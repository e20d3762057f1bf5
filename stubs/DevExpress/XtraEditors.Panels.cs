// Stand-in for DevExpress WinForms (DevExpress.XtraEditors panels) — not the vendor's code.
// Written from the project's callers: PanelControl (on XtraScrollableControl) with DevExpress border
// styles, GroupControl with a painted caption, SidePanel with a draggable inner edge, and
// SplitContainerControl laying out two SplitGroupPanels with a draggable splitter (a SplitGroupPanel draws
// its children too into a bitmap).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Captions, borders and splitters are drawn with plain GDI+ in system colours, not with the
    /// skins that DevExpress LookAndFeel applies. Captions and borders stay clear of child controls
    /// because DisplayRectangle is shrunk by their size.
    /// </summary>
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>Panel with a DevExpress border style (NoBorder, Simple, Style3D ...).</summary>
    public class PanelControl : XtraScrollableControl, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = EditorPaint.ToWinForms(value, System.Windows.Forms.BorderStyle.FixedSingle);
            }
        }

        void ISupportInitialize.BeginInit() => SuspendLayout();
        void ISupportInitialize.EndInit() => ResumeLayout(true);
    }

    /// <summary>Panel with a caption bar (its Text) above the client area.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        int CaptionHeight => Font.Height + 6;

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); PerformLayout(); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var cap = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (var b = new SolidBrush(ControlPaint.Dark(BackColor.A == 0 ? SystemColors.Control : BackColor, 0.05f)))
                e.Graphics.FillRectangle(b, cap);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, cap.Bottom - 1, cap.Right, cap.Bottom - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(cap, -4, 0), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }

    /// <summary>Docked panel that draws a border of BorderThickness on its inner edge and, with
    /// AllowResize, lets the user drag that edge to resize it.</summary>
    public class SidePanel : Panel
    {
        AppearanceObject appearance;
        int borderThickness = 1;
        bool dragging;
        Point dragStart;
        Size sizeAtStart;
        const int Grip = 4;

        public SidePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new AppearanceObject();
                    appearance.Changed += (s, e) => { AppearanceSync.Apply(appearance, this); Invalidate(); };
                }
                return appearance;
            }
        }
        public bool AllowResize { get; set; } = true;
        public int BorderThickness
        {
            get => borderThickness;
            set { borderThickness = Math.Max(0, value); PerformLayout(); Invalidate(); }
        }

        /// <summary>The edge facing the rest of the form (Right for a Left-docked panel ...).</summary>
        DockStyle InnerEdge
        {
            get
            {
                switch (Dock)
                {
                    case DockStyle.Left: return DockStyle.Right;
                    case DockStyle.Right: return DockStyle.Left;
                    case DockStyle.Top: return DockStyle.Bottom;
                    case DockStyle.Bottom: return DockStyle.Top;
                }
                return DockStyle.None;
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int t = borderThickness;
                switch (InnerEdge)
                {
                    case DockStyle.Right: r.Width -= t; break;
                    case DockStyle.Left: r.X += t; r.Width -= t; break;
                    case DockStyle.Bottom: r.Height -= t; break;
                    case DockStyle.Top: r.Y += t; r.Height -= t; break;
                }
                r.Width = Math.Max(0, r.Width); r.Height = Math.Max(0, r.Height);
                return r;
            }
        }

        protected override void OnDockChanged(EventArgs e) { base.OnDockChanged(e); PerformLayout(); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderThickness <= 0) return;
            var color = appearance != null && appearance.Options.UseBorderColor ? appearance.BorderColor : SystemColors.ControlDark;
            int t = borderThickness;
            Rectangle r;
            switch (InnerEdge)
            {
                case DockStyle.Right: r = new Rectangle(Width - t, 0, t, Height); break;
                case DockStyle.Left: r = new Rectangle(0, 0, t, Height); break;
                case DockStyle.Bottom: r = new Rectangle(0, Height - t, Width, t); break;
                case DockStyle.Top: r = new Rectangle(0, 0, Width, t); break;
                default: return;
            }
            using (var b = new SolidBrush(color)) e.Graphics.FillRectangle(b, r);
        }

        bool OnGrip(Point p)
        {
            switch (InnerEdge)
            {
                case DockStyle.Right: return p.X >= Width - Grip;
                case DockStyle.Left: return p.X < Grip;
                case DockStyle.Bottom: return p.Y >= Height - Grip;
                case DockStyle.Top: return p.Y < Grip;
            }
            return false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (AllowResize && e.Button == MouseButtons.Left && OnGrip(e.Location))
            {
                dragging = true;
                dragStart = Control.MousePosition;
                sizeAtStart = Size;
                Capture = true;
                return;
            }
            base.OnMouseDown(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
            {
                var p = Control.MousePosition;
                int dx = p.X - dragStart.X, dy = p.Y - dragStart.Y;
                switch (InnerEdge)
                {
                    case DockStyle.Right: Width = Math.Max(Grip * 2, sizeAtStart.Width + dx); break;
                    case DockStyle.Left: Width = Math.Max(Grip * 2, sizeAtStart.Width - dx); break;
                    case DockStyle.Bottom: Height = Math.Max(Grip * 2, sizeAtStart.Height + dy); break;
                    case DockStyle.Top: Height = Math.Max(Grip * 2, sizeAtStart.Height - dy); break;
                }
                return;
            }
            if (AllowResize && OnGrip(e.Location))
                Cursor = InnerEdge == DockStyle.Left || InnerEdge == DockStyle.Right ? Cursors.VSplit : Cursors.HSplit;
            else if (Cursor == Cursors.VSplit || Cursor == Cursors.HSplit)
                Cursor = Cursors.Default;
            base.OnMouseMove(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragging) { dragging = false; Capture = false; return; }
            base.OnMouseUp(e);
        }
    }

    /// <summary>One side of a SplitContainerControl; MinSize is the least size the splitter leaves it.</summary>
    public class SplitGroupPanel : PanelControl
    {
        int minSize;
        public SplitGroupPanel()
        {
            BorderStyle = BorderStyles.NoBorder;
        }
        public int MinSize
        {
            get => minSize;
            set { minSize = Math.Max(0, value); (Parent as SplitContainerControl)?.PerformLayout(); }
        }

        /// <summary>Draws the panel and, over it, its visible children, as Windows does (Mono's draws the control alone).</summary>
        public new void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds) => DrawWithChildren(this, bitmap, targetBounds);

        static void DrawWithChildren(Control c, Bitmap bitmap, Rectangle r)
        {
            c.DrawToBitmap(bitmap, r);
            if (c.Controls.Count == 0) return;
            // Children stand in the client area, which a border moves off the control's corner.
            var client = c.Parent == null ? Point.Empty : Point.Subtract(c.PointToScreen(Point.Empty), (Size)c.Parent.PointToScreen(c.Location));
            for (int i = c.Controls.Count - 1; i >= 0; i--)
            {
                var ch = c.Controls[i];
                if (ch.Visible) DrawWithChildren(ch, bitmap, new Rectangle(r.X + client.X + ch.Left, r.Y + client.Y + ch.Top, ch.Width, ch.Height));
            }
        }
    }

    /// <summary>Two SplitGroupPanels side by side (Horizontal, the default) or one above the other, with
    /// a draggable splitter. SplitterPosition is the size of the fixed panel (Panel1 unless FixedPanel is
    /// Panel2); PanelVisibility shows one panel over the whole control.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly SplitGroupPanel panel1, panel2;
        bool horizontal = true;
        int splitterPosition = 100;
        int splitterWidth = 5;
        SplitPanelVisibility panelVisibility;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        bool dragging;
        int dragOffset;
        int initCount;

        public SplitContainerControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.ContainerControl, true);
            panel1 = new SplitGroupPanel { Text = "Panel1" };
            panel2 = new SplitGroupPanel { Text = "Panel2" };
            Controls.Add(panel1);
            Controls.Add(panel2);
            Size = new Size(400, 200);
        }

        public SplitGroupPanel Panel1 => panel1;
        public SplitGroupPanel Panel2 => panel2;

        public bool Horizontal
        {
            get => horizontal;
            set { horizontal = value; PerformLayout(); Invalidate(); }
        }
        public int SplitterPosition
        {
            get => splitterPosition;
            set { splitterPosition = Math.Max(0, value); PerformLayout(); Invalidate(); }
        }
        public SplitPanelVisibility PanelVisibility
        {
            get => panelVisibility;
            set { panelVisibility = value; PerformLayout(); Invalidate(); }
        }
        public SplitFixedPanel FixedPanel
        {
            get => fixedPanel;
            set { fixedPanel = value; PerformLayout(); }
        }
        /// <summary>Tool tips of the control; kept for the caller.</summary>
        public ToolTipController ToolTipController { get; set; }

        void ISupportInitialize.BeginInit() { initCount++; SuspendLayout(); }
        void ISupportInitialize.EndInit() { if (initCount > 0) initCount--; ResumeLayout(true); }

        int Extent => horizontal ? ClientSize.Width : ClientSize.Height;

        /// <summary>Panel1's size along the split direction, respecting both panels' MinSize.</summary>
        int Panel1Extent
        {
            get
            {
                int total = Extent - splitterWidth;
                int p1 = fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition : splitterPosition;
                if (total <= 0) return 0;
                if (p1 > total - panel2.MinSize) p1 = total - panel2.MinSize;
                if (p1 < panel1.MinSize) p1 = panel1.MinSize;
                return Math.Max(0, Math.Min(total, p1));
            }
        }

        Rectangle SplitterBounds
        {
            get
            {
                int p1 = Panel1Extent;
                return horizontal ? new Rectangle(p1, 0, splitterWidth, ClientSize.Height) : new Rectangle(0, p1, ClientSize.Width, splitterWidth);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            var c = ClientRectangle;
            if (panelVisibility == SplitPanelVisibility.Panel1)
            {
                panel1.Bounds = c; panel1.Visible = true; panel2.Visible = false;
            }
            else if (panelVisibility == SplitPanelVisibility.Panel2)
            {
                panel2.Bounds = c; panel2.Visible = true; panel1.Visible = false;
            }
            else
            {
                int p1 = Panel1Extent;
                if (horizontal)
                {
                    panel1.Bounds = new Rectangle(0, 0, p1, c.Height);
                    panel2.Bounds = new Rectangle(p1 + splitterWidth, 0, Math.Max(0, c.Width - p1 - splitterWidth), c.Height);
                }
                else
                {
                    panel1.Bounds = new Rectangle(0, 0, c.Width, p1);
                    panel2.Bounds = new Rectangle(0, p1 + splitterWidth, c.Width, Math.Max(0, c.Height - p1 - splitterWidth));
                }
                panel1.Visible = true; panel2.Visible = true;
            }
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (panelVisibility != SplitPanelVisibility.Both) return;
            var r = SplitterBounds;
            using (var b = new SolidBrush(ControlPaint.Dark(BackColor, 0.1f))) e.Graphics.FillRectangle(b, r);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && panelVisibility == SplitPanelVisibility.Both && SplitterBounds.Contains(e.Location))
            {
                dragging = true;
                dragOffset = (horizontal ? e.X : e.Y) - Panel1Extent;
                Capture = true;
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                int p1 = (horizontal ? e.X : e.Y) - dragOffset;
                int total = Extent - splitterWidth;
                p1 = Math.Max(panel1.MinSize, Math.Min(total - panel2.MinSize, p1));
                SplitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? total - p1 : p1;
                Update();
            }
            else if (panelVisibility == SplitPanelVisibility.Both)
                Cursor = SplitterBounds.Contains(e.Location) ? (horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging) { dragging = false; Capture = false; }
        }
    }
}
