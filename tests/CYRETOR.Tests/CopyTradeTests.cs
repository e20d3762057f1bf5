using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using COPYTRADE;
using CYRETOR.Global.Value;
using RankingServerStandIn;
using Xunit;

namespace CYRETOR.Tests
{
    /// <summary>
    /// CopyTrade on the account 55501234502 (30,000,000 won, 10 × 247540 at 251,000), its drivers' trades
    /// played by the ranking-server stand-in from its tape (A holds 100 × 005930 and 20 × 247540 there).
    /// </summary>
    public class CopyTradeTests
    {
        static string Dir => GlobalSetting.CopyTrade_DIR;

        /// <summary>Logs in with the given settings lines and CopyTrade settings (choojong.txt), in folders of this test.</summary>
        static void Start(string[] profile, params string[] choojong)
        {
            LoginTests.UseProfile(true, profile);
            typeof(GlobalSetting).GetField("CopyTrade_DIR").SetValue(null, Path.Combine(GlobalSetting.ProfileDir, "COPYTRADE"));
            Directory.CreateDirectory(Dir);
            File.WriteAllLines(Path.Combine(Dir, "choojong.txt"), choojong);
            GlobalSetting.LoadAccountSetting();
            Login();
        }

        /// <summary>Logs in to the xingAPI stand-in with both account passwords.</summary>
        internal static void Login()
        {
            LoginTests.Login();
            GlobaObvoro.GetAcc(LoginTests.Acc1).계좌비밀번호 = "0000";
            GlobaObvoro.GetAcc(LoginTests.Acc2).계좌비밀번호 = "1111";
        }

        /// <summary>The host as the start leaves it: stock master and accounts loaded, module buttons open.</summary>
        internal static FrmViwer Host()
        {
            var host = new FrmViwer();
            host.Show();
            Bootstrap.MarkLoginDone();
            Bootstrap.RequestAccountQuery();
            ClassLS.종목마스터조회();
            LoginTests.WaitFor(() => Bootstrap.AccountsLoaded && Bootstrap.IsReady, 30000);
            return host;
        }

        /// <summary>55501234502 assigned to CopyTrade, then the host's CopyTrade button.</summary>
        static FrmCopyTrade Open(out FrmViwer host)
        {
            Assert.True(GlobaObvoro.TrySetModuleAcc("CopyTrade", GlobaObvoro.GetAcc(LoginTests.Acc2), out _));
            host = Host();
            RankingModuleTests.Call(host, "btnCopyTrade_ItemClick", null, null);
            return (FrmCopyTrade)RankingModuleTests.Get(host, "_frmCopy");
        }

        /// <summary>
        /// The ranking-server stand-in with driver tape rows "seconds after its start|driver|code|side (1 sell, 2 buy)|qty|price",
        /// the program connected to it and the drivers' holdings received.
        /// </summary>
        static RankingServer Drivers(params string[] tape)
        {
            string dir = RankingServerTests.DataCopy();
            File.WriteAllLines(Path.Combine(dir, "driver_tape.txt"), tape.Select(t =>
                TimeSpan.FromSeconds(int.Parse(t.Split('|')[0])) + t.Substring(t.IndexOf('|'))));
            var srv = RankingServerTests.Server(dir);
            RankingServerTests.Set(typeof(GlobalSocket), "ipAddress", IPAddress.Loopback);
            RankingServerTests.Set(typeof(GlobalSocket), "port", srv.Port);
            RankingServerTests.Set(typeof(CYRETOR.Trade.Ranking.ClientUsaKor), "ipAddress", IPAddress.Loopback);
            RankingServerTests.Set(typeof(CYRETOR.Trade.Ranking.ClientUsaKor), "port", srv.UsaKorPort);
            MySetting.이베스트아이디 = "demo";
            Assert.True(GlobalSocket.서버연결());
            LoginTests.WaitFor(() => MyGlobal.운전자보유가져오기("A") != null);
            return srv;
        }

        static void Close(FrmViwer host, RankingServer srv)
        {
            GlobalSocket.연결정상해제();
            srv?.Stop();
            host?.Dispose();
        }

        /// <summary>The shares of code held for driver in the CopyTrade account (cash holding).</summary>
        static long Part(string driver, string code, Func<CYRETOR.Trade.CopyTrade.Item.운전자분량, long> value = null)
        {
            HAVE h = GlobaObvoro.GetAcc(LoginTests.Acc2).보유찾기(LoginTests.Acc2, code, "");
            return h != null && h.copy.TryGet운전자(driver, out var p) ? (value ?? (x => x.보유수량))(p) : 0;
        }

        static void Eventually(long expected, Func<long> actual)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (actual() != expected && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.Equal(expected, actual());
        }

