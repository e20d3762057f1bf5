/*
 * Tracks a per-stock time and applied flag in a dictionary built once from MyGlobal.JmDic when the
 * type is first used. Codes added to JmDic later have no entry: setters ignore them, and getters
 * return DateTime.MaxValue or false. The global time starts at DateTime.MaxValue. SetGlobalMdTime
 * moves every stock still at the old global value to the new one, so individually set times are
 * kept.
 */
using CYRETOR;
using System;

namespace FINAL
{
    public static class MdTimeHelper
    {
        /// <summary>
        /// DateTime.MaxValue serves as the not-set value and also as the default for stocks not in
        /// the dictionary.
        /// </summary>
        private static DateTime GlobalMdTime = DateTime.MaxValue;
        private static System.Collections.Generic.Dictionary<string, IndivMdtimeDto> IndivJmMdTimeDict;

        static MdTimeHelper()
        {
            IndivJmMdTimeDict = new System.Collections.Generic.Dictionary<string, IndivMdtimeDto>();
            // This is a snapshot of JmDic at first use of this type; later entries are not added.
            foreach (JM jm in MyGlobal.JmDic.Values)
            {
                IndivMdtimeDto dto = new IndivMdtimeDto(false, GlobalMdTime, false);
                IndivJmMdTimeDict.Add(jm.종목코드, dto);
            }
        }

        public static void ProcessIndivMdTimeCheck(string shcode, bool isApplied)
        {
            if (IndivJmMdTimeDict.TryGetValue(shcode, out IndivMdtimeDto dto))
            {
                dto.isApplied = isApplied;
            }
        }

        public static void ProcessIndivMdTimeChange(string shcode, DateTime mdTime)
        {
            if (IndivJmMdTimeDict.TryGetValue(shcode, out IndivMdtimeDto dto))
            {
                dto.mdTime = mdTime;
            }
        }

        public static void SetGlobalMdTime(DateTime _mdTime)
        {
            // Example: global 15:00, A at 15:00 and B at 14:30, set to 15:10, gives A 15:10 and B
            // 14:30; a stock set individually to exactly the global value follows too.
            foreach (IndivMdtimeDto p in IndivJmMdTimeDict.Values) { if (p.mdTime == GlobalMdTime) { p.mdTime = _mdTime; } }
            GlobalMdTime = _mdTime;
        }

        public static DateTime GetGlobalMdTime()
        {
            return GlobalMdTime;
        }

        public static DateTime GetIndivJmMdTime(string shcode)
        {
            if (IndivJmMdTimeDict.TryGetValue(shcode, out IndivMdtimeDto dto))
            {
                return dto.mdTime;
            }

            // Unknown codes get DateTime.MaxValue, the same as an unset time.
            return DateTime.MaxValue;
        }

        public static bool GetIndivJmMdTimeApply(string shcode)
        {
            if (IndivJmMdTimeDict.TryGetValue(shcode, out IndivMdtimeDto dto))
            {
                return dto.isApplied;
            }

            return false;
        }

        public static void SetIndivJmMdTime(string shcode, DateTime mdTime)
        {
            if (IndivJmMdTimeDict.TryGetValue(shcode, out IndivMdtimeDto dto))
            {
                dto.mdTime = mdTime;
            }
        }
    }

    class IndivMdtimeDto
    {
        public bool isApplied { get; set; }
        public DateTime mdTime { get; set; }
        public bool isProcessed { get; set; }
        public IndivMdtimeDto(bool _isApplied, DateTime _mdTime, bool _isProcessed)
        {
            this.isApplied = _isApplied;
            this.mdTime = _mdTime;
            this.isProcessed = _isProcessed;
        }
    }
}
