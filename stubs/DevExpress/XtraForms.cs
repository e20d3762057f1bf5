// Stand-in for DevExpress WinForms (form/base classes of DevExpress.XtraEditors: XtraForm, XtraUserControl,
// XtraScrollableControl, XtraMessageBox, XtraInputBox). Not the vendor's code: written from the project's callers,
// on top of System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>Copies an AppearanceObject's colours/font onto a control whenever it changes.</summary>
    internal static class ControlAppearance
    {
        public static AppearanceObject Create(Control owner)
        {
            var a = new AppearanceObject();
            a.Changed += (s, e) => Apply(a, owner);
            return a;
        }

        /// <summary>
        /// Turning an Options flag off or clearing a colour leaves the control's last colours and
        /// font in place, since nothing here resets them; in DevExpress an appearance that stops
        /// applying hands painting back to the skin's defaults.
        /// </summary>
        public static void Apply(AppearanceObject a, Control c)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty)
            {
                try { c.BackColor = a.BackColor; }
                catch (ArgumentException) { /* transparent colour on a control that supports none */ }
            }
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.HasFont) c.Font = a.Font;
            c.Invalidate();
        }
    }

    /// <summary>A Form whose Appearance gives its colours/font and whose IconOptions.Image becomes its icon.</summary>
    public class XtraForm : Form
    {
        private AppearanceObject _appearance;
        private FormIconOptions _iconOptions;
        private UserLookAndFeel _lookAndFeel;

        public AppearanceObject Appearance => _appearance ?? (_appearance = ControlAppearance.Create(this));

        public FormIconOptions IconOptions
        {
            get
            {
                if (_iconOptions == null)
                {
                    _iconOptions = new FormIconOptions();
                    _iconOptions.Changed += (s, e) => ApplyIcon();
                }
                return _iconOptions;
            }
        }

        public UserLookAndFeel LookAndFeel => _lookAndFeel ?? (_lookAndFeel = new UserLookAndFeel(this));

        private void ApplyIcon()
        {
            var img = _iconOptions?.Image;
            if (img == null) return;
            if (img is Bitmap bmp)
            {
                Icon = Icon.FromHandle(bmp.GetHicon());
                return;
            }
            using (var b = new Bitmap(img, new Size(32, 32)))
                Icon = Icon.FromHandle(b.GetHicon());
        }
    }

    /// <summary>A UserControl whose Appearance gives its colours/font.</summary>
    public class XtraUserControl : UserControl
    {
        private AppearanceObject _appearance;
        private UserLookAndFeel _lookAndFeel;
        public AppearanceObject Appearance => _appearance ?? (_appearance = ControlAppearance.Create(this));
        public UserLookAndFeel LookAndFeel => _lookAndFeel ?? (_lookAndFeel = new UserLookAndFeel(this));
    }

    /// <summary>A scrollable panel whose Appearance gives its colours/font (base of PanelControl).</summary>
    public class XtraScrollableControl : Panel
    {
        private AppearanceObject _appearance;
        private UserLookAndFeel _lookAndFeel;
        public AppearanceObject Appearance => _appearance ?? (_appearance = ControlAppearance.Create(this));
        public UserLookAndFeel LookAndFeel => _lookAndFeel ?? (_lookAndFeel = new UserLookAndFeel(this));
    }

    /// <summary>Message boxes: the standard WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text ?? "");
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text ?? "", caption ?? "");
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) =>
            MessageBox.Show(text ?? "", caption ?? "", buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) =>
            MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text ?? "", caption ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) =>
            MessageBox.Show(owner, text ?? "", caption ?? "", buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon);
    }

    /// <summary>A small modal form asking for one line of text; null when cancelled.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse) => Show(null, prompt, title, defaultResponse);

        public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse)
        {
            using (var form = new XtraForm())
            using (var label = new Label())
            using (var text = new TextBox())
            using (var ok = new Button())
            using (var cancel = new Button())
            {
                form.Text = title ?? "";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(320, 110);

                label.Text = prompt ?? "";
                label.AutoSize = false;
                label.SetBounds(10, 8, 300, 36);

                text.Text = defaultResponse ?? "";
                text.SetBounds(10, 46, 300, 22);
                text.SelectAll();

                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(154, 76, 75, 25);
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(235, 76, 75, 25);

                form.Controls.AddRange(new Control[] { label, text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                var result = owner != null ? form.ShowDialog(owner) : form.ShowDialog();
                return result == DialogResult.OK ? text.Text : null;
            }
        }
    }
}
