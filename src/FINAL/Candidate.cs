/*
 * Pairs a stock with the time it was selected, plus a free-form memo.
 */
using System;
using CYRETOR;

namespace FINAL
{
	public class Candidate
	{
		public JM Jm { get; set; }
		public DateTime 선정시각 { get; set; }
		public string 메모 { get; set; } = string.Empty;

		public Candidate(JM _Jm, DateTime _선정시각)
		{
			Jm = _Jm;
			선정시각 = _선정시각;
		}
	}
}
