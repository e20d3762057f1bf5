/*
 * Holds one news item: the constructor numbers it from a shared counter and sets time, title and
 * keys, while the other properties are left for callers to fill.
 */
using System;

namespace CYRETOR.Trade.Ranking
{
	public class NEWS
	{
		/// <summary>
		/// Shared by every instance; each constructor call pre-increments it, so the first item
		/// gets UNIQID 1.
		/// </summary>
		public static int IDX;
		//--[공시 관련]--------------------------------------

		public int UNIQID { get; set; }
		public DateTime time { get; set; }
		public string timeCaption { get; set; }
		public string title { get; set; }
		public string titleCaption { get; set; }
		public string id { get; set; }
		public string realkey { get; set; }
		public string 경과시간 { get; set; }
		public string shcodes { get; set; }
		public string 종목명들 { get; set; }
		public bool 종목코드하나여부 { get; set; }
		public JM jm { get; set; }
		public double 등락률 { get; set; }
		public long 시총 { get; set; }


		public string 재탕 { get; set; }
		public string 진행 { get; set; }
		public string chatGpt { get; set; }
		public string 뉴스본문 { get; set; }

		public string 검출된강조어 { get; set; }


		public NEWS(DateTime _time, string _title, string _id, string _realkey)
		{
			UNIQID = ++IDX;

			time = _time;
			// Keeps only the 24-hour clock time, such as 14:05:09, and drops the date.
			timeCaption = _time.ToString("HH:mm:ss");
			title = _title;
			titleCaption = _title;
			id = _id;
			realkey = _realkey;
		}
	}
}
