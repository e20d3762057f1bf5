/*
 * Logs a fatal error and shows it in a modal error box, keeping at most one open box per title.
 */
using System;
using System.Windows.Forms;

namespace CYRETOR
{
    /// <summary>
    /// 치명 오류 알림: 로그를 남기고 UI 스레드에서 메시지 창을 띄운다 (같은 제목은 열려 있는 동안 한 번).
    /// </summary>
    public static class FatalAlert
    {
        static readonly System.Collections.Generic.HashSet<string> 열린제목 = new System.Collections.Generic.HashSet<string>();

        public static void Show(string _title, string _text, Exception _ex)
        {
            string detail = _text + (_ex != null ? Environment.NewLine + Environment.NewLine + _ex.Message : "");
            MyLog.WriteNetLog("[치명] " + _title + " — " + _text + (_ex != null ? " / " + _ex : ""));
            lock (열린제목)
            {
                // A title that is already showing returns here after logging, so repeats are
                // logged but not shown. A null title shares the key of an empty one.
                if (!열린제목.Add(_title ?? "")) return;
            }
            Action show = () =>
            {
                try { DevExpress.XtraEditors.XtraMessageBox.Show(detail, _title, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                finally { lock (열린제목) 열린제목.Remove(_title ?? ""); }
            };
            Form owner = FrmViwer.Instance;
            // Goes through the main form when its handle exists; otherwise the box opens on the
            // calling thread.
            if (owner != null && owner.IsHandleCreated && !owner.IsDisposed)
                owner.BeginInvoke(show);
            else
                show();
        }
    }
}
