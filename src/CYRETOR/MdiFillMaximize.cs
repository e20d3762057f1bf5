using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CYRETOR
{
    /// <summary>
    /// Keeps MDI child forms from staying Maximized: whenever an attached child's size
    /// changes and it is Maximized, the child snaps back to Normal but re-bounded to the
    /// MDI client area of its parent. Guarded against re-entry.
    /// </summary>
    public static class MdiFillMaximize
    {
        private static readonly HashSet<Form> attached = new HashSet<Form>();

        public static void Attach(Form f)
        {
            if (f == null || attached.Contains(f)) return;
            attached.Add(f);
            // Removal on Disposed keeps the static set from holding closed forms alive.
            f.Disposed += (s, e) => attached.Remove(f);
            // Captured per form, so each attached form has its own re-entry flag; setting
            // WindowState and Bounds below raises SizeChanged again, and the flag makes that
            // nested call return at once.
            bool busy = false;
            f.SizeChanged += (s, e) =>
            {
                if (busy || f.WindowState != FormWindowState.Maximized || f.MdiParent == null) return;
                busy = true;
                try
                {
                    MdiClient mc = FindMdiClient(f.MdiParent);
                    // Restore to Normal before setting Bounds; a Maximized form ignores new
                    // bounds, so the order matters.
                    f.WindowState = FormWindowState.Normal;
                    if (mc != null) f.Bounds = new Rectangle(Point.Empty, mc.ClientSize);
                }
                catch { }
                finally { busy = false; }
            };
        }

        private static MdiClient FindMdiClient(Form shell)
        {
            // Returns the first MdiClient found, or null when the parent has none.
            foreach (Control c in shell.Controls)
            {
                MdiClient mc = c as MdiClient;
                if (mc != null) return mc;
            }
            return null;
        }
    }
}
