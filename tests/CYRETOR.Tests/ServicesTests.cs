using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Ranking;
using ServicesStandIn;
using Xunit;
using static CYRETOR.Tests.RankingModuleTests;

namespace CYRETOR.Tests
{
    /// <summary>
    /// The Telegram and OpenAI jobs against the stand-ins (stubs/Services). Their domains stay
    /// alive (see Isolated.Run), so each Telegram stand-in gets a port of its own: a bot left polling in an earlier
    /// domain can't take a later test's updates. OpenAI is on the port the test assembly's App.config names (39192).
    /// </summary>
    public class ServicesTests
    {
        static string Dir() => Path.Combine(Path.GetTempPath(), "services-" + Guid.NewGuid().ToString("N"));

        static string Chat(TelegramStandIn tg, string chat)
        {
            string f = Path.Combine(tg.Folder, chat + ".txt");
            // A chat with nothing sent yet has no file, and it reads as an empty string.
            return File.Exists(f) ? File.ReadAllText(f) : "";
        }

        static void WithTelegram(Action<TelegramStandIn> body)
        {
            var tg = new TelegramStandIn(Dir()) { Log = _ => { } };
            tg.Start(0);
            MyTelegram.teleBaseAddress = FINAL.TeleBotSender.teleBaseAddress = "http://127.0.0.1:" + tg.Port;
            try { body(tg); }
            finally { MyTelegram.isTeleConnected = false; tg.Stop(); }
        }

        static ACCOUNT Holding(string code, string name, long qty, long avg, long price)
        {
            GlobalSise.jmDic[code] = new JM(code, name) { 현재가 = price };
            var acc = new ACCOUNT("55503333301");
            // The 보유생성 arguments are derived from qty, avg and price. With 50 shares at 45,200 and
            // a price of 46,000, the buy amount is 2,260,000, the valuation is 2,300,000, the
            // profit is 40,000 and the rate is 800 × 100 / 45,200 ≈ 1.77 %.
            acc.보유생성(acc.계좌번호, code, qty, qty, avg, qty * avg, qty * price, qty * (price - avg), (price - avg) * 100.0 / avg);
            return acc;
        }

        [Fact]
        public void Holdings_report_reaches_the_orders_chat()
        {
            Isolated.Run(() => WithTelegram(tg =>
            {
                OBVORO.cACC = Holding("035720", "카카오", 50, 45200, 46000);
                Assert.True(MyTelegram.GenerateTeleBot());
                typeof(FrmViewerRank).GetMethod("AddHoldingsToTelegram", Any).Invoke(null, null);
                LoginTests.WaitFor(() => Chat(tg, "sample_channel_orders").Contains("카카오"));
                // The report line shows the name, the rate to two decimals, and the buy amount qty
                // × avg.
                Assert.Contains("카카오  1.77  2,260,000", Chat(tg, "sample_channel_orders"));
            }), unload: false);
        }

        [Fact]
        public void A_message_queued_for_the_bot_from_a_writer_sounds_the_alert()
        {
            Isolated.Run(() => WithTelegram(tg =>
            {
                var recent = (IDictionary)typeof(Sound).GetField("최근", Any).GetValue(null);
                File.AppendAllText(tg.Inbox, "stranger|hello\n");
                Assert.True(MyTelegram.GenerateTeleBot());
                // The first wait ends when the stranger's line has been taken from the inbox. The
                // 500 ms pause gives a wrong alert time to register before the test asserts that
                // key 8 is absent.
                LoginTests.WaitFor(() => !File.ReadAllText(tg.Inbox).Contains("stranger"));
                System.Threading.Thread.Sleep(500);
                Assert.False(recent.Contains(8));
                // A line from the configured writer must add key 8 to the recent-sound map.
                File.AppendAllText(tg.Inbox, MyTelegram.teleWriter1 + "|장 시작 준비\n");
                LoginTests.WaitFor(() => recent.Contains(8));
            }), unload: false);
        }

