using System;
using System.Collections.Concurrent;
using System.Linq;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Ranking;
using CYRETOR.Trade.Ranking.Xing;
using Xunit;
using static CYRETOR.Tests.LoginTests;
using static CYRETOR.Tests.RankingModuleTests;

namespace CYRETOR.Tests
{
    /// <summary>
    /// The Ranking module's automatic buys. The buy settings of a stock (FrmHoga) buy when a trade passes
    /// their price, or when a Final candidate enters the trade-count rank; the 자동매매설정 presets (FrmAutoMM) buy a
    /// ranked stock that meets them. With no brokerage client, every buy comes back as a refused order and a log line.
    /// </summary>
    public class AutoBuyTests
    {
        /// <summary>Ranking's account as the host leaves it, the trade feed subscribed, and the buy orders sent per stock.</summary>
        static ConcurrentQueue<string> RankingAccount()
        {
            var acc = new ACCOUNT(Acc1);
            GlobaObvoro.계좌딕션[Acc1] = acc;
            Assert.True(GlobaObvoro.TrySetModuleAcc("Ranking", acc, out _));
            OBVORO.Init(acc);
            RankingHandlers.Start();
            var sent = new ConcurrentQueue<string>();
            GlobalSise.OrderResultReceived += p => { if (p.신정취 == "신규") sent.Enqueue(p.종목코드); };
            return sent;
        }

        /// <summary>Buy settings made as FrmHoga makes them: on the stock's HAVE, then into OBVORO's auto-buy list.</summary>
        static RankingHave BuySetting(JM jm, long 만원)
        {
            RankingHave r = jm.ranking.have.ranking;
            r.자동매수여부 = true;
            r.매수_예정금액 = 만원;
            OBVORO.MS생성(jm);
            return r;
        }

