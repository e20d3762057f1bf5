/*
 * Every second the shared order log is copied under a lock and shown newest first, but only when
 * its count differs from the count last shown. The clear button empties the shared list under the
 * same lock.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 로그: the ranking module's order log (MyLog.주문로그리스트), newest first, refreshed every
    /// second when it grows.
    /// </summary>
    public partial class FrmLog : XtraForm
    {
        private readonly Timer ti = new Timer { Interval = 1000 };
        /// <summary>
        /// -1 never equals a list count, so the first refresh always fills the memo.
        /// </summary>
        private int shownCount = -1;

        public FrmLog()
        {
            InitializeComponent();
            ti.Tick += (s, e) => RefreshLog();
            Load += (s, e) => { RefreshLog(); ti.Start(); };
        }

        private void RefreshLog()
        {
            var list = MyLog.주문로그리스트;
            string[] lines;
            // Copying inside the lock lets the join run without holding it.
            lock (list) { if (list.Count == shownCount) return; lines = list.ToArray(); }
            shownCount = lines.Length;
            memoLog.Text = string.Join(Environment.NewLine, Enumerable.Reverse(lines));
            lblCount.Text = shownCount + " 건";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lock (MyLog.주문로그리스트) MyLog.주문로그리스트.Clear();
            RefreshLog();
        }

        private void FrmLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            ti.Stop();
            ti.Dispose();
        }
    }
}
