using System;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme;
using Xunit;
using static CYRETOR.Tests.LoginTests;

namespace CYRETOR.Tests
{
    /// <summary>Issue #14: orders of 호가매매 against the xingAPI stand-in, through the program's own order path.</summary>
    public class BrokerTests
    {
        [Fact]
        public void Credit_buy_fills_into_a_credit_holding_that_t0424_reads_back_and_its_sell_repays_it()
        {
            Isolated.Run(() => WithClient(() =>
            {
                ACCOUNT acc = OrdersTests.LoggedIn();
                string today = DateTime.Now.ToString("yyyyMMdd");

                // 신용 buy (유통융자 003) of SK하이닉스 (margin 45%): it fills into a holding of today's loan date.
                Assert.True(HogamemeHandler.PlaceOrder(Acc1, "000660", 10, 0, "2", "03", "003", "", "KRX"));
                WaitFor(() => acc.보유찾기(Acc1, "000660", today)?.보유수량 == 10);
                Assert.Equal(0, acc.보유찾기(Acc1, "000660")?.보유수량 ?? 0);

                // The account's t0424 reads it back as credit, with its loan date and the 55% loan.
                acc.보유제거(Acc1, "000660", today);
                ClassLS.잔고조회(acc, "");
                WaitFor(() => acc.보유찾기(Acc1, "000660", today).보유수량 == 10);
                HAVE h = acc.보유찾기(Acc1, "000660", today);
                Assert.Equal(("유통융자", today, 10L, true), (h.잔고구분, h.대출일자, h.매도가능수량, h.Is신용));
                Assert.Equal(h.매입금액 - h.매입금액 * 45 / 100, h.신용금액);

                // Its sell goes with the holding's credit code and loan date, and the holding is gone.
                Assert.True(HogamemeHandler.PlaceOrder(Acc1, "000660", 10, 0, "1", "03", h.Get신용구분코드(), h.Get대출일(), "KRX"));
                WaitFor(() => h.보유수량 == 0);
                int loaded = 0;
                GlobaObvoro.Loaded0424 += a => loaded++;
                ClassLS.잔고조회(acc, "");
                WaitFor(() => loaded == 1);
                Assert.Equal(0, h.보유수량);
            }));
        }
    }
}
