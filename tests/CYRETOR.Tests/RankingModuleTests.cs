/*
 * These tests drive the Ranking viewer end to end, reaching private members through reflection.
 * Market registers stock masters in GlobalSise.jmDic and RankingValue, and Tick pushes trade and
 * quote packets through the GlobalSise raise methods. Open readies Bootstrap, assigns an account
 * to Ranking and clicks the host button, so it must run after Market. Refresh and the direct
 * timer-handler calls then force a re-rank, and the assertions read grids and data tables from
 * private fields. Every test runs inside Isolated.Run and disposes the host at its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Ranking;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CYRETOR.Tests
{
    public class RankingModuleTests
    {
        /// <summary>
        /// Covers instance and static, public and non-public members, so Get and Call can reach the
        /// form's private fields, handlers and timers.
        /// </summary>
        internal const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        internal static object Get(object o, string name)
        {
            FieldInfo fi = o.GetType().GetField(name, Any);
            // A field wins over a property of the same name. If neither exists, GetProperty
            // returns null and the call throws.
            return fi != null ? fi.GetValue(o) : o.GetType().GetProperty(name, Any).GetValue(o);
        }
        /// <summary>
        /// The method is looked up by name alone. Event handlers are invoked with whatever sender
        /// and args the caller passes, here null or EventArgs.Empty.
        /// </summary>
        internal static void Call(object o, string name, params object[] a) => o.GetType().GetMethod(name, Any).Invoke(o, a);

        /// <summary>
        /// A market of n stocks at base 10,000 as the stock master leaves it (jmDic, RankingValue lists); even
        /// stocks have 1조 of market cap at the base price, odd ones 100억.
        /// </summary>
        internal static List<JM> Market(int n)
        {
            var list = new List<JM>();
            for (int i = 0; i < n; i++)
            {
                // Codes step by 10 from 700000, so i = 3 gives "700030".
                var jm = new JM((700000 + i * 10).ToString("D6"), "종목" + i)
                {
                    시장구분 = "2", 기준가 = 10000, 상한가 = 13000, 하한가 = 7000,
                    상장주식수 = i % 2 == 0 ? 100000000L : 1000000L, 유통주식수 = 500000,
                };
                // Each stock is in jmDic before the master list is applied, and the ticks later
                // look stocks up by code.
                GlobalSise.jmDic[jm.종목코드] = jm;
                list.Add(jm);
            }
            RankingValue.종목마스터반영(list, null);
            return list;
        }

        /// <summary>One trade and one quote at price, as ClassLS hands them over from the xingAPI feed.</summary>
        internal static void Tick(JM jm, long price, long msCnt = 0, long mdCnt = 0, long qty = 10)
        {
            // With base 10,000 and price 10,000 + 10·i, the rate is 0.1·i %; for example, i = 30
            // gives 10,300 and 3.0 %.
            GlobalSise.RaiseChegyul(new ChegyulPacket
            {
                종목코드 = jm.종목코드, 거래소 = "KRX", 가격 = price, 등락률 = (price - jm.기준가) * 100.0 / jm.기준가,
                고가 = price, 저가 = price, 체결량 = qty, 누적거래량 = 1000, 매수누적체결건수 = msCnt, 매도누적체결건수 = mdCnt,
            });
            var h = new HogaPacket { 종목코드 = jm.종목코드 };
            // The ask sits one 10-won step above the bid.
            h.매수호가[0] = price; h.매도호가[0] = price + 10;
            GlobalSise.RaiseHoga(h);
        }

        /// <summary>Opens Ranking as the host's button does (ready host, account assigned to Ranking).</summary>
        internal static FrmViewerRank Open(out FrmViwer host)
        {
            Bootstrap.RequestAccountQuery();
            Bootstrap.MarkLoginDone();
            Bootstrap.MarkJmMasterDone();
            var acc = new ACCOUNT("55501234501");
            GlobaObvoro.계좌딕션[acc.계좌번호] = acc;
            // Ranking must own the account before the form opens; a failed assignment stops the
            // test here.
            Assert.True(GlobaObvoro.TrySetModuleAcc("Ranking", acc, out _));
            host = new FrmViwer();
            host.Show();
            Call(host, "btnRanking_ItemClick", null, null);
            // The form the button created is read back from the host's private field.
            var f = (FrmViewerRank)typeof(FrmViwer).GetField("_frmRanking", Any).GetValue(host);
            Application.DoEvents();
            return f;
        }

        internal static void Refresh(FrmViewerRank f)
        {
            Thread.Sleep(1100);   // the up grid re-ranks every secSortUp (1 s)
            // The handler is called directly instead of waiting for the timer, so a re-rank
            // happens at a known point.
            Call(f, "Ti_Tick", null, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// Reads one column of every visible row in display order, so sorting and filtering show up
        /// in the list.
        /// </summary>
        internal static List<string> Codes(GridView v, string field = "shcode") =>
            Enumerable.Range(0, v.RowCount).Select(i => (string)v.GetRowCellValue(i, field)).ToList();

        [Fact]
        public void Ranking_opens_from_the_host_and_ranks_live_rates_with_the_cap_filter()
        {
            Isolated.Run(() =>
            {
                var jms = Market(230);
                for (int i = 0; i < jms.Count; i++) Tick(jms[i], 10000 + 10 * i);   // rate 0.1 × i %
                var f = Open(out FrmViwer host);
                Assert.True(f.Visible && f.MdiParent == host);
                Assert.Same(f, GlobalSocket.fViewer);

                Refresh(f);
                var up = (GridView)Get(f, "dgvUp");
                var codes = Codes(up);
                // 230 stocks go in but only 200 come out, so the up grid is capped at 200 rows.
                Assert.Equal(200, codes.Count);
                // The top 200 rates are stocks 229 down to 30, which is the list without its first
                // 30, reversed.
                Assert.Equal(jms.Skip(30).Reverse().Select(j => j.종목코드), codes);

                ((DevExpress.XtraEditors.SpinEdit)Get(f, "spinFilterSichong")).Value = 5000;
                // The filter only takes effect through its button, after the spin value is set.
                Call(f, "btnFilterSichong_Click", null, EventArgs.Empty);
                // (12,900 − 10,000)·100 / 10,000 = 29 %, which takes the lowest stock to first
                // place.
                Tick(jms[0], 12900);   // the last stock jumps to +29 %
                Refresh(f);
                codes = Codes(up);
                Assert.Equal(jms[0].종목코드, codes[0]);
                Assert.All(codes, c => Assert.True(GlobalSise.jmDic[c].시총_호가 > 5000));
                var rates = Enumerable.Range(0, up.RowCount).Select(i => (double)up.GetRowCellValue(i, "rate")).ToList();
                // After the filter the rates must still be in descending order.
                Assert.Equal(rates.OrderByDescending(r => r), rates);
                host.Dispose();
            });
        }

        [Fact]
        public void Up_grid_drops_hidden_stocks_and_sums_rates_per_theme()
        {
            Isolated.Run(() =>
            {
                var jms = Market(210);
                for (int i = 0; i < jms.Count; i++) Tick(jms[i], 10000 + 10 * i);
                // Two themes; the view rows below map stocks 209, 208 and 100 to theme 1, and
                // stock 0 to theme 2.
                MYSQL.GetThemaDt().Rows.Add(1, "반도체");
                MYSQL.GetThemaDt().Rows.Add(2, "게임");
                var vt = MYSQL.GetViewThemaDt();
                int id = 1;
                foreach (int i in new[] { 209, 208, 100 }) vt.Rows.Add(id++, 1, "반도체", "", jms[i].종목코드, jms[i].종목명, 0d, 0d);
                // Stock 0 has rate 0 and 210 stocks leave the top 200 at stocks 209 down to 10, so
                // it is out.
                vt.Rows.Add(id++, 2, "게임", "", jms[0].종목코드, jms[0].종목명, 0d, 0d);   // not in the top 200
                var f = Open(out FrmViwer host);

                var hidden = (RANKDataSet.viewHiddenDataTable)Get(f, "hiddenDt");
                hidden.Rows.Add(jms[209].종목코드, jms[209].종목명);   // what a right-click on the row adds
                Refresh(f);
                var codes = Codes((GridView)Get(f, "dgvUp"));
                // Hiding 209 drops the row count from 200 to 199 and makes 208 the leader.
                Assert.Equal(199, codes.Count);
                Assert.DoesNotContain(jms[209].종목코드, codes);
                Assert.Equal(jms[208].종목코드, codes[0]);

                var sums = (RANKDataSet.viewThemaSumDataTable)Get(f, "themaSumDt");
                var semi = sums.FindBythemaId(1);
                Assert.Equal(2, semi.sumCnt);   // 208 and 100; 209 is hidden
                // 208 gives 20.8 % and 100 gives 10.0 %. The sum is compared to six decimals
                // because of floating-point rounding.
                Assert.Equal(20.8 + 10.0, semi.sumRate, 6);
                // Theme 2 has no row at all, since none of its stocks is in the up grid.
                Assert.Null(sums.FindBythemaId(2));
                host.Dispose();
            });
        }

        [Fact]
        public void Count_ranks_show_the_top_buyers_above_the_cap_limit_and_caption_the_up_grid()
        {
            Isolated.Run(() =>
            {
                // An opening tick is 10 shares at about 12,000, roughly 12만, below the 100만
                // threshold.
                RankingValue.체결건수적용금액 = 1000000;   // the opening ticks (10만) do not count
                var jms = Market(210);
                for (int i = 0; i < jms.Count; i++) Tick(jms[i], 10000 + 10 * i);
                // Even stocks (1조 at base) pass this cap limit and odd ones (100억) do not, so only
                // 200, 202, … 208 can rank.
                RankingMmSetting.limitSichongMsCntRank = 5000;
                var f = Open(out FrmViwer host);
                // stock 200+k gets k+1 buy trades of 1천만; the odd (100억) ones stay under the cap limit
                for (int k = 0; k < 10; k++)
                    for (int n = 1; n <= k + 1; n++) Tick(jms[200 + k], 10000 + 10 * (200 + k), n, 0, 1000);
                Refresh(f);
                // The count ranks have their own timer, which is fired by hand after the up grid
                // refresh.
                Call(f, "TiValueCnt_Tick", null, EventArgs.Empty);
                Application.DoEvents();
                var rank = Codes((GridView)Get(f, "dgvCnt10sMs"));
                // Stock 200+k gets k+1 buys, so the even stocks rank by count: 208 (9), 206 (7),
                // 204 (5), 202 (3), 200 (1).
                Assert.Equal(new[] { 208, 206, 204, 202, 200 }.Select(i => jms[i].종목코드), rank);
                var row = ((RANKDataSet.viewRankDataTable)Get(f, "upDt")).FindByshcode(jms[206].종목코드);
                // 206 is second in the buy-count rank, and its up-grid row carries that place as
                // its caption.
                Assert.Equal("2", row.captionRankCnt);
                host.Dispose();
            });
        }

        [Fact]
        public void Vi_rows_come_for_high_triggers_and_go_on_release()
        {
            Isolated.Run(() =>
            {
                var jms = Market(210);
                var f = Open(out FrmViwer host);
                var vi = (RANKDataSet.viDataTable)Get(f, "viDt");
                void Vi(JM jm, string kind, long trigger)
                {
                    // Every packet uses the same static reference of 10,000, so only the kind and
                    // the trigger price decide whether a row is added.
                    GlobalSise.RaiseVi(new ViPacket { 종목코드 = jm.종목코드, 거래소 = "KRX", vi구분 = kind, 발동가격 = trigger, 정적기준가격 = 10000 });
                    Application.DoEvents();
                }
                Vi(jms[1], "1", 11000);   // static, above its reference: a row
                Vi(jms[2], "1", 9000);    // static, below its reference: none
                Vi(jms[3], "2", 9000);    // dynamic, 10 % down: none
                Vi(jms[5], "2", 11000);   // dynamic, 10 % up: none
                Vi(jms[4], "2", 12800);   // dynamic, 28 % up: a row, on top
                // The later trigger, stock 4, is listed before stock 1.
                Assert.Equal(new[] { jms[4].종목코드, jms[1].종목코드 }, vi.Rows.Cast<RANKDataSet.viRow>().Select(r => r.shCode));
                Assert.StartsWith("   -1:5", vi[1].jmName);   // the two-minute countdown
                // Kind "0" releases the VI, and stock 1's row is removed.
                Vi(jms[1], "0", 0);
                Assert.Equal(new[] { jms[4].종목코드 }, vi.Rows.Cast<RANKDataSet.viRow>().Select(r => r.shCode));
                host.Dispose();
            });
        }

        [Fact]
        public void A_first_buy_fill_in_the_ranking_account_opens_the_exit_popup_when_enabled()
        {
            Isolated.Run(() =>
            {
                var jms = Market(210);
                var f = Open(out FrmViwer host);
                var acc = GlobaObvoro.GetAcc("55501234501");
                // The exit popup is detected by scanning the application's open forms for its
                // type.
                bool Popup() => Application.OpenForms.Cast<Form>().Any(x => x is FrmNewBuyChungsan);
                void Fill(JM jm, long qty)
                {
                    // what ClassLS does with an SC1: the account's holdings first, then the event
                    var p = new SC1Packet { accNo = acc.계좌번호, 종목코드 = jm.종목코드, 매도수구분 = "2", 주문번호 = "1", 주문수량 = qty, 체결수량 = qty, 주문가격 = 10000, 체결가격 = 10000 };
                    // The static handler is invoked with a null target to update holdings before
                    // the event fires, as the feed does.
                    typeof(ClassLS).GetMethod("체결반영", Any).Invoke(null, new object[] { acc, p });
                    GlobalSise.RaiseSC1(p);
                    Application.DoEvents();
                }
                // With the setting off, even a first buy must not open the popup.
                MySetting.팝업_신규매수청산 = false;
                Fill(jms[1], 10);
                Assert.False(Popup());
                MySetting.팝업_신규매수청산 = true;
                Fill(jms[1], 5);   // adds to a position: not new
                Assert.False(Popup());
                // Stock 2 has no prior position, so with the setting on this fill counts as new.
                Fill(jms[2], 10);
                Assert.True(Popup());
                host.Dispose();
            });
        }

        [Fact]
        public void User_close_hides_and_saves_while_shutdown_close_stops_the_timers()
        {
            Isolated.Run(() =>
            {
                Market(210);
                var f = Open(out FrmViwer host);
                string acc = System.IO.Path.Combine(GlobalSetting.Ranking_DIR, "acc.txt");
                // The one-second margin allows for the file timestamp's resolution.
                DateTime before = DateTime.Now.AddSeconds(-1);
                OBVORO.계좌비밀번호 = "0000";   // the Ranking account's password
                f.Close();
                // A user close only hides the form; it is neither disposed nor visible.
                Assert.False(f.IsDisposed || f.Visible);
                Assert.True(System.IO.File.GetLastWriteTime(acc) >= before);
                // The account file is rewritten on close, but the password is not stored in the
                // "P:" form.
                Assert.DoesNotContain("P:0000", System.IO.File.ReadAllLines(acc));

                // With shutdown flagged, the same Close disposes the form and the four timers must
                // be stopped.
                Bootstrap.IsShuttingDown = true;
                f.Close();
                Assert.True(f.IsDisposed);
                Assert.All(new[] { "ti", "tiValueCnt", "tiHave", "tiTele" }, t => Assert.False(((System.Windows.Forms.Timer)Get(f, t)).Enabled));
                host.Dispose();
            });
        }
    }
}
