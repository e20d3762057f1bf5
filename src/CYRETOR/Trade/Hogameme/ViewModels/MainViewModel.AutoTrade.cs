/*
 * Runs three automated order loops on the main view model: two credit-buy boxes with separate
 * state, and an automatic rotation between a Samsung ETF group and a Hynix ETF group that is
 * triggered by the gap between two signal stocks' change rates. Each Tick method does nothing
 * unless its running flag is set and is meant to be called repeatedly. A credit-buy tick keeps at
 * most one batch of orders in flight per box by waiting while that box's pending-quantity queue is
 * non-empty, and it also yields while the other box has orders in flight. The rotation alternates
 * between a monitor mode and a switching mode. Switching mode infers fills from falling holdings,
 * reinvests 98% of the sold value in the opposite group, and spreads sells over the configured
 * number of seconds.
 */
using DevExpress.Mvvm;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Timers;
using System.Windows;
using CYRETOR.Trade.Hogameme;

namespace CYRETOR.Trade.Hogameme.ViewModels
{
    public partial class MainViewModel : BindableBase
    {
		// ===== 신용매수 박스 =====
		// 입력: 총수량(주) + 기준호가. 신용가능 계좌 순서대로 현금/증거금 한도까지 분배해 주문.
		// 응답 누락 시 timeout → 중지. 재시도는 1~3초 사이 랜덤 간격.

		/// <summary>총수량 = 신용가능 계좌별 (현금 / 증거금률 × 90%) / 호가 의 합.</summary>
		long ComputeCreditRetryTotalQty(long price)
		{
			// Sums per-account buying power at the given price. Cash is grossed up by the margin
			// rate and cut to 90%. For example, cash 1,000,000 at a 45% rate gives
			// 1,000,000×100/45×0.9 = 2,000,000, so at a price of 10,000 that account adds 200
			// shares.
			if (price <= 0) return 0;
			if (string.IsNullOrEmpty(StockCode)) return 0;
			// The rate comes from _currentJm only when it matches StockCode; otherwise it comes
			// from jmDic. If neither has the code, the rate stays 0 and the method returns 0.
			long ratePct = 0;
			if (_currentJm != null && _currentJm.종목코드 == StockCode)
				ratePct = _currentJm.신용증거금율;
			else if (GlobalValue.jmDic.TryGetValue(StockCode, out JM jm))
				ratePct = jm.신용증거금율;
			// Rejecting rates outside 1 to 99 also keeps the division below from dividing by zero.
			if (ratePct <= 0 || ratePct >= 100) return 0;
			long total = 0;
			foreach (string acc in Obvoro.전계좌목록)
			{
				if (string.IsNullOrEmpty(acc) || !Obvoro.IsCreditAvailableOf(acc)) continue;
				long cash = Obvoro.GetCashOf(acc);
				if (cash <= 0) continue;
				// The arithmetic is in double and is truncated once to long. The per-account
				// quotient is then integer-divided by price, so each account rounds down
				// separately.
				long deposit = (long)(cash * 100.0 / ratePct * 90.0 / 100.0);
				total += deposit / price;
			}
			return total;
		}

		/// <summary>총수량/호가 칸 자동채움.
		/// 호가는 현재가 기준 "2틱 아래" 값을, 총수량은 그 가격으로 계산한 각 계좌의 최대 매수 가능
		/// 수량을 더한 값(90% 반영). 값을 못 구하면 기존 값을 그대로 둔다.
		/// 신용매수 실행 중에는 건드리지 않는다.</summary>
		void AutoFillCreditRetryInputs()
		{
			// Returns early while the box is running, so the price and total captured at start
			// stay as they are in the input fields.
			if (IsCreditRetryRunning) return;
			if (string.IsNullOrEmpty(StockCode)) return;
			long curPrice = 0;
			if (_currentJm != null && _currentJm.종목코드 == StockCode)
				curPrice = _currentJm.현재가;
			else if (GlobalValue.jmDic.TryGetValue(StockCode, out JM jm))
				curPrice = jm.현재가;
			if (curPrice <= 0) return;
			long curArranged = HOGASYS.HogaArrangeDown(curPrice);   // 호가단위에 맞게 내림
			long price = HOGASYS.GetDownN(curArranged, 2);          // 2틱 아래
			if (price <= 0) return;
			// The price is written even when the computed total is 0, because only a missing price
			// or a non-positive price stops the fill.
			long qty = ComputeCreditRetryTotalQty(price);           // -2틱 가격으로 계산
			CreditRetryPriceInput = price.ToString();
			CreditRetryTotalInput = qty.ToString();
		}

		/// <summary>
		/// Clearing the pending queue and setting LastSendAt to MinValue lets a later start begin
		/// without a stale wait or timeout. The accepted and total counters are kept so the final
		/// status can report them.
		/// </summary>
		void StopCreditRetry(string reason)
		{
			IsCreditRetryRunning = false;
			_creditRetryPendingQtys.Clear();
			_creditRetryLastSendAt = DateTime.MinValue;
			CreditRetryStatus = $"신용매수 종료({reason}) · 접수 {_creditRetryAcceptedQty:#,0}/{_creditRetryTotalQty:#,0}주";
			CreditRetryLastRejectMsg = "";
		}
		void UpdateCreditRetryStatus()
		{
			// Does nothing once stopped, so the final message written by StopCreditRetry is not
			// overwritten.
			if (!IsCreditRetryRunning) return;
			CreditRetryStatus = $"신용매수 시도중 · 거부 {_creditRetryFailCount}회 · 접수 {_creditRetryAcceptedQty:#,0}/{_creditRetryTotalQty:#,0}주";
			CreditRetryLastRejectMsg = _creditRetryLastMsg ?? "";
		}

