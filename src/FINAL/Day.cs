/*
 * Holds one trading day's date, open, close, traded value and split coefficient. closeRaw starts
 * equal to close, and the date-only constructor leaves all numbers at zero. ToString formats the
 * day for display.
 */
using System;
using static FINAL.MyGlobal;
using static FINAL.CashGlobal;
namespace FINAL
{
	public class Day
	{
		public DateTime date;
		public long open;
		public long close;
		public long closeRaw;
		public long value;

		public double splitCoef;

		public Day(DateTime _date, long _open, long _close, long _value, double _splitCoef)
		{
			this.date = _date;
			this.open = _open;
			this.close = _close;
			this.closeRaw = _close;
			this.value = _value;
			this.splitCoef = _splitCoef;
		}
		public Day(DateTime _date)
		{
			this.date = _date;
		}

		public override string ToString()
		{
			return string.Format("거래일: {0:yyyyMMdd}, 종가: {1:#,##0}, 거래대금: {2:#,##0}, 수정비율: {3:0.00}", date, close, value, splitCoef);
		}
	}
}
