using CYRETOR;

namespace FINAL
{
	/// <summary>
	/// 매도 체결 한 건의 실현손익 재료.
	/// </summary>
	public class 실현손익
	{
		public JM jm;
		public long 매도수량;
		public long 매도단가;
		public long 매수수량;
		public long 매수단가;
		public long 제세금;

		public long 손익금액 => 매도수량 * 매도단가 - 매수수량 * 매수단가 - 제세금;
		public double 수익률 => 매수수량 * 매수단가 == 0 ? 0.0 : (double)손익금액 / (매수수량 * 매수단가) * 100.0;
	}
}