		// 응답 누락 timeout / 매 틱 마다 재진입
		void TickCreditRetry()
		{
			// Checks run in this order: completion, in-flight wait or timeout, the other box's
			// in-flight orders, the random delay, the closed time window, and only then a send.
			if (!IsCreditRetryRunning) return;

			if (_creditRetryAcceptedQty >= _creditRetryTotalQty)
			{
				StopCreditRetry("완료"); return;
			}

			// While responses are outstanding, no new order goes out. The timeout counts from the
			// last send, and MinValue means no send has been recorded.
			if (_creditRetryPendingQtys.Count > 0)
			{
				if (_creditRetryLastSendAt != DateTime.MinValue &&
					(DateTime.Now - _creditRetryLastSendAt).TotalSeconds > CreditRetryResponseTimeoutSec)
				{
					StopCreditRetry($"응답 누락 ({CreditRetryResponseTimeoutSec}초 timeout)");
				}
				return;
			}
			
			// 신용매수2 박스에서 주문 응답을 기다리는 중이면 대기
			if (_creditRetry2PendingQtys.Count > 0) return;
			// _creditRetryNextAt is pushed forward after each send, so consecutive sends are at
			// least the random 1 to 3 second gap apart.
			if (DateTime.Now < _creditRetryNextAt) return;

			// 거래 불가 시간대(15:20~15:40) 대기
			TimeSpan nowTode = DateTime.Now.TimeOfDay;
			// Between 15:20 inclusive and 15:40 exclusive, the tick re-checks every 10 seconds
			// instead of sending.
			if (nowTode >= new TimeSpan(15, 20, 0) && nowTode < new TimeSpan(15, 40, 0))
			{
				_creditRetryLastMsg = "거래 불가 시간대 (동시호가/장후 휴장) — 대기";
				UpdateCreditRetryStatus();
				_creditRetryNextAt = DateTime.Now.AddSeconds(10);
				return;
			}

			long remain = _creditRetryTotalQty - _creditRetryAcceptedQty;
			// The order size is the current step capped by what is left. For example, with a total
			// of 100, 96 accepted and a step of 8, the tick tries 4.
			long tryQty = Math.Min(_creditRetryCurrentStep, remain);
			if (tryQty <= 0) { StopCreditRetry("완료"); return; }

			_creditRetryRoundHadFailure = false;
			// The return value is not used. If fewer shares were sent than tried, the remainder
			// simply stays in _creditRetryTotalQty minus _creditRetryAcceptedQty.
			SendCreditRetryOrderNow(_creditRetryCode, tryQty, _creditRetryPrice);
			// Random.Next has an exclusive upper bound, so this yields 1, 2 or 3 seconds.
			_creditRetryNextAt = DateTime.Now.AddSeconds(_creditRetryRand.Next(1, 4)); // 1~3초 랜덤 간격
			UpdateCreditRetryStatus();
		}

		/// <summary>1회 매수. 신용가능 계좌 순서대로 현금/증거금 한도까지 분배.
		/// 실제 전송량 반환.</summary>
		long SendCreditRetryOrderNow(string code, long qty, long price)
		{
			// 증거금률 = 종목별 신용증거금율
			long marginRatePct = 0;
			// The rate lookup follows the same rule as ComputeCreditRetryTotalQty, but it uses the
			// code passed in rather than StockCode.
			if (_currentJm != null && _currentJm.종목코드 == code) marginRatePct = _currentJm.신용증거금율;
			else if (GlobalValue.jmDic.TryGetValue(code, out JM jm)) marginRatePct = jm.신용증거금율;
			if (marginRatePct <= 0 || marginRatePct >= 100)
			{
				StopCreditRetry("신용 불가 종목"); return 0;
			}

			// This is the per-share margin in whole units, with no 90% factor. For example, price
			// 10,000 at 45% gives 4,500. A very low price times the rate can truncate to 0, which
			// is caught on the next line.
			long deposit = price * marginRatePct / 100;
			if (deposit <= 0) { StopCreditRetry("증거금 계산 실패"); return 0; }

			// 후보 분할
			var allocations = new List<(string acc, long qty)>();
			// Accounts are filled greedily in list order. For example, with qty 300, account A
			// holding 1,000,000 cash (222 shares at 4,500) and account B holding 500,000 (111
			// shares), A gets 222 and B gets 78.
			long remaining = qty;
			foreach (string acc in Obvoro.전계좌목록)
			{
				if (remaining <= 0) break;
				if (string.IsNullOrEmpty(acc) || !Obvoro.IsCreditAvailableOf(acc)) continue;
				long cash = Obvoro.GetCashOf(acc);
				long maxBuy = cash / deposit;          // 증거금 한도
				long alloc = Math.Min(remaining, maxBuy);
				if (alloc > 0)
				{
					allocations.Add((acc, alloc));
					remaining -= alloc;
				}
			}

			// No account can cover even one share. This is recorded as a rejection message but
			// does not stop the loop, so the next tick tries again.
			if (allocations.Count == 0)
			{
				_creditRetryLastMsg = "증거금 부족";
				UpdateCreditRetryStatus(); return 0;
			}

			string mbr = GetCreditRetryMbrNo(code);
			long sent = 0;
			foreach (var (sendAcc, sendQty) in allocations.Select(a => (a.acc, a.qty)))
			{
				long frozen = sendQty * deposit;
				// One rollback record goes in per account order, carrying the margin amount that
				// order ties up (quantity × per-share margin).
				_pendingRollbacks.Enqueue(new OrderRollback(false, code, null, frozen, sendAcc, true));
				// Each queued quantity keeps TickCreditRetry waiting until the queue empties or
				// the timeout fires.
				_creditRetryPendingQtys.Enqueue(sendQty);
				// Copies the loop values into locals so that each deferred PlaceOrder call sees
				// its own account and quantity.
				string sendAcc2 = sendAcc;
				long finalQty = sendQty;
				Dispatch(() =>
				{
					HogamemeHandler.PlaceOrder(sendAcc2, code, finalQty, price, "2", "00", "003", "", mbr);
				});
				sent += sendQty;
			}
			// The timeout clock starts only when at least one order was queued.
			if (sent > 0) _creditRetryLastSendAt = DateTime.Now;
			return sent;
		}
		
