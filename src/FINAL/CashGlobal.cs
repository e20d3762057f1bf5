/*
 * Tracks cash in MyGlobal.cash and the committed amount 사용금액, and derives 사용가능금액 from them. With
 * 베팅금액사용여부 on, 사용가능금액 is the bet budget (TotalBetAmount × 10,000) minus 사용금액, floored at 0;
 * otherwise it is all the cash. Every mutator except 현금설정 recomputes it after changing its input.
 */
using System;
using CYRETOR;

namespace FINAL
{
	public static class CashGlobal
	{
		static long 사용금액;
		public static bool 사용가능금액전체사용스위치 { get; set; }
		public static long 사용가능금액{ get; set; }
		/// <summary>
		/// 베팅 금액 사용 여부
		/// </summary>
		public static bool 베팅금액사용여부 { get; set; } = false;

		public static void 현금설정(long _현금)
		{
			MyGlobal.cash = _현금;
		}

		public static void 현금가산(long 가산금액)
		{
			MyGlobal.cash += 가산금액;
			사용가능금액재설정하기();
		}

		public static void 현금차감(long 차감금액)
		{
			if (차감금액 > MyGlobal.cash)
				MyGlobal.cash = 0;
			else
				MyGlobal.cash -= 차감금액;
			사용가능금액재설정하기();
		}

		/// <summary>
		/// OBVORO.Init 이 잔고(0424)를 다시 반영하기 전에 사용금액을 비운다.
		/// </summary>
		public static void 사용금액초기화()
		{
			사용금액 = 0;
			사용가능금액재설정하기();
		}

		public static void 사용금액가산(long 가산금액)
		{
			사용금액 += 가산금액;
			사용가능금액재설정하기();
		}

		public static void 사용금액차감(long 차감금액)
		{
			if (사용금액 < 차감금액)
				사용금액 = 0;
			else
			{
				사용금액 -= 차감금액;
			}
			사용가능금액재설정하기();
		}
		public static long 종목당주문가능수량반환(JM jm)
		{
			// Divides by the price plus a 2% margin, so cash of 1,000,000 at a price of 10,000
			// gives 1,000,000 / 10,200, truncated to 98.
			long 매수가능수량 = (long)(MyGlobal.cash / (jm!.현재가 * 1.02));
			return 매수가능수량;
		}

		public static long 사용가능금액반환()
		{
			if (베팅금액사용여부)
			{
				// Unlike 사용가능금액, this also caps the remaining budget at cash. For example, with a
				// budget of 5,000,000 and 4,000,000 used, it returns 1,000,000 unless cash is
				// lower.
				if ((((long)MyGlobal.TotalBetAmount * 10000) - 사용금액) > MyGlobal.cash)
				{
					return MyGlobal.cash;
				}
				else
					return Math.Max(0, (long)(MyGlobal.TotalBetAmount * 10000) - 사용금액);
			}
			else
				return MyGlobal.cash;
		}

		internal static void 사용가능금액재설정하기()
		{
			if (베팅금액사용여부)
			{
				if (((long)(MyGlobal.TotalBetAmount * 10000) - 사용금액) < 0)
					사용가능금액 = 0;
				else
					사용가능금액 = (long)(MyGlobal.TotalBetAmount * 10000) - 사용금액;
			}
			else
				사용가능금액 = MyGlobal.cash;
		}

		public static bool 현금충분여부반환(long 차액)
		{
			return 사용가능금액 > 차액;
		}
		public static long 종목별주문가능수량반환(JM jm)
		{
			// Divides the derived 사용가능금액, not raw cash, by the marked-up price truncated to a
			// long.
			long 매수가능수량 = 사용가능금액 / (long)(jm.현재가 * 1.02);
			return 매수가능수량;
		}
	}
}
