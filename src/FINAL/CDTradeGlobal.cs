/*
 * Runs split buy and sell plans, one plan per (account, stock code) in each of two concurrent
 * dictionaries. A caller registers a plan through CD매수주문실행하기 or CD매도주문실행하기, and each of these
 * first removes the plan on the other side for the same pair. CalculateCd turns a total quantity
 * and a total time into an average order size and interval. On each timer tick, buy plans are
 * processed before sell plans. A due plan gets a randomized quantity, sends an order through
 * OBVORO and gets a randomized next time. Plans are removed when they finish or hit a stop
 * condition, and sell plans can also be paused and resumed through 실행중.
 */
using System;
using CYRETOR;

namespace FINAL
{
	public static class CDTradeGlobal
	{
		public static bool IsAutoCdMs { get; set; }
		public static bool IsAutoCdMd { get; set; }
		public static long CD매도기간_초단위 { get; set; } = 50;
		public static long CD매수기간_초단위 { get; set; } = 50;
		public static bool IsFollowHighOn { get; set; }
		public static int 고가이격CD매도_호가;
		public static double 고가이격CD매도_이격률;
		/// <summary>
		/// Private, so sell plans are only added, removed or paused through the methods below.
		/// </summary>
		static System.Collections.Concurrent.ConcurrentDictionary<ValueTuple<ACCOUNT, string>, CDTrade> CdSellTrades { get; set; } = new System.Collections.Concurrent.ConcurrentDictionary<ValueTuple<ACCOUNT, string>, CDTrade>();

