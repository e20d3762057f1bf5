/*
 * Holds the state of one split order plan for an account and stock. It stores the target quantity,
 * the quantity ordered so far, the average order size and interval, and the time the next order is
 * due.
 */
using System;
using CYRETOR;
using static FINAL.MyGlobal;
namespace FINAL
{
	public class CDTrade
	{
		public JM Jm { get; set; }
		public ACCOUNT Account { get; set; }
		public CD매매유형 Cd매매유형 { get; set; }
		public long AvgPeriodInSeconds { get; set; }
		public long AvgTradeCount { get; set; }
		public bool IsBuy { get; set; }
		public bool 실행중 { get; set; } = true;
		public DateTime FirstCdTime { get; set; } = DateTime.Now;
		public DateTime NextTime { get; set; } = DateTime.Now;
		public bool IsUseAmount { get; set; }
		public long Amount { get; set; }
		/// <summary>
		/// CDTradeGlobal adds each order's quantity here, and the plan is finished when this
		/// reaches 목표주문수량.
		/// </summary>
		public long 누적주문수량 { get; set; }
		public long 목표주문수량 { get; set; } = 0;
		public string 거래소명 { get; set; }

		/// <summary>
		/// _Count becomes 목표주문수량. Both NextTime and FirstCdTime are set to now, so the first order
		/// goes out on the first timer tick after creation.
		/// </summary>
		public CDTrade(ACCOUNT account, JM _Jm, bool _IsBuy, CD매매유형 _CD매매유형, long _AvgPeriodInSeconds, long _AvgTradeCount, bool _IsUseAmount, long _Amount, long _Count, string _거래소명)
		{
			Account = account;
			Jm = _Jm;
			IsBuy = _IsBuy;
			AvgPeriodInSeconds = _AvgPeriodInSeconds;
			AvgTradeCount = _AvgTradeCount;
			IsUseAmount = _IsUseAmount;
			Amount = _Amount;
			목표주문수량 = _Count;
			Cd매매유형 = _CD매매유형;
			FirstCdTime = DateTime.Now; ;
			NextTime = DateTime.Now;
			거래소명 = _거래소명;
		}
	}
}
