// Stand-in for the WinForms host control of the WebView2 browser (Microsoft.Web.WebView2.WinForms.WebView2).
// The real control embeds the Edge/Chromium runtime, which exists only on Windows. This control is written
// from its callers in this project (FrmStockQuad): it accepts the same set-up and navigation calls, keeps the
// address it was sent to, and paints a note with that address instead of rendering the page.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        private CoreWebView2 _core;
        private double _zoomFactor = 1d;
        private Color _defaultBackgroundColor = Color.White;
        private bool _initializing;

        public WebView2()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                     | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = _defaultBackgroundColor;
        }

        /// <summary>The browser core; null until EnsureCoreWebView2Async has completed.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CoreWebView2 CoreWebView2 => _core;

        /// <summary>Properties for creating the core implicitly; the designer sets it to null.</summary>
        public CoreWebView2CreationProperties CreationProperties { get; set; }

        /// <summary>Lets the user drop a link or file onto the control to navigate to it.</summary>
        public bool AllowExternalDrop
        {
            get => AllowDrop;
            set => AllowDrop = value;
        }

        /// <summary>Background shown before and instead of page content.</summary>
        public Color DefaultBackgroundColor
        {
            get => _defaultBackgroundColor;
            set { _defaultBackgroundColor = value; BackColor = value; Invalidate(); }
        }

        /// <summary>Scale of the content (1 = 100%); scales the note's text here.</summary>
        public double ZoomFactor
        {
            get => _zoomFactor;
            set
            {
                if (value <= 0 || double.IsNaN(value) || double.IsInfinity(value))
                    throw new ArgumentOutOfRangeException(nameof(value));
                _zoomFactor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Creates the browser core with the given environment (or a default one) once; later calls return at once.
        /// Completes on the caller's context, so the caller can use CoreWebView2 right after the await.
        /// </summary>
        public async Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (IsDisposed) throw new ObjectDisposedException(GetType().Name);
            if (_core != null) return;
            if (environment == null)
                environment = await CoreWebView2Environment.CreateAsync(CreationProperties?.BrowserExecutableFolder,
                    CreationProperties?.UserDataFolder);
            if (IsDisposed) throw new ObjectDisposedException(GetType().Name);
            if (_core == null)
                _core = new CoreWebView2(environment, OnCoreChanged);
            Invalidate();
        }

        public void BeginInit() { _initializing = true; }

        public void EndInit() { _initializing = false; Invalidate(); }

        private void OnCoreChanged()
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke((Action)Invalidate);
            else Invalidate();
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            if (e.Data.GetDataPresent(DataFormats.Text) || e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            if (_core == null) return;
            string target = null;
            if (e.Data.GetData(DataFormats.FileDrop) is string[] files && files.Length > 0)
                target = new Uri(files[0]).AbsoluteUri;
            else if (e.Data.GetData(DataFormats.Text) is string text)
                target = text.Trim();
            if (!string.IsNullOrEmpty(target) && Uri.TryCreate(target, UriKind.Absolute, out _))
                _core.Navigate(target);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_initializing) return;
            var g = e.Graphics;
            g.Clear(_defaultBackgroundColor);
            float size = (float)(9 * _zoomFactor);
            Color fore = _defaultBackgroundColor.GetBrightness() < 0.5f ? Color.Gainsboro : Color.DimGray;
            string note = _core == null
                ? "웹 브라우저(WebView2) 준비 중 — 이 환경에는 브라우저 런타임이 없습니다."
                : "웹 브라우저(WebView2) 런타임이 없어 페이지를 표시하지 않습니다.";
            string address = _core?.Source;
            using (var font = new Font(Font.FontFamily, size))
            using (var bold = new Font(Font.FontFamily, size, FontStyle.Bold))
            using (var brush = new SolidBrush(fore))
            using (var link = new SolidBrush(Color.RoyalBlue))
            {
                var rc = new RectangleF(8, 8, Math.Max(1, Width - 16), Math.Max(1, Height - 16));
                g.DrawString(note, bold, brush, rc);
                if (!string.IsNullOrEmpty(address) && address != "about:blank")
                {
                    float top = rc.Top + g.MeasureString(note, bold, (int)rc.Width).Height + 6;
                    g.DrawString(address, font, link, new RectangleF(rc.Left, top, rc.Width, Math.Max(1, rc.Bottom - top)));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _core?.Close();
            _core = null;
            base.Dispose(disposing);
        }
    }
}
