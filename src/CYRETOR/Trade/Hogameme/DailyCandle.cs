using System;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 일봉 1개 — 원주가(Open/High/Low/Close)와 수정주가(Adj*). HogaJm.일봉캐시의 원소.
    /// </summary>
    public class DailyCandle
    {
        public DateTime Date { get; set; }
        public double Open { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Close { get; set; }
        public long Volume { get; set; }
        public double Rate { get; set; }

        // 수정주가 — 분할/병합 비율 적용 후 값 (Apply오늘수정주가)
        public double AdjOpen { get; set; }
        public double AdjHigh { get; set; }
        public double AdjLow { get; set; }
        public double AdjClose { get; set; }
    }
}