        /// <summary>Presses 수동 보정 on the driver's tab: the planned rows (the preview is cancelled), or null and the message shown.</summary>
        static List<보정계획Row> Plan(FrmCopyTrade f, int tab, out string message)
        {
            var uc = (ucDriverHave)RankingModuleTests.Get(f, "ucHave");
            ((DevExpress.XtraTab.XtraTabControl)RankingModuleTests.Get(uc, "tab")).SelectedTabPageIndex = tab;
            List<보정계획Row> plan = null;
            string shown = null;
            LoginTests.WhenShown("FrmFixPreview", d =>
            {
                plan = LoginTests.Get<BindingList<보정계획Row>>(d, "계획").ToList();
                RankingModuleTests.Call(d, "btnCancel_Click", null, EventArgs.Empty);
            }, () => LoginTests.WhenShown("MessageBoxForm", m => { shown = LoginTests.Get<string>(m, "msgbox_text"); m.Close(); },
                () => RankingModuleTests.Call(uc, "BtnFix_Click", null, EventArgs.Empty)));
            message = shown;
            return plan;
        }

        [Fact]
        public void A_driver_trade_is_followed_at_its_ratio_and_refused_when_a_give_up_rule_holds()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                Start(new string[0], "RATIO_A:0.5", "MS_A:1", "RATIO_B:0.5", "MS_B:1", "USE_GIVEUPVALUE_B:1", "GIVEUPVALUE_B:99999999");
                var f = Open(out FrmViwer host);
                var sent = new List<string>();
                GlobalSise.SC0Received += p => { if (p.accNo == LoginTests.Acc2) lock (sent) sent.Add(p.종목코드 + " " + p.매도수구분 + " " + p.주문수량); };
                RankingServer srv = null;
                try
                {
                    // A buys 20 × 삼성전자; B buys 10 × SK하이닉스, whose asks (none received) are below B's give-up amount.
                    srv = Drivers("3|A|005930|2|20|71000", "3|B|000660|2|10|178500");
                    LoginTests.WaitFor(() => sent.Count > 0 && MyGlobal.로그목록.Any(l => l.msg.StartsWith("추종매수 포기 [B] SK하이닉스")));
                    Assert.Equal(new[] { "005930 2 10" }, sent);
                }
                finally { Close(host, srv); }
            }));
        }

        [Fact]
        public void A_follow_fill_goes_to_its_driver_is_saved_and_is_applied_again_after_a_reload()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                Start(new string[0], "CASHLIMIT:3000", "RATIO_A:0.5", "MS_A:1");
                Open(out FrmViwer host);
                RankingServer srv = null;
                try
                {
                    srv = Drivers("3|A|005930|2|20|71000");
                    LoginTests.WaitFor(() => Part("A", "005930") == 10);
                    Assert.StartsWith("005930|A|MAX|10|10|", File.ReadAllLines(Path.Combine(Dir, "have_state.txt")).Single(l => l.StartsWith("005930|")));
                    long cost = Part("A", "005930", p => p.매입금액);
                    ACCOUNT acc = GlobaObvoro.GetAcc(LoginTests.Acc2);
                    Eventually(30000000 - cost, () => acc.운용자금);

                    // The holdings query of a start clears every driver part and applies the saved ones.
                    bool reloaded = false;
                    GlobaObvoro.Loaded0424 += a => reloaded |= a == LoginTests.Acc2;
                    ClassLS.잔고조회(acc, "");
                    LoginTests.WaitFor(() => reloaded);
                    Assert.Equal(10, Part("A", "005930"));
                    Assert.Equal(0, Part("", "005930"));
                    Assert.Equal(30000000 - cost, acc.운용자금);
                }
                finally { Close(host, srv); }
            }));
        }

        [Fact]
        public void An_open_follow_buy_is_saved_with_its_driver_once_the_brokerage_accepts_it()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                Start(new string[0], "CASHLIMIT:3000", "RATIO_A:0.5", "MS_A:1", "NRATIO_A:-10");
                Open(out FrmViwer host);
                RankingServer srv = null;
                try
                {
                    // Bought 10 % under the price: the order stays open.
                    srv = Drivers("3|A|005930|2|20|71000");
                    ACCOUNT acc = GlobaObvoro.GetAcc(LoginTests.Acc2);
                    LoginTests.WaitFor(() => acc.CntNone == 1);
                    string saved = Path.Combine(Dir, "none_driver.txt");
                    LoginTests.WaitFor(() => File.ReadAllLines(saved).Contains(acc.ArrayNone[0].주문번호 + "|A"));
                }
                finally { Close(host, srv); }
            }));
        }

        [Fact]
        public void Manual_correction_plans_the_deviation_and_nothing_once_the_driver_sold_out()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                Start(new string[0], "RATIO_A:0.5", "MS_A:1", "MD_A:1");
                var f = Open(out FrmViwer host);
                RankingServer srv = null;
                try
                {
                    // A sells all its 100 × 삼성전자 6 s after the server starts.
                    srv = Drivers("6|A|005930|1|100|71300");
                    // Target 100 × 0.5 = 50 of 삼성전자, none held; 247540: 20 × 0.5 = 10, the 10 held.
                    var plan = Plan(f, 0, out _);
                    Assert.Equal(new[] { "005930 2 50" }, plan.Select(r => r.shcode + " " + r.매도수구분 + " " + r.수량));

                    LoginTests.WaitFor(() => MyGlobal.운전자보유가져오기("A").항목들.All(i => i.종목코드 != "005930"));
                    Assert.Null(Plan(f, 0, out string message));
                    Assert.StartsWith("운전자 A 보정할 종목 없음.", message);
                }
                finally { Close(host, srv); }
            }));
        }

        [Fact]
        public void The_F_account_holdings_are_stored_by_the_server_and_read_back_into_the_F_tab()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                Start(new[] { "F_DRIVER_ACC=" + LoginTests.Acc1 });
                RankingServer srv = null;
                FrmViwer host = null;
                try
                {
                    srv = Drivers();
                    LoginTests.WaitFor(() => MyGlobal.운전자보유가져오기("F") != null);   // the server sends A, B, D, then F
                    Assert.Empty(MyGlobal.운전자보유가져오기("F").항목들);
                    var f = Open(out host);
                    // Once the accounts are loaded the host sends the F account's holdings; the drivers' request of the
                    // next login (운전요청) reads them back.
                    LoginTests.WaitFor(() => File.ReadAllText(Path.Combine(srv.DataDir, "drivers.txt")).Contains("F|" + DateTime.Now.ToString("yyyyMMdd")));
                    GlobalSocket.운전요청보내기();
                    LoginTests.WaitFor(() => MyGlobal.운전자보유가져오기("F").항목들.Count == 2);
                    var uc = (ucDriverHave)RankingModuleTests.Get(f, "ucHave");
                    var rows = ((Dictionary<string, BindingList<DriverHaveRow>>)RankingModuleTests.Get(uc, "rowsDic"))["F"];
                    LoginTests.WaitFor(() => rows.Count == 2);
                    Assert.Equal(new[] { "삼성전자 100 68500", "카카오 50 45200" }, rows.Select(r => r.종목명 + " " + r.보유수량 + " " + r.평균단가).OrderBy(s => s));
                }
                finally { Close(host, srv); }
            }));
        }

        [Fact]
        public void The_budget_is_the_limit_less_what_driver_holdings_cost_after_a_buy_and_a_sell()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                Start(new string[0], "CASHLIMIT:3000", "RATIO_A:0.5", "MS_A:1", "MD_A:1");
                var f = Open(out FrmViwer host);
                ACCOUNT acc = GlobaObvoro.GetAcc(LoginTests.Acc2);
                RankingServer srv = null;
                try
                {
                    Assert.Equal(30000000, acc.운용자금);
                    // A buys 20 × 삼성전자 5 s after the server starts, sells all its 20 × 247540 at 9 s.
                    srv = Drivers("5|A|005930|2|20|71000", "9|A|247540|1|20|250000");
                    // 자동배정: A's target of 247540 is 10, the 10 unassigned shares bought at 251,000.
                    LoginTests.WhenShown("MessageBoxForm", m => m.DialogResult = DialogResult.OK,
                        () => RankingModuleTests.Call(f, "btnAutoAssign_Click", null, EventArgs.Empty));
                    Assert.Equal(10, Part("A", "247540"));
                    Assert.Equal(30000000 - 2510000, acc.운용자금);

                    LoginTests.WaitFor(() => Part("A", "005930") == 10);
                    long cost = Part("A", "005930", p => p.매입금액);
                    Eventually(30000000 - 2510000 - cost, () => acc.운용자금);

                    // The follow sell gives back what the 10 shares had cost, not what they were sold for.
                    LoginTests.WaitFor(() => MyGlobal.로그목록.Any(l => l.msg.StartsWith("체결 [A] 247540 매도 10주")));
                    Eventually(30000000 - cost, () => acc.운용자금);
                }
                finally { Close(host, srv); }
            }));
        }

        [Fact]
        public void A_follow_sell_the_brokerage_refuses_gives_the_driver_its_shares_to_sell_back()
        {
            Isolated.Run(() => LoginTests.WithClient(() =>
            {
                Start(new string[0], "RATIO_A:0.5", "MS_A:1", "MD_A:1");
                var f = Open(out FrmViwer host);
                RankingServer srv = null;
                try
                {
                    // A sells all its 20 × 247540 12 s after the server starts; 자동배정 gives A the 10 held.
                    srv = Drivers("12|A|247540|1|20|250000");
                    LoginTests.WhenShown("MessageBoxForm", m => m.DialogResult = DialogResult.OK,
                        () => RankingModuleTests.Call(f, "btnAutoAssign_Click", null, EventArgs.Empty));
                    Assert.Equal(10, Part("A", "247540", p => p.매도가능수량));
                    // A sell sent from elsewhere holds the 10 shares at the brokerage, which then refuses the follow sell.
                    JM jm = GlobalSise.jmDic["247540"];
                    ClassLS.주문(LoginTests.Acc2, "1111", "", "KRX", jm, 신정취.신규주문, 10, jm.상한가, "1", "00", "", "000", "");
                    LoginTests.WaitFor(() => MyGlobal.로그목록.Any(l => l.msg.StartsWith("주문 거절 [A] 247540 매도")));
                    Assert.Equal(10, Part("A", "247540", p => p.매도가능수량));
                }
                finally { Close(host, srv); }
            }));
        }
    }
}
