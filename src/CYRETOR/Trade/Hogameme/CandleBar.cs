/*
 * Paints a vertical candle for the bound view model. Bind subscribes to PropertyChanged and
 * repaints only for Candle* properties, marshalling to the UI thread. OnPaint maps each 0–1
 * fraction to a y position between 2 px and Height−2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYRETOR.Trade.Hogameme.ViewModels;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 호가창 옆 세로 캔들바 — 당일 시가/고가/저가/현재가를 기준가 ±30% 범위의 위치로 그린다.
    /// VM 의 Candle*Pct (0 = 상한, 1 = 하한) 와 CandleBodyColor 를 읽는다.
    /// </summary>
    public class CandleBar : Control
    {
        private MainViewModel _vm;

        public CandleBar()
        {
            // Double buffering avoids flicker; ResizeRedraw repaints on every resize since
            // positions scale with height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public void Bind(MainViewModel vm)
        {
            // Unsubscribes the previous model so rebinding doesn't leave duplicate or stale
            // handlers.
            if (_vm != null) _vm.PropertyChanged -= Vm_PropertyChanged;
            _vm = vm;
            if (_vm != null) _vm.PropertyChanged += Vm_PropertyChanged;
            Invalidate();
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == null || !e.PropertyName.StartsWith("Candle")) return;
            if (IsDisposed || !IsHandleCreated) return;
            // Events may come from a worker thread; BeginInvoke posts the repaint without waiting.
            if (InvokeRequired) BeginInvoke(new Action(Invalidate));
            else Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            using (var bg = new SolidBrush(BackColor)) g.FillRectangle(bg, ClientRectangle);
            if (_vm == null) return;
            double hi = _vm.CandleHighPct, lo = _vm.CandleLowPct, op = _vm.CandleOpenPct, cl = _vm.CandleClosePct;
            // 모두 0 이면 데이터 없음
            if (hi == 0 && lo == 0 && op == 0 && cl == 0) return;

            // Example: Height 104 gives h=100, so pct 0.25 maps to y=27, pct 0 to 2, pct 1 to 102.
            int top = 2, h = Math.Max(1, Height - 4);
            int Y(double pct) => top + (int)Math.Round(pct * h);
            // CandleBodyColor is an HTML color string, parsed by ColorTranslator.
            Color body = ColorTranslator.FromHtml(_vm.CandleBodyColor);
            int cx = Width / 2;

            // 기준가(중앙, 0.5) 가이드
            using (var guide = new Pen(Color.FromArgb(70, 70, 70)) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                g.DrawLine(guide, 0, Y(0.5), Width, Y(0.5));

            // 꼬리: 고가 → 저가
            using (var wick = new Pen(body, 1)) g.DrawLine(wick, cx, Y(hi), cx, Y(lo));
            // 몸통: 시가 ↔ 현재가
            int y1 = Y(Math.Min(op, cl)), y2 = Y(Math.Max(op, cl));
            // Example: Width 20 gives bw=12 and cx=10, so the body spans x 4–16; height is kept ≥1
            // so open == close still shows a line.
            int bw = Math.Max(3, Width - 8);
            using (var b = new SolidBrush(body)) g.FillRectangle(b, cx - bw / 2, y1, bw, Math.Max(1, y2 - y1));
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from the model so it doesn't keep this disposed control reachable.
            if (disposing && _vm != null) _vm.PropertyChanged -= Vm_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
