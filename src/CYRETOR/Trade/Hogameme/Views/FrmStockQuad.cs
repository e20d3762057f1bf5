/*
 * Shows one stock at a time in a single reusable window: two WebView2 panes load pages built from
 * the stock name and code, and two owner-drawn lists show news items for that code, split by
 * whether their source type marks them as telegram. ShowFor either switches the live instance to
 * the new stock through LoadStock or creates and positions a new form, and OnClosedForm clears
 * that shared reference. On load, both web views are set up with one WebView2 environment, then
 * RefreshNews runs once and a 5-second timer repeats it. RefreshNews passes each filtered list to
 * SyncList, which rebuilds a ListBox only when its ids or their order change, and otherwise
 * repaints once per clock minute so elapsed-time text stays current. Every row is painted into a
 * bitmap by DrawNewsRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Web.WebView2.WinForms;
using CYRETOR.Trade.Hogameme.ViewModels;

namespace CYRETOR.Trade.Hogameme.Views
{
    /// <summary>
    /// 종목 상세 4분할 창.
    ///  ┌───────────────────┬───────────────────┐
    ///  │ 네이버 뉴스 (TL)   │ 네이버 게시판 (TR)  │
    ///  ├───────────────────┼───────────────────┤
    ///  │ DB 뉴스 (BL)       │ 텔레그램 (BR)       │
    ///  └───────────────────┴───────────────────┘
    /// </summary>
    public partial class FrmStockQuad : XtraForm
    {
        /// <summary>
        /// The one shared window; ShowFor assigns it when it creates a form, and it is cleared on
        /// close only while it still points at the closing form.
        /// </summary>
        private static FrmStockQuad _instance;

        /// <summary>
        /// Both fields are never null, because null input becomes an empty string; they feed the
        /// two URLs and the GetAllForCode query.
        /// </summary>
        private string _code = "";
        private string _name = "";

        // 뉴스 갱신 타이머 (5초마다 NewsViewModel 에서 재조회)
        private readonly Timer _refreshTimer;
        // "N분 전" 시간 표시가 시간에 따라 바뀌므로, 목록 구조가 동일해도 분(分) 단위로 변하면 구간 새로고침 필요
        private int _lastRenderedMinute = -1;

        /// <summary>
        /// Centering example: owner Left 100, Width 800, form Width 1107 gives x = 100 + (-307)/2 =
        /// -53, and a working area from 0 to 1920 clamps it to Max(0, Min(-53, 813)) = 0.
        /// </summary>
        public static void ShowFor(Form owner, string code, string name)
        {
            if (_instance != null && !_instance.IsDisposed)
            {
                _instance.LoadStock(code, name);
                if (_instance.WindowState == FormWindowState.Minimized)
                    _instance.WindowState = FormWindowState.Normal;
                _instance.Activate();
                _instance.BringToFront();
            }
            else
            {
                var frm = new FrmStockQuad(code, name);
                // Manual start position makes the Location set below take effect instead of the
                // designer's CenterParent.
                frm.StartPosition = FormStartPosition.Manual;
                _instance = frm;
                try
                {
                    if (owner != null && !owner.IsDisposed)
                    {
                        Rectangle wa = Screen.FromControl(owner).WorkingArea;
                        int x = owner.Left + (owner.Width - frm.Width) / 2;
                        int y = owner.Top + (owner.Height - frm.Height) / 2;
                        x = Math.Max(wa.Left, Math.Min(x, wa.Right - frm.Width));
                        y = Math.Max(wa.Top, Math.Min(y, wa.Bottom - frm.Height));
                        frm.Location = new Point(x, y);
                    }
                }
                catch { }
                // Showing with an owner makes this an owned form of that window.
                if (owner != null && !owner.IsDisposed) frm.Show(owner);
                else frm.Show();
            }
        }

        /// <summary>
        /// The browser buttons read _code and _name when clicked, so they follow LoadStock; the
        /// timer is created here but started only in OnLoaded.
        /// </summary>
        public FrmStockQuad()
        {
            InitializeComponent();
            // lstDbNews / lstTelegram 은 디자이너에서 Mode=OwnerDrawVariable 로 지정됨
            lstDbNews.DrawItem += News_DrawItem;
            lstDbNews.MeasureItem += News_MeasureItem;
            lstTelegram.DrawItem += News_DrawItem;
            lstTelegram.MeasureItem += News_MeasureItem;

            btnNaverNewsOpen.Click += (s, e) => OpenInBrowser(BuildNaverNewsUrl(_name));
            btnNaverBoardOpen.Click += (s, e) => OpenInBrowser(BuildNaverBoardUrl(_code));

            // This is the WinForms timer, so Tick runs on the UI thread and RefreshNews can touch
            // controls directly.
            _refreshTimer = new Timer { Interval = 5000 };
            _refreshTimer.Tick += (s, e) => RefreshNews();

            Load += OnLoaded;
            FormClosed += OnClosedForm;
        }

        /// <summary>
        /// Chains to the parameterless constructor for all event wiring; TopMost is set only here,
        /// not in LoadStock.
        /// </summary>
        public FrmStockQuad(string code, string name) : this()
        {
            _code = code ?? "";
            _name = name ?? "";
            lblCode.Text = _code;
            lblName.Text = _name;
            Text = _name + " (" + _code + ") — 종목 상세";
            TopMost = true;
        }

        public void LoadStock(string code, string name)
        {
            _code = code ?? "";
            _name = name ?? "";
            lblCode.Text = _code;
            lblName.Text = _name;
            Text = _name + " (" + _code + ") — 종목 상세";

            // CoreWebView2 stays null until OnLoaded finishes its await; until then navigation is
            // skipped here and OnLoaded navigates with the fields already updated above.
            try { if (webNaverNews.CoreWebView2 != null) webNaverNews.CoreWebView2.Navigate(BuildNaverNewsUrl(_name)); } catch { }
            try { if (webNaverBoard.CoreWebView2 != null) webNaverBoard.CoreWebView2.Navigate(BuildNaverBoardUrl(_code)); } catch { }

            // Clearing first means the previous stock's rows are gone even when the new query
            // returns nothing.
            lstDbNews.Items.Clear();
            lstTelegram.Items.Clear();
            RefreshNews();
        }

        /// <summary>
        /// Any failure in the WebView2 setup is only logged, and RefreshNews and the timer still
        /// start, so the two news lists work without the web panes.
        /// </summary>
        private async void OnLoaded(object sender, EventArgs e)
        {
            try
            {
                string udf = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "CYRETOR", "WebView2");
                // The environment keeps its user data under LocalApplicationData\CYRETOR\WebView2,
                // and both views are initialized with it, one after the other.
                var env = await Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync(null, udf);

                await webNaverNews.EnsureCoreWebView2Async(env);
                webNaverNews.CoreWebView2.Navigate(BuildNaverNewsUrl(_name));

                await webNaverBoard.EnsureCoreWebView2Async(env);
                webNaverBoard.CoreWebView2.Navigate(BuildNaverBoardUrl(_code));
            }
            catch (Exception ex)
            {
                Debug.WriteLine("[Quad] WebView2 초기화 실패(런타임 미설치 가능): " + ex.Message);
            }

            RefreshNews();
            _refreshTimer.Start();
        }

        private void OnClosedForm(object sender, FormClosedEventArgs e)
        {
            if (_instance == this) _instance = null;
            // Stopping the timer keeps RefreshNews from ticking against a closed form.
            _refreshTimer.Stop();
            try { webNaverNews.Dispose(); } catch { }
            try { webNaverBoard.Dispose(); } catch { }
        }

        /// <summary>
        /// 5초 주기로 NewsViewModel 에서 최신 목록을 다시 읽어 두 박스에 반영.
        /// </summary>
        private void RefreshNews()
        {
            // Without a view model the lists keep whatever they already show.
            var vm = App.NewsVm;
            if (vm == null) return;

            var all = vm.GetAllForCode(_code);

            // DB 뉴스: 텔레그램 출처 제외, 각각 최대 200개
            var telegramList = all.Where(IsTelegram).Take(200).ToList();
            // Each list is capped at 200 separately, taking the first matches in the order
            // GetAllForCode returns, so the header counts never exceed 200.
            var dbList = all.Where(n => !IsTelegram(n)).Take(200).ToList();

            // A whole-minute counter; _lastRenderedMinute starts at -1, so the first call always
            // repaints, and with 5-second ticks about one refresh in twelve does.
            int curMinute = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerMinute);
            bool repaintForTime = curMinute != _lastRenderedMinute;
            if (repaintForTime) _lastRenderedMinute = curMinute;

            SyncList(lstDbNews, dbList, repaintForTime);
            SyncList(lstTelegram, telegramList, repaintForTime);

            lblDbNewsCount.Text = dbList.Count > 0 ? "(" + dbList.Count + ")" : "";
            lblTelegramCount.Text = telegramList.Count > 0 ? "(" + telegramList.Count + ")" : "";
        }

        private static bool IsTelegram(NewsItem n)
        {
            return (n.SourceType?.Contains("텔레") == true) || (n.SourceType?.Contains("telegram") == true);
        }

        /// <summary>
        /// src 와 현재 항목 순서가 같으면 구조를 바꾸지 않고 넘기고, 다르면 통째로 교체.
        ///  - 같은 목록이면 항목을 다시 넣지 않으므로 스크롤 위치가 유지됨.
        ///  - 순서/개수가 달라졌을 때는 통째로 교체.
        ///  - repaintForTime: "N분 전" 라벨이 시간에 따라 바뀌도록 분이 넘어갔을 때만 Invalidate.
        /// </summary>
        private static void SyncList(ListBox lst, List<NewsItem> src, bool repaintForTime)
        {
            // Lists match only when the count is equal and every position holds a NewsItem with
            // the same Id; an item whose title changes under an unchanged Id is not re-added and
            // only shows new text on a later repaint.
            bool same = lst.Items.Count == src.Count;
            if (same)
            {
                for (int i = 0; i < src.Count; i++)
                {
                    var existing = lst.Items[i] as NewsItem;
                    if (existing == null || existing.Id != src[i].Id) { same = false; break; }
                }
            }
            if (!same)
            {
                // A rebuild resets the scroll position; BeginUpdate and EndUpdate keep the list
                // from repainting after each Add.
                lst.BeginUpdate();
                lst.Items.Clear();
                foreach (var it in src) lst.Items.Add(it);
                lst.EndUpdate();
            }
            else if (repaintForTime)
            {
                lst.Invalidate();
            }
        }

        /// <summary>
        /// OwnerDrawVariable 항목 높이. 2줄(출처/시간행, 제목행) 구조라 40px.
        /// </summary>
        private void News_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // DrawNewsRow's layout fits exactly this height: title box at y 23 with height 17 ends
            // at 40, and the separator sits on the last pixel row.
            e.ItemHeight = 40;
        }

        /// <summary>
        /// 2줄 그리기. 항목 크기의 비트맵에 먼저 그린 뒤
        /// e.Graphics 에 항목 위치로 그대로 복사.
        /// 배경은 #252528.
        /// </summary>
        private void News_DrawItem(object sender, DrawItemEventArgs e)
        {
            var lst = sender as ListBox;
            if (lst == null) return;
            // A Bitmap cannot be created with zero width or height, so empty bounds return before
            // that.
            if (e.Bounds.Width <= 0 || e.Bounds.Height <= 0) return;
            // An index outside the items, such as -1 in an empty list, gets only the background.
            if (e.Index < 0 || e.Index >= lst.Items.Count)
            {
                e.DrawBackground();
                return;
            }
            var n = lst.Items[e.Index] as NewsItem;
            if (n == null) return;

            int width = e.Bounds.Width;
            var rect = e.Bounds; // 높이는 MeasureItem 이 준 40 그대로
            // The row is painted into an offscreen bitmap and copied in one DrawImage; e.State is
            // not read, so selected rows look like any other.
            using (var bmp = new Bitmap(width, rect.Height))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    DrawNewsRow(g, n, bmp.Width, bmp.Height);
                }
                e.Graphics.DrawImage(bmp, e.Bounds.Location);
            }
        }

        private void DrawNewsRow(Graphics g, NewsItem n, int width, int height)
        {
            // The same color as the lists' BackColor (37, 37, 40), so painted rows blend with the
            // empty area below them.
            var bg = Color.FromArgb(0x25, 0x25, 0x28);
            using (var bgBrush = new SolidBrush(bg))
                g.FillRectangle(bgBrush, 0, 0, width, height);

            const int padX = 8;
            const int line1Y = 4;

            string meta = GetSourceTag(n);
            Color metaColor = meta == "텔"
                ? Color.FromArgb(0x60, 0xA5, 0xFA)
                : meta == "공"
                    ? Color.FromArgb(0xFB, 0x92, 0x3C)
                    : Color.FromArgb(0xFB, 0x92, 0x3C);

            string ts = FormatElapsed(n.Ts);
            string cat = string.IsNullOrEmpty(n.Category) ? "" : n.Category;
            Color catColor = meta == "텔"
                ? Color.FromArgb(0x93, 0xC5, 0xFD)
                : Color.FromArgb(0xFD, 0xBA, 0x74);

            using (var metaFont = new Font("굴림", 9F, FontStyle.Bold))
            using (var tsFont = new Font("굴림", 9F, FontStyle.Bold))
            using (var catFont = new Font("굴림", 9F))
            using (var titleFont = new Font("굴림", 9F))
            using (var metaBrush = new SolidBrush(metaColor))
            using (var tsBrush = new SolidBrush(Color.FromArgb(0xC9, 0xCE, 0xD6)))
            using (var catBrush = new SolidBrush(catColor))
            using (var titleBrush = new SolidBrush(Color.FromArgb(0xEE, 0xEE, 0xEE)))
            using (var sepPen = new Pen(Color.FromArgb(0x55, 0x55, 0x60)))
            {
                // 1줄 40px에 2줄: "소스(시간)" 행 / 제목 행, 맨 아래에 구분선
                g.DrawString(meta, metaFont, metaBrush, padX, line1Y);
                // Positions build left to right from measured widths: with metaW 14 and tsW 30,
                // the time starts at 26 and the category at 26 + 30 + 6 = 62.
                int metaW = (int)g.MeasureString(meta, metaFont).Width;
                g.DrawString(ts, tsFont, tsBrush, padX + metaW + 4, line1Y);
                int tsW = (int)g.MeasureString(ts, tsFont).Width;
                if (cat.Length > 0)
                    g.DrawString(cat, catFont, catBrush, padX + metaW + 4 + tsW + 6, line1Y);

                // The title box spans the row minus 8 px on each side and is kept to a single
                // line, ending in an ellipsis when too long.
                var titleRect = new RectangleF(padX, line1Y + 19, width - padX * 2, 17);
                using (var fmt = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                {
                    g.DrawString(n.Title ?? "", titleFont, titleBrush, titleRect, fmt);
                }

                g.DrawLine(sepPen, 0, height - 1, width, height - 1);
            }
        }

        private static string GetSourceTag(NewsItem n)
        {
            // Disclosure is checked first, so it wins over any source type.
            if (n.Type == "disclosure") return "공";   // 상장사 공시
            string s = n.SourceType ?? "";
            if (s.Contains("텔레") || s.Contains("telegram")) return "텔";
            if (s.Contains("RSS") || s.Contains("rss"))       return "R";
            return "L";
        }

        /// <summary>
        /// Example: 90 minutes ago gives mins 90, then TotalHours 1.5 gives "1시간전"; future times
        /// clamp to "0분전", anything older than 24 hours shows local month-day and time, and text
        /// that fails to parse is returned unchanged.
        /// </summary>
        private static string FormatElapsed(string ts)
        {
            if (string.IsNullOrEmpty(ts)) return "";
            try
            {
                var dt = DateTimeOffset.Parse(ts);
                var span = DateTimeOffset.Now - dt;
                int mins = (int)span.TotalMinutes;
                if (mins < 0) mins = 0;
                if (mins < 60) return mins + "분전";
                if (span.TotalHours < 24) return ((int)span.TotalHours) + "시간전";
                return dt.ToLocalTime().ToString("MM-dd HH:mm");
            }
            catch { return ts; }
        }

        /// <summary>
        /// The name is percent-escaped because it may contain spaces or Korean text.
        /// </summary>
        private static string BuildNaverNewsUrl(string name)
            => "https://search.naver.com/search.naver?where=news&sm=tab_jum&query=" + Uri.EscapeDataString(name ?? "");

        private static string BuildNaverBoardUrl(string code)
            => "https://finance.naver.com/item/board.naver?code=" + code;

        private static void OpenInBrowser(string url)
        {
            // UseShellExecute hands the URL to the system's default handler; failures are only
            // written to debug output.
            try { System.Diagnostics.Process.Start(new ProcessStartInfo(url) { UseShellExecute = true }); }
            catch (Exception ex) { Debug.WriteLine("[Quad] 브라우저 열기 실패: " + ex.Message); }
        }
    }
}
