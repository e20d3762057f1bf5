/*
 * Holds one holding record as five settable properties; the constructor only copies its arguments
 * in, with no checks, so a null code or any stopLossState value passes through unchanged.
 */
using System;

namespace FINAL
{
	/// <summary>
	/// 직전 거래일 잔고내역 한 건 (서버 파널잔고).
	/// </summary>
	public class HaveDto
	{
		public string shcode { get; set; }
		public DateTime buyDate { get; set; }
		public long firstAmount { get; set; }
		public double highProfitRate { get; set; }
		public int stopLossState { get; set; }

		public HaveDto(string _shcode, DateTime _buyDate, long _firstAmount, double _highProfitRate, int _stopLossState)
		{
			shcode = _shcode;
			buyDate = _buyDate;
			firstAmount = _firstAmount;
			highProfitRate = _highProfitRate;
			stopLossState = _stopLossState;
		}
	}
}
