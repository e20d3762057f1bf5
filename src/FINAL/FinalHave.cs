using System;
using CYRETOR;

namespace FINAL
{
	/// <summary>
	/// 보유별 FINAL 데이터 — have.final. 직전 거래일 잔고내역(서버)에서 이어받고 파널잔고로 되돌려 보낸다.
	/// </summary>
	public class FinalHave
	{
		public HAVE have;

		public FinalHave(HAVE _have)
		{
			have = _have;
			매입일자 = DateTime.Today;
		}

		private long _최초보유수량;
		/// <summary>
		/// 분할 매도(10/20/50/100%)의 기준 수량 — 전일에 받은 값과 보유 중 가장 많았던 수량 중 큰 값.
		/// </summary>
		public long 최초보유수량
		{
			get
			{
				if (have.보유수량 > _최초보유수량) _최초보유수량 = have.보유수량;
				return _최초보유수량;
			}
			set => _최초보유수량 = value;
		}

		public double 최고수익률;
		public DateTime 매입일자;
		public 손절상태 _손절상태 = 손절상태.미설정;
	}
}
