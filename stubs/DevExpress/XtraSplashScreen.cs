// Stand-in for DevExpress WinForms (DevExpress.XtraSplashScreen.SplashScreenManager and the
// DevExpress.XtraWaitForm.WaitForm base). Not the vendor's code: written from the project's callers.
// The wait form runs on the calling (UI) thread as a small topmost window; Default is null until one is shown.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A "please wait" window with a caption and a description line.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label _caption;
        private readonly Label _description;

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 70);
            _description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(10, 0, 10, 0), Text = "Loading ..." };
            _caption = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(10, 0, 10, 0), Font = new Font(Control.DefaultFont, FontStyle.Bold), Text = "Please Wait" };
            Controls.Add(_description);
            Controls.Add(_caption);
        }

        public virtual void SetCaption(string caption) { _caption.Text = caption ?? ""; _caption.Refresh(); }
        public virtual void SetDescription(string description) { _description.Text = description ?? ""; _description.Refresh(); }
        protected override bool ShowWithoutActivation => true;
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows and closes the application's wait/splash form.</summary>
    public class SplashScreenManager
    {
        private readonly Form _form;

        private SplashScreenManager(Form form) { _form = form; }

        /// <summary>The manager of the splash form currently shown; null when none is.</summary>
        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => _form != null && !_form.IsDisposed && _form.Visible;

        /// <summary>Shows a form of the given type (a WaitForm or any Form) as the splash form.</summary>
        public static void ShowForm(Type formType) => ShowForm(null, formType);

        public static void ShowForm(Form parentForm, Type formType) => ShowForm(parentForm, formType, true, true, false);

        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (Default != null && Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been opened.");
                return;
            }
            var form = (Form)Activator.CreateInstance(formType ?? typeof(WaitForm));
            form.ShowInTaskbar = false;
            form.TopMost = true;
            if (parentForm != null)
            {
                form.StartPosition = FormStartPosition.Manual;
                var pr = parentForm.Bounds;
                form.Location = new Point(pr.Left + (pr.Width - form.Width) / 2, pr.Top + (pr.Height - form.Height) / 2);
            }
            Default = new SplashScreenManager(form);
            form.FormClosed += (s, e) => { if (Default != null && ReferenceEquals(Default._form, s)) Default = null; };
            form.Show();
            form.Refresh();
        }

        /// <summary>Shows the built-in wait form.</summary>
        public static void ShowDefaultWaitForm() => ShowForm(typeof(WaitForm));

        public static void CloseForm() => CloseForm(false);

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var d = Default;
            if (d == null || d._form.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is not opened.");
                Default = null;
                return;
            }
            Default = null;
            if (d._form.InvokeRequired) d._form.BeginInvoke(new Action(d._form.Close));
            else d._form.Close();
        }

        public void SetWaitFormDescription(string description) => Run(f => f.SetDescription(description));
        public void SetWaitFormCaption(string caption) => Run(f => f.SetCaption(caption));

        private void Run(Action<WaitForm> action)
        {
            if (!(_form is WaitForm wf) || wf.IsDisposed) return;
            if (wf.InvokeRequired) wf.BeginInvoke(new Action(() => action(wf)));
            else action(wf);
        }
    }
}
