/*
 * Keeps each driver's share of the copy account in step with broker events. The static constructor
 * loads settings, resets capital, subscribes to order results and SC0–SC4, and hooks the balance
 * (0424) and pending-order (0425) loads; a load that has already finished is applied at once.
 * After a balance load every holding is reset to the unassigned "" share before the saved driver
 * splits are reapplied. Fills then grow or shrink the share of the driver that owns the order
 * number, and cancels and rejects return capital or sellable quantity. A one-second timer cancels
 * driver buy orders that have waited too long or whose price has run away.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using CYRETOR;
using CYRETOR.Global.Value;
using CYRETOR.Trade.CopyTrade.Item;

namespace COPYTRADE.Xing
{
    /// <summary>
    /// 카피트레이드 드라이버. 정적 생성자가 한 번: 설정(choojong.txt) 읽기, 주문응답/체결/취소/거부 구독,
    /// 잔고·미체결 조회가 끝나면 저장된 운전자 분량과 주문별 운전자를 되살리고, 1초마다 미체결 포기를 검사한다.
    /// </summary>
    public static class CopyTradeHandler
    {
        /// <summary>
        /// Holds when each order was accepted, or first seen during a pending-order load. Only the
        /// age rule in 미체결포기검사 reads it.
        /// </summary>
        static readonly ConcurrentDictionary<string, DateTime> 주문시각 = new ConcurrentDictionary<string, DateTime>();
        /// <summary>
        /// Kept in a static field so the timer stays referenced for the life of the handler.
        /// </summary>
        static readonly System.Threading.Timer 포기타이머;

        static CopyTradeHandler()
        {
            try { CopyTxt.ReadChoojong(); } catch (Exception ex) { MyGlobal.RunEventTrProcess("설정 읽기 실패: " + ex.Message); }
            // Runs even if reading the settings failed, so capital is still computed for the
            // current account.
            Choojong.운용자금재설정();

            GlobalSise.OrderResultReceived += Handle_OrderResult;
            // On an acceptance for a driver-owned order of this account, only the order-to-driver
            // map is saved. Holdings change later, on fills.
            GlobalSise.SC0Received += p => { if (p.accNo == OBVORO.계좌번호 && OBVORO.GetDriver(p.주문번호).Length > 0) try { CopyTxt.WriteTxt_NoneDriverMap(); } catch { } };
            GlobalSise.SC1Received += Handle_SC1;
            GlobalSise.SC3Received += Handle_SC3;
            GlobalSise.SC4Received += Handle_SC4;
            GlobaObvoro.Loaded0424 += On0424;
            GlobaObvoro.Loaded0425 += On0425;

            string acc = OBVORO.계좌번호;
            // The handlers are attached before checking for already-finished loads, so a load that
            // ends in between is not missed.
            if (GlobaObvoro.IsLoaded0424(acc)) On0424(acc);
            if (GlobaObvoro.IsLoaded0425(acc)) On0425(acc);

            // The first check runs after one second, and later checks run every second on a
            // thread-pool thread.
            포기타이머 = new System.Threading.Timer(_ => 미체결포기검사(), null, 1000, 1000);
            MyGlobal.RunEventTrProcess("카피트레이드 드라이버 시작 (계좌 " + acc + ")");
        }

        #region 조회 완료 → 운전자 분량 복원
        /// <summary>잔고 조회 뒤: 모든 보유를 미지정("") 분량으로 두고 저장된 운전자 분량을 다시 나눈다.</summary>
        static void On0424(string _acc)
        {
            if (string.IsNullOrEmpty(_acc) || _acc != OBVORO.계좌번호) return;
            try
            {
                for (int i = 0; i < OBVORO.CntHave; i++)
                {
                    HAVE h = OBVORO.ArrayHave[i];
                    if (h == null) continue;
                    // Every holding's shares are cleared and the full broker balance goes to the
                    // "" share. The saved driver quantities are then moved out of it, so the
                    // shares always add up to the broker balance.
                    h.copy.Clear운전자();
                    운전자분량 p = h.copy.Get운전자("");
                    p.보유수량 = h.보유수량;
                    p.매도가능수량 = h.매도가능수량;
                    p.매입금액 = h.매입금액;
                    p.평균매수단가 = h.평균매수단가;
                }
                CopyTxt.Apply운전자Split완료후0424();
                // Capital depends on what the drivers hold, so it is recomputed only after the
                // split is restored.
                Choojong.운용자금재설정();
                MyGlobal.RunEventTrProcess("운전자 보유 분량 복원 완료 (보유 " + OBVORO.CntHave + "건)");
            }
            catch (Exception ex) { MyGlobal.RunEventTrProcess("운전자 보유 분량 복원 실패: " + ex.Message); }
        }

        static void On0425(string _acc)
        {
            if (string.IsNullOrEmpty(_acc) || _acc != OBVORO.계좌번호) return;
            try
            {
                CopyTxt.Apply운전자매핑완료후0425();
                Choojong.운용자금재설정();
                for (int i = 0; i < OBVORO.CntNone; i++)
                {
                    NONE n = OBVORO.ArrayNone[i];
                    // TryAdd keeps any earlier time for an order already tracked. Pending orders
                    // found at load start their age clock now.
                    if (n != null) 주문시각.TryAdd(n.주문번호, DateTime.Now);
                }
            }
            catch (Exception ex) { MyGlobal.RunEventTrProcess("미체결 운전자 복원 실패: " + ex.Message); }
        }
        #endregion

        #region 주문/체결
        static void Handle_OrderResult(OrderResultPacket p)
        {
            // Other modules raise the same event, so only results tagged COPY for this account are
            // handled.
            if (p == null || p.로직타입 != OBVORO.로직타입 || p.계좌번호 != OBVORO.계좌번호) return;
            if (p.신정취 == "신규")
            {
                // Only accepted new orders get a timestamp. Modify and cancel results never reset
                // an order's age.
                if (p.success) 주문시각[p.주문번호] = DateTime.Now;
                Choojong.주문응답(p.종목코드, p.주문번호, p.success, p.msg);
            }
            else if (!p.success)
            {
                MyGlobal.RunEventTrProcess($"{p.신정취} 실패 {p.종목코드} 원주문 {p.주문번호}: {p.msg}");
            }
        }

        /// <summary>
        /// 체결: 주문의 운전자 분량을 늘리거나(매수) 줄인다(매도). 운전자 없는 주문은 미지정("") 분량.
        /// 운전자 주문이면 운용자금에 매수 주문가와 체결가의 차이를, 매도면 판 주식의 매입금액을 되돌린다.
        /// </summary>
        static void Handle_SC1(SC1Packet p)
        {
            if (p == null || p.accNo != OBVORO.계좌번호 || p.체결수량 <= 0) return;
            string loan = (p.대출일 ?? "").Trim();
            // An empty loan date, or one made only of zeros, becomes "", the key of the cash
            // holding. For example, "00000000" becomes "".
            if (loan.Trim('0').Length == 0) loan = "";
            string drv = OBVORO.GetDriver(p.주문번호);
            HAVE h = OBVORO.보유찾기(p.종목코드, loan);
            long q = p.체결수량, px = p.체결가격;
            if (h != null)
            {
                운전자분량 part = h.copy.Get운전자(drv);
                // "2" is a buy; any other value is treated as a sell.
                if (p.매도수구분 == "2")
                {
                    part.보유수량 += q;
                    part.매도가능수량 += q;
                    part.매입금액 += q * px;
                    // The average is re-derived from the amount. For example, a share of 10 shares
                    // at 1,000 (10,000) that buys 5 at 1,300 becomes 15 shares and 16,500, with an
                    // average of 1,100.
                    part.평균매수단가 = part.보유수량 > 0 ? part.매입금액 / part.보유수량 : px;
                }
                else
                {
                    // A sale keeps the average and recomputes the amount. For example, 15 shares
                    // at 1,100 selling 5 leaves 10 shares and 11,000, and the 5,500 difference is
                    // returned to capital.
                    long 평단 = part.평균매수단가, 매입전 = part.매입금액;
                    part.보유수량 = Math.Max(0, part.보유수량 - q);
                    part.매입금액 = part.보유수량 * 평단;
                    if (part.매도가능수량 > part.보유수량) part.매도가능수량 = part.보유수량;
                    h.copy.운전자정리(drv);
                    // Only a named driver's share returns capital; the "" share has no budget.
                    if (drv.Length > 0) OBVORO.cACC?.운용자금원복(매입전 - part.매입금액);
                }
            }
            MyGlobal.RunEventTrProcess($"체결 [{(drv.Length > 0 ? drv : "-")}] {p.종목코드} {(p.매도수구분 == "2" ? "매수" : "매도")} {q}주 @{px:#,0}");
            // A driver buy reserved the order price times the quantity, so a fill below the order
            // price returns the gap. For example, an order at 1,000 filled at 980 for 10 shares
            // returns 200. A fill at or above the order price returns nothing.
            if (drv.Length > 0 && p.매도수구분 == "2" && p.주문가격 > px) OBVORO.cACC?.운용자금원복((p.주문가격 - px) * q);
            // The mapping is dropped only once the order has left the pending list, so partial
            // fills keep their driver.
            주문정리(p.주문번호);
            try { CopyTxt.WriteTxt_HaveState(); } catch { }
        }

        /// <summary>취소 확인: 운전자 매수면 남은 운용자금을, 매도면 운전자 매도가능수량을 되돌린다.</summary>
        static void Handle_SC3(SC3Packet p)
        {
            if (p == null || p.accNo != OBVORO.계좌번호) return;
            string drv = OBVORO.GetDriver(p.원주문번호);
            // A cancelled driver buy returns quantity times order price to capital. A cancelled
            // sell restores sellable quantity for whichever share owns it, including "".
            if (p.매매구분 == "2") { if (drv.Length > 0) OBVORO.cACC?.운용자금원복(p.취소확인수량 * p.주문가격); }
            else 매도가능복원(p.종목코드, p.대출일, drv, p.취소확인수량);
            MyGlobal.RunEventTrProcess($"취소 확인 {p.종목코드} 원주문 {p.원주문번호} {p.취소확인수량}주");
            주문정리(p.원주문번호);
        }

        static void Handle_SC4(SC4Packet p)
        {
            if (p == null || p.accNo != OBVORO.계좌번호) return;
            string drv = OBVORO.GetDriver(p.주문번호);
            if (p.매매구분 == "2") { if (drv.Length > 0) OBVORO.cACC?.운용자금원복(p.거부수량 * p.주문가격); }
            else 매도가능복원(p.종목코드, p.대출일, drv, p.거부수량);
            MyGlobal.RunEventTrProcess($"주문 거부 {p.종목코드} 주문 {p.주문번호} {p.거부수량}주");
            // Unlike 주문정리, a reject drops the mapping at once, without checking the pending list
            // or saving the map file.
            OBVORO.RemoveDriver(p.주문번호);
            주문시각.TryRemove(p.주문번호, out _);
        }

        internal static void 매도가능복원(string code, string loandt, string drv, long q)
        {
            string loan = (loandt ?? "").Trim();
            // Uses the same zero-loan-date normalization as the fill handler, so the lookup finds
            // the same holding.
            if (loan.Trim('0').Length == 0) loan = "";
            HAVE h = OBVORO.보유찾기(code, loan);
            if (h == null || q <= 0) return;
            운전자분량 part = h.copy.Get운전자(drv);
            // Capped at the share's holding. For example, with 10 held and 4 sellable, restoring 8
            // gives 10, not 12.
            part.매도가능수량 = Math.Min(part.보유수량, part.매도가능수량 + q);
        }

        /// <summary>미체결에서 빠진 주문의 운전자/시각 정리.</summary>
        static void 주문정리(string _주문번호)
        {
            // An order still pending, for example after a partial fill, keeps its driver and
            // timestamp.
            if (OBVORO.cACC?.미체결찾기(OBVORO.계좌번호, _주문번호) != null) return;
            OBVORO.RemoveDriver(_주문번호);
            주문시각.TryRemove(_주문번호, out _);
            try { CopyTxt.WriteTxt_NoneDriverMap(); } catch { }
        }
        #endregion

        #region 미체결 포기
        /// <summary>운전자 매수 미체결: 포기시간이 지났거나 현재가가 주문가보다 포기비율% 넘게 오르면 취소.</summary>
        static void 미체결포기검사()
        {
            try
            {
                for (int i = 0; i < OBVORO.CntNone; i++)
                {
                    NONE n = OBVORO.ArrayNone[i];
                    // Only buy orders that still have modifiable quantity are checked.
                    if (n == null || n.jm == null || n.매도수구분 != MDMSGB.매수 || n.수정가능수량 <= 0) continue;
                    int slot = Choojong.슬롯(OBVORO.GetDriver(n.주문번호));
                    // Orders without a driver, or with a driver that has no slot, are skipped.
                    // Unassigned orders are never abandoned here.
                    if (slot < 0) continue;
                    string 사유 = null;
                    // The age rule is tried first, and the price rule only if the age rule did not
                    // fire. An order without a recorded time can only trip the price rule. For
                    // example, an order at 10,000 with the price now 10,350 has risen 3.5%, which
                    // exceeds a 포기비율 of 3.
                    if (Choojong.미체결포기시간사용[slot] && 주문시각.TryGetValue(n.주문번호, out DateTime t)
                        && (DateTime.Now - t).TotalSeconds >= Choojong.미체결포기시간[slot])
                        사유 = Choojong.미체결포기시간[slot] + "초 경과";
                    else if (Choojong.미체결포기비율사용[slot] && n.주문가격 > 0
                        && (n.jm.현재가 - n.주문가격) * 100.0 / n.주문가격 > Choojong.미체결포기비율[slot])
                        사유 = "현재가 " + Choojong.미체결포기비율[slot] + "% 초과 상승";
                    if (사유 == null) continue;
                    long q = n.수정가능수량;
                    // The modifiable quantity is adjusted before the cancel is sent. The check at
                    // the top of the loop skips an order once its modifiable quantity is no longer
                    // positive.
                    n.수정가능수량조정(-1, q);
                    MyGlobal.RunEventTrProcess($"미체결 포기 [{OBVORO.GetDriver(n.주문번호)}] {n.jm.종목명} {q}주 ({사유})");
                    // The cancel refers to the pending order's own number, with price 0 and
                    // limit-type 00.
                    OBVORO.SendOrder(n.jm, 신정취.취소주문, q, 0, "2", "00", n.주문번호);
                }
            }
            catch (Exception ex) { MyLog.WriteNetLog("[CopyTrade] 미체결 포기 검사 예외 " + ex.Message); }
        }
        #endregion
    }
}
