using System;
using System.Collections.Generic;
using CYRETOR;

namespace FINAL
{
	/// <summary>
	/// FINAL 계좌 매도 체결의 실현손익 집계 (당일).
	/// </summary>
	public static class PnlHelper
	{
		/// <summary>
		/// 매도 시 제세금(증권거래세 + 농특세) 비율.
		/// </summary>
		public const double 매도제세금율 = 0.0018;

		private static readonly object lockObj = new object();
		private static readonly List<실현손익> _실현손익목록 = new List<실현손익>();

		public static long 실현손익합계 { get; private set; }

		/// <summary>
		/// 매도 체결 한 건: qty 주를 price 에 팔았고 매입단가는 _매입단가.
		/// </summary>
		public static void ProcessPnl(JM jm, long qty, long price, long _매입단가)
		{
			if (jm == null || qty <= 0) return;

			long 제세금 = (long)Math.Round(qty * price * 매도제세금율);
			실현손익 row = new 실현손익
			{
				jm = jm,
				매도수량 = qty,
				매도단가 = price,
				매수수량 = qty,
				매수단가 = _매입단가,
				제세금 = 제세금,
			};

			lock (lockObj)
			{
				_실현손익목록.Add(row);
				실현손익합계 += row.손익금액;
			}

			string txt = $"매도체결 {jm.종목명}({jm.종목코드}) {qty:#,##0}주 @{price:#,##0} 매입단가 {_매입단가:#,##0} 실현손익 {row.손익금액:#,##0} ({row.수익률:0.00}%)";
			jm.final.AddLog(txt);
			MyGlobal.AddLog(로그구분.매매, txt);
		}

		/// <summary>
		/// 오늘 쌓인 실현손익 (복사본).
		/// </summary>
		public static List<실현손익> 실현손익목록반환()
		{
			lock (lockObj) return new List<실현손익>(_실현손익목록);
		}

		/// <summary>
		/// 보유의 평가손익 — 현재가 × 보유수량 − 평균매수단가 × 보유수량.
		/// </summary>
		public static long 평가손익(HAVE have)
		{
			if (have?.jm == null) return 0L;
			return (have.jm.현재가 - have.평균매수단가) * have.보유수량;
		}

		/// <summary>
		/// 보유의 수익률(%) — 평균매수단가 대비 현재가. 매수단가가 없으면 0.
		/// </summary>
		public static double 평가수익률(HAVE have)
		{
			if (have?.jm == null || have.평균매수단가 <= 0 || have.jm.현재가 <= 0) return 0.0;
			return (have.jm.현재가 - have.평균매수단가) * 100.0 / have.평균매수단가;
		}
	}
}
