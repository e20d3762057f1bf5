using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Ranking;
using CYRETOR.Trade.Ranking.Choochool;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static CYRETOR.Tests.RankingModuleTests;
using static CYRETOR.Tests.RankingServerTests;

namespace CYRETOR.Tests
{
    /// <summary>
    /// The Ranking tools, client side: FrmViewerRank2, the Choochool breakout labels and alerts, the start-up
    /// data, FrmFollowEtf's picker, the Ranking menu's 계좌지정, the trade-alert windows, FrmJan and the theme editor.
    /// </summary>
    public class RankingToolsTests
    {
        /// <summary>Runs body and closes every window it left open, also when it fails (a window left to the
        /// test domain's unload hangs it).</summary>
        static void Windows(Action body)
        {
            // ToList copies the open-forms collection first, because disposing a form removes it
            // from Application.OpenForms while the loop runs.
            try { body(); }
            finally { foreach (Form w in Application.OpenForms.Cast<Form>().ToList()) w.Dispose(); }
        }

        /// <summary>
        /// Menu&lt;T&gt; invokes a menu handler with null sender and args, pumps messages so the
        /// new window registers, and returns it. Single fails the test when the handler opened no
        /// window of type T or opened more than one.
        /// </summary>
        static T Menu<T>(FrmViewerRank f, string menuHandler) where T : Form
        {
            Call(f, menuHandler, null, null);
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void Rank2_ranks_the_stocks_of_a_trillion_won_and_more_its_filter_raises_the_floor_and_its_vi_list_fills()
        {
            Isolated.Run(() => Windows(() =>
            {
                // The expected order follows the ticked prices and not the share counts. jms[20]
                // at 10,200 ranks above jms[10] at 10,100 even though jms[10] holds more shares.
                // The odd-indexed stocks never appear because they sit below the floor.
                var jms = Market(40);   // even stocks 1조 at the base price, odd ones 100억
                jms[10].상장주식수 = 300000000;   // 3조
                jms[20].상장주식수 = 250000000;   // 2.5조
                // Prices rise by 10 a step with the index, so a higher even index means a larger
                // rise and an earlier row in the ranking.
                for (int i = 0; i < jms.Count; i++) Tick(jms[i], 10000 + 10 * i);
                var f2 = Menu<FrmViewerRank2>(Open(out FrmViwer host), "btnUpRank2_ItemClick");
                // Sort moves timeGridSortUp back to DateTime.MinValue, so Ti_Tick treats the last
                // sort as long past and sorts again on this call.
                void Sort()
                {
                    f2.GetType().GetProperty("timeGridSortUp", Any).SetValue(f2, DateTime.MinValue);
                    Call(f2, "Ti_Tick", null, EventArgs.Empty);
                    Application.DoEvents();
                }
                Sort();
                var up = (GridView)Get(f2, "dgvUp");
                // Only the even stocks pass the default floor. They come out in reverse index
                // order, jms[38] first and jms[0] last.
                Assert.Equal(jms.Where((j, i) => i % 2 == 0).Reverse().Select(j => j.종목코드), Codes(up));

                ((DevExpress.XtraEditors.SpinEdit)Get(f2, "spinFilterSichong")).Value = 2;
                // With the spin at 2, only jms[10] (about 3조) and jms[20] (about 2.5조) stay above
                // the floor.
                Call(f2, "btnFilterSichong_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { jms[20].종목코드, jms[10].종목코드 }, Codes(up));
                // jms[30] rises 20 % to 12,000 but has only the 1조 share count, about 1.2조, so it
                // stays filtered out after the next sort.
                Tick(jms[30], 12000);   // +20 %, still 1.2조
                Sort();
                Assert.Equal(new[] { jms[20].종목코드, jms[10].종목코드 }, Codes(up));
                Assert.Equal("시총2.0조", ((Control)Get(f2, "lblFilterSichong")).Text);

                // Its VI list follows the brokerage's VI feed too.
                GlobalSise.RaiseVi(new ViPacket { 종목코드 = jms[20].종목코드, 거래소 = "KRX", vi구분 = "1", 발동가격 = 11000, 정적기준가격 = 10000 });
                Application.DoEvents();
                // The VI row arrives through GlobalSise.RaiseVi. The DoEvents call before this
                // assert lets the form's handler add it to viDt.
                Assert.Equal(jms[20].종목코드, ((RANKDataSet.viDataTable)Get(f2, "viDt"))[0].shCode);
            }));
        }

        /// <summary>Daily bars, oldest first: three months under a resistance at 10,000 that four peaks touch, then today's bar.</summary>
        static List<CandleData> UnderResistance(decimal open, decimal high, decimal low, decimal close)
        {
            // The 90 history bars repeat every 20 days. Highs climb by 15 a day from 9,600 to
            // 9,735, jump to 10,000 on the 10th day of each cycle (days 10, 30, 50 and 70, the
            // four peaks), then fall back.
            var list = new List<CandleData>();
            var day = new DateTime(2026, 8, 3);
            for (int i = 0; i < 90; i++)
            {
                // For i % 20 = 9 or 11 the top is 9,600 + 15 × 9 = 9,735. For i % 20 = 0 it is
                // 9,600.
                decimal top = i % 20 == 10 ? 10000 : 9600 + 15 * (i % 20 < 10 ? i % 20 : 20 - i % 20);
                // Each history bar closes 150 under its high, so a peak bar closes at 9,850. That
                // is why the resistance asserted below lies between 9,850 and 10,000.
                list.Add(new CandleData { Date = day.AddDays(i), Open = top - 300, High = top, Low = top - 500, Close = top - 150, Volume = 100000 });
            }
            // Today's bar carries three times the history's volume, and its prices come from the
            // caller.
            list.Add(new CandleData { Date = day.AddDays(90), Open = open, High = high, Low = low, Close = close, Volume = 300000 });
            return list;
        }

        [Fact]
        public void A_close_above_a_horizontal_resistance_is_a_breakout_and_a_close_below_it_is_not()
        {
            // Today closes at 10,400, above the 10,000 peaks, so the bar is labelled 수평돌파.
            var broke = PatternClassifier.Classify(UnderResistance(9800, 10450, 9750, 10400));
            Assert.Equal("수평돌파", broke.Label);
            Assert.InRange(broke.Resistance, 9850m, 10000m);   // the peaks' closes … highs
            // Here today's high of 9,650 never reaches the peaks, so the bar is labelled 수평아래.
            var below = PatternClassifier.Classify(UnderResistance(9500, 9650, 9400, 9550));
            Assert.Equal("수평아래", below.Label);
        }

        [Fact]
        public void Breakout_alerts_come_only_for_the_top_100_and_once_per_half_hour()
        {
            Isolated.Run(() =>
            {
                var alerts = new List<string>();
                ChoochoolBreakout.NewAlerts += a => alerts.AddRange(a.Select(x => x.종목코드));
                // Only 000001 both sits in the top-100 set and carries a breakout label. 000002
                // breaks out but is outside the set, and 000003 is inside the set but labelled
                // 수평걸침, so only one alert fires.
                ChoochoolBreakout.SetTop100("R1", new HashSet<string> { "000001", "000003" });
                ChooResult R(string code, string label) => new ChooResult { 종목코드 = code, 종목명 = code, 라벨 = label };
                var cycle = new List<ChooResult> { R("000001", "수평돌파"), R("000002", "사선돌파"), R("000003", "수평걸침") };

                ChoochoolBreakout.ProcessCycle(cycle);
                Assert.Equal(new[] { "000001" }, alerts);
                // The history keeps every result of the cycle, including the two that raised no
                // alert.
                Assert.Equal(3, ChoochoolBreakout.HistorySnapshot().Count);
                ChoochoolBreakout.ProcessCycle(cycle);       // the same episode
                // The empty cycle ends the episode, but the re-entry that follows is still inside
                // the 30-minute window since the last popup, so no alert is added.
                ChoochoolBreakout.ProcessCycle(new List<ChooResult>());
                ChoochoolBreakout.ProcessCycle(cycle);       // back within 30 minutes
                Assert.Single(alerts);
                // Moving the last popup time for 000001 back 31 minutes puts it outside the
                // window. The empty cycle then ends the episode, and the next cycle alerts again.
                var last = (Dictionary<string, DateTime>)typeof(ChoochoolBreakout).GetField("_lastPopup", Any).GetValue(null);
                last["000001"] = DateTime.Now.AddMinutes(-31);
                ChoochoolBreakout.ProcessCycle(new List<ChooResult>());
                ChoochoolBreakout.ProcessCycle(cycle);
                Assert.Equal(new[] { "000001", "000001" }, alerts);
            });
        }

        [Fact]
        public void Share_counts_stay_whichever_of_the_server_list_and_the_master_comes_first_and_daily_data_comes_without_Final()
        {
            // Both start-up orders run: server list before master, and master before server list.
            foreach (bool serverFirst in new[] { true, false })
            {
                // The order reaches the isolated body through a process environment variable,
                // which the body reads back with bool.Parse.
                Environment.SetEnvironmentVariable("CYRETOR_TEST_SERVER_FIRST", serverFirst.ToString());
                Isolated.Run(() =>
                {
                    var srv = Server(DataCopy());
                    try
                    {
                        var master = Rows("stocks.txt").Select(r => new JM(r[0], r[2])).ToList();
                        if (bool.Parse(Environment.GetEnvironmentVariable("CYRETOR_TEST_SERVER_FIRST")))
                        {
                            Set(typeof(GlobalSocket), "ipAddress", IPAddress.Loopback);
                            Set(typeof(GlobalSocket), "port", srv.Port);
                            Set(typeof(ClientUsaKor), "ipAddress", IPAddress.Loopback);
                            Set(typeof(ClientUsaKor), "port", srv.UsaKorPort);
                            MySetting.이베스트아이디 = "demo";
                            GlobalSocket.OnAllDumpsCompleted += Bootstrap.MarkServerDumpDone;
                            Assert.True(GlobalSocket.서버연결());
                            Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                            foreach (var jm in master) GlobalSise.jmDic[jm.종목코드] = jm;
                            RankingValue.종목마스터반영(master, _ => false);
                        }
                        else
                        {
                            StartProgram(srv.Port, srv.UsaKorPort);
                            Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                        }
                        // Columns 3 and 4 of each stocks.txt row give the expected 상장주식수 and
                        // 유통주식수. The check covers only stocks that made it into the ranking
                        // dictionary.
                        foreach (var r in Rows("stocks.txt").Where(r => RankingValue.GetJMDic().ContainsKey(r[0])))
                            Assert.Equal((long.Parse(r[3]), long.Parse(r[4])), (Jm(r[0]).상장주식수, Jm(r[0]).유통주식수));

                        // The start-up requests bring the daily candles and margin rates, Final or not.
                        GlobalSocket.Cascade_After1405();
                        var margin = Rows("final/margin.txt")[0];
                        // The test waits until the daily-candle cache of 005930 is set and the
                        // first margin.txt row's rate (column 2) has reached its stock.
                        Wait(() => Jm("005930").hogameme.일봉캐시 != null && Jm(margin[0]).신용증거금율 == int.Parse(margin[2]), "파널일봉 + 파널증거");
                    }
                    finally { GlobalSocket.연결정상해제(); srv.Stop(); }
                });
            }
        }

        [Fact]
        public void Follow_etf_picker_lists_the_etfs_that_hold_the_picked_stock()
        {
            Isolated.Run(() => Windows(() =>
            {
                var jms = Market(5);
                // Stock 3 lists stocks 0 and 1 as the ETFs that hold it. The picker must show
                // those two, by name, in this order.
                jms[3].ranking.이종목이속한etf리스트.AddRange(new[] { jms[0], jms[1] });   // as the server's 홀딩종목 leaves it
                var etf = Menu<FrmFollowEtf>(Open(out FrmViwer host), "btnEtf_ItemClick");
                var picker = (GridView)Get(etf, "dgvJm");
                // The focused row is located by object identity, because the picker's rows may be
                // sorted in a different order from jms.
                picker.FocusedRowHandle = Enumerable.Range(0, picker.RowCount).Single(i => picker.GetRow(i) == jms[3]);
                Call(etf, "dgvJm_KeyDown", picker, new KeyEventArgs(Keys.Return));
                var etfs = (GridView)Get(etf, "dgvEtf");
                Assert.Equal(new[] { jms[0].종목명, jms[1].종목명 }, Enumerable.Range(0, etfs.RowCount).Select(i => etfs.GetRowCellValue(i, "종목명")));
            }));
        }

        [Fact]
        public void Menu_account_item_opens_the_account_window()
        {
            Isolated.Run(() => Windows(() =>
            {
                var menu = ((DevExpress.XtraEditors.DropDownButton)Get(Open(out FrmViwer host), "dropDownButton1")).DropDownControl;
                // The item is found by its caption, and PerformClick runs its real click handler.
                menu.ItemLinks.Single(l => l.Caption == "계좌지정").Item.PerformClick();
                Application.DoEvents();
                Assert.Single(Application.OpenForms.OfType<CYRETOR.LS.FrmSelectAccount>());
            }));
        }

        [Fact]
        public void Trade_alert_windows_filter_by_the_names_the_alerts_carry()
        {
            Isolated.Run(() =>
            {
                Market(2);
                // Setting _quietUntil to DateTime.MinValue ends any quiet period, so the three
                // trades below raise alerts at once.
                typeof(RankingTradeAlert).GetField("_quietUntil", Any).SetValue(null, DateTime.MinValue);
                using (var popup = new FrmTradeAlertPopup())
                {
                    RankingTradeAlert.NewAlerts += popup.AddAlerts;
                    // Three drivers report the same trade of stock 700000. Each alert carries its
                    // own name in the 구분 column.
                    foreach (string driver in new[] { "A", "D", "G" }) RankingTradeAlert.OnChoojongTrade(driver, "700000", 2, 5, 10000);
                    using (var history = new FrmTradeAlertHistory())
                    {
                        // Shown reads the 구분 column of each row of the given grid.
                        List<string> Shown(Form w, string grid) => Codes((GridView)Get(w, grid), "구분");
                        Assert.Equal(new[] { "user07", "Skyline", "민준" }, Shown(history, "dgvHist"));

                        ((DevExpress.XtraEditors.CheckEdit)Get(history, "chk알파")).Checked = false;
                        ((DevExpress.XtraEditors.CheckEdit)Get(history, "chkDma81")).Checked = false;
                        // Clearing two of the history window's checkboxes hides the alerts of
                        // those two sources and leaves one row.
                        Assert.Equal(new[] { "Skyline" }, Shown(history, "dgvHist"));
                        ((DevExpress.XtraEditors.CheckEdit)Get(popup, "chkHeaven")).Checked = false;
                        // The popup applies its own checkbox. Its rows are sorted by ordinal
                        // comparison so that the assert does not depend on the popup's row order.
                        Assert.Equal(new[] { "user07", "민준" }, Shown(popup, "dgvAlert").OrderBy(s => s, StringComparer.Ordinal));
                    }
                }
            });
        }

        [Fact]
        public void FrmJan_shows_the_ten_level_book_from_the_live_quote()
        {
            Isolated.Run(() => Windows(() =>
            {
                var jm = Market(1)[0];
                // Quote builds a ten-level book. Asks are 10,010 + 10i with size step × (i + 1),
                // and bids are 10,000 − 10i with size step × (i + 11). The totals are step × 55
                // and step × 155, the sums of 1..10 and 11..20.
                void Quote(long step)
                {
                    var h = new HogaPacket { 종목코드 = jm.종목코드 };
                    for (int i = 0; i < 10; i++)
                    {
                        h.매도호가[i] = 10010 + 10 * i; h.krx매도잔량[i] = step * (i + 1);
                        h.매수호가[i] = 10000 - 10 * i; h.krx매수잔량[i] = step * (i + 11);
                    }
                    h.krx총매도잔량 = step * 55; h.krx총매수잔량 = step * 155;
                    GlobalSise.RaiseHoga(h);
                }
                Quote(100);
                // The form is created after the first quote, so it fills its book from the quote
                // the feed already holds.
                var jan = new FrmJan(jm);
                jan.Show();
                var book = (GridView)Get(jan, "dgvHoga");
                Assert.Equal(20, book.RowCount);
                // Row 0 is the highest ask, 10,100 (i = 9), with size 100 × 10 = 1,000. Asks
                // descend down to row 9, the best ask: 10,010 with 100.
                Assert.Equal((10100L, 1000L), ((long)book.GetRowCellValue(0, "호가"), (long)book.GetRowCellValue(0, "매도잔량")));
                Assert.Equal((10010L, 100L), ((long)book.GetRowCellValue(9, "호가"), (long)book.GetRowCellValue(9, "매도잔량")));
                // Row 10 is the best bid, 10,000 with 100 × 11 = 1,100. Bid rows leave the
                // ask-size cell null.
                Assert.Equal((10000L, 1100L), ((long)book.GetRowCellValue(10, "호가"), (long)book.GetRowCellValue(10, "매수잔량")));
                Assert.Null(book.GetRowCellValue(10, "매도잔량"));
                Quote(200);
                // After the second quote the form does not refresh by itself here, so
                // RefreshValues is called. The best bid becomes 200 × 11 = 2,200, and the totals
                // become 200 × 55 = 11,000 and 200 × 155 = 31,000.
                Call(jan, "RefreshValues");
                Assert.Equal(2200L, (long)book.GetRowCellValue(10, "매수잔량"));
                Assert.Equal("총매도 11,000  총매수 31,000", ((Control)Get(jan, "lblTotal")).Text);
            }));
        }

        [Fact]
        public void Theme_editor_adds_renames_and_deletes_through_the_server_and_the_ranking_theme_panel_follows()
        {
            Isolated.Run(() => Windows(() =>
            {
                string dir = DataCopy();
                var srv = Server(dir);
                // Themes reads the server's themes.txt, skipping blank lines and lines starting
                // with '#'. Each line splits on '|' into id (field 0) and name (field 1).
                string[][] Themes() => System.IO.File.ReadAllLines(System.IO.Path.Combine(dir, "themes.txt"))
                    .Where(l => l.Length > 0 && l[0] != '#').Select(l => l.Split('|')).ToArray();
                try
                {
                    StartProgram(srv.Port, srv.UsaKorPort);
                    Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                    var f = Open(out FrmViwer host);
                    Call(f, "barButtonItem1_ItemClick", null, null);
                    var edit = (UcThemaEdit)Get(f, "ucThemaEdit");
                    Application.DoEvents();
                    // Until polls the condition every 20 ms and pumps messages in between, so
                    // server replies can reach the forms. It throws TimeoutException with the
                    // given label after 15 seconds.
                    void Until(Func<bool> done, string what)
                    {
                        for (var end = DateTime.Now.AddSeconds(15); !done(); System.Threading.Thread.Sleep(20))
                        {
                            if (DateTime.Now > end) throw new TimeoutException(what);
                            Application.DoEvents();
                        }
                    }
                    // The ranking window's theme panel table is read directly, to prove that
                    // server replies reach it as well as the editor.
                    var panel = (RANKDataSet.ViewThemaDataTable)Get(f, "child");

                    ((Control)Get(edit, "txtThema")).Text = "테스트테마";
                    Call(edit, "btnAddThema_Click", null, EventArgs.Empty);
                    var dgvThema = (GridView)Get(edit, "dgvThema");
                    // The new theme's id is assigned by the server, so the test waits until the
                    // reply has focused the new row, then reads the id from it.
                    Until(() => (string)dgvThema.GetFocusedRowCellValue("themaName") == "테스트테마", "테마신규 back, focused");
                    int id = (int)dgvThema.GetFocusedRowCellValue("id");

                    ((Control)Get(edit, "txtJmCode")).Text = "005930";
                    ((Control)Get(edit, "txtMemo")).Text = "편집기 메모";
                    Call(edit, "btnAddThemaJm_Click", null, EventArgs.Empty);
                    Until(() => Members().Any(m => m.themaid == id && m.shcode == "005930"), "테종신규 back");
                    Assert.Contains(panel.Rows.Cast<RANKDataSet.ViewThemaRow>(), r => r.themaid == id && r.shcode == "005930" && r.memo == "편집기 메모");

                    // A rename is an in-grid cell edit followed by RowUpdated, the same path an
                    // edit in the grid takes.
                    dgvThema.SetFocusedRowCellValue("themaName", "고친테마");
                    Call(edit, "dgvThema_RowUpdated", null, null);
                    Until(() => GlobalSise.themaDic[id].themaName == "고친테마", "테마수정 back");
                    Assert.Contains(Themes(), r => r[0] == id.ToString() && r[1] == "고친테마");

                    Call(edit, "btnDeleteThema_Click", null, EventArgs.Empty);
                    // The delete acts on the focused theme, the renamed one. It is done only when
                    // the theme is gone from both the server's file and the ranking panel.
                    Until(() => !Themes().Any(r => r[0] == id.ToString()) && panel.Rows.Cast<RANKDataSet.ViewThemaRow>().All(r => r.themaid != id), "테마삭제 back");
                }
                finally { GlobalSocket.연결정상해제(); srv.Stop(); }
            }));
        }
    }
}
