/*
 * Keeps one shared window: ShowFor creates it on first use or after the previous one was disposed,
 * and otherwise reuses it for the new stock. LoadStock stores the code and name and forces a
 * reload, while the timer calls RefreshNews without force, which rebinds the grid only when the
 * number of matches changes. Closing stops the timer and clears the static reference, so the next
 * ShowFor builds a fresh window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// News of one stock for the ranking screens (double-click on the 뉴스 cell): the ranking news
    /// list (RankingValue.newsList) filtered to the stock, newest first, reloaded every 5 seconds.
    /// One window is reused; a new stock reloads it. Double-click on a row opens the stock's news
    /// search.
    /// </summary>
    public partial class FrmStockQuadRank : XtraForm
    {
        private static FrmStockQuadRank _instance;
        private string _code = "";
        private string _name = "";
        /// <summary>
        /// Starts at -1 so the first non-forced refresh always differs from any real count.
        /// </summary>
        private int _shownCount = -1;
        private readonly Timer ti = new Timer { Interval = 5000 };

        public static void ShowFor(Form owner, string code, string name)
        {
            if (string.IsNullOrEmpty(code)) return;
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new FrmStockQuadRank();
                _instance.LoadStock(code, name);
                ModuleWindow.Show(owner, _instance);
            }
            else
            {
                _instance.LoadStock(code, name);
                _instance.BringToFront();
                _instance.Activate();
            }
        }

        public FrmStockQuadRank()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this);
            ti.Tick += (s, e) => RefreshNews(false);
            ti.Start();
        }

        private void LoadStock(string code, string name)
        {
            _code = code ?? "";
            _name = name ?? "";
            Text = "뉴스 " + _code + " " + _name;
            RefreshNews(true);
        }

        private void RefreshNews(bool force)
        {
            List<NEWS> list;
            try
            {
                // Works on a ToList copy of newsList, and any exception while reading it skips
                // this refresh. An item matches when its shcodes text contains the code as a
                // substring or its jm has the same 종목코드.
                list = RankingValue.newsList.ToList()
                    .Where(n => n != null && ((n.shcodes ?? "").Contains(_code) || (n.jm != null && n.jm.종목코드 == _code)))
                    .ToList();
            }
            catch { return; }
            // Only the count is compared, so a list whose items change but whose total stays the
            // same is not rebound until LoadStock forces it.
            if (!force && list.Count == _shownCount) return;
            _shownCount = list.Count;
            gridNews.DataSource = list;
        }

        private void dgvNews_DoubleClick(object sender, EventArgs e)
        {
            // Searches by the name, not the code; an empty name does nothing, and a failure to
            // start the search is ignored.
            if (string.IsNullOrEmpty(_name)) return;
            try { System.Diagnostics.Process.Start("https://search.naver.com/search.naver?where=news&query=" + Uri.EscapeDataString(_name)); }
            catch { }
        }

        /// <summary>
        /// Clearing _instance only when it is this form leaves a newer window's reference intact.
        /// </summary>
        private void FrmStockQuadRank_FormClosed(object sender, FormClosedEventArgs e)
        {
            ti.Stop();
            ti.Dispose();
            if (_instance == this) _instance = null;
        }
    }
}
