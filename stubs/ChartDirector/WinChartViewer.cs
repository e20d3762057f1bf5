// Stand-in for ChartDirector's WinChartViewer, the WinForms control that shows a chart (see Chart.cs).
// A PictureBox: setting Chart renders it; the mouse position is tracked relative to the plot areas
// (PlotAreaMouseX/Y, IsMouseOnPlotArea) and MouseMovePlotArea is raised while the mouse moves over them,
// so handlers can draw crosshairs on the MultiChart's dynamic layer and call updateDisplay().
// Written from ucChart's use of the day and minute chart viewers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ChartDirector
{
    public enum WinChartMouseUsage
    {
        Default = 0,
        /// <summary>Dragging with the left button shows the scroll cursor (the callers scroll with their own scroll bar).</summary>
        ScrollOnDrag = 1,
    }

    public class WinChartViewer : PictureBox, ISupportInitialize
    {
        private BaseChart _chart;
        private Bitmap _static, _display;
        private string _removeDynamicOn;
        private Cursor _cursorBeforeDrag;

        public WinChartViewer()
        {
            SizeMode = PictureBoxSizeMode.Normal;
            SetStyle(ControlStyles.Selectable, true);   // so a click gives it focus and the wheel reaches it
        }

        /// <summary>Raised when the mouse moves over a plot area of the chart.</summary>
        public event MouseEventHandler MouseMovePlotArea;

        /// <summary>The chart shown; setting it renders the chart (with its dynamic layer) into the control.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseChart Chart
        {
            get => _chart;
            set
            {
                _chart = value;
                var old = _static;
                _static = value?.RenderBitmap();
                old?.Dispose();
                if (_static == null)
                {
                    var oldDisplay = _display;
                    _display = null;
                    Image = null;
                    oldDisplay?.Dispose();
                    return;
                }
                updateDisplay();
            }
        }

        /// <summary>HTML image map of the chart's hot spots (kept for the caller).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ImageMap { get; set; }

        [DefaultValue(WinChartMouseUsage.Default)]
        public WinChartMouseUsage MouseUsage { get; set; }

        /// <summary>Mouse x in chart pixels, held inside the plot area it is over.</summary>
        [Browsable(false)]
        public int PlotAreaMouseX { get; private set; }

        /// <summary>Mouse y in chart pixels, held inside the plot area it is over.</summary>
        [Browsable(false)]
        public int PlotAreaMouseY { get; private set; }

        [Browsable(false)]
        public bool IsMouseOnPlotArea { get; private set; }

        /// <summary>Redraws the control from the rendered chart plus the chart's current dynamic layer.</summary>
        public void updateDisplay()
        {
            if (_static == null) return;
            bool fresh = _display == null || _display.Width != _static.Width || _display.Height != _static.Height;
            var target = fresh ? new Bitmap(_static.Width, _static.Height, PixelFormat.Format32bppArgb) : _display;
            using (var g = Graphics.FromImage(target))
            {
                g.Clear(Color.Transparent);
                g.DrawImageUnscaled(_static, 0, 0);
                (_chart as MultiChart)?.Dynamic?.Render(g, 0, 0);
            }
            if (fresh)
            {
                var old = _display;
                _display = target;
                Image = target;
                old?.Dispose();
            }
            else
            {
                Invalidate();
            }
        }

        /// <summary>Clears the dynamic layer when the named event happens ("MouseLeavePlotArea").</summary>
        public void removeDynamicLayer(string eventName)
        {
            _removeDynamicOn = eventName;
        }

        /// <summary>
        /// Matches the axis to the viewer's viewport. The viewport here always spans the whole data set
        /// (callers page through the data themselves), so the axis keeps its full range.
        /// </summary>
        public void syncDateAxisWithViewPort(string orientation, Axis axis)
        {
            if (axis == null) throw new ArgumentNullException(nameof(axis));
            if (orientation != "x" && orientation != "y") throw new ArgumentException("orientation must be \"x\" or \"y\"", nameof(orientation));
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (HitPlotArea(e.X, e.Y, out Rectangle plot))
            {
                PlotAreaMouseX = Math.Max(plot.Left, Math.Min(plot.Right, e.X));
                PlotAreaMouseY = Math.Max(plot.Top, Math.Min(plot.Bottom, e.Y));
                IsMouseOnPlotArea = true;
                MouseMovePlotArea?.Invoke(this, e);
            }
            else if (IsMouseOnPlotArea)
            {
                LeavePlotArea();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (IsMouseOnPlotArea) LeavePlotArea();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused) Focus();
            if (MouseUsage == WinChartMouseUsage.ScrollOnDrag && e.Button == MouseButtons.Left && _cursorBeforeDrag == null)
            {
                _cursorBeforeDrag = Cursor;
                Cursor = Cursors.SizeWE;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_cursorBeforeDrag != null)
            {
                Cursor = _cursorBeforeDrag;
                _cursorBeforeDrag = null;
            }
            base.OnMouseUp(e);
        }

        private void LeavePlotArea()
        {
            IsMouseOnPlotArea = false;
            if (_removeDynamicOn == "MouseLeavePlotArea")
            {
                _removeDynamicOn = null;
                (_chart as MultiChart)?.Dynamic?.Clear();
                updateDisplay();
            }
        }

        /// <summary>Finds the plot area (in chart pixels) under (x, y).</summary>
        private bool HitPlotArea(int x, int y, out Rectangle plot)
        {
            plot = Rectangle.Empty;
            if (_chart is MultiChart m)
            {
                foreach (var c in m.Charts)
                    if (c is XYChart xy && PlotRect(xy, out plot) && plot.Contains(x, y)) return true;
                return false;
            }
            return _chart is XYChart single && PlotRect(single, out plot) && plot.Contains(x, y);
        }

        private static bool PlotRect(XYChart c, out Rectangle r)
        {
            var p = c.getPlotArea();
            r = new Rectangle(p.getLeftX() + c.AbsX, p.getTopY() + c.AbsY, p.getWidth() + 1, p.getHeight() + 1);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Image = null;
                _display?.Dispose();
                _static?.Dispose();
                _display = _static = null;
            }
            base.Dispose(disposing);
        }
    }
}