		// ===================================================================
		// 신용매수2 박스 — 신용매수 박스와 독립된 상태로 동작(로직은 1:1 대칭, 시작 단계 8주).
		// 한쪽 박스가 주문 응답을 기다리는 중이면 다른 쪽은 주문을 보류한다.
		// ===================================================================
		public string CreditRetry2TotalInput { get => GetValue<string>(); set => SetValue(value); }
		public string CreditRetry2PriceInput { get => GetValue<string>(); set => SetValue(value); }
		/// <summary>
		/// Dependent display properties and the command's CanExecute are refreshed only when the
		/// value actually changes.
		/// </summary>
		public bool IsCreditRetry2Running
		{
			get => GetValue<bool>();
			set
			{
				if (SetValue(value))
				{
					RaisePropertyChanged(nameof(CreditRetry2NotRunning));
					RaisePropertyChanged(nameof(CreditRetry2BtnText));
					RaisePropertyChanged(nameof(CreditRetry2StockDisplay));
					CreditRetry2ToggleCommand?.RaiseCanExecuteChanged();
				}
			}
		}
		public bool CreditRetry2NotRunning => !IsCreditRetry2Running;
		public string CreditRetry2BtnText => IsCreditRetry2Running ? "중지" : "시작";
		public string CreditRetry2Status { get => GetValue<string>(); set => SetValue(value); }
		public string CreditRetry2LastRejectMsg { get => GetValue<string>(); set => SetValue(value); }

		/// <summary>신용매수2 박스 표시용 종목 — 실행 중이면 신용매수2가 지정한 종목(_creditRetry2Code),
		/// 아니면 공유 선택 종목(StockCode)을 보여준다. 종목명 우선, 없으면 코드.</summary>
		public string CreditRetry2StockDisplay
		{
			get
			{
				// While running, the display shows the code and name captured at start, so
				// changing the shared selection does not relabel a running box.
				string code = IsCreditRetry2Running ? _creditRetry2Code : StockCode;
				string name = IsCreditRetry2Running ? _creditRetry2StockName : StockName;
				if (!string.IsNullOrEmpty(name)) return name;
				if (!string.IsNullOrEmpty(code)) return code;
				return "종목 없음";
			}
		}