        static void Settle()
        {
            DateTime until = DateTime.Now.AddSeconds(1.5);
            while (DateTime.Now < until) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        static int Buys(ConcurrentQueue<string> sent, JM jm) => sent.Count(c => c == jm.종목코드);

        [Fact]
        public void A_trade_passing_the_set_price_the_open_or_the_last_VI_price_from_below_buys_once()
        {
            Isolated.Run(() =>
            {
                var jms = Market(3);
                var sent = RankingAccount();
                var kinds = new ConcurrentQueue<(매매분류, JM, string)>();
                OBVORO.eventAlarmJumoon += (k, j, v) => kinds.Enqueue((k, j, v));

                BuySetting(jms[0], 100).여부_특정호가 = true;
                jms[0].ranking.have.ranking.조건_특정호가 = 10100;
                BuySetting(jms[1], 100).여부_매수_시초위 = true;
                BuySetting(jms[2], 100).여부_매수_직전Vi추월시 = true;
                GlobalSise.RaiseChegyul(new ChegyulPacket { 종목코드 = jms[1].종목코드, 거래소 = "KRX", 가격 = 10000, 시가 = 10000, 고가 = 10000, 저가 = 10000 });
                GlobalSise.RaiseVi(new ViPacket { 종목코드 = jms[2].종목코드, 거래소 = "KRX", vi구분 = "1", 발동가격 = 10500, 정적기준가격 = 10000 });
                GlobalSise.RaiseVi(new ViPacket { 종목코드 = jms[2].종목코드, 거래소 = "KRX", vi구분 = "0" });

                // below, or at the price without coming from below: nothing
                foreach (var (jm, p) in new[] { (jms[0], 10000L), (jms[0], 10090L), (jms[1], 9950L), (jms[2], 10600L), (jms[2], 10400L) }) Tick(jm, p);
                Settle();
                Assert.Empty(sent);

                // passing: one buy each, of 100만원 at the price
                foreach (var (jm, p) in new[] { (jms[0], 10100L), (jms[1], 10000L), (jms[2], 10550L) }) Tick(jm, p);
                WaitFor(() => sent.Count == 3);
                Assert.Equal("매수_특정호가 매수_시초추월 매수_Vi발동가추월", string.Join(" ", kinds.Select(k => k.Item1)));
                Assert.Equal(jms, kinds.Select(k => k.Item2));
                lock (CYRETOR.Trade.Ranking.MyLog.주문로그리스트) Assert.Contains(CYRETOR.Trade.Ranking.MyLog.주문로그리스트, l => l.Contains("(" + jms[0].종목코드 + ") 매수 99주"));
                Assert.Equal(new long[] { 10100 }, jms[0].ranking.매수된리스트);

                // down and past again: the price was bought already
                foreach (JM jm in jms) { Tick(jm, 9800); Tick(jm, 10700); }
                Settle();
                Assert.Equal(new[] { 1, 1, 1 }, jms.Select(j => Buys(sent, j)));
            });
        }

        [Fact]
        public void A_Final_candidate_within_the_set_trade_count_rank_is_bought_once_and_others_are_not()
        {
            Isolated.Run(() =>
            {
                var jms = Market(3);
                var sent = RankingAccount();
                foreach (JM jm in jms)
                {
                    RankingHave r = BuySetting(jm, 50);
                    r.여부_매수_후보와체결건수순위이내 = true;
                    r.조건_체결건수순위_매수 = 2;
                }
                OBVORO.SetHoboo(jms[0], true, "");
                OBVORO.SetHoboo(jms[2], true, "");

                // 0 and 1 trade most (ranks 1 and 2), 2 trades once (rank 3)
                for (int n = 1; n <= 5; n++) { Tick(jms[0], 10000, n); Tick(jms[1], 10000, n); }
                Tick(jms[2], 10000, 1);
                WaitFor(() => jms.All(j => j.ranking.매수체결순위 > 0));
                Assert.Equal(3, jms[2].ranking.매수체결순위);

                foreach (JM jm in jms) { Tick(jm, 10010, 6); Tick(jm, 10020, 7); }
                WaitFor(() => sent.Count == 1);
                Settle();
                Assert.Equal(new[] { 1, 0, 0 }, jms.Select(j => Buys(sent, j)));
            });
        }

        [Fact]
        public void A_ranked_candidate_meeting_a_자동매매설정_preset_is_bought_once_and_takes_its_exit_rows()
        {
            Isolated.Run(() =>
            {
                var jms = Market(230);
                for (int i = 0; i < jms.Count; i++) Tick(jms[i], 10000 + 10 * i);
                var f = Open(out FrmViwer host);
                var sent = new ConcurrentQueue<string>();
                GlobalSise.OrderResultReceived += p => { if (p.신정취 == "신규") sent.Enqueue(p.종목코드); };

                // preset 자동2: candidates of 시총 5,000억 or more, 200만원, 익절 5% as its exit
                AUTOJOKUN a = OBVORO.GetAUTOJOKUN(1);
                a.매수가능 = true; a.후보여부 = true; a.시총여부 = true; a.시총 = 5000; a.매수고정금액 = 200;
                a.자동매도여부 = true; a.여부_익절 = true; a.익절률 = 5;
                OBVORO.자동매수실행 = true;
                OBVORO.자동청산실행 = true;
                OBVORO.자동매매계좌허용 = true;
                // 228 is large, 229 small (100억), 226 large but no candidate, 10 a large candidate below the top 200
                foreach (int i in new[] { 228, 229, 10 }) OBVORO.SetHoboo(jms[i], true, "");

                Refresh(f);
                WaitFor(() => sent.Count == 1);
                Refresh(f);
                Settle();
                Assert.Equal(new[] { jms[228].종목코드 }, sent);
                lock (CYRETOR.Trade.Ranking.MyLog.주문로그리스트) Assert.Contains(CYRETOR.Trade.Ranking.MyLog.주문로그리스트, l => l.Contains("(" + jms[228].종목코드 + ") 매수 162주"));
                RankingHave r = jms[228].ranking.have.ranking;
                Assert.True(r.자동매도여부 && r.여부_익절 && r.익절률 == 5);
                Assert.False(jms[229].ranking.have.ranking.자동매도여부);
                host.Dispose();
            });
        }
    }
}
