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
            // Orders log from the UI and the TR threads; readers (FrmLog) take the same lock.
            lock (주문로그리스트) 주문로그리스트.Add(DateTime.Now.ToString("HH:mm:ss") + " " + _txt);
        }
    }
}