		/// <summary>
		/// The first click starts the box and the next click stops it. Input checks run in this
		/// order: price, selected stock, conflict with box 1, then total. The first failing check
		/// shows a warning and leaves the state unchanged.
		/// </summary>
		void OnCreditRetry2Toggle()
		{
			if (IsCreditRetry2Running)
			{
				StopCreditRetry2("수동 중지"); return;
			}

			if (!long.TryParse(CreditRetry2PriceInput, out long price) || price <= 0)
			{
				MessageBox.Show("호가를 1 이상 정수로 입력해.", "신용매수2", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			if (string.IsNullOrEmpty(StockCode))
			{
				MessageBox.Show("종목을 먼저 선택해.", "신용매수2", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			// 신용매수1 박스가 같은 종목으로 실행 중이면 막음
			if (IsCreditRetryRunning && _creditRetryCode == StockCode)
			{
				MessageBox.Show("같은 종목으로 1번 신용매수 박스가 실행 중이야.", "신용매수2", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			if (!long.TryParse(CreditRetry2TotalInput, out long totalQty) || totalQty <= 0)
			{
				MessageBox.Show("총수량을 1 이상 정수로 입력해.", "신용매수2", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			// Code and name are snapshotted here, so later selection changes do not affect the
			// running box.
			_creditRetry2Code = StockCode;
			_creditRetry2StockName = StockName;
			_creditRetry2TotalQty = totalQty;
			_creditRetry2Price = price;
			_creditRetry2AcceptedQty = 0;
			_creditRetry2FailCount = 0;
			_creditRetry2LastMsg = "";
			_creditRetry2PendingQtys.Clear();
			// Box 2 starts at a step of 8 shares. Each tick sends at most this many, capped by the
			// remaining quantity.
			_creditRetry2CurrentStep = 8;
			_creditRetry2ConsecutiveOk = 0;
			_creditRetry2RoundHadFailure = false;
			// Setting NextAt to now lets the first eligible tick send at once.
			_creditRetry2NextAt = DateTime.Now;
			IsCreditRetry2Running = true;
			UpdateCreditRetry2Status();
		}

		/// <summary>총수량/호가 칸 자동채움 — 신용매수 박스 로직과 동일.</summary>
		void AutoFillCreditRetry2Inputs()
		{
			if (IsCreditRetry2Running) return;
			if (string.IsNullOrEmpty(StockCode)) return;
			long curPrice = 0;
			if (_currentJm != null && _currentJm.종목코드 == StockCode)
				curPrice = _currentJm.현재가;
			else if (GlobalValue.jmDic.TryGetValue(StockCode, out JM jm))
				curPrice = jm.현재가;
			if (curPrice <= 0) return;
			long curArranged = HOGASYS.HogaArrangeDown(curPrice);   // 호가단위에 맞게 내림
			long price = HOGASYS.GetDownN(curArranged, 2);          // 2틱 아래
			if (price <= 0) return;
			// Uses the same box-independent calculation as box 1, so both boxes propose the same
			// total for the same price.
			long qty = ComputeCreditRetryTotalQty(price);           // -2틱 가격으로 계산
			CreditRetry2PriceInput = price.ToString();
			CreditRetry2TotalInput = qty.ToString();
		}

		/// <summary>
		/// Mirrors StopCreditRetry and touches only box-2 state.
		/// </summary>
		void StopCreditRetry2(string reason)
		{
			IsCreditRetry2Running = false;
			_creditRetry2PendingQtys.Clear();
			_creditRetry2LastSendAt = DateTime.MinValue;
			CreditRetry2Status = $"신용매수2 종료({reason}) · 접수 {_creditRetry2AcceptedQty:#,0}/{_creditRetry2TotalQty:#,0}주";
			CreditRetry2LastRejectMsg = "";
		}
		void UpdateCreditRetry2Status()
		{
			if (!IsCreditRetry2Running) return;
			CreditRetry2Status = $"신용매수2 시도중 · 거부 {_creditRetry2FailCount}회 · 접수 {_creditRetry2AcceptedQty:#,0}/{_creditRetry2TotalQty:#,0}주";
			CreditRetry2LastRejectMsg = _creditRetry2LastMsg ?? "";
		}

		// 응답 누락 timeout / 매 틱 마다 재진입 — 신용매수 TickCreditRetry와 동일.
		void TickCreditRetry2()
		{
			// Same gate order as TickCreditRetry, but using box-2 fields.
			if (!IsCreditRetry2Running) return;

			if (_creditRetry2AcceptedQty >= _creditRetry2TotalQty)
			{
				StopCreditRetry2("완료"); return;
			}

			if (_creditRetry2PendingQtys.Count > 0)
			{
				if (_creditRetry2LastSendAt != DateTime.MinValue &&
					(DateTime.Now - _creditRetry2LastSendAt).TotalSeconds > CreditRetryResponseTimeoutSec)
				{
					StopCreditRetry2($"응답 누락 ({CreditRetryResponseTimeoutSec}초 timeout)");
				}
				return;
			}

			// 신용매수 박스가 응답을 기다리는 중이면 대기
			if (_creditRetryPendingQtys.Count > 0) return;
			// The line above makes box 2 yield while box 1 has orders in flight, and box 1 yields
			// to box 2 in the same way, so the two boxes never both have orders outstanding.
			if (DateTime.Now < _creditRetry2NextAt) return;

			TimeSpan nowTod = DateTime.Now.TimeOfDay;
			if (nowTod >= new TimeSpan(15, 20, 0) && nowTod < new TimeSpan(15, 40, 0))
			{
				_creditRetry2LastMsg = "거래 불가 시간대 (동시호가/장후 휴장) — 대기";
				UpdateCreditRetry2Status();
				_creditRetry2NextAt = DateTime.Now.AddSeconds(10);
				return;
			}

			long remain = _creditRetry2TotalQty - _creditRetry2AcceptedQty;
			long tryQty = Math.Min(_creditRetry2CurrentStep, remain);
			if (tryQty <= 0) { StopCreditRetry2("완료"); return; }

			_creditRetry2RoundHadFailure = false;
			// The same partial-send rule as box 1 applies: any unsent remainder is retried on
			// later ticks.
			SendCreditRetry2OrderNow(_creditRetry2Code, tryQty, _creditRetry2Price);
			_creditRetry2NextAt = DateTime.Now.AddSeconds(_creditRetry2Rand.Next(1, 4));
			UpdateCreditRetry2Status();
		}

		/// <summary>1회 매수. 신용가능 계좌 순서대로 현금/증거금 한도까지 분배.
		/// 실제 전송량 반환. 응답 대기 플래그는 신용매수2 전용(_creditRetry2PendingQtys/_creditRetry2LastSendAt).</summary>
		long SendCreditRetry2OrderNow(string code, long qty, long price)
		{
			long marginRatePct = 0;
			if (_currentJm != null && _currentJm.종목코드 == code) marginRatePct = _currentJm.신용증거금율;
			else if (GlobalValue.jmDic.TryGetValue(code, out JM jm)) marginRatePct = jm.신용증거금율;
			if (marginRatePct <= 0 || marginRatePct >= 100)
			{
				StopCreditRetry2("신용 불가 종목"); return 0;
			}

			// Per-share margin is computed exactly as in SendCreditRetryOrderNow.
			long deposit = price * marginRatePct / 100;
			if (deposit <= 0) { StopCreditRetry2("증거금 계산 실패"); return 0; }

			var allocations = new List<(string acc, long qty)>();
			long remaining = qty;
			foreach (string acc in Obvoro.전계좌목록)
			{
				if (remaining <= 0) break;
				if (string.IsNullOrEmpty(acc) || !Obvoro.IsCreditAvailableOf(acc)) continue;
				long cash = Obvoro.GetCashOf(acc);
				long maxBuy = cash / deposit;
				long alloc = Math.Min(remaining, maxBuy);
				if (alloc > 0)
				{
					allocations.Add((acc, alloc));
					remaining -= alloc;
				}
			}

			if (allocations.Count == 0)
			{
				_creditRetry2LastMsg = "증거금 부족";
				UpdateCreditRetry2Status(); return 0;
			}

			string mbr = GetCreditRetryMbrNo(code);
			long sent = 0;
			foreach (var (sendAcc, sendQty) in allocations.Select(a => (a.acc, a.qty)))
			{
				long frozen = sendQty * deposit;
				// Rollback records go into the same _pendingRollbacks queue that box 1 uses.
				_pendingRollbacks.Enqueue(new OrderRollback(false, code, null, frozen, sendAcc, true));
				_creditRetry2PendingQtys.Enqueue(sendQty);
				string sendAcc2 = sendAcc;
				long finalQty = sendQty;
				Dispatch(() =>
				{
					HogamemeHandler.PlaceOrder(sendAcc2, code, finalQty, price, "2", "00", "003", "", mbr);
				});
				sent += sendQty;
			}
			if (sent > 0) _creditRetry2LastSendAt = DateTime.Now;
			return sent;
		}
		
		
		// ===================================================================
		// 자동 로테이션 — 삼성전자 ↔ SK하이닉스 ETF 스위칭 (등락률 갭 발동)
		//
		// 매도: 보유 사이드 ETF 묶음의 매도가능 전량을 분산시간에 걸쳐 매도.
		// 매수: 매도 체결금액(98% 반영)만큼 상대 그룹에서 등락률 최저 ETF 매수.
		// ===================================================================
		static string[] RotEtfsOf(string und) => und == RotUndSamsung ? RotEtfsSamsung :
			und == RotUndHynix ? RotEtfsHynix : Array.Empty<string>();
		/// <summary>
		/// Returns an empty string for any code other than the two signal stocks, and RotEtfsOf
		/// returns an empty group for such a code.
		/// </summary>
		static string RotOppositeUnd(string und) => und == RotUndSamsung ? RotUndHynix :
			und == RotUndHynix ? RotUndSamsung : "";
		static string RotSideLabel(string und) => und == RotUndSamsung ? "삼성" :
			und == RotUndHynix ? "하이닉스" : und;
		/// <summary>
		/// A missing quote yields 0. The pick functions skip ETFs with a 0 price, but a missing
		/// rate of 0 is compared as if it were real.
		/// </summary>
		static double RotPrice(string code) =>
			GlobalValue.jmDic.TryGetValue(code, out JM jm) ? jm.현재가 : 0;
		static double RotRate(string code) =>
			GlobalValue.jmDic.TryGetValue(code, out JM jm) ? jm.현재등락률 : 0;

		// KRX 정규장 시간대 여부
		static bool RotInKrxSession()
		{
			// The session interval is half-open, so the exact end time counts as outside the
			// session.
			TimeSpan now = DateTime.Now.TimeOfDay;
			return now >= RotSessionStart && now < RotSessionEnd;
		}

		public bool IsRotationRunning
		{
			get => GetValue<bool>();
			set
			{
				if (SetValue(value))
				{
					RaisePropertyChanged(nameof(RotationNotRunning));
					RaisePropertyChanged(nameof(RotationBtnText));
					RotationToggleCommand?.RaiseCanExecuteChanged();
				}
			}
		}
		public bool RotationNotRunning => !IsRotationRunning;
		public string RotationBtnText => IsRotationRunning ? "중지" : "시작";
		public string RotationGapInput { get => GetValue<string>(); set => SetValue(value); }
		public string RotationSecInput { get => GetValue<string>(); set => SetValue(value); }
		public string RotationCooldownInput { get => GetValue<string>(); set => SetValue(value); }
		public bool RotationContinuous { get => GetValue<bool>(); set => SetValue(value); }
		public string RotationStatus { get => GetValue<string>(); set => SetValue(value); }
		public string RotationSamsungRate { get => GetValue<string>(); set => SetValue(value); }
		public string RotationHynixRate { get => GetValue<string>(); set => SetValue(value); }
		public string RotationGapDisplay { get => GetValue<string>(); set => SetValue(value); }

		/// <summary>
		/// Validates the trigger gap (greater than 0), the spread time (at least 1 second) and the
		/// cooldown (at least 0), then requires quotes for both signal stocks. Only after all of
		/// these pass does it reset switching and cooldown and start.
		/// </summary>
		void OnRotationToggle()
		{
			if (IsRotationRunning) { StopRotation("수동 중지"); return; }
			if (!double.TryParse(RotationGapInput, out double n) || n <= 0)
			{
				MessageBox.Show("발동 등락률차(n, %p)를 0보다 큰 숫자로 입력해.", "자동 로테이션", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			if (!int.TryParse(RotationSecInput, out int sec) || sec <= 0)
			{
				MessageBox.Show("분산시간(초)을 1 이상 정수로 입력해.", "자동 로테이션", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			if (!int.TryParse(RotationCooldownInput, out int cd) || cd < 0)
			{
				MessageBox.Show("쿨다운(초)을 0 이상 정수로 입력해.", "자동 로테이션", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			var jm = GlobalValue.jmDic;
			if (!jm.ContainsKey(RotUndSamsung) || !jm.ContainsKey(RotUndHynix))
			{
				MessageBox.Show("신호 종목(삼성전자/SK하이닉스) 시세가 아직 없어. 로그인/마스터 로딩 후 다시 시작해.",
					"자동 로테이션", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			_rotSwitching = false;
			_rotCooldownUntil = DateTime.MinValue;
			// Seeding the last-tick time keeps the first tick's elapsed time small instead of
			// measuring from an old value.
			_rotLastTick = DateTime.Now;
			IsRotationRunning = true;
			RotationStatus = $"로테이션 감시 시작 · 발동차 {n:0.##}%p · 분산 {sec}초 · 쿨다운 {cd}초";
		}

		void StopRotation(string reason)
		{
			IsRotationRunning = false;
			_rotSwitching = false;
			RotationStatus = $"로테이션 종료({reason})";
		}

		/// <summary>
		/// 신호 종목 등락률/갭 표시 갱신.
		/// </summary>
		void UpdateRotationDisplay()
		{
			var jm = GlobalValue.jmDic;
			if (jm.TryGetValue(RotUndSamsung, out JM jmS) && jm.TryGetValue(RotUndHynix, out JM jmH))
			{
				double rs = jmS.현재등락률, rh = jmH.현재등락률;
				// The gap is the Hynix rate minus the Samsung rate. For example, Samsung −1.2 and
				// Hynix +0.8 show as 2.00%p with Hynix leading.
				double gap = rh - rs;
				RotationSamsungRate = $"{rs:+0.00;-0.00;0.00}%";
				RotationHynixRate = $"{rh:+0.00;-0.00;0.00}%";
				string lead = gap > 0 ? "하이닉스 우위" : gap < 0 ? "삼성 우위" : "동일";
				RotationGapDisplay = $"{Math.Abs(gap):0.00}%p ({lead})";
			}
			else
			{
				RotationSamsungRate = "—"; RotationHynixRate = "—"; RotationGapDisplay = "—";
			}
		}

		void TickRotation()
		{
			if (!IsRotationRunning) return;
			var jm = GlobalValue.jmDic;
			if (!jm.ContainsKey(RotUndSamsung) || !jm.ContainsKey(RotUndHynix))
			{
				RotationStatus = "로테이션 대기 — 신호 시세 없음"; return;
			}
			DateTime now = DateTime.Now;
			double dt = (now - _rotLastTick).TotalSeconds;
			// An elapsed time of 0 or less, or more than 5 seconds, counts as 1 second, so a
			// stalled timer does not eat the spread time in one step.
			if (dt <= 0 || dt > 5) dt = 1;
			_rotLastTick = now;

			// Outside the session no mode runs, but _rotSwitching and its progress counters are
			// kept, so switching resumes where it left off.
			if (!RotInKrxSession())
			{
				RotationStatus = "장 시간 외 대기 — KRX 정규장 09:00~15:20에만 매매" + (_rotSwitching ? " (스위칭 일시중단)" : "");
				return;
			}
			// The trigger gap is re-read on every tick, so edits made while running take effect
			// immediately.
			if (!double.TryParse(RotationGapInput, out double n) || n <= 0)
			{
				RotationStatus = "로테이션 — 발동차(n) 설정 오류"; return;
			}
			if (!_rotSwitching) { TickRotation_Monitor(now, n); return; }
			TickRotation_Switching(now, dt, n);
		}

		// 감시 모드: 신호 등락률 갭(매수측 − 매도측)이 n 이상이면 스위칭 시작.
		// 매도 대상(보유방향) = 보유 있는 그룹 중 등락률 낮은 쪽.
		void TickRotation_Monitor(DateTime now, double n)
		{
			// Cooldown is set only after a completed switch in continuous mode.
			if (now < _rotCooldownUntil)
			{
				RotationStatus = $"로테이션 쿨다운 — 재진입까지 {(_rotCooldownUntil - now).TotalSeconds:0}초";
				return;
			}
			long avSam = SideAvail(RotUndSamsung), avHyn = SideAvail(RotUndHynix);
			string holdUnd;
			// When both sides hold sellable shares, the side with the lower signal rate is sold,
			// and ties go to Samsung. For example, Samsung −1.0 and Hynix +1.5 with n = 2 gives a
			// gap of 2.5, so switching from Samsung starts.
			if (avSam > 0 && avHyn > 0)
				holdUnd = RotRate(RotUndSamsung) <= RotRate(RotUndHynix) ? RotUndSamsung : RotUndHynix;
			else if (avSam > 0) holdUnd = RotUndSamsung;
			else if (avHyn > 0) holdUnd = RotUndHynix;
			else
			{
				RotationStatus = "로테이션 대기 — 두 사이드 모두 보유 없음"; return;
			}
			string sellUnd = holdUnd;
			string buyUnd = RotOppositeUnd(holdUnd);
			double gap = RotRate(buyUnd) - RotRate(sellUnd);
			if (gap < n)
			{
				RotationStatus = $"감시중 — gap {gap:+0.00;-0.00}/{n:0.##}%p · 보유 {RotSideLabel(holdUnd)}";
				return;
			}
			// The sell target is fixed at the sellable quantity at this moment. Shares that become
			// sellable later are not added to it.
			long cap = SideAvail(sellUnd);
			if (cap <= 0)
			{
				RotationStatus = "로테이션 대기 — 매도가능수량 없음"; return;
			}
			_rotSwitching = true;
			_rotSellUnd = sellUnd;
			_rotBuyUnd = buyUnd;
			_rotTargetSellQty = cap;
			_rotSentSellQty = 0;
			_rotSoldValue = 0;
			_rotBoughtValue = 0;
			_rotActiveSeconds = 0;
			_rotStartHold.Clear(); _rotPrevFilled.Clear();
			// Starting holdings are snapshotted so that later drops in holdings can be counted as
			// fills.
			foreach (string e in RotEtfsOf(sellUnd))
			{
				_rotStartHold[e] = AccHold(e);
				_rotPrevFilled[e] = 0;
			}
			_rotNextSellAt = now;
			RotationStatus = $"스위칭 시작 [{RotSideLabel(sellUnd)}→{RotSideLabel(buyUnd)}] gap {gap:0.00}%p · 전량 {cap:#,0}주";
		}

		/// <summary>한 사이드 ETF 그룹의 전 계좌 보유수량 합계.</summary>
		long SideHold(string und)
		{
			// Holdings, not sellable quantity, are summed here, so the completion check sees
			// shares that are still held even when they are locked.
			long sum = 0;
			foreach (string e in RotEtfsOf(und)) sum += AccHold(e);
			return sum;
		}

		// 스위칭 모드: 체결 확인 → 체결금액만큼 매수 → 완료/일시정지 판단 → 분산 매도
		void TickRotation_Switching(DateTime now, double dt, double n)
		{
			// Both sides are read from the saved fields, because the monitor's choice of sides is
			// not re-evaluated during a switch.
			string sellUnd = _rotSellUnd, buyUnd = _rotBuyUnd;
			double gap = RotRate(buyUnd) - RotRate(sellUnd);

			// 1) 체결 확인: 매도 ETF의 "보유수량 감소"를 체결로 본다.
			long filledQty = 0;
			// Only growth beyond the previously recorded fill is priced, at the current price
			// rather than the fill price. For example, start 100, hold 70 and previous 20 give 10
			// new shares; at 10,000 that adds 98,000. A rise in holdings clamps to 0 and never
			// lowers the recorded fill.
			foreach (string e in RotEtfsOf(sellUnd))
			{
				_rotStartHold.TryGetValue(e, out long start);
				long curhold = AccHold(e);
				long cona = start - curhold;
				if (cona < 0) cona = 0;
				_rotPrevFilled.TryGetValue(e, out long prev);
				if (cona > prev)
				{
					double priceE = RotPrice(e);
					if (priceE > 0)
						_rotSoldValue += (cona - prev) * priceE * 0.98; // 매도금액의 98% 반영
					_rotPrevFilled[e] = cona;
					prev = cona;
				}
				filledQty += prev;
			}

			// 2) 매수 — 상대 그룹 내 등락률 최저 ETF를 매도금액 잔여분만큼 매수
			string buyEtf = RotPickBuyEtf(buyUnd);
			// The shortfall is sold value not yet reinvested. Buying runs before the pause check,
			// so fills keep being reinvested while selling is paused.
			double buyP = buyEtf == "" ? 0 : RotPrice(buyEtf);
			double shortfall = _rotSoldValue - _rotBoughtValue;
			// When the leftover is below the pick's price, the cheapest priced ETF it covers is bought instead.
			if (buyEtf != "" && shortfall < buyP)
				foreach (string e in RotEtfsOf(buyUnd))
				{
					double pe = RotPrice(e);
					// Because buyP shrinks as the loop runs, the final choice is the cheapest
					// priced ETF that still fits. For example, a shortfall of 15,000 with prices
					// of 20,000, 12,000 and 9,000 picks 9,000 and buys 1 share.
					if (pe > 0 && pe <= shortfall && pe < buyP) { buyEtf = e; buyP = pe; }
				}
			if (buyEtf != "" && buyP > 0 && shortfall >= buyP)
			{
				// The cost is booked at the quote price, and only when SendRotBuyNow reports
				// success. A failed send leaves the shortfall to be retried on the next tick.
				long qty = (long)(shortfall / buyP); // 잔여 금액으로 살 수 있는 만큼 매수
				if (qty > 0 && SendRotBuyNow(buyEtf, qty))
					_rotBoughtValue += qty * buyP;
			}

			// 3) 완료 판단 — 매도 전량 전송·체결 + 잔여 매수금액이 최저가 미만이면 종료
			bool sold99 = _rotSentSellQty >= _rotTargetSellQty;
			// All sends done, all fills seen (or the side emptied), and a leftover below the
			// cheapest buyable price must hold together. If no buy-side ETF has a price, that
			// minimum is 1.
			bool filled99 = filledQty >= _rotTargetSellQty || SideHold(sellUnd) <= 0;
			bool shortfallDone = _rotSoldValue - _rotBoughtValue < RotMinBuyPrice(buyUnd);
			if (sold99 && filled99 && shortfallDone)
			{
				_rotSwitching = false;
				if (RotationContinuous) // 연속 시행 — 쿨다운 후 다시 감시
				{
					// The cooldown is re-read at completion. A negative or unparsable value
					// becomes 0.
					int cd = int.TryParse(RotationCooldownInput, out int cdv) ? Math.Max(0, cdv) : 0;
					_rotCooldownUntil = now.AddSeconds(cd);
					RotationStatus = $"스위칭 완료 [{RotSideLabel(sellUnd)}→{RotSideLabel(buyUnd)}] · 쿨다운 {cd}초 · 계속 감시";
				}
				else StopRotation($"1회 완료 [{RotSideLabel(sellUnd)}→{RotSideLabel(buyUnd)}]");
				return;
			}
			if (gap < n) // 갭이 발동 임계 미만이면 매도 일시정지
			{
				// No sells are sent while the gap is below n. Resetting the next-sell time makes
				// the first tick after the gap recovers sell at once.
				_rotNextSellAt = now; // 재개 시 즉시 한 번 이어가기
				RotationStatus = $"일시정지 — gap {gap:+0.00;-0.00}<{n:0.##} · 매도 {_rotSentSellQty:#,0}/{_rotTargetSellQty:#,0}주";
				return;
			}

			// 4) 시간 분산 매도: 분산시간 안에 끝나도록 잔여량/남은시간 기준 청크, ±2주 랜덤
			_rotActiveSeconds += dt;
			// An invalid spread time falls back to 60 seconds here, even though starting the
			// rotation requires a valid one.
			int secCfg = int.TryParse(RotationSecInput, out int secv) && secv > 0 ? secv : 60;
			if (_rotTargetSellQty - _rotSentSellQty > 0 && SideAvail(sellUnd) > 0 && now >= _rotNextSellAt)
			{
				long remaining = _rotTargetSellQty - _rotSentSellQty;
				long avail = SideAvail(sellUnd); // 실매도가능
				double timeLeft = Math.Max(1, secCfg - _rotActiveSeconds);
				// Multiplying by 3 matches the average of the 1 to 5 second gap between sells. For
				// example, 600 remaining with 50 seconds left gives 36, plus or minus 2. Once
				// timeLeft reaches 1, the chunk is three times the remainder and is then capped.
				long chunk = (long)(remaining * 3.0 / timeLeft);
				chunk += _rotRand.Next(-2, 3); // ±2주
				if (chunk < 1) chunk = 1;
				if (chunk > avail) chunk = avail; // 매도가능 수량 넘지 않도록
				if (chunk > remaining) chunk = remaining;
				long sent = SendRotSellChunk(sellUnd, chunk);
				// This counts what was sent, not what filled. Fills are tracked separately through
				// holdings.
				_rotSentSellQty += sent;
				_rotNextSellAt = now.AddSeconds(_rotRand.Next(1, 6)); // 1~5초 랜덤 간격
			}

			RotationStatus = $"스위칭중 [{RotSideLabel(sellUnd)}→{RotSideLabel(buyUnd)}] 매도 {_rotSentSellQty:#,0}/{_rotTargetSellQty:#,0}주 · gap {gap:+0.00;-0.00} · 매수 {_rotBoughtValue:#,0}원";
		}

		// === 로테이션 수량/가격 헬퍼 ===

		/// <summary>한 사이드(삼성 그룹 또는 하이닉스 그룹)의 총 매도가능수량 합계.</summary>
		long SideAvail(string und)
		{
			// ETFs with no holdings contribute 0 to the sum.
			long sum = 0;
			foreach (string e in RotEtfsOf(und)) sum += AccAvail(e);
			return sum;
		}

		/// <summary>한 ETF 종목의 전 계좌 매도가능수량 합계.</summary>
		long AccAvail(string code) =>
			Obvoro.GetHavesByCodeAllAcc(code).Sum(h => h.매도가능수량);

		/// <summary>한 ETF 종목의 전 계좌 보유수량 합계.</summary>
		long AccHold(string code) =>
			Obvoro.GetHavesByCodeAllAcc(code).Sum(h => h.보유수량);

		/// <summary>매수 대상 그룹 내에서 실매수가능(가격>0)한 ETF 중 등락률 최저 종목.</summary>
		string RotPickBuyEtf(string und)
		{
			// Among ETFs with a positive price, returns the one with the lowest change rate. Ties
			// go to the earlier entry in the group array, and the result is empty when none is
			// priced.
			string pick = "";
			double best = double.MaxValue;
			foreach (string e in RotEtfsOf(und))
			{
				if (RotPrice(e) <= 0) continue;
				double r = RotRate(e);
				if (r < best) { best = r; pick = e; }
			}
			return pick;
		}

		/// <summary>상대 그룹의 실매수가능(가격>0) ETF 최저가(없으면 1) — 스위칭 완료 판단에 사용.</summary>
		double RotMinBuyPrice(string und)
		{
			// The fallback of 1 makes the completion check wait until the leftover amount is below
			// 1 when nothing on the buy side is priced.
			double minPrice = double.MaxValue;
			foreach (string e in RotEtfsOf(und))
			{
				double p = RotPrice(e);
				if (p > 0 && p < minPrice) minPrice = p;
			}
			return minPrice == double.MaxValue ? 1 : minPrice;
		}

		/// <summary>
		/// 청크 매도 — 한 사이드 그룹의 ETF를 순서대로, 각 ETF 매도가능수량 합계를 넘지 않게 나눠 매도.
		/// 실제 전송 수량 반환.
		/// </summary>
		long SendRotSellChunk(string und, long qty)
		{
			// ETFs are sold in array order, each capped by its own sellable total. A failed send
			// leaves that quantity in the remainder, so the next ETF is tried for it.
			long sentTotal = 0;
			long remain = qty;
			foreach (string e in RotEtfsOf(und))
			{
				if (remain <= 0) break;
				long acc = AccAvail(e);
				if (acc <= 0) continue;
				long put = Math.Min(remain, acc);
				if (put > 0 && SendRotSellNow(e, put))
				{
					sentTotal += put;
					remain -= put;
				}
			}
			return sentTotal;
		}
	}
}
