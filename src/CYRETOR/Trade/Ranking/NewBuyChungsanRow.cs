/*
 * Row of display values whose 수량 is not stored but read from the attached HAVE, and is 0 when have
 * is null.
 */
using System;

namespace CYRETOR.Trade.Ranking
{
    public sealed class NewBuyChungsanRow
    {
        public DateTime 시각 { get; set; }
        public string 종목명 { get; set; }
        public long 체결가 { get; set; }
        public string 구분 { get; set; }
        public string 종목코드 { get; set; }

        public HAVE have { get; set; }

        public long 수량 => have?.보유수량 ?? 0;
    }
}
