// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Alerter.AlertControl and
// DevExpress.XtraBars.ToastNotifications). Not the vendor's code: written from the project's callers.
// Both show a small topmost borderless window at the bottom-right of the screen that closes by itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum AlertFormDisplaySpeed { Slow, Moderate, Fast }

    /// <summary>The popup window: caption + text, topmost, not activated, closed after a delay or on click.</summary>
    internal class AlertPopupForm : Form
    {
        private static readonly List<AlertPopupForm> Open = new List<AlertPopupForm>();
        private readonly Timer _closeTimer;
        private readonly Timer _fadeTimer;
        private readonly AlertFormLocation _location;
        private readonly double _fadeStep;

        public AlertPopupForm(string caption, string text, Font captionFont, Font textFont, Color? captionFore, Color? fore, Color? back,
            int delayMs, bool autoHeight, AlertFormLocation location, AlertFormDisplaySpeed speed)
        {
            _location = location;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = back ?? SystemColors.Info;
            Padding = new Padding(10, 8, 10, 10);
            _fadeStep = speed == AlertFormDisplaySpeed.Slow ? 0.08 : speed == AlertFormDisplaySpeed.Moderate ? 0.15 : 0.3;

            const int width = 320;
            var capLabel = new Label
            {
                Text = caption ?? "",
                Font = captionFont ?? new Font(Control.DefaultFont, FontStyle.Bold),
                ForeColor = captionFore ?? fore ?? SystemColors.InfoText,
                AutoSize = false,
                Dock = DockStyle.Top,
            };
            var textLabel = new Label
            {
                Text = text ?? "",
                Font = textFont ?? Control.DefaultFont,
                ForeColor = fore ?? SystemColors.InfoText,
                AutoSize = false,
                Dock = DockStyle.Fill,
            };
            int inner = width - Padding.Horizontal;
            capLabel.Height = TextRenderer.MeasureText(capLabel.Text.Length == 0 ? " " : capLabel.Text, capLabel.Font,
                new Size(inner, int.MaxValue), TextFormatFlags.WordBreak).Height + 6;
            int textHeight = autoHeight
                ? TextRenderer.MeasureText(textLabel.Text.Length == 0 ? " " : textLabel.Text, textLabel.Font,
                    new Size(inner, int.MaxValue), TextFormatFlags.WordBreak).Height + 4
                : 60;
            Controls.Add(textLabel);
            Controls.Add(capLabel);
            ClientSize = new Size(width, Math.Min(Padding.Vertical + capLabel.Height + textHeight, 600));
            foreach (Control c in new Control[] { this, capLabel, textLabel }) c.Click += (s, e) => Close();

            _closeTimer = new Timer { Interval = Math.Max(1, delayMs) };
            _closeTimer.Tick += (s, e) => { _closeTimer.Stop(); Close(); };
            _fadeTimer = new Timer { Interval = 30 };
            _fadeTimer.Tick += (s, e) =>
            {
                if (Opacity >= 1) { _fadeTimer.Stop(); return; }
                Opacity = Math.Min(1, Opacity + _fadeStep);
            };
        }

        protected override bool ShowWithoutActivation => true;

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x00000008 | 0x00000080; // WS_EX_TOPMOST | WS_EX_TOOLWINDOW
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        /// <summary>Shows the window stacked above/below the alerts already open at that corner.</summary>
        public void ShowAlert(IWin32Window owner)
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            int offset = Open.Where(f => f._location == _location).Sum(f => f.Height + 6);
            int x = _location == AlertFormLocation.BottomRight || _location == AlertFormLocation.TopRight
                ? area.Right - Width - 8 : area.Left + 8;
            int y = _location == AlertFormLocation.BottomRight || _location == AlertFormLocation.BottomLeft
                ? area.Bottom - Height - 8 - offset : area.Top + 8 + offset;
            Location = new Point(x, Math.Max(area.Top, Math.Min(y, area.Bottom - Height)));
            Open.Add(this);
            Opacity = 0.2;
            Show();
            _fadeTimer.Start();
            _closeTimer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _closeTimer.Stop();
            _fadeTimer.Stop();
            Open.Remove(this);
            base.OnFormClosed(e);
            BeginInvokeDispose();
        }

        private void BeginInvokeDispose()
        {
            try { if (IsHandleCreated) BeginInvoke(new Action(Dispose)); else Dispose(); }
            catch (InvalidOperationException) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _closeTimer.Dispose(); _fadeTimer.Dispose(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>Shows alert windows (caption + text) at a screen corner for AutoFormDelay milliseconds.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) : this() { container?.Add(this); }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        /// <summary>
        /// ShowPinButton and ShowToolTips are only stored in this stub. The window it opens has no
        /// pin button, and nothing reads either value. DevExpress shows a pin button on its alert
        /// window by default.
        /// </summary>
        public bool ShowPinButton { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; } = AlertFormDisplaySpeed.Moderate;
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;

        /// <summary>Shows an alert window; on the owner's UI thread when called from another thread.</summary>
        public void Show(Form owner, string caption, string text)
        {
            if (owner != null && owner.InvokeRequired)
            {
                if (owner.IsHandleCreated) owner.BeginInvoke(new Action(() => Show(owner, caption, text)));
                return;
            }
            var capFont = AppearanceCaption.Options.UseFont && AppearanceCaption.HasFont ? AppearanceCaption.Font : null;
            var txtFont = AppearanceText.Options.UseFont && AppearanceText.HasFont ? AppearanceText.Font : null;
            Color? capFore = AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : (Color?)null;
            Color? fore = AppearanceText.Options.UseForeColor && !AppearanceText.ForeColor.IsEmpty ? AppearanceText.ForeColor : (Color?)null;
            Color? back = AppearanceText.Options.UseBackColor && !AppearanceText.BackColor.IsEmpty ? AppearanceText.BackColor : (Color?)null;
            var popup = new AlertPopupForm(caption, text, capFont, txtFont, capFore, fore, back, AutoFormDelay, AutoHeight, FormLocation, FormDisplaySpeed);
            popup.ShowAlert(owner);
        }
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    public enum ToastNotificationTemplate { Text01, Text02, Text03, Text04, ImageAndText01, ImageAndText02, ImageAndText03, ImageAndText04 }

    public interface IToastNotificationProperties
    {
        object ID { get; }
        Image Image { get; }
        string Header { get; }
        string Body { get; }
        string Body2 { get; }
        ToastNotificationTemplate Template { get; }
    }

    /// <summary>A notification's id, image, header and body lines.</summary>
    public class ToastNotification : IToastNotificationProperties
    {
        public ToastNotification() { }
        public ToastNotification(object id, Image image, string header, string body, string body2, ToastNotificationTemplate template)
        {
            ID = id; Image = image; Header = header; Body = body; Body2 = body2; Template = template;
        }
        public object ID { get; set; }
        public Image Image { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public string Body2 { get; set; }
        public ToastNotificationTemplate Template { get; set; }
    }

    public class ToastNotificationCollection : IEnumerable<IToastNotificationProperties>
    {
        private readonly List<IToastNotificationProperties> _items = new List<IToastNotificationProperties>();
        public int Count => _items.Count;
        public IToastNotificationProperties this[int index] => _items[index];
        public void Add(IToastNotificationProperties n) { if (n != null) _items.Add(n); }
        public void AddRange(IToastNotificationProperties[] items) { if (items != null) foreach (var n in items) Add(n); }
        public IEnumerator<IToastNotificationProperties> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>Shows its notifications as small topmost windows at the bottom-right of the screen.</summary>
    public class ToastNotificationsManager : Component, ISupportInitialize
    {
        public ToastNotificationsManager() { }
        public ToastNotificationsManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>
        /// ApplicationId and CreateApplicationShortcut have no effect in this stub, and
        /// ApplicationName is used only as a fallback caption. DevExpress shows these notifications
        /// as Windows toast notifications, which rely on the application id and shortcut. This stub
        /// opens its own popup window instead.
        /// </summary>
        public string ApplicationId { get; set; }
        public string ApplicationName { get; set; }
        public DefaultBoolean CreateApplicationShortcut { get; set; } = DefaultBoolean.Default;
        public ToastNotificationCollection Notifications { get; } = new ToastNotificationCollection();
        /// <summary>How long a notification stays, in milliseconds.</summary>
        public int Duration { get; set; } = 7000;

        public void BeginInit() { }
        public void EndInit() { }

        public void ShowNotification(IToastNotificationProperties notification)
        {
            if (notification == null) return;
            var ui = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated);
            if (ui != null && ui.InvokeRequired)
            {
                ui.BeginInvoke(new Action(() => ShowNotification(notification)));
                return;
            }
            var text = string.Join(Environment.NewLine, new[] { notification.Body, notification.Body2 }.Where(s => !string.IsNullOrEmpty(s)));
            var caption = string.IsNullOrEmpty(notification.Header) ? ApplicationName : notification.Header;
            // The notification's Image and Template are ignored here, so every notification
            // becomes a caption-and-text window. DevExpress shows the image for the ImageAndText
            // templates.
            var popup = new Alerter.AlertPopupForm(caption, text, null, null, null, null, null, Duration, true,
                Alerter.AlertFormLocation.BottomRight, Alerter.AlertFormDisplaySpeed.Fast);
            popup.ShowAlert(null);
        }

        public void ShowNotification(string id)
        {
            var n = Notifications.FirstOrDefault(x => Equals(Convert.ToString(x.ID), id));
            if (n != null) ShowNotification(n);
        }
    }
}
