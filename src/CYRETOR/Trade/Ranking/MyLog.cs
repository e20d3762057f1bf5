using System;
using System.Collections.Generic;

namespace CYRETOR.Trade.Ranking
{
    public static class MyLog
    {
        public static List<string> 주문로그리스트 { get; set; } = new List<string>();

        public static void AddLogMM(string _txt)
        {
            // Each entry is prefixed with local time only, for example "09:05:07 text", so entries
            // from different days cannot be told apart.
            주문로그리스트.Add(DateTime.Now.ToString("HH:mm:ss") + " " + _txt);
        }
    }
}
