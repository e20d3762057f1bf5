// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework, absent from Mono). Written from the
// callers in the Hogameme view models: Show(text[, caption[, button[, image]]]). Shows a modal WinForms
// message box over the active window, on the UI thread even when called from another thread.
using System;
using System.Windows.Forms;

namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
    }

    public enum MessageBoxImage
    {
        None = 0,
        Warning = 48,
        Exclamation = 48,
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
            => Show(messageBoxText, "", MessageBoxButton.OK, MessageBoxImage.None);

        public static MessageBoxResult Show(string messageBoxText, string caption)
            => Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.None);

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
            => Show(messageBoxText, caption, button, MessageBoxImage.None);

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            MessageBoxIcon formsIcon = icon == MessageBoxImage.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.None;
            Form owner = Form.ActiveForm;
            if (owner == null && System.Windows.Forms.Application.OpenForms.Count > 0) owner = System.Windows.Forms.Application.OpenForms[0];
            Func<DialogResult> show = () => owner != null && !owner.IsDisposed
                ? System.Windows.Forms.MessageBox.Show(owner, messageBoxText ?? "", caption ?? "", MessageBoxButtons.OK, formsIcon)
                : System.Windows.Forms.MessageBox.Show(messageBoxText ?? "", caption ?? "", MessageBoxButtons.OK, formsIcon);
            DialogResult r = owner != null && !owner.IsDisposed && owner.InvokeRequired
                ? (DialogResult)owner.Invoke(show)
                : show();
            return r == DialogResult.OK ? MessageBoxResult.OK : MessageBoxResult.None;
        }
    }
}
