namespace FINAL
{
	/// <summary>
	/// 종목별 N일 이동평균 시드 — 지난 (N-1)일 종가 합. 이동평균 = (N일종가합 + 현재가) / N일.
	/// </summary>
	public class N일이동평균
	{
		public int N일 { get; set; }
		public long N일종가합 { get; set; }

		public N일이동평균(int _N일, long _N일종가합)
		{
			N일 = _N일;
			N일종가합 = _N일종가합;
		}

		public long 이동평균가(long _현재가) => N일 > 0 ? (N일종가합 + _현재가) / N일 : 0L;
	}
}
