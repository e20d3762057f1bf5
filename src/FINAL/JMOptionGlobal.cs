/*
 * Keeps one option entry per stock code, holding IsAutoMs, IsAutoMd and Nday, and creates it
 * lazily on the first change for that code. A new entry copies the flags that are not being
 * changed from jm.final. Its day count comes from MaGlobal's per-stock entry when one exists,
 * otherwise from MaGlobal.DefaultNDay, except ChangeNday, which uses the given value. Later
 * changes only edit the existing entry. MaGlobal.전종목nDay반영 reads the live dictionary to reapply
 * Nday values. The per-stock buy amount change is also handled here.
 */
using CYRETOR;
using System.Collections.Generic;
using System.Data.Common;

namespace FINAL
{
    /// <summary>
    /// A mutable holder; entries are edited in place inside the dictionary, so anyone holding a
    /// reference sees later changes.
    /// </summary>
    public class JmOption
    {
        public bool IsAutoMs { get; set; }
        public bool IsAutoMd { get; set; }
        public int Nday { get; set; }

        public JmOption(bool _IsAutoMs, bool _IsAutoMd, int _Nday)
        {
            this.IsAutoMs = _IsAutoMs;
            this.IsAutoMd = _IsAutoMd;
            this.Nday = _Nday;
        }
    }

    public static class JMOptionGlobal
    {
        /// <summary>
        /// Keyed by jm.종목코드 with at most one entry per code; nothing here removes entries.
        /// </summary>
        static Dictionary<string, JmOption> jmOptionsDict;
        static JMOptionGlobal()
        {
            jmOptionsDict = new Dictionary<string, JmOption>();
        }

        public static void ChangeIsAutoMs(JM jm, bool isAutoMs)
        {
            string shcode = jm.종목코드;
            // For an existing entry only IsAutoMs changes; IsAutoMd and Nday keep the values set
            // when the entry was created.
            if (jmOptionsDict.TryGetValue(shcode, out JmOption opt)) { opt.IsAutoMs = isAutoMs; return; }

            bool isAutoMd = jm.final.isAutoMd;
            // A new entry's Nday is fixed now: the stored per-stock N일 if present, else the
            // DefaultNDay of this moment; later DefaultNDay changes do not reach it.
            N일이동평균 indiv = MaGlobal.종목별N일이동평균반환하기(shcode);
            if (indiv != null)
            {
                int indivNday = indiv.N일;
                jmOptionsDict.Add(shcode, new JmOption(isAutoMs, isAutoMd, indivNday));
            }
            else
            {
                int currentGlobalNday = MaGlobal.DefaultNDay;
                jmOptionsDict.Add(shcode, new JmOption(isAutoMs, isAutoMd, currentGlobalNday));
            }
        }

        public static void ChangeIsAutoMd(JM jm, bool isAutoMd)
        {
            string shcode = jm.종목코드;

            if (jmOptionsDict.TryGetValue(shcode, out JmOption opt)) { opt.IsAutoMd = isAutoMd; return; }

            bool isAutoMs = jm.final.isAutoMs;
            N일이동평균 indiv = MaGlobal.종목별N일이동평균반환하기(shcode);
            if (indiv != null)
            {
                int indivNday = indiv.N일;
                jmOptionsDict.Add(shcode, new JmOption(isAutoMs, isAutoMd, indivNday));
            }
            else
            {
                int currentGlobalNday = MaGlobal.DefaultNDay;
                jmOptionsDict.Add(shcode, new JmOption(isAutoMs, isAutoMd, currentGlobalNday));
            }
        }

        public static void ChangeNday(JM jm, int nDay)
        {
            string shcode = jm.종목코드;

            if (jmOptionsDict.TryGetValue(shcode, out JmOption opt)) { opt.Nday = nDay; return; }

            bool isAutoMs = jm.final.isAutoMs;
            bool isAutoMd = jm.final.isAutoMd;
            // The given nDay is stored directly, with no MaGlobal lookup.
            jmOptionsDict.Add(shcode, new JmOption(isAutoMs, isAutoMd, nDay));
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so adding entries while a caller enumerates it
        /// makes that enumeration throw.
        /// </summary>
        public static Dictionary<string, JmOption> GetJmOptionsDic()
        {
            return jmOptionsDict;
        }

        public static (bool, string) 종목별매수금액변경(long _변경된매수금액)
        {
            long cash = MyGlobal.cash;
            // The amount is scaled by 10000 before the comparison, e.g. 300 becomes 3,000,000
            // against MyGlobal.cash; on failure nothing is changed.
            if ((_변경된매수금액 * 10000L) > cash) return (false, "종목별 매수금액이 예치금 보다 클 수 없습니다.");

            long oldTotalMsAmount = MyGlobal.MsAmount;
            foreach (JM jm in MyGlobal.JmDic.Values)
            {
                if (jm == null) continue;
                // Only stocks still at the old global amount follow the change, e.g. global 300
                // with A at 300 and B at 500 changed to 400 leaves A at 400 and B at 500.
                if (jm.final.MsAmount == oldTotalMsAmount) jm.final.MsAmount = _변경된매수금액;
            }
            MyGlobal.MsAmount = _변경된매수금액;
            return (true, "성공");
        }
    }
}