		public static System.Collections.Concurrent.ConcurrentDictionary<ValueTuple<ACCOUNT, string>, CDTrade> CdBuyTrades { get; set; } = new System.Collections.Concurrent.ConcurrentDictionary<ValueTuple<ACCOUNT, string>, CDTrade>();
		static Random random;
		private static object lockObj;
		/// <summary>
		/// Runs on first use of the class and copies the 50-second default sell period into each
		/// stock already in MyGlobal.JmDic.
		/// </summary>
		static CDTradeGlobal()
		{
			고가이격CD매도_호가 = 20;
			고가이격CD매도_이격률 = 4;
			random = new Random();
			lockObj = new object();
			var jmDic = MyGlobal.JmDic;
			foreach (var jm in jmDic.Values)
			{
				jm.final.CD매도총시간 = CD매도기간_초단위;
			}
		}
		public static void OnCdTimerTick(object? sender, EventArgs e)
		{
			// Nothing runs until OBVORO reports it is ready.
			if (!OBVORO.IsReady) return;
			CD매수처리하기();
			CD매도처리하기();
		}
		private static void CD매수처리하기()
		{
			if (IsAutoCdMs)
			{
				// ConcurrentDictionary allows removal during enumeration, so cancelling a plan
				// inside this loop does not throw.
				foreach (CDTrade cd in CdBuyTrades.Values)
				{
					JM jm = cd.Jm;
					// This is an exact equality test. CD매매1회주문수량구하기 caps each order at the
					// remaining quantity, so the running total lands on the target.
					if (cd.누적주문수량 == cd.목표주문수량) //목표 수량 도달하면 CD 중지
					{
						특정종목의CD매수주문취소하기(cd.Account, jm);
					}
					else if (DateTime.Now > cd.NextTime)
					{
						long 주문수량 = CD매매1회주문수량구하기(cd);
						long 가능수량 = CashGlobal.종목당주문가능수량반환(jm);
						// The order is cut to what cash allows, and the plan is dropped when
						// nothing is affordable.
						if (주문수량 > 가능수량) 주문수량 = 가능수량;
						if (가능수량 > 0)
						{
							OBVORO.SendOrder("신규", "2", jm.종목코드, "", "03", 주문수량, 0, cd.거래소명);
							다음CD매매시각설정하기(cd);
						}
						else//가능수량이 0
						{
							특정종목의CD매수주문취소하기(cd.Account, jm);
						}
					}
				}
			}
		}
		private static void CD매도처리하기()
		{
			if (!IsAutoCdMd) return;

			if (!MyGlobal.IsAutoMd)//자동 매도가 꺼져있으면 CD매도 전량 취소
			{
				if (CdSellTrades.Count > 0) CdSellTrades.Clear();
				return;
			}

			foreach (CDTrade cd in CdSellTrades.Values)
			{
				ACCOUNT account = cd.Account;
				HAVE? have = OBVORO.보유찾기(cd.Jm.종목코드);

				if (have == null)//CD 매도 중인데 보유가 없을 땐 CD매도 취소
				{
					특정종목의CD매도주문취소하기(cd.Account, cd.Jm);
				}
				else//보유 중일 때
				{
					// Each of these conditions removes the plan outright instead of pausing it.
					if ((cd.누적주문수량 >= cd.목표주문수량)//CD매도완료
						||
						have.매도가능수량 < 1//보유수량이 0
						||
						(cd.FirstCdTime.AddMinutes(10) < DateTime.Now)//CD 매도 시작 후 10분 경과
						||
						(!cd.Jm.final.isAutoMd)
						)
					{
						특정종목의CD매도주문취소하기(cd.Account, cd.Jm);
					}
					else if (cd.거래소명 == "NXT" && cd.Jm.final.viState == vi상태.동적)//NXT에서는 동적VI 때 CD매도 자체 취소
					{
						특정종목의CD매도주문취소하기(cd.Account, cd.Jm);
					}
					else
					{
						// A paused plan stays registered and keeps its NextTime, so once resumed
						// it orders on the next tick if that time has passed.
						if (cd.실행중)
						{
							if (DateTime.Now > cd.NextTime)
							{
								long 이번주문량 = CD매매1회주문수량구하기(cd);
								거래소별로시장가매도주문날리기(cd.Account, cd.Jm, 이번주문량, cd.거래소명);
								다음CD매매시각설정하기(cd);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Only "KRX" and "NXT" send an order, and any other name sends nothing.
		/// </summary>
		private static void 거래소별로시장가매도주문날리기(ACCOUNT account, JM jm, long 매도수량, string 거래소명)
		{
			if (거래소명 == "KRX")
			{
				OBVORO.KRX시장가매도주문(jm, 매도수량);
			}
			else if (거래소명 == "NXT")
			{
				OBVORO.NXT시장가매도주문(jm, 매도수량);
			}
		}


		/// <summary>
		/// Turns a total quantity and total seconds into a pair: the quantity per order and the
		/// seconds between orders. It starts from one order per 3 seconds and requires at least 3
		/// shares per order, and quantities of 10 or less return the whole quantity with 3 seconds.
		/// Example: 100 shares over 50 s gives 50/3 = 16 slots, 100/16 = 6.25 rounded up to 7,
		/// 100/7 = 14 orders, and 50/14 truncated to 3, so the result is (7, 3).
		/// </summary>
		private static (long, long) CalculateCd(long _예정수량, long _예정시간)
		{
			long result_count = _예정수량;
			long result_time = 3;
			if (_예정수량 > 10)
			{
				long s = 3;
				double avgTime = _예정시간 / s;
				double avgCount = _예정수량 / avgTime;
				if (avgCount < 3)
				{
					// Cuts the slot count by one until each slot gets at least 3 shares. For
					// example, 20 shares over 50 s falls from 16 slots to 6 (3.33 each), which
					// gives (4, 10).
					while (avgCount < 3)
					{
						avgTime--;
						avgCount = _예정수량 / avgTime;
						if (avgTime <= 0)
						{
							avgTime = 1;
							break;
						}
					}
				}
				result_count = (long)Math.Ceiling(avgCount);
				// Both operands are long, so the order count is already floored before
				// Math.Ceiling runs.
				double 주문횟수 = _예정수량 / result_count;
				double 주문횟수_최종 = Math.Ceiling(주문횟수);
				double result = _예정시간 / 주문횟수_최종;
				result_time = (long)Math.Truncate(result);
				return (result_count, result_time);
			}
			else return (result_count, result_time); // 기본값 (10이하의 값)
		}

		public static void RemoveAllCdTrades(bool _IsBuy)
		{
			if (_IsBuy)
				CdBuyTrades.Clear();
			else
				CdSellTrades.Clear();
		}
		/// <summary>
		/// Recomputes an existing plan's order size and interval from count, using jm.final.CD매도총시간
		/// as the time base whichever side isBuy selects. 목표주문수량 is left unchanged.
		/// </summary>
		public static void ChangeAverageCountAndPeriod(ACCOUNT account, JM jm, bool isBuy, long period, long count)
		{
			var CdTrades = isBuy ? CdBuyTrades : CdSellTrades;

			if (CdTrades.TryGetValue(new ValueTuple<ACCOUNT, string>(account!, jm!.종목코드), out CDTrade? value))
			{
				var result = CalculateCd(count, jm.final.CD매도총시간);
				long avgCount = result.Item1;
				long avgPeriod = result.Item2;
				value.AvgTradeCount = avgCount;
				value.AvgPeriodInSeconds = avgPeriod;
			}
		}
		/// <summary>
		/// Removes any sell plan for the same account and stock first, so the two sides do not run
		/// together for one pair.
		/// </summary>
		public static void CD매수주문실행하기(ACCOUNT account, JM jm, 금액수량유형 _유형, long 금액혹은수량, string _거래소명)
		{
			특정종목의CD매도주문취소하기(account, jm);
			CD매수주문추가하기(account, jm, _유형, 금액혹은수량, _거래소명);
		}
		/// <summary>
		/// An existing buy plan for the pair is left as it is. An amount is turned into shares by
		/// integer division by 현재가, so 1,000,000 at a price of 7,000 gives 142.
		/// </summary>
		private static void CD매수주문추가하기(ACCOUNT account, JM jm, 금액수량유형 _유형, long 금액혹은수량, string _거래소명)
		{
			if (!CdBuyTrades.TryGetValue(new ValueTuple<ACCOUNT, string>(account, jm.종목코드), out CDTrade? value))
			{
				if (_유형 == 금액수량유형.수량)
				{
					var result = CalculateCd(금액혹은수량, jm.final.CD매수총시간);
					long avgCount = result.Item1;
					long avgPeriod = result.Item2;
					value = new CDTrade(account, jm, true, CD매매유형.선정매수, avgPeriod, avgCount, false, 0, 금액혹은수량, _거래소명);
				}
				else
				{
					long 수량 = 금액혹은수량 / jm.현재가;
					var result = CalculateCd(수량, jm.final.CD매수총시간);
					long avgCount = result.Item1;
					long avgPeriod = result.Item2;
					value = new CDTrade(account, jm, true, CD매매유형.선정매수, avgPeriod, avgCount, false, 0, 수량, _거래소명);
				}
				CdBuyTrades.TryAdd(new ValueTuple<ACCOUNT, string>(account, jm.종목코드), value);
			}
		}
		public static void CD매도주문실행하기(ACCOUNT account, JM jm, long _매도수량, CD매매유형 _CD매매유형, string _거래소명)
		{
			특정종목의CD매수주문취소하기(account, jm);
			CD매도주문추가하기(account, jm, _매도수량, _CD매매유형, _거래소명);
		}
		/// <summary>
		/// As on the buy side, a request for a pair that already has a sell plan is ignored.
		/// </summary>
		private static void CD매도주문추가하기(ACCOUNT account, JM jm, long _매도수량, CD매매유형 _CD매매유형, string _거래소명)
		{
			if (!CdSellTrades.TryGetValue(new ValueTuple<ACCOUNT, string>(account, jm.종목코드), out CDTrade? value))
			{
				var result = CalculateCd(_매도수량, jm.final.CD매도총시간);
				long avgCount = result.Item1;
				long avgPeriod = result.Item2;

				value = new CDTrade(account, jm, false, _CD매매유형, avgPeriod, avgCount, false, 0, _매도수량, _거래소명);
				CdSellTrades.TryAdd(new ValueTuple<ACCOUNT, string>(account, jm.종목코드), value);
			}
		}
		/// <summary>
		/// Picks a random quantity from about half to one and a half times AvgTradeCount; for 7,
		/// random.Next(4, 11) yields 4 to 10. The quantity is capped at the remaining target and
		/// added to 누적주문수량 before it is returned.
		/// </summary>
		private static long CD매매1회주문수량구하기(CDTrade _cd)
		{
			long 주문수량 = random.Next((int)(0.5 * _cd.AvgTradeCount) + 1, (int)(1.5 * _cd.AvgTradeCount + 1));
			if (주문수량 > _cd.목표주문수량 - _cd.누적주문수량)
				주문수량 = _cd.목표주문수량 - _cd.누적주문수량;

			_cd.누적주문수량 += 주문수량;
			return 주문수량;
		}
		private static void 다음CD매매시각설정하기(CDTrade _cd)
		{
			// With AvgPeriodInSeconds 3 this is random.Next(2, 5), so the next order comes 2 to 4
			// seconds later.
			int 다음시각계산 = random.Next((int)(0.5 * _cd.AvgPeriodInSeconds) + 1, (int)(1.5 * _cd.AvgPeriodInSeconds + 1));
			_cd.NextTime = DateTime.Now.AddSeconds(다음시각계산);
		}
		public static bool 특정종목의CD매도존재하는지여부(ACCOUNT account, JM jm)
		{
			return CdSellTrades.TryGetValue(new ValueTuple<ACCOUNT, string>(account, jm.종목코드), out CDTrade? _);
		}
		public static void 특정종목의CD매도주문취소하기(ACCOUNT account, JM jm)
		{
			CdSellTrades.TryRemove(new ValueTuple<ACCOUNT, string>(account, jm.종목코드), out CDTrade? _);
		}
		public static void 특정종목의CD매수주문취소하기(ACCOUNT account, JM jm)
		{
			CdBuyTrades.TryRemove(new ValueTuple<ACCOUNT, string>(account, jm.종목코드), out CDTrade? _);
		}
		/// <summary>
		/// Pauses only a 스윙매도 plan, and the plan stays registered.
		/// </summary>
		public static void 스윙매매CD매도주문중지하기(ACCOUNT account, JM jm)
		{
			if (CdSellTrades.TryGetValue(new ValueTuple<ACCOUNT, string>(account, jm.종목코드), out CDTrade? cdTrade))
			{
				if (cdTrade.Cd매매유형 == CD매매유형.스윙매도)
				{
					cdTrade.실행중 = false;
				}
			}
		}
		/// <summary>
		/// Resumes a paused plan of any type.
		/// </summary>
		public static void 특정종목특정계좌의의CD매도주문재개하기(ACCOUNT account, JM jm)
		{
			if (CdSellTrades.TryGetValue(new ValueTuple<ACCOUNT, string>(account, jm.종목코드), out CDTrade? cdTrade))
			{
				if (cdTrade.실행중 == false)
				{
					cdTrade.실행중 = true;
				}
			}
		}
		/// <summary>
		/// Turning this off discards every sell plan, so turning it back on starts with none.
		/// </summary>
		public static void SetCdSellTradeOn(bool _isOn)
		{
			IsAutoCdMd = _isOn;

			if (_isOn == false)
			{
				CdSellTrades.Clear();
			}
		}
		public static void CD매도주문전부제거()
		{
			CdSellTrades.Clear();
		}
		/// <summary>
		/// Only stocks still at the previous global value take the new one, so stocks given their
		/// own value keep it.
		/// </summary>
		public static void 호가기준고가이격설정하기(int _호가)
		{
			var prev = 고가이격CD매도_호가;
			var jmdic = MyGlobal.JmDic;
			foreach (var jm in jmdic.Values)
			{
				if (jm.final.CD매도고가이격허용치_호가 == prev)
				{
					jm.final.CD매도고가이격허용치_호가 = _호가;
				}
			}
			고가이격CD매도_호가 = _호가;
		}
		/// <summary>
		/// These stock-wide variants act on the plans of every account that holds that stock code.
		/// </summary>
		public static void 특정종목의CD매도주문중지하기(JM jm)
		{
			foreach (var key in CdSellTrades.Keys)
			{
				if (key.Item2 == jm.종목코드)
				{
					var cd = CdSellTrades[key];
					cd.실행중 = false;
				}
			}
		}
		public static void 특정종목의CD매도주문재개하기(JM jm)
		{
			foreach (var key in CdSellTrades.Keys)
			{
				if (key.Item2 == jm.종목코드)
				{
					var cd = CdSellTrades[key];
					cd.실행중 = true;
				}
			}
		}
		public static void 특정종목특정유형의CD매도중지하기(JM jm, CD매매유형 _CD매매유형)
		{
			foreach (var key in CdSellTrades.Keys)
			{
				if (key.Item2 == jm.종목코드)
				{
					var cd = CdSellTrades[key];
					if (cd.Cd매매유형 == _CD매매유형)
					{
						cd.실행중 = false;
					}
				}
			}
		}
	}
}