        [Fact]
        public void Final_sends_its_report_once_after_the_close()
        {
            Isolated.Run(() => WithTelegram(tg =>
            {
                Bootstrap.MarkLoginDone();
                Bootstrap.MarkJmMasterDone();
                FINAL.OBVORO.cACC = Holding("247540", "에코프로비엠", 10, 251000, 255000);
                FINAL.OBVORO.IsReady = FINAL.OBVORO.IsTelegramReceiveOn = true;
                FINAL.MyGlobal.장시작시각 = DateTime.Today.AddHours(9);
                FINAL.MyGlobal.장종료시각 = DateTime.Today.AddHours(15).AddMinutes(30);
                FINAL.TeleBotSender.Initialize();
                // One tick lands before the 15:30 close and two after it. The report must be sent
                // once even though two ticks follow the close.
                FINAL.FinalEngine.OnTimerTick(DateTime.Today.AddHours(15).AddMinutes(29));
                FINAL.FinalEngine.OnTimerTick(DateTime.Today.AddHours(15).AddMinutes(31));
                FINAL.FinalEngine.OnTimerTick(DateTime.Today.AddHours(15).AddMinutes(32));
                LoginTests.WaitFor(() => Chat(tg, "sample_channel_final").Contains("실현손익 합계"));
                // The extra 500 ms lets a second report arrive if one were sent, so that the
                // single-header count below is meaningful.
                System.Threading.Thread.Sleep(500);
                string chat = Chat(tg, "sample_channel_final");
                // 10 shares × (255,000 − 251,000) gives the 40,000 profit.
                Assert.Contains("에코프로비엠 10주 평단 251,000 현재 255,000 손익 40,000", chat);
                Assert.Single(chat.Split('\n').Where(l => l.StartsWith("--- #")));
            }), unload: false);
        }

        static FrmNews News(out BindingList<NEWS> rows)
        {
            var f = new FrmNews();
            f.Show();
            // The form's private newsList is the binding list its grid shows.
            rows = (BindingList<NEWS>)Get(f, "newsList");
            return f;
        }

        static NEWS Live(string title)
        {
            var n = new NEWS(DateTime.Now, title, "01", "key-" + title);
            // DoEvents after AddNews lets any open news form pick up the item before the caller
            // inspects it.
            RankingValue.AddNews(n);
            Application.DoEvents();
            return n;
        }

        [Fact]
        public void Preloaded_and_live_news_share_one_order_newest_first()
        {
            Isolated.Run(() =>
            {
                var first = Live("첫 뉴스");
                var second = Live("둘째 뉴스");
                // The first two items are added before the form exists, and the third arrives
                // while it is open. All three must still appear in one list, newest first.
                using (News(out var rows))
                {
                    var third = Live("셋째 뉴스");
                    Assert.Equal(new[] { third, second, first }, rows);
                }
            }, unload: false);
        }

        const string Body = "HLB가 신약 허가 심사 일정을 공개했다.\n결과는 내년 상반기에 나올 예정이다.";

        [Fact]
        public void A_news_body_comes_back_from_GPT_as_rerun_stage_and_summary()
        {
            Isolated.Run(() =>
            {
                var ai = new OpenAIStandIn(Dir()) { Log = _ => { } };
                ai.Start(39192);
                try
                {
                    using (News(out var rows))
                    {
                        var n = Live("HLB, 신약 허가 심사 일정 공개");
                        // The body is matched to the news item by its title.
                        RankingValue.AddNewsContents("HLB, 신약 허가 심사 일정 공개", Body);
                        LoginTests.WaitFor(() => n.chatGpt != null);
                        Assert.Equal(("X", "예정"), (n.재탕, n.진행));
                        // The stored summary must begin with the body's first sentence and must
                        // contain no "@#".
                        Assert.StartsWith("HLB가 신약 허가 심사 일정을 공개했다.", n.chatGpt.Trim());
                        Assert.DoesNotContain("@#", n.chatGpt);
                    }
                }
                finally { ai.Stop(); }
            }, unload: false);
        }

        [Fact]
        public void A_failed_GPT_call_is_logged_and_the_queue_goes_on()
        {
            Isolated.Run(() =>
            {
                using (News(out var rows))
                {
                    // No stand-in yet: both queued bodies fail, each with a log line.
                    var a = Live("가 뉴스");
                    var b = Live("나 뉴스");
                    RankingValue.AddNewsContents("가 뉴스", Body);
                    RankingValue.AddNewsContents("나 뉴스", Body);
                    Application.DoEvents();
                    // The log list is read under a lock on the list itself, because the GPT work
                    // writes to it from another thread.
                    LoginTests.WaitFor(() => { lock (Trade.Ranking.MyLog.주문로그리스트) return Trade.Ranking.MyLog.주문로그리스트.Count(l => l.Contains("GPT에러")) == 2; });
                    var ai = new OpenAIStandIn(Dir()) { Log = _ => { } };
                    ai.Start(39192);
                    try
                    {
                        var c = Live("다 뉴스");
                        RankingValue.AddNewsContents("다 뉴스", Body);
                        LoginTests.WaitFor(() => c.chatGpt != null);
                        Assert.Null(a.chatGpt);
                    }
                    finally { ai.Stop(); }
                }
            }, unload: false);
        }
    }
}
