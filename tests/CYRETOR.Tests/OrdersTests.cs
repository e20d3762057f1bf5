/*
 * Exercises the order path end to end. Orders are sent through MaemaeTime, OBVORO, ClassLS or the
 * Hogamaemae handlers, and the SC0/SC1 and order-result events that come back have to update
 * holdings, sellable quantity, open orders and cash. LoggedIn builds the shared starting state:
 * login, both accounts queried, master loaded and OBVORO bound to account 1. Each test subscribes
 * queues to GlobalSise events before it sends and then polls them with WaitFor. Tests without a
 * server use Market and Tick to build synthetic stocks and prices and drive forms and charts
 * through private handlers; the last test checks HOGASYS tick rounding with plain numbers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme;
using CYRETOR.Trade.Ranking;
using Xunit;
using static CYRETOR.Tests.LoginTests;
using static CYRETOR.Tests.RankingModuleTests;

namespace CYRETOR.Tests
{
    /// <summary>
    /// Orders, with cash and sellable quantities, through MaemaeTime/ClassLS to the xingAPI stand-in and back as
    /// SC0-SC4 into holdings, open orders and cash; P/L from ticks and the auto-sell; FrmHoga's book; tick rounding.
    /// </summary>
    public class OrdersTests
    {
        /// <summary>Logged in as demo with both accounts queried (holdings, open orders, cash); Ranking on account 1.</summary>
        internal static ACCOUNT LoggedIn()
        {
            // Takes the same steps as the account-query test in LoginTests: passwords set, login
            // marked, query requested, then the master loaded, which the query waits for.
            UseProfile(true);
            Login();
            GlobaObvoro.GetAcc(Acc1).계좌비밀번호 = "0000";
            GlobaObvoro.GetAcc(Acc2).계좌비밀번호 = "1111";
            Bootstrap.MarkLoginDone();
            Bootstrap.RequestAccountQuery();
            ClassLS.종목마스터조회();
            WaitFor(() => Bootstrap.AccountsLoaded, 30000);
            ACCOUNT acc = GlobaObvoro.GetAcc(Acc1);
            // OBVORO.Init binds account 1 before any order goes out through OBVORO.
            OBVORO.Init(acc);
            return acc;
        }

        /// <summary>
        /// Sums fill quantity times fill price, e.g. fills of 4 at 71,000 and 6 at 71,100 give
        /// 284,000 + 426,600 = 710,600.
        /// </summary>
        static long 체결금액(IEnumerable<SC1Packet> fills) => fills.Sum(p => p.체결수량 * p.체결가격);

        /// <summary>The brokerage's orderable cash for account 1 (CSPAQ12200, as the account query reads it).</summary>
        static long 주문가능금액()
        {
            // c starts at -1 so WaitFor can tell an answer (any value of 0 or more) from none; why
            // is set instead when the query fails.
            long c = -1;
            string why = null;
            // 예수금조회 is private and answers asynchronously through the two callbacks passed here.
            typeof(ClassLS).GetMethod("예수금조회", Any).Invoke(null, new object[] { GlobaObvoro.GetAcc(Acc1), (Action<long>)(x => c = x), (Action<string>)(e => why = e) });
            WaitFor(() => c >= 0 || why != null);
            Assert.Null(why);
            return c;
        }

        [Fact]
        public void A_market_buy_through_MaemaeTime_comes_back_as_SC0_and_SC1_into_holdings_and_cash()
        {
            Isolated.Run(() => WithClient(() =>
            {
                ACCOUNT acc = LoggedIn();
                JM jm = GlobalSise.jmDic["005930"];
                // Cash and the held quantity are captured before the order, so that later checks
                // compare differences.
                long cash = acc.Cash, held = acc.보유찾기(Acc1, "005930").보유수량;
                var sc0 = new ConcurrentQueue<SC0Packet>();
                var sc1 = new ConcurrentQueue<SC1Packet>();
                GlobalSise.SC0Received += sc0.Enqueue;
                GlobalSise.SC1Received += sc1.Enqueue;

                // A market buy of 10 with price 0 and code 03; in these tests side 2 buys and side
                // 1 sells.
                MaemaeTime.주문전송해야함(Acc1, "0000", "", "", jm, 신정취.신규주문, 10, 0, "2", "03", "", "000", "");
                // Waits for one SC0 and for fills adding up to the full 10, since the fills may
                // arrive split.
                WaitFor(() => sc0.Count == 1 && sc1.Sum(p => p.체결수량) == 10);
                Assert.Equal(held + 10, acc.보유찾기(Acc1, "005930").보유수량);
                // Cash falls by exactly the filled amount, e.g. 10 at 71,000 takes 710,000, and no
                // open order remains.
                Assert.Equal(cash - 체결금액(sc1), acc.Cash);
                Assert.Equal(0, acc.CntNone);
            }));
        }

        [Fact]
        public void A_cancelled_or_refused_sell_gives_its_quantity_back_to_sell()
        {
            Isolated.Run(() => WithClient(() =>
            {
                ACCOUNT acc = LoggedIn();
                JM jm = GlobalSise.jmDic["035720"];
                HAVE h = acc.보유찾기(Acc1, "035720");
                // Account 1 holds 50 shares of 035720 on the server, all of them sellable.
                Assert.Equal(50, h.매도가능수량);
                var refused = new ConcurrentQueue<OrderResultPacket>();
                GlobalSise.OrderResultReceived += p => { if (!p.success) refused.Enqueue(p); };
                // A sender takes the quantity off before the order goes out (as FrmHoga's and FrmHaveSetting's sells do).
                Action<long, long> sell = (qty, price) =>
                {
                    h.매도가능수량조정(-qty);
                    OBVORO.SendOrder("", "", jm, 신정취.신규주문, qty, price, "1", "00", "", h.Get신용구분코드(), h.Get대출일());
                };

                sell(20, jm.상한가);   // stays open: no bid reaches the upper limit
                WaitFor(() => acc.CntNone == 1);
                // 20 of the 50 are out on the open order, so 30 remain sellable.
                Assert.Equal(30, h.매도가능수량);
                OBVORO.특정종목전체취소주문하기(jm);
                WaitFor(() => acc.CntNone == 0);
                // Cancelling every open order on the stock returns the 20.
                Assert.Equal(50, h.매도가능수량);

                sell(5, jm.상한가 + 1000);   // outside the price band: refused
                WaitFor(() => refused.Count == 1);
                // The refusal message carries 02708, and the 5 taken off at sending come back, so
                // 50 are sellable again.
                Assert.Contains("02708", refused.Single().msg);
                Assert.Equal(50, h.매도가능수량);
            }));
        }

        [Fact]
        public void A_holding_sold_out_and_bought_again_starts_its_Final_data_afresh()
        {
            Isolated.Run(() => WithClient(() =>
            {
                ACCOUNT acc = LoggedIn();
                JM jm = GlobalSise.jmDic["035720"];
                HAVE h = acc.보유찾기(Acc1, "035720");
                // Final's data is changed first, so that a reset after the round trip shows.
                h.final.최고수익률 = 5;
                h.final._손절상태 = FINAL.손절상태.절반손절;
                Action<long, string> market = (qty, side) => MaemaeTime.주문전송해야함(Acc1, "0000", "", "", jm, 신정취.신규주문, qty, 0, side, "03", "", "000", "");

                // Sells the whole holding at market, then buys 10 back.
                market(h.보유수량, "1");
                WaitFor(() => h.보유수량 == 0);
                market(10, "2");
                WaitFor(() => h.보유수량 == 10);
                // The same HAVE object carries the new position, yet its final data is back to the
                // defaults.
                Assert.Same(h, acc.보유찾기(Acc1, "035720"));
                Assert.Equal(0, h.final.최고수익률);
                Assert.Equal(FINAL.손절상태.미설정, h.final._손절상태);
            }));
        }

        [Fact]
        public void Hogamaemae_buy_cash_reserved_at_sending_follows_an_amend_comes_back_on_cancel_and_is_trimmed_to_the_fill()
        {
            Isolated.Run(() => WithClient(() =>
            {
                ACCOUNT acc = LoggedIn();
                // Hogamaemae keeps its own Obvoro, which is bound to the account separately.
                CYRETOR.Trade.Hogameme.Obvoro.Init(acc);
                var vm = new CYRETOR.Trade.Hogameme.ViewModels.MainViewModel();
                JM jm = GlobalSise.jmDic["005930"];
                long cash = acc.Cash;
                var sc1 = new ConcurrentQueue<SC1Packet>();
                GlobalSise.SC1Received += sc1.Enqueue;
                // Calls the view model's private SendBuyOrderOnSta directly, with the stock,
                // quantity and price given to buy.
                Action<long, long> buy = (qty, price) => Call(vm, "SendBuyOrderOnSta", "005930", qty, price, "2", "00", false);

                buy(10, jm.하한가);   // no ask comes down to the lower limit
                // Cash is reserved at sending, before any reply arrives: 10 × 하한가 is taken at
                // once.
                Assert.Equal(cash - 10 * jm.하한가, acc.Cash);
                WaitFor(() => acc.CntNone == 1);
                Assert.Equal(cash - 10 * jm.하한가, acc.Cash);   // the reservation moved onto the order, not taken twice
                // The amend moves the open order to the price HOGASYS.GetUpN gives for 2 above
                // 하한가; the wait ends once the open order shows that price.
                long up = HOGASYS.GetUpN(jm.하한가, 2);
                HogamemeHandler.ModifyOrder(Acc1, "005930", acc.ArrayNone[0].주문번호, 10, up, "2", "00", "KRX");
                WaitFor(() => acc.CntNone == 1 && acc.ArrayNone[0].주문가격 == up);
                Assert.Equal(주문가능금액(), acc.Cash);   // the amended order holds its new price
                NONE n = acc.ArrayNone[0];
                HogamemeHandler.CancelOrder(Acc1, "005930", n.주문번호, 10, n.주문가격, "2", "00", "KRX");
                WaitFor(() => acc.CntNone == 0);
                // The cancel returns the whole reservation, so cash is back where it started.
                Assert.Equal(cash, acc.Cash);

                buy(10, jm.상한가);   // fills at once at the ask, below the reserved upper limit
                WaitFor(() => sc1.Sum(p => p.체결수량) == 10 && acc.CntNone == 0);
                // The reservation made at 상한가 is trimmed, so cash ends lower only by the actual
                // fill amount.
                Assert.Equal(cash - 체결금액(sc1), acc.Cash);
            }));
        }

        [Fact]
        public void Open_buys_loaded_at_start_up_settle_their_reservation_when_filled_or_cancelled()
        {
            Isolated.Run(() => WithClient(() =>
            {
                UseProfile(true);
                CopyTradeTests.Login();
                Bootstrap.MarkLoginDone();
                ClassLS.종목마스터조회();
                // The account query is not requested yet, so the two buys below already exist on
                // the server when the query later loads them as open orders.
                WaitFor(() => Bootstrap.IsReady);
                JM jm = GlobalSise.jmDic["005930"];
                // before is the server's orderable cash while no buy is open.
                long before = 주문가능금액();
                var ordNos = new ConcurrentQueue<string>();
                GlobalSise.OrderResultReceived += p => { if (p.success && p.신정취 == "신규") ordNos.Enqueue(p.주문번호); };
                // Two buys the brokerage holds open before this start (as from an earlier run): no ask reaches the lower limit.
                for (int i = 0; i < 2; i++)
                    ClassLS.주문(Acc1, "0000", "", "KRX", jm, 신정취.신규주문, 10, jm.하한가, "2", "00", "", "000", "");
                // ordNos keeps the order numbers of the two accepted new orders in the order they
                // arrive.
                WaitFor(() => ordNos.Count == 2);
                Bootstrap.RequestAccountQuery();
                WaitFor(() => Bootstrap.AccountsLoaded, 30000);
                ACCOUNT acc = GlobaObvoro.GetAcc(Acc1);
                Assert.Equal(2, acc.CntNone);
                var sc1 = new ConcurrentQueue<SC1Packet>();
                GlobalSise.SC1Received += sc1.Enqueue;

                // The first order is amended up to 상한가 so that it fills; the second is cancelled.
                ClassLS.주문(Acc1, "0000", "", "KRX", jm, 신정취.정정주문, 10, jm.상한가, "2", "00", ordNos.ElementAt(0), "000", "");
                ClassLS.주문(Acc1, "0000", "", "KRX", jm, 신정취.취소주문, 10, 0, "2", "00", ordNos.ElementAt(1), "000", "");
                WaitFor(() => sc1.Sum(p => p.체결수량) == 10 && acc.CntNone == 0);

                // What the brokerage's deposit was before the two orders, less the fill (its fee is the brokerage's own).
                Assert.Equal(before - 체결금액(sc1), acc.Cash);
            }));
        }

        [Fact]
        public void The_holding_follows_ticks_and_an_auto_sell_goes_out_when_the_price_reaches_익절()
        {
            Isolated.Run(() =>
            {
                // A synthetic stock from Market; this test uses no server.
                JM jm = Market(1)[0];
                var acc = new ACCOUNT(Acc1);
                GlobaObvoro.계좌딕션[Acc1] = acc;
                Assert.True(GlobaObvoro.TrySetModuleAcc("Ranking", acc, out _));
                OBVORO.Init(acc);
                // exit rules set before the stock is held (FrmSettingMM, the chart and FrmHoga edit jm.ranking.have)
                RankingHave r = jm.ranking.have.ranking;
                r.자동매도여부 = true;
                r.최대보유수량 = 100;
                r.여부_익절 = true;
                r.익절률 = 3;
                // then 100 are bought at 10,000 (what ClassLS does with the SC1)
                var fill = new SC1Packet { accNo = Acc1, 종목코드 = jm.종목코드, 매도수구분 = "2", 주문번호 = "1", 주문수량 = 100, 체결수량 = 100, 주문가격 = 10000, 체결가격 = 10000 };
                // 체결반영 is ClassLS's private fill handler, called here directly with the packet.
                typeof(ClassLS).GetMethod("체결반영", Any).Invoke(null, new object[] { acc, fill });
                HAVE h = acc.보유찾기(Acc1, jm.종목코드);
                // The holding created by the fill is the same object as jm.ranking.have, so the
                // exit rules set above apply to it.
                Assert.Same(jm.ranking.have, h);
                var sent = new ConcurrentQueue<OrderResultPacket>();
                GlobalSise.OrderResultReceived += sent.Enqueue;

                Tick(jm, 10200);
                // At 10,200 for 100 bought at 10,000: value 1,020,000, P/L 20,000 and a 2.0%
                // return, below the 3% 익절률.
                Assert.Equal((1020000L, 20000L, 2.0), (h.평가금액, h.평가손익, h.수익률));
                // Pumping for 2.5 s gives an auto-sell every chance to go out; none does below the
                // threshold.
                DateTime until = DateTime.Now.AddSeconds(2.5);
                while (DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Empty(sent);

                // 10,350 gives 3.5%, above 3, so a new sell order must follow.
                Tick(jm, 10350);
                Assert.Equal(3.5, h.수익률, 6);
                WaitFor(() => sent.Any(p => p.종목코드 == jm.종목코드 && p.신정취 == "신규"));
                // The order log is a shared list, so it is searched under its lock.
                lock (CYRETOR.Trade.Ranking.MyLog.주문로그리스트) Assert.Contains(CYRETOR.Trade.Ranking.MyLog.주문로그리스트, l => l.Contains(jm.종목명 + "(" + jm.종목코드 + ") 매도"));
            });
        }

        [Fact]
        public void FrmHoga_lays_the_quote_on_the_price_ladder_with_own_orders_at_their_prices_and_a_right_click_cancels()
        {
            Isolated.Run(() =>
            {
                JM jm = Market(1)[0];   // 기준가 10,000: 7,000 … 13,000 in ticks of 10
                Tick(jm, 10000);
                var acc = new ACCOUNT(Acc1);
                GlobaObvoro.계좌딕션[Acc1] = acc;
                // Two own open orders: a sell of 5 at 10,100 and a buy of 3 at 9,900.
                NONE sell = acc.미체결생성(Acc1, jm, "11", "", MDMSGB.매도, 5, 0, 5, 10100, "00", 거래소.KRX);
                acc.미체결생성(Acc1, jm, "12", "", MDMSGB.매수, 3, 0, 3, 9900, "00", 거래소.KRX);
                OBVORO.Init(acc);
                using (var f = new FrmHoga(jm))
                {
                    f.Show();
                    // Ten ask levels from 10,010 upward in steps of 10 with sizes 100 to 109, and
                    // ten bid levels from 10,000 downward with sizes 200 to 209.
                    var q = new HogaPacket { 종목코드 = jm.종목코드, krx총매도잔량 = 1045, krx총매수잔량 = 2045 };
                    for (int i = 0; i < 10; i++)
                    {
                        q.매도호가[i] = 10010 + 10 * i; q.krx매도잔량[i] = 100 + i;
                        q.매수호가[i] = 10000 - 10 * i; q.krx매수잔량[i] = 200 + i;
                    }
                    GlobalSise.RaiseHoga(q);
                    // Ti_Tick rebuilds the ladder from the latest quote.
                    Call(f, "Ti_Tick", null, EventArgs.Empty);
                    Application.DoEvents();

                    var rows = ((System.Collections.IList)Get(f, "hogaDspList")).Cast<object>().ToList();
                    // One row per 10-won tick from 7,000 to 13,000 gives (13,000 − 7,000) / 10 + 1
                    // = 601 rows.
                    Assert.Equal(601, rows.Count);
                    object Row(long price) => rows.Single(r => (long)Get(r, "HogaPrice") == price);
                    // 10,100 is the tenth ask level, so its remaining size is 109; own orders show
                    // at their own prices, and 10,000 has no own sell.
                    Assert.Equal(109L, Get(Row(10100), "cntMdHogaJan"));
                    Assert.Equal(200L, Get(Row(10000), "cntMsHogaJan"));
                    Assert.Equal(5L, Get(Row(10100), "cntMdOrd"));
                    Assert.Equal(3L, Get(Row(9900), "cntMsOrd"));
                    Assert.Equal(0L, Get(Row(10000), "cntMdOrd"));
                    // 1,045 remaining asks shown in units of 10,000 shares round to 0.1.
                    Assert.Contains("매도잔량: 0.1만주", ((Control)Get(f, "lblTotalMdValue")).Text);

                    // right button on the sell-order cell at 10,100 cancels that order's remaining quantity
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)Get(f, "dgvHoga");
                    var info = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)view.GetViewInfo();
                    var cell = info.GetGridCellInfo((int)Get(Row(10100), "indexOfGrid"), view.Columns.ColumnByFieldName("cntMdOrd"));
                    // The click point lies 2 pixels inside the cntMdOrd cell of the 10,100 row, so
                    // the mouse-down handler resolves that cell.
                    var at = new System.Drawing.Point(cell.Bounds.X + 2, cell.Bounds.Y + 2);
                    Call(f, "dgvHoga_MouseDown", view, new MouseEventArgs(MouseButtons.Right, 1, at.X, at.Y, 0));
                    // All 5 of the sell are cancelled, leaving 0 amendable.
                    Assert.Equal(0, sell.수정가능수량);
                }
            });
        }

        [Fact]
        public void A_left_click_on_the_daily_chart_sets_the_buy_price_rounded_down_to_a_tick()
        {
            Isolated.Run(() =>
            {
                JM jm = Market(1)[0];
                OBVORO.SetCurrentJm(jm);
                using (var f = new FrmChart())
                {
                    f.Show();
                    var uc = f.Controls.OfType<ucChart>().Single();
                    var reply = new ClassChartItem { shcode = jm.종목코드, xaqNumber = 8410 };   // t8410, newest first
                    for (int i = 0; i < 120; i++)
                    {
                        // Closes swing around 10,000 by up to ±370, so prices fall off round
                        // values.
                        double c = 10000 + 37 * Math.Sin(i / 5.0) * 10;
                        reply.chartList.Add(new ChartItem { date = DateTime.Today.AddDays(-i), open = c - 30, high = c + 60, low = c - 60, close = c, jdiff_vol = 1000 + i });
                    }
                    Call(uc, "_fEbest_EbestChartReceive8410", reply);
                    Application.DoEvents();

                    var viewer = (ChartDirector.WinChartViewer)Get(uc, "winChartViewerDay");
                    var main = (ChartDirector.XYChart)Get(uc, "mainChartDay");
                    var area = main.getPlotArea();
                    // x is the middle of the plot area and y is the pixel of price 10,235, so the
                    // pointer sits off the 10-won tick.
                    int x = main.getAbsOffsetX() + area.getLeftX() + area.getWidth() / 2, y = main.getAbsOffsetY() + main.getYCoor(10235);
                    // The mouse move makes the control record the pointer's price in
                    // currentYvalueDay.
                    Call(viewer, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                    double at = (double)Get(uc, "currentYvalueDay");
                    Call(uc, "winChartViewerDay_MouseDown", viewer, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

                    int v = jm.ranking.have.ranking.조건_특정호가;
                    Assert.True(at > 9000 && at < 20000 && at % 10 != 0, "pointer at " + at);
                    // The buy price is the pointer price rounded down to a 10-won tick, e.g.
                    // 10,234.6 gives 10,230.
                    Assert.True(v % 10 == 0 && v <= at && at < v + 10, v + " for " + at);
                }
            });
        }

        [Fact]
        public void An_open_chart_takes_live_trades_into_a_new_newest_minute_bar_after_flat_fillers_and_into_todays_day_bar()
        {
            Isolated.Run(() =>
            {
                JM jm = Market(1)[0];
                CYRETOR.Trade.Ranking.Xing.RankingHandlers.Start();
                OBVORO.SetCurrentJm(jm);
                using (var f = new FrmChart())
                {
                    f.Show();
                    var uc = f.Controls.OfType<ucChart>().Single();
                    DateTime last = DateTime.Today.AddHours(10);   // t8412 stamps a bar with the end of its minute
                    var day = new ClassChartItem { shcode = jm.종목코드, xaqNumber = 8410 };
                    var min = new ClassChartItem { shcode = jm.종목코드, xaqNumber = 8412 };
                    for (int i = 0; i < 30; i++)   // newest first, as the brokerage answers
                    {
                        day.chartList.Add(new ChartItem { date = DateTime.Today.AddDays(-i), open = 10000, high = 10300, low = 9900, close = 10000, jdiff_vol = 1000 });
                        // Minute bars end at 10:00, newest first, so the oldest is 09:31.
                        min.chartList.Add(new ChartItem { date = last.AddMinutes(-i), open = 10000, high = 10050, low = 9950, close = 10000, jdiff_vol = 10 });
                    }
                    Call(uc, "_fEbest_EbestChartReceive8410", day);
                    Call(uc, "FEbest_EbestChartReceive8412", min);
                    Application.DoEvents();

                    // a trade at 10:02:30: no trade in 10:00 and 10:01, so two flat bars, then the 10:03 bar; then another in 10:02
                    var minutes = ((DataSet2.chartDataTable)Get(uc, "chartDtMinute")).Rows.Cast<DataSet2.chartRow>();
                    for (var end = DateTime.Now.AddSeconds(1.2); DateTime.Now < end; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                    Assert.Equal(30, minutes.Count());   // a tick before the stock's first trade adds nothing
                    foreach (var (sec, price) in new[] { (150, 10400), (170, 10450) })
                    {
                        GlobalSise.RaiseChegyul(new ChegyulPacket { 종목코드 = jm.종목코드, 거래소 = "KRX", 가격 = price, 시가 = 10000, 고가 = 10500, 저가 = 9900, 체결량 = 7, 누적거래량 = 5000, 체결시각 = last.AddSeconds(sec) });
                        // Each trade rewrites the newest close: 33 bars are the 30 loaded plus two
                        // flat fillers plus the 10:03 bar, and the second trade at 10:02:50
                        // updates that same bar.
                        WaitFor(() => Get(uc, "FullCloseMinute") is double[] c && c.Length == 33 && c[32] == price, 5000);
                    }
                    Assert.Equal(new[] { last.AddMinutes(1), last.AddMinutes(2), last.AddMinutes(3) }, minutes.Skip(30).Select(r => r.dateTime));
                    Assert.Equal(new[] { 10000.0, 10000.0, 10450.0 }, minutes.Skip(30).Select(r => r.close));
                    // Today's day bar takes the trade's high of 10,500, last price 10,450 and
                    // cumulative volume 5,000.
                    var today = ((DataSet2.chartDataTable)Get(uc, "chartDtDay")).Rows.Cast<DataSet2.chartRow>().Last();
                    Assert.Equal((10500.0, 10450.0, 5000.0), (today.high, today.close, today.jdiff_vol));
                }
            });
        }

        [Fact]
        public void A_stock_the_server_lists_as_listed_today_is_a_new_listing_with_its_listing_day_base()
        {
            Isolated.Run(() =>
            {
                var jms = Market(2);
                var body = new System.IO.MemoryStream();
                body.Write(new byte[8], 0, 8);   // the frame kind
                // A record count follows, then each record has a 6-byte code, the listing day's
                // ticks and an 8-byte value.
                body.Write(BitConverter.GetBytes(2), 0, 4);
                foreach (var (jm, day) in new[] { (jms[0], DateTime.Today), (jms[1], DateTime.Today.AddDays(-30)) })
                {
                    body.Write(System.Text.Encoding.UTF8.GetBytes(jm.종목코드), 0, 6);
                    body.Write(BitConverter.GetBytes(day.Ticks), 0, 8);
                    body.Write(BitConverter.GetBytes(1000000L), 0, 8);
                }
                typeof(GlobalSocket).GetMethod("파널상장데이터가공", Any).Invoke(null, new object[] { body.ToArray() });
                // Only the stock listed today counts as a new listing; the one listed 30 days ago
                // does not.
                Assert.Equal(new[] { jms[0].종목코드 }, RankingValue.GetJMDicNewListing().Keys);
                // The new listing gets its 등록일기준가, and the new-listing settings form lists exactly
                // that one stock.
                Assert.Equal(10000, jms[0].ranking.have.ranking.등록일기준가);
                using (var f = new FrmNewListingSetting())
                    Assert.Equal(1, ((System.Collections.IList)Get(f, "HaveList")).Count);
            });
        }

        [Fact]
        public void HOGASYS_rounds_to_the_tick_of_the_price_band()
        {
            // Each price rounds down to the tick of its band, e.g. 4,999 → 4,995 on a 5-won tick,
            // 20,005 → 20,000 on a 50-won tick and 200,300 → 200,000 on a 500-won tick.
            Assert.Equal(new long[] { 1999, 4995, 19990, 49950, 199900, 499500, 200000, 20000, 5000 },
                new long[] { 1999, 4999, 19999, 49999, 199999, 499999, 200300, 20005, 5004 }.Select(HOGASYS.HogaArrangeDown));
            // 20,001 rounds up to the next 50-won tick, 20,050.
            Assert.Equal(20050, HOGASYS.HogaArrangeUp(20001));
            Assert.Equal(2, HOGASYS.GetCountTicks(20050, 19990));   // 20,050 → 20,000 → 19,990
            Assert.Equal(20000, HOGASYS.GetCalculSanghanga(15400));   // 20,020 is off the 50-won tick
            Assert.Equal(5010, HOGASYS.GetCalculHahanga(7150));      // 5,005 rounds up to the 10-won tick
        }
    }
}
