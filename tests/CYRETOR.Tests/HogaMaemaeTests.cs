/*
 * Drives the 호가매매 window through its MainViewModel on two logged-in accounts. It covers the quote
 * ladder, cash-percent and sell-all one-click orders, amending and cancelling open orders, CD
 * sells, rotation between two held ETFs, credit buys retried with a changing step, and news pushed
 * by the server. Open hooks SC0Received to record each accepted SONAT000 order as one "account
 * side qty price type" string. It then opens the form through the host's private handler and
 * searches 005930. Each test compares those strings with what the view model should send, reading
 * and writing the list only under its lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme;
using CYRETOR.Trade.Hogameme.ViewModels;
using DevExpress.XtraEditors;
using Xunit;

namespace CYRETOR.Tests
{
    /// <summary>
    /// 호가매매 opened from the host on the xingAPI stand-in's accounts (55501234501: 100,000,000 won and
    /// 100 × 삼성전자; 55501234502: 30,000,000 won), driven through its view model as FrmHogaMain and UcMaemae call it.
    /// </summary>
    public class HogaMaemaeTests
    {
        /// <summary>
        /// Logs in, loads the master and the accounts, opens 호가매매 from the host and selects 삼성전자 by search. The
        /// orders the brokerage accepts from then on (SC0) go to accepted as "account side qty price type".
        /// </summary>
        static MainViewModel Open(out FrmViwer host, out FrmHogaMain form, List<string> accepted)
        {
            LoginTests.UseProfile(true);
            CopyTradeTests.Login();
            GlobalSise.SC0Received += p =>
            {
                // Only SONAT000 orders are recorded. As the assertions use them, side 1 is a sell
                // and 2 is a buy, and the type code (00, 03) is kept as sent.
                if (p.주문유형코드 == "SONAT000")
                    lock (accepted) accepted.Add($"{p.accNo} {p.매도수구분} {p.주문수량} {p.주문가격} {p.호가유형코드}");
            };
            host = CopyTradeTests.Host();
            // Reflection calls the private handler and reads the form and its view model;
            // PickSearch with index 0 takes the first search hit.
            RankingModuleTests.Call(host, "btnHogaMaemae_ItemClick", null, null);
            form = (FrmHogaMain)RankingModuleTests.Get(host, "_frmHoga");
            var vm = (MainViewModel)RankingModuleTests.Get(form, "_vm");
            ((TextEdit)RankingModuleTests.Get(form, "txtSearch")).Text = "005930";
            RankingModuleTests.Call(form, "PickSearch", 0);
            Assert.Equal("005930", vm.StockCode);
            // Twenty rows: ten ask levels above ten bid levels.
            LoginTests.WaitFor(() => vm.HogaRows.Count == 20);
            return vm;
        }

        /// <summary>Waits until the accepted orders number n and returns them.</summary>
        static List<string> Accepted(List<string> accepted, int n)
        {
            // Waits for at least n orders, so an extra order shows up as a mismatch in the
            // caller's comparison rather than as a timeout.
            LoginTests.WaitFor(() => { lock (accepted) return accepted.Count >= n; });
            lock (accepted) return accepted.ToList();
        }

        [Fact]
        public void Selecting_a_stock_fills_the_ladder_from_its_quote()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                var accepted = new List<string>();
                var vm = Open(out FrmViwer host, out _, accepted);
                var rows = vm.HogaRows.ToList();
                // Prices descend down the ladder. The top ten rows carry only 매도잔량 and the bottom
                // ten only 매수잔량, and the totals use thousands separators.
                Assert.Equal(rows.Select(r => r.가격).OrderByDescending(p => p), rows.Select(r => r.가격));
                Assert.All(rows.Take(10), r => Assert.True(r.매도잔량 > 0 && r.매수잔량 == 0));
                Assert.All(rows.Skip(10), r => Assert.True(r.매수잔량 > 0 && r.매도잔량 == 0));
                Assert.Equal(rows.Sum(r => r.매도잔량).ToString("#,0"), vm.총매도잔량);
                Assert.Equal(rows.Sum(r => r.매수잔량).ToString("#,0"), vm.총매수잔량);
                host.Dispose();
            }));
        }

        [Fact]
        public void A_cash_percent_buy_sends_that_share_of_each_account_s_cash()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                var accepted = new List<string>();
                var vm = Open(out FrmViwer host, out _, accepted);
                // Row 12 is the third bid level.
                long price = vm.HogaRows[12].가격;
                // 50% of each account's cash: 100,000,000 gives 50,000,000 and 30,000,000 gives
                // 15,000,000, each divided by the price in integer division. After one click the
                // mode goes back to None.
                vm.CashPctBuyCommand.Execute("50");
                vm.OneClickBuy(price);
                Assert.Equal(new[]
                {
                    $"{LoginTests.Acc1} 2 {50000000 / price} {price} 00",
                    $"{LoginTests.Acc2} 2 {15000000 / price} {price} 00",
                }, Accepted(accepted, 2).OrderBy(s => s));
                Assert.Equal(MainViewModel.OneClickMode.None, vm.ActiveBuyMode);
                host.Dispose();
            }));
        }

        [Fact]
        public void Sell_all_sells_every_sellable_share_of_the_selected_holding()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                var accepted = new List<string>();
                var vm = Open(out FrmViwer host, out _, accepted);
                // The selection is the 005930 group row. Only Acc1 holds the stock, so one sell of
                // all 100 shares goes out at the row-3 price, and nothing is left to sell.
                Assert.True(vm.SelectedObvoroItem.IsGroup && vm.SelectedObvoroItem.종목코드 == "005930");
                long price = vm.HogaRows[3].가격;
                vm.SellAllCommand.Execute();
                vm.OneClickSell(price);
                Assert.Equal(new[] { $"{LoginTests.Acc1} 1 100 {price} 00" }, Accepted(accepted, 1));
                Assert.Equal(0, GlobaObvoro.GetAcc(LoginTests.Acc1).보유찾기(LoginTests.Acc1, "005930").매도가능수량);
                host.Dispose();
            }));
        }

        /// <summary>A 100-share buy at the ladder's row (below the market: it stays open), shown in 미체결.</summary>
        static MichegyulItem OpenBuy(MainViewModel vm, int row)
        {
            long price = vm.HogaRows[row].가격;
            vm.QtyBuyCommand.Execute("100");
            vm.OneClickBuy(price);
            // Waits for the order to show in 미체결; Single then throws if two open orders share that
            // price.
            LoginTests.WaitFor(() => vm.MichegyulItems.Any(m => m.주문가격 == price));
            return vm.MichegyulItems.Single(m => m.주문가격 == price);
        }

        [Fact]
        public void Dragging_an_open_order_to_another_price_amends_it()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                var accepted = new List<string>();
                var vm = Open(out FrmViwer host, out _, accepted);
                MichegyulItem org = OpenBuy(vm, 18);
                long to = HOGASYS.GetDownN(org.주문가격, 1);   // a tick lower, wherever the book has moved since
                // UcMaemae's drop from the 미체결매수 cell of one row onto another's.
                vm.ModifyMichegyulAtPrice("매수", org.주문가격, to);
                // An amend shows as a single open order at the new price with all 100 shares open
                // and a new order number.
                LoginTests.WaitFor(() => vm.MichegyulItems.Count == 1 && vm.MichegyulItems[0].주문가격 == to);
                Assert.Equal(100, vm.MichegyulItems[0].미체결수량);
                Assert.NotEqual(org.주문번호, vm.MichegyulItems[0].주문번호);
                host.Dispose();
            }));
        }

        [Fact]
        public void Cancel_sends_only_the_orders_left_checked_in_the_dialog()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                var accepted = new List<string>();
                var vm = Open(out FrmViwer host, out _, accepted);
                MichegyulItem kept = OpenBuy(vm, 17), cancelled = OpenBuy(vm, 19);   // two ticks apart should the book move between
                // WhenShown runs the callback when the dialog that Execute opens appears. _rows
                // holds (MichegyulItem, CheckEdit) tuples read by reflection, and only the row for
                // cancelled stays checked before 취소주문 is pressed.
                LoginTests.WhenShown("FrmCancelOrdersDialog", d =>
                {
                    var rows = (System.Collections.IList)RankingModuleTests.Get(d, "_rows");
                    foreach (var r in rows)
                    {
                        var item = (MichegyulItem)r.GetType().GetField("Item1").GetValue(r);
                        ((CheckEdit)r.GetType().GetField("Item2").GetValue(r)).Checked = item == cancelled;
                    }
                    d.Controls.OfType<SimpleButton>().Single(b => b.Text == "취소주문").PerformClick();
                }, () => vm.CancelBuyOrdersCommand.Execute());
                LoginTests.WaitFor(() => vm.MichegyulItems.Count == 1);
                Assert.Equal(kept.주문번호, vm.MichegyulItems[0].주문번호);
                host.Dispose();
            }));
        }

        [Fact]
        public void CD_sell_sends_the_quantity_as_market_slices_within_its_time()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                var accepted = new List<string>();
                var vm = Open(out FrmViwer host, out _, accepted);
                // 20 shares over 4 seconds. Every slice must be a market sell from Acc1 (price 0,
                // type 03), with at least two slices summing to exactly 20.
                vm.CdSellQtyInput = "20";
                vm.CdSellSecInput = "4";
                vm.CdSellToggleCommand.Execute();
                Assert.True(vm.IsCdSellRunning);
                LoginTests.WaitFor(() => !vm.IsCdSellRunning);
                // Each call copies the list under the lock, so each count and sum works on a fixed
                // list.
                Func<List<string>> sent = () => { lock (accepted) return accepted.ToList(); };
                LoginTests.WaitFor(() => sent().Sum(s => long.Parse(s.Split(' ')[2])) >= 20);
                Assert.True(sent().Count >= 2, string.Join(", ", sent()));
                Assert.All(sent(), s => Assert.Matches($"^{LoginTests.Acc1} 1 \\d+ 0 03$", s));
                Assert.Equal(20, sent().Sum(s => long.Parse(s.Split(' ')[2])));
                Assert.StartsWith("CD매도 종료(", vm.CdSellStatus);
                host.Dispose();
            }));
        }
        [Fact]
        public void Rotation_sells_the_held_side_whose_stock_lags_and_buys_the_other()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                var accepted = new List<string>();
                var vm = Open(out FrmViwer host, out _, accepted);
                // 55501234502 holds both sides: 700 × KODEX 삼성전자2X, 300 × KODEX SK하이닉스2X. The step the
                // 200 ms tick takes in KRX hours, with the trigger gap n given.
                Action<double> monitor = n => RankingModuleTests.Call(vm, "TickRotation_Monitor", DateTime.Now, n);
                // The current change rate, read from the stock master.
                Func<string, double> rate = code => GlobalSise.jmDic[code].현재등락률;
                // A trigger gap of 100 is never met, so the monitor only watches.
                monitor(100);
                Assert.StartsWith("감시중", vm.RotationStatus);

                string expected = null;
                // Up to 50 tries. A gap of 0.001 fires as soon as the two rates differ, and the
                // expected direction counts only if neither rate moved during the call; otherwise
                // the loop waits 100 ms and tries again.
                for (int i = 0; i < 50 && expected == null; i++)
                {
                    double s = rate("005930"), h = rate("000660");
                    monitor(0.001);
                    if (s != h && s == rate("005930") && h == rate("000660"))
                        expected = s < h ? "스위칭 시작 [삼성→하이닉스]" : "스위칭 시작 [하이닉스→삼성]";
                    else System.Threading.Thread.Sleep(100);
                }
                Assert.NotNull(expected);
                Assert.StartsWith(expected, vm.RotationStatus);
                Assert.EndsWith(expected.Contains("[삼성") ? "전량 700주" : "전량 300주", vm.RotationStatus);
                host.Dispose();
            }));
        }

        [Fact]
        public void Credit_retry_halves_its_step_on_each_refusal_and_doubles_it_on_each_accepted_round()
        {
            // The box sends no round from 15:20 to 15:40 (동시호가/장후): near that window the test runs on a clock an hour earlier.
            string tz = Environment.GetEnvironmentVariable("TZ");
            // Between 15:15 and 15:45, TZ is moved to a zone one hour behind. Etc/GMT names invert
            // the sign, so a +9 offset gives h = 8 and Etc/GMT-8, which is UTC+8.
            TimeSpan now = DateTime.Now.TimeOfDay;
            if (now >= new TimeSpan(15, 15, 0) && now < new TimeSpan(15, 45, 0))
            {
                int h = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours - 1;
                Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (h >= 0 ? "-" : "+") + Math.Abs(h));
            }
            try
            {
                Isolated.Run(() => LoginTests.WithClient(() =>
                {
                    var accepted = new List<string>();
                    var vm = Open(out FrmViwer host, out _, accepted);
                    // Margin rates come from the ranking server after the stock master (파널증거).
                    var srv = RankingServerTests.Server(RankingServerTests.DataCopy());
                    // GlobalSocket's private address and port are pointed at the local server
                    // before it connects.
                    RankingServerTests.Set(typeof(GlobalSocket), "ipAddress", System.Net.IPAddress.Loopback);
                    RankingServerTests.Set(typeof(GlobalSocket), "port", srv.Port);
                    MySetting.이베스트아이디 = "demo";
                    try
                    {
                        Assert.True(GlobalSocket.서버연결());
                        LoginTests.WaitFor(() => GlobalSise.jmDic["005930"].신용증거금율 > 0);
                        // The brokerage refuses every order while the account passwords are wrong: 8, 4, 2, then 1 share.
                        foreach (string a in new[] { LoginTests.Acc1, LoginTests.Acc2 }) GlobaObvoro.GetAcc(a).계좌비밀번호 = "9999";
                        vm.CreditRetryPriceInput = vm.HogaRows[12].가격.ToString();
                        vm.CreditRetryTotalInput = "20";
                        vm.CreditRetryToggleCommand.Execute();
                        // Three refusals bring the step down to 1. With correct passwords the
                        // rounds are accepted as 1, 2, 4 and 8, and the last 5 completes 20.
                        LoginTests.WaitFor(() => vm.CreditRetryStatus.Contains("거부 3회"));
                        GlobaObvoro.GetAcc(LoginTests.Acc1).계좌비밀번호 = "0000";
                        GlobaObvoro.GetAcc(LoginTests.Acc2).계좌비밀번호 = "1111";
                        LoginTests.WaitFor(() => !vm.IsCreditRetryRunning, 60000);
                        Assert.Equal("신용매수 종료(완료) · 접수 20/20주", vm.CreditRetryStatus);
                        Assert.Equal(new[] { "1", "2", "4", "8", "5" }, Accepted(accepted, 5).Select(a => a.Split(' ')[2]));
                        // Every accepted order is a buy from Acc1.
                        Assert.All(accepted, a => Assert.StartsWith(LoginTests.Acc1 + " 2 ", a));
                    }
                    finally { GlobalSocket.연결정상해제(); srv.Stop(); host.Dispose(); }
                }));
            }
            finally { Environment.SetEnvironmentVariable("TZ", tz); }   // the next tests' domains read it
        }

        [Fact]
        public void News_the_server_pushes_reaches_the_news_grid_above_the_recent_items()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                // The news server (the ranking server's port): one item published before its start, one 15 s after.
                string dir = RankingServerTests.DataCopy();
                // Each line starts with an offset from the server's start. The negative one is
                // already published, and the other is pushed 15 s after the start.
                System.IO.File.WriteAllLines(System.IO.Path.Combine(dir, "news.txt"), new[]
                {
                    "-0:10:00|005930|뉴스|연합뉴스|삼성전자 지난 소식",
                    "0:00:15|000660|뉴스|이데일리|SK하이닉스 새 소식",
                });
                var srv = RankingServerTests.Server(dir);
                RankingServerTests.Set(typeof(GlobalSocket), "port", srv.Port);
                try
                {
                    var accepted = new List<string>();
                    Open(out FrmViwer host, out FrmHogaMain form, accepted);
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)RankingModuleTests.Get(form, "viewNews");
                    Func<List<string>> titles = () =>
                    {
                        // RefreshData runs before the rows are read so that pushed items are
                        // counted.
                        view.RefreshData();
                        return Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRowCellValue(i, "Title")).ToList();
                    };
                    LoginTests.WaitFor(() => titles().Contains("삼성전자 지난 소식"));
                    // When the older item shows, the newer one is not there yet. Once both are in,
                    // the newer one is listed first.
                    Assert.DoesNotContain("SK하이닉스 새 소식", titles());
                    LoginTests.WaitFor(() => titles().Count == 2);
                    Assert.Equal(new[] { "SK하이닉스 새 소식", "삼성전자 지난 소식" }, titles());
                    host.Dispose();
                }
                finally { srv.Stop(); }
            }));
        }
    }
}
