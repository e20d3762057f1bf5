using System;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme;
using Xunit;
using static CYRETOR.Tests.LoginTests;

namespace CYRETOR.Tests
{
    /// <summary>Orders of 호가매매 against the xingAPI stand-in, through the program's own order path.</summary>
    public class BrokerTests
    {
        [Fact]
        public void A_credit_buy_is_held_under_its_loan_date_apart_from_cash_and_its_sell_repays_that_holding()
        {
            Isolated.Run(() => WithClient(() =>
            {
                ACCOUNT acc = OrdersTests.LoggedIn();
                string loan = null;
                GlobalSise.SC1Received += p => loan = p.대출일;

                // 신용 buy (유통융자 003) of SK하이닉스: the fill goes to a holding of its loan date, not the cash one.
                Assert.True(HogamemeHandler.PlaceOrder(Acc1, "000660", 10, 0, "2", "03", "003", "", "KRX"));
                WaitFor(() => loan != null && acc.보유찾기(Acc1, "000660", loan)?.보유수량 == 10);
                Assert.NotEqual("", loan);
                Assert.Equal(0, acc.보유찾기(Acc1, "000660")?.보유수량 ?? 0);

                // The account's balance query reads it back under the same loan date, as credit.
                acc.보유제거(Acc1, "000660", loan);
                ClassLS.잔고조회(acc, "");
                WaitFor(() => acc.보유찾기(Acc1, "000660", loan).매도가능수량 == 10);
                HAVE h = acc.보유찾기(Acc1, "000660", loan);
                Assert.True(h.Is신용);

                // Its sell goes with the holding's repay code and loan date, and the holding is gone.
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
