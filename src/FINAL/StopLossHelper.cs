namespace FINAL
{
	/// <summary>
	/// 보유종목 1차/2차 손절 설정 (파널스윙). 손절률은 양수(%) — 1차에 닿으면 절반, 2차에 닿으면 전량 손절.
	/// </summary>
	public static class StopLossHelper
	{
		public static bool IsStopLossOn { get; set; }
		public static double FirstStopLossRate { get; set; }
		public static double SecondStopLossRate { get; set; }
	}
}
