/*
 * Sends immediate ROT market-style sell and buy orders, always routed to KRX, and declares the
 * timing constants, rollback record and account-label type used alongside them. The sell path
 * gathers the code's holdings across all accounts, orders them credit first and then by oldest
 * loan date, and splits the requested quantity over them. It deducts the sellable quantity on
 * screen, queues one rollback entry per slice and then dispatches each order. The buy path walks
 * the account list, capping each account's share by its cash divided by a padded price.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using DevExpress.Mvvm;

using MessageBox = System.Windows.MessageBox;

namespace CYRETOR.Trade.Hogameme.ViewModels
{
    public partial class MainViewModel : BindableBase
    {
        #region.Rot 호가러버
        // ROT 매도 즉시 발사 — 잔고를 FIFO(신용 우선 → 대출일 빠른 순)로 가져옴 (ATS 미사용)
        private bool SendRotSellNow(string code, long qty)
        {
            // ROT는 ATS 무시 — 항상 KRX
            var mbr = "KRX";

            // Holdings for this code from every account; the list is filtered to sellable lines
            // below, so holdings with zero sellable quantity never enter the plan.
            var allAccHaves = Obvoro.GetHavesByCodeAllAcc(code);

            // FIFO 정렬로 송신
            var sellPlan = allAccHaves
                .Where(h => h.매도가능수량 > 0)
                .OrderBy(h => h.Is신용 ? 0 : 1)        // 신용 우선
                .ThenBy(h => h.대출일자 ?? "")          // 대출일 오래된 순
                .ToList();

            // No sellable holding means nothing is deducted or sent, and the caller gets false.
            if (sellPlan.Count == 0)
            {
                return false;
            }

            var plan = new List<(HAVE have, long qty)>();
            // Greedy fill in FIFO order: selling 150 against a credit line of 100 and a cash line
            // of 80 takes 100, then 50, and leaves the last 30 untouched.
            long remainQty = qty;
            foreach (var have in sellPlan)
            {
                if (remainQty <= 0)
                {
                    break;
                }
                long take = Math.Min(remainQty, have.매도가능수량);
                if (take > 0)
                {
                    plan.Add((have, take));
                    remainQty -= take;
                }
            }
            // Reached when qty is zero or negative, since no slice is ever taken.
            if (plan.Count == 0)
            {
                return false;
            }

            // 낙관적 차감 (화면)
            foreach (var (have, take) in plan)
            {
                // Sellable quantity is lowered before any order is sent, so the grid shows the
                // reduced amount at once; rollback entries carry the data needed to restore it.
                have.매도가능수량조정(-take);
                var accNoPlan = have.계좌번호;
                var loanPlan = have.대출일자 ?? "";
                foreach (var row in ObvoroItems)
                {
                    if (row.종목코드 != code) continue;
                    // A detail row matches only when account, loan date (null treated as empty)
                    // and credit type all agree with this holding.
                    if (!row.IsGroup && row.계좌번호 == accNoPlan && (row.대출일 ?? "") == loanPlan && row.신용구분 == have.잔고구분)
                    {
                        row.매도가능수량 = have.매도가능수량;
                    }
                    else if (row.IsGroup)
                    {
                        // Group rows are recomputed as the total across all accounts, which
                        // already includes the deduction just applied.
                        row.매도가능수량 = Obvoro.GetHavesByCodeAllAcc(code).Sum(h => h.매도가능수량);
                    }
                }
            }

            // ROT는 무조건 KRX (mbr은 위에서 이미 KRX로 설정됨)
            foreach (var kv in plan)
            {
                // Locals are copied so each dispatched closure captures its own slice rather than
                // the loop variable.
                var have = kv.have;
                var sellQty = kv.qty;
                var mgn = have.Get신용구분코드();
                var loan = have.Get대출일();
                var finalQty = sellQty;
                var sellAccNo = have.계좌번호;
                // 롤백 큐 등록
                _pendingRollbacks.Enqueue(new OrderRollback(
                    IsSell: true,
                    Code: code,
                    SellPlan: new List<(HAVE, long)> { (have, sellQty) },
                    CashDeducted: 0,
                    AccountNo: ""));

                // The rollback for this slice is queued before the order goes out; price 0 is
                // passed with order type "03".
                Dispatch(() =>
                {
                    HogamemeHandler.PlaceOrder(sellAccNo, code, finalQty, 0L,
                        "1", "03", mgn, loan, mbr);
                });
            }
            // True whenever any slice was planned, even if qty exceeded the total sellable amount
            // and the remainder went unsent.
            return true;
        }

        // ROT 매수 즉시 발사 — 계좌별 예수금 한도 내 수량으로 송신
        // ATS 무시 — 항상 KRX
        private bool SendRotBuyNow(string code, long qty)
        {
            if (qty <= 0)
            {
                return false;
            }
            var mbr = "KRX";
            // 수량 산정용 단가: 현재가 + 3%
            long sentPrice = 0;
            if (GlobalValue.jmDic.TryGetValue(code, out var jm) && jm.현재가 > 0)
            {
                // Padding by 3% keeps quantities conservative: a current price of 10,000 gives
                // 10,300, with the fraction truncated by the cast.
                sentPrice = (long)(jm.현재가 * 1.03);
            }

            long remainQty = qty;
            bool anySent = false;
            foreach (var accNo in Obvoro.전계좌목록)
            {
                if (remainQty <= 0)
                {
                    break;
                }
                if (string.IsNullOrEmpty(accNo)) continue;

                // 이 계좌로 살 수 있는 수량 계산 (계좌 예수금 / 가격)
                var 계좌예수금 = Obvoro.GetCashOf(accNo);
                // With cash 1,000,000 and price 10,300 this account takes at most 97 shares; when
                // no price is known, the whole remainder goes to the first non-empty account.
                long 이계좌수량 = sentPrice > 0 ? Math.Min(remainQty, 계좌예수금 / sentPrice) : remainQty;
                if (이계좌수량 <= 0) continue;
                // Unlike the sell path, no rollback entry is queued here.
                remainQty -= 이계좌수량;
                anySent = true;

                var fAcc = accNo;
                var fQty = 이계좌수량;
                Dispatch(() =>
                {
                    HogamemeHandler.PlaceOrder(fAcc, code, fQty, 0L,
                        "2", "03", "000", "", mbr);
                });
            }
            // True if at least one account received a slice; any quantity no account could afford
            // is not sent.
            return anySent;
        }
        #endregion

        /// <summary>
        /// Static, so the counter is shared by every MainViewModel instance.
        /// </summary>
        private static int _nextObvoroId = 1;
        private static readonly System.TimeSpan _marketOpen = new System.TimeSpan(9, 0, 0);
        private static readonly System.TimeSpan _marketClose = new System.TimeSpan(15, 30, 0);
        private static readonly string[] RotEtfsSamsung = new string[] { "0193W0", "0195R0" };
        private static readonly string[] RotEtfsHynix = new string[] { "0193T0", "0195S0" };
        private static readonly System.TimeSpan RotSessionStart = new System.TimeSpan(9, 0, 0);
        private static readonly System.TimeSpan RotSessionEnd = new System.TimeSpan(15, 20, 0);
            /// <summary>
            /// One queued entry per order, holding what must be restored: the holding slices for a
            /// sell, or the cash deducted for a buy.
            /// </summary>
            private record OrderRollback(
        bool IsSell,                              // 매도 여부
        string Code,                              // 종목코드
        List<(HAVE have, long qty)> SellPlan,     // 매도 시 각 잔고별 수량
        long CashDeducted,                        // 매수 시 차감한 예수금
        string AccountNo = "",
        bool IsCreditRetry = false                // 신용 재시도 주문
    );
        public class CashAccountInfo
        {
            public string AccNo { get; set; }
            public string Display { get; set; }
            // 계좌 라벨 정보
            public string? Nickname { get; set; }
            public string? AccountName { get; set; }
            public string? DetailName { get; set; }
            public bool IsCreditAvailable { get; set; }
            /// <summary>
            /// Joins the non-blank labels with " · ", so a nickname and detail name with no account
            /// name become "nick · detail".
            /// </summary>
            public string InfoLine
            {
                get
                {
                    var parts = new System.Collections.Generic.List<string>();
                    if (!string.IsNullOrWhiteSpace(Nickname)) parts.Add(Nickname!);
                    if (!string.IsNullOrWhiteSpace(AccountName)) parts.Add(AccountName!);
                    if (!string.IsNullOrWhiteSpace(DetailName)) parts.Add(DetailName!);
                    return string.Join(" · ", parts);
                }
            }
            /// <summary>
            /// False only when all three label fields are null or whitespace.
            /// </summary>
            public bool HasInfo => !string.IsNullOrEmpty(InfoLine);
        }
    }
}
