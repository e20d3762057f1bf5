// Stand-in for ChartDirector's DrawArea and TTFText (see Chart.cs for the conventions). A DrawArea here is
// a recorded list of drawing commands in the coordinates of the chart it belongs to; the chart (or the
// viewer, for a MultiChart's dynamic layer) replays it on top of the rendered image. Written from the
// callers' crosshair and price-tag drawing in ucChart.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ChartDirector
{
    public class DrawArea
    {
        private readonly List<Action<Graphics>> _ops = new List<Action<Graphics>>();
        private readonly object _lock = new object();

        internal void Add(Action<Graphics> op)
        {
            lock (_lock) _ops.Add(op);
        }

        internal void Clear()
        {
            lock (_lock) _ops.Clear();
        }

        /// <summary>Replays the commands with (offsetX, offsetY) as this area's origin.</summary>
        internal void Render(Graphics g, int offsetX, int offsetY)
        {
            Action<Graphics>[] ops;
            lock (_lock) ops = _ops.ToArray();
            if (ops.Length == 0) return;
            var state = g.Save();
            g.TranslateTransform(offsetX, offsetY);
            foreach (var op in ops) op(g);
            g.Restore(state);
        }

        /// <summary>A colour that draws lines dashed: pattern bytes (low first) are on/off lengths in pixels.</summary>
        public int dashLineColor(int color, int patternCode)
        {
            return Util.RegisterDash(color, patternCode);
        }

        public void hline(int x1, int x2, int y, int color)
        {
            if (Util.IsTransparent(color)) return;
            Add(g => { using (var pen = Util.MakePen(color)) g.DrawLine(pen, x1, y, x2, y); });
        }

        public void vline(int y1, int y2, int x, int color)
        {
            if (Util.IsTransparent(color)) return;
            Add(g => { using (var pen = Util.MakePen(color)) g.DrawLine(pen, x, y1, x, y2); });
        }

        /// <summary>Rectangle between two corners (in any order), filled and then outlined.</summary>
        public void rect(int x1, int y1, int x2, int y2, int edgeColor, int fillColor)
        {
            int left = Math.Min(x1, x2), top = Math.Min(y1, y2);
            int w = Math.Abs(x2 - x1), h = Math.Abs(y2 - y1);
            Add(g =>
            {
                if (!Util.IsTransparent(fillColor))
                    using (var b = Util.MakeBrush(fillColor)) g.FillRectangle(b, left, top, w + 1, h + 1);
                if (!Util.IsTransparent(edgeColor))
                    using (var pen = Util.MakePen(edgeColor)) g.DrawRectangle(pen, left, top, w, h);
            });
        }

        /// <summary>A text (with markup) in the given font and point size, to be placed with TTFText.draw.</summary>
        public TTFText text(string str, string font, double fontSize)
        {
            return new TTFText(this, str, font, fontSize);
        }
    }

    public class TTFText
    {
        private readonly DrawArea _area;
        private readonly RichText _text;

        internal TTFText(DrawArea area, string text, string font, double size)
        {
            _area = area;
            _text = new RichText(text, font, size);
        }

        /// <summary>Draws the text with its box anchored at (x, y) by alignment (Chart.TopLeft, Chart.Left …).</summary>
        public void draw(int x, int y, int color, int alignment)
        {
            var t = _text;
            _area.Add(g =>
            {
                SizeF size = t.Layout(g);
                PointF tl = RichText.Anchor(x, y, size, alignment);
                t.Draw(g, tl.X, tl.Y, color);
            });
        }
    }
}
