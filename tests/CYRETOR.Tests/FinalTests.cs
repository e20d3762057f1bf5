/*
 * Drives the Final module end to end: settings exchanged with a local ranking server, candidate
 * selection on FinalEngine's timer tick, and buy rounds sized against the bet budget. It also
 * covers stop-loss and N-day-average sells, sliced CD sells and the auto-terminate timer. The
 * helpers fill the static state the engine reads: market hours, the stock master in
 * GlobalSise.jmDic, accounts loaded through Bootstrap, and the OBVORO and FinalEngine
 * initialisation. Trade pushes ticks through GlobalSise.RaiseChegyul. Results are read from
 * SC0Received order events, the account's holdings and the stocks' final logs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using FINAL;
using Xunit;
using static CYRETOR.Tests.RankingModuleTests;

namespace CYRETOR.Tests
{
    /// <summary>The Final module (FINAL/FrmFinal, FinalEngine, FinalHandler, OBVORO, CDTradeGlobal).</summary>
    public class FinalTests
    {
        /// <summary>What the host's Final button and FrmFinal's constructor do, without the window: the account, the Final
        /// handler, the candidate lists, ready to order. Unless a test sets them, the market hours are put around now so
        /// the engine's clock rules hold whenever the test runs.</summary>
        static void StartFinal(ACCOUNT acc)
        {
            // The hours are placed an hour either side of now only while unset
            // (DateTime.MinValue); a test that set them first keeps them, as the selection test
            // does with 09:00 and 15:30.
            if (MyGlobal.장시작시각 == DateTime.MinValue) MyGlobal.장시작시각 = DateTime.Now.AddHours(-1);
            if (MyGlobal.장종료시각 == DateTime.MinValue) MyGlobal.장종료시각 = DateTime.Now.AddHours(1);
            // The account is set on OBVORO and as the current account before the handler and
            // engine start, and IsReady is raised only after both.
            OBVORO.Init(acc);
            MyGlobal.현재계좌번호 = acc.계좌번호;
            // Forces FinalHandler's static constructor to run before FinalEngine.Init; if it has
            // already run, RunClassConstructor does nothing.
            RuntimeHelpers.RunClassConstructor(typeof(FINAL.Xing.FinalHandler).TypeHandle);
            FinalEngine.Init();
            OBVORO.IsReady = true;
        }

        /// <summary>Logged in to the xingAPI stand-in with both accounts loaded. The stock master is put in jmDic as
        /// ClassLS leaves it, without the live feed, so only the test's ticks move prices.</summary>
        static ACCOUNT Broker(string accNo)
        {
            LoginTests.UseProfile(true);
            LoginTests.Login();
            // Passwords are set before the account query; the credit-retry test shows that wrong
            // ones make the brokerage refuse every order.
            GlobaObvoro.GetAcc(LoginTests.Acc1).계좌비밀번호 = "0000";
            GlobaObvoro.GetAcc(LoginTests.Acc2).계좌비밀번호 = "1111";
            // Rows come from XingData/stocks.txt under the output folder; empty lines and lines
            // starting with # are skipped, and each row is split on |, giving the code, the name
            // and the previous close in r[3].
            foreach (string[] r in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XingData", "stocks.txt"))
                .Where(l => l.Length > 0 && l[0] != '#').Select(l => l.Split('|')))
            {
                long prev = long.Parse(r[3]);
                // The limits come from the previous close with integer math: for 10,000, 13,000 is
                // rounded down to a valid tick by ArrnageDwn, and 7,000 is rounded up by
                // HogaArrangeUp.
                GlobalSise.jmDic[r[0]] = new JM(r[0], r[1]) { 기준가 = prev, 상한가 = HOGASYS.ArrnageDwn(prev * 13 / 10), 하한가 = HOGASYS.HogaArrangeUp(prev * 7 / 10) };
            }
            // Login, the account query and the master are marked in this order, and then the call
            // blocks up to 30 s until every account's pieces are loaded.
            Bootstrap.MarkLoginDone();
            Bootstrap.RequestAccountQuery();
            Bootstrap.MarkJmMasterDone();
            LoginTests.WaitFor(() => Bootstrap.AccountsLoaded, 30000);
            var acc = GlobaObvoro.GetAcc(accNo);
            StartFinal(acc);
            return acc;
        }

        /// <summary>
        /// One tick whose high and low equal the price. 시가 and 대금백만 default to 0 and the time
        /// defaults to now; 누적거래대금 is in millions of won.
        /// </summary>
        static void Trade(string code, long price, DateTime? time = null, long 시가 = 0, long 대금백만 = 0) =>
            GlobalSise.RaiseChegyul(new ChegyulPacket
            {
                종목코드 = code, 거래소 = "KRX", 가격 = price, 시가 = 시가, 고가 = price, 저가 = price, 누적거래대금 = 대금백만,
                체결시각 = time ?? DateTime.Now,
            });

        /// <summary>
        /// Returns null both when no holding exists and when its quantity is zero, so waiting for
        /// null waits for a full sell.
        /// </summary>
        static HAVE Held(ACCOUNT acc, string code) => acc.보유찾기(acc.계좌번호, code, "") is HAVE h && h.보유수량 > 0 ? h : null;

        [Fact]
        public void Settings_come_with_the_seventeen_dumps_and_go_back_to_the_server_on_close()
        {
            // The ports travel through an environment variable so that Start reads them the same
            // way in both Isolated.Run calls.
            var srv = RankingServerTests.Server(RankingServerTests.DataCopy());
            Environment.SetEnvironmentVariable(RankingServerTests.PortVar, srv.Port + "," + srv.UsaKorPort);
            void Start()
            {
                var p = Environment.GetEnvironmentVariable(RankingServerTests.PortVar).Split(',').Select(int.Parse).ToArray();
                RankingServerTests.StartProgram(p[0], p[1]);
                RankingServerTests.Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                GlobalSocket.Cascade_After1405();   // the start-up requests after the stock master
            }
            try
            {
                Isolated.Run(() =>
                {
                    Start();
                    Bootstrap.RequestAccountQuery();
                    Bootstrap.MarkLoginDone();
                    Bootstrap.MarkJmMasterDone();
                    var acc = new ACCOUNT(LoginTests.Acc2);
                    GlobaObvoro.계좌딕션[acc.계좌번호] = acc;
                    Assert.True(GlobaObvoro.TrySetModuleAcc("Final", acc, out _));
                    var host = new FrmViwer();
                    host.Show();
                    // Invokes the host's private click handler, takes the FrmFinal it created, and
                    // waits for the seventeen dumps that carry the stored settings.
                    Call(host, "btnFinal_ItemClick", null, null);
                    var f = (FrmFinal)Get(host, "_frmFinal");
                    LoginTests.WaitFor(() => Bootstrap.FinalDump17Done);
                    Application.DoEvents();
                    string Text(string control) => ((Control)Get(f, control)).Text;
                    // The labels show the values held in the server's data copy once the dumps are
                    // applied.
                    Assert.Equal(("09:05", "09:10", "10:00", "60", "20"),
                        (Text("LblJmSelectTime"), Text("LblFirstMsTime"), Text("LblSecondMsTime"), Text("LblCdSellPeriod"), Text("lblNdaySell")));
                    // The minimum market cap comes back in won: 500억 is 500 × 100,000,000.
                    Assert.Equal(500L * 100000000, OBVORO.최소시가총액반환());

                    ((Control)Get(f, "TxtJmSelectTime")).Text = "1050";
                    Call(f, "BtnJmSelectTime_Click", null, EventArgs.Empty);
                    ((DevExpress.XtraEditors.CheckEdit)Get(f, "Chk4Day")).Checked = true;
                    f.Close();
                    Assert.False(f.IsDisposed || f.Visible);
                    System.Threading.Thread.Sleep(500);
                    GlobalSocket.연결정상해제();
                    host.Dispose();
                });
                // The next start reads the changed settings back from the server.
                Isolated.Run(() =>
                {
                    // A fresh start requests the Final data again: 10:50 and 4 days come back from
                    // the server, while timeMs1 keeps 09:10.
                    Start();
                    GlobalSocket.Final초기데이터요청보내기();
                    RankingServerTests.Wait(() => Bootstrap.FinalDump17Done, "FinalDump17Done");
                    Assert.Equal((new TimeSpan(10, 50, 0), 4, new TimeSpan(9, 10, 0)),
                        (MyGlobal.timeSunjung.TimeOfDay, MyGlobal.KijunDay, MyGlobal.timeMs1.TimeOfDay));
                    GlobalSocket.연결정상해제();
                });
            }
            finally { srv.Stop(); }
        }

        [Fact]
        public void Selection_takes_the_stocks_that_pass_every_filter_and_names_the_one_each_rejected_stock_fails()
        {
            Isolated.Run(() =>
            {
                // Each stock but 통과 is built to fail the filter it is named after. The codes run
                // 800000, 800010, and so on, so ordering by code keeps this order.
                DateTime today = DateTime.Today;
                var names = new[] { "통과", "시총", "상한가", "분봉", "일봉", "대금", "시가미달" };
                var jms = names.Select((n, i) => new JM((800000 + i * 10).ToString("D6"), n)
                    { 기준가 = 10000, 상한가 = n == "상한가" ? 10500 : 13000, 하한가 = 7000, 상장주식수 = n == "시총" ? 1000000 : 100000000 }).ToList();
                foreach (var jm in jms) GlobalSise.jmDic[jm.종목코드] = jm;
                Bootstrap.MarkLoginDone();
                Bootstrap.MarkJmMasterDone();
                MyGlobal.장시작시각 = today.AddHours(9);
                MyGlobal.장종료시각 = today.AddHours(15.5);
                StartFinal(new ACCOUNT(LoginTests.Acc2));
                MyGlobal.시가대비현재가이격률 = 1;
                MyGlobal.상한가대비현재이격률 = 5;
                MyGlobal.분봉대비현재가이격률 = 1;
                MyGlobal.정석분봉여부 = true;
                MyGlobal.KijunDay = 3;
                MyGlobal.기준일봉대비거래금액 = 2;   // 억
                OBVORO.최소시가총액설정(500);
                OBVORO.최대시가총액설정(50000);
                MyGlobal.timeSunjung = today.AddHours(10).AddMinutes(32);

                foreach (var jm in jms)
                {
                    // Three closes going back from yesterday: 10,000, 10,200 and 10,100. For 일봉
                    // the third is 10,400, so its 3-day highest close is above today's 10,300.
                    jm.final.ApplyDailyDump(new[] { 10000, 10200, jm.종목명 == "일봉" ? 10400 : 10100 }
                        .Select((c, k) => new DailyDumpRow { Date = today.AddDays(-1 - k), Open = c, Close = c }).ToList());
                    // 시가 10,000; the 10시 bar opens at 10,100 (10,250 for 분봉); at 10:31 the stock trades at 10,300
                    // (10,050 for 시가미달) with 3억 traded so far (1.5억 for 대금), the feed's 백만원.
                    Trade(jm.종목코드, jm.종목명 == "분봉" ? 10250 : 10100, today.AddHours(10).AddMinutes(1), 10000, 100);
                    // 분봉: (10,300 − 10,250) / 10,250 ≈ 0.49%, under the 1% bar gap. 대금: 150 백만 is
                    // 1.5억, shown as 1억 and under the 2억 minimum. 시가미달: 10,050 is only 0.5% over
                    // its 시가.
                    Trade(jm.종목코드, jm.종목명 == "시가미달" ? 10050 : 10300, today.AddHours(10).AddMinutes(31), 10000, jm.종목명 == "대금" ? 150 : 300);
                }
                // A single tick at the timeSunjung time, 10:32, runs the selection.
                FinalEngine.OnTimerTick(today.AddHours(10).AddMinutes(32));

                Assert.Equal(new[] { jms[0] }, MyGlobal.CandidateArray.Take(MyGlobal.CandidateCount).Select(c => c.Jm));
                Assert.True(jms[0].final.isSelected);
                var failed = MyGlobal.CandidateFailArray.Take(MyGlobal.CandidateFailCount).Select(c => c.Jm).ToList();
                // Only five rejections are recorded; 시가미달 appears in neither the candidate list
                // nor the fail list.
                Assert.Equal(jms.Skip(1).Take(5), failed.OrderBy(j => j.종목코드));
                Assert.Equal(new[] { "시가총액 103억", "상한가 이격률 1.94%", "분봉 이격률 0.49%", "3일 최고종가 10,400 이하", "거래대금 1억" },
                    failed.OrderBy(j => j.종목코드).Select(j => j.final.제외사유));
            });
        }

        [Fact]
        public void A_buy_round_orders_each_candidates_amount_within_the_bet_cash_and_books_the_fills()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                MyGlobal.TotalBetAmount = 2000;       // 만원: a 20,000,000 budget, below the cash (settings come before the account)
                CashGlobal.베팅금액사용여부 = true;
                var acc = Broker(LoginTests.Acc2);
                MyGlobal.IsAutoMs = true;
                // what the account holds is already spent from the budget
                long usable = 20000000 - acc.ArrayHave.Take(acc.CntHave).Sum(h => h.평균매수단가 * h.보유수량);
                Assert.Equal(usable, CashGlobal.사용가능금액반환());
                // a budget above the cash (4,000만) leaves out what is spent too: 40,000,000 less the holdings, below the cash
                MyGlobal.TotalBetAmount = 4000;
                // 4,000만 is 40,000,000, exactly 20,000,000 above the earlier budget, so usable
                // grows by that amount while the holdings are still subtracted.
                Assert.Equal(usable + 20000000, CashGlobal.사용가능금액반환());
                MyGlobal.TotalBetAmount = 2000;

                var orders = new List<(string code, long qty)>();
                // Collects this account's buy orders (매도수구분 "2") as the brokerage accepts them.
                GlobalSise.SC0Received += p => { if (p.accNo == acc.계좌번호 && p.매도수구분 == "2") orders.Add((p.종목코드, p.주문수량)); };
                var a = GlobalSise.jmDic["069500"];
                var b = GlobalSise.jmDic["263750"];
                a.상장주식수 = b.상장주식수 = 100000000;   // above the default 2,000억 cap floor; the other filters are off
                Trade(a.종목코드, 36500, null, 36000);
                Trade(b.종목코드, 40000, null, 39000);
                a.final.MsAmount = 10;     // 100,000 / 37,550 (현재가 +3% on a tick) = 2
                b.final.MsAmount = 5000;   // 50,000,000 / 41,200 = 1,213, more than the usable cash buys at 40,800 (현재가 +2%)
                DateTime now = DateTime.Now;
                MyGlobal.정석분봉여부 = true;   // the 60-minute bar of now, formed by the ticks above
                MyGlobal.timeSunjung = MyGlobal.timeMs1 = now;   // selection and the 1회차 buy in this tick
                // This one tick both selects a and b and sends the 1회차 buy round.
                FinalEngine.OnTimerTick(now);
                Assert.Equal(new[] { a, b }, MyGlobal.CandidateArray.Take(MyGlobal.CandidateCount).Select(c => c.Jm).OrderBy(j => j.종목코드));

                LoginTests.WaitFor(() => Held(acc, "069500") != null && Held(acc, "263750") != null);
                // a gets 100,000 / 37,550 = 2 shares. b asks for 1,213 but is capped at what
                // usable buys at 40,800, usable / 40,800 in integer division.
                Assert.Equal(new[] { ("069500", 2L), ("263750", usable / 40800) }, orders.OrderBy(o => o.code));
                HAVE ha = Held(acc, "069500"), hb = Held(acc, "263750");
                Assert.Equal((2L, usable / 40800), (ha.보유수량, hb.보유수량));
                // After the fills, usable drops by the cost of both holdings and is floored at
                // zero.
                Assert.Equal(Math.Max(0, usable - ha.평균매수단가 * ha.보유수량 - hb.평균매수단가 * hb.보유수량), CashGlobal.사용가능금액반환());
            }));
        }

        [Fact]
        public void Stop_losses_sell_at_the_loss_rate_and_below_the_N_day_average()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                var acc = Broker(LoginTests.Acc1);   // holds 005930 100주 @68,500 and 035720 50주 @45,200
                MyGlobal.IsAutoMd = true;
                OBVORO.수익률기준손절스위치 = true;
                MyGlobal.StopLossRate = 3;
                // 035720 was bought yesterday (파널잔고); its 5-day average seed is 4 closes of 46,000 (파널엔일)
                OBVORO.직전거래일잔고내역수신처리(new List<HaveDto> { new HaveDto("035720", DateTime.Today.AddDays(-1), 50, 0, 0) });
                // Four closes totalling 184,000. With a 46,500 tick the 5-day average is (184,000
                // + 46,500) / 5 = 46,100, and with 44,000 it is 45,600.
                MaGlobal.AddNDay("035720", 4, 4 * 46000);

                Trade("005930", 67000);   // -2.2 %: held
                Trade("035720", 46500);   // above its average (46,100): held
                // Runs queued messages so any sell the ticks triggered would be in effect before
                // the holdings are checked.
                Application.DoEvents();
                Assert.NotNull(Held(acc, "005930"));
                Assert.NotNull(Held(acc, "035720"));

                Trade("005930", 66000);   // -3.6 %
                Trade("035720", 44000);   // -2.7 %, under its average (45,600)
                // Waits until both holdings are gone; the logs then show which rule sold each one.
                LoginTests.WaitFor(() => Held(acc, "005930") == null && Held(acc, "035720") == null);
                Assert.Contains(GlobalSise.jmDic["005930"].final.Logs, l => l.Entry.Contains("수익률 손절 100주"));
                Assert.Contains(GlobalSise.jmDic["035720"].final.Logs, l => l.Entry.Contains("5일 이평(45,600) 이탈 매도 50주"));
            }));
        }

        [Fact]
        public void A_CD_sell_goes_out_in_random_slices_around_the_average_until_the_quantity_is_sold()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                var acc = Broker(LoginTests.Acc1);   // holds 005930 100주
                var jm = GlobalSise.jmDic["005930"];
                Trade("005930", 70000);
                MyGlobal.IsAutoMd = true;
                CDTradeGlobal.IsAutoCdMd = true;
                jm.final.CD매도총시간 = 6;   // 30주 over 6 s: slices of 15 on average (8 to 22), every 2 to 4 s
                var slices = new List<(long qty, DateTime at)>();
                GlobalSise.SC0Received += p => { if (p.accNo == acc.계좌번호 && p.매도수구분 == "1") slices.Add((p.주문수량, DateTime.Now)); };

                // A manual CD sell of 30 of the 100 shares. No FrmFinal is open here, so the loop
                // below drives its timer by hand.
                OBVORO.CD매도혹은시장가매도(jm, 30, CD매매유형.수동매도);
                LoginTests.WaitFor(() =>
                {
                    CDTradeGlobal.OnCdTimerTick(null, EventArgs.Empty);   // FrmFinal's CDBuyTimer
                    return !CDTradeGlobal.특정종목의CD매도존재하는지여부(acc, jm) && slices.Sum(s => s.qty) == 30;
                }, 20000);
                // Slices of 8 to 22 shares need two to four slices to make 30. The last slice is
                // only the remainder, so it is left out of the range check, and consecutive slices
                // must be more than 1.5 s apart.
                Assert.InRange(slices.Count, 2, 4);
                Assert.All(slices.Take(slices.Count - 1), s => Assert.InRange(s.qty, 8, 22));
                Assert.All(slices.Skip(1).Zip(slices, (n, p) => (n.at - p.at).TotalSeconds), gap => Assert.True(gap > 1.5, gap.ToString()));
                // 100 − 30 leaves 70 shares.
                LoginTests.WaitFor(() => Held(acc, "005930")?.보유수량 == 70);
            }));
        }

        [Fact]
        public void Auto_terminate_signals_four_and_a_half_hours_after_the_close_unless_started_within_the_last_hour()
        {
            Isolated.Run(() =>
            {
                // An enabled WinForms Timer passed as the sender; the Enabled checks show whether
                // the terminator stopped it.
                var timer = new Timer { Enabled = true };
                int signals = 0;
                AutoAppTerminator Started(double hoursAgo)
                {
                    var t = new AutoAppTerminator();
                    // appStartTime is private and is set by reflection to place the start the
                    // given number of hours ago.
                    typeof(AutoAppTerminator).GetField("appStartTime", Any).SetValue(t, DateTime.Now.AddHours(-hoursAgo));
                    t.SignalAppTerminate += (s, e) => signals++;
                    return t;
                }
                MyGlobal.장종료시각 = DateTime.Now.AddHours(-4);   // the deadline is half an hour ahead
                Started(3).CheckForAppTermination(timer, EventArgs.Empty);
                // Before the deadline there is no signal and the timer keeps running.
                Assert.Equal((0, true), (signals, timer.Enabled));

                MyGlobal.장종료시각 = DateTime.Now.AddHours(-4.5).AddMinutes(-1);   // passed a minute ago
                Started(3).CheckForAppTermination(timer, EventArgs.Empty);
                // Past the deadline, with a start three hours ago, there is one signal and the
                // timer stays enabled.
                Assert.Equal((1, true), (signals, timer.Enabled));
                // started 50 minutes ago, inside the hour before the deadline: the timer stops, no signal
                Started(50 / 60.0).CheckForAppTermination(timer, EventArgs.Empty);
                Assert.Equal((1, false), (signals, timer.Enabled));
            });
        }
    }
}
