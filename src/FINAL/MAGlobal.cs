/*
 * Computes per-stock N-day closing sums from jm.final.DayList and stores them as N일이동평균 objects
 * keyed by code. Every computation goes through ApplyIndivNDayFromDayList, which sums the first
 * nDay-1 closes and hands the count to AddNDay, which stores count+1. Callers are a single-stock
 * request, an all-stock pass that also sets DefaultNDay, a split correction that reuses the stored
 * N, and a pass that reapplies Nday overrides from JMOptionGlobal.
 */
using CYRETOR;
using System;
using System.Collections.Generic;

namespace FINAL
{
    public static class MaGlobal
    {
        public static int DefaultNDay { get; set; } = 10;
        private static Dictionary<string, N일이동평균> IndivJmNdayDict;
        static MaGlobal()
        {
            IndivJmNdayDict = new Dictionary<string, N일이동평균>();
        }

        public static void RequestNDayMaOfJm(CYRETOR.JM jm, int nDay)
        {
            ApplyIndivNDayFromDayList(jm, nDay);
        }

        public static void AddNDay(string shcode, int dayCount, long sum)
        {
            if (IndivJmNdayDict.TryGetValue(shcode, out N일이동평균 indiv))
            {
                // Stores dayCount+1 and updates the existing object in place, so references
                // already returned by 종목별N일이동평균반환하기 see the new values.
                indiv.N일 = dayCount + 1;
                indiv.N일종가합 = sum;
            }
            else
            {
                indiv = new N일이동평균(dayCount + 1, sum);
                IndivJmNdayDict.Add(shcode, indiv);
            }
        }

        public static void 분할시드보정(CYRETOR.JM jm)
        {
            if (jm?.종목코드 == null) return;

            // Reusing the stored N일 recomputes the sum over adjusted closes without changing the
            // window length.
            if (IndivJmNdayDict.TryGetValue(jm.종목코드, out _))
                ApplyIndivNDayFromDayList(jm, IndivJmNdayDict[jm.종목코드].N일);
            else
                ApplyIndivNDayFromDayList(jm, DefaultNDay);
        }

        public static N일이동평균 종목별N일이동평균반환하기(string _종목코드)
        {
            // A null result makes JMOptionGlobal fall back to DefaultNDay.
            if (IndivJmNdayDict.TryGetValue(_종목코드, out N일이동평균 indiv)) return indiv;
            return null;
        }

        public static void 전체종목N일종가합요청하기(int N일)
        {
            // DefaultNDay changes even when JmDic is empty; every non-null JM's entry is
            // overwritten with the new N.
            DefaultNDay = N일;
            foreach (CYRETOR.JM jm in MyGlobal.JmDic.Values)
            {
                if (jm == null) continue;
                ApplyIndivNDayFromDayList(jm, N일);
            }
        }

        public static void ApplyIndivNDayFromDayList(CYRETOR.JM jm, int nDay)
        {
            // A missing DayList or an nDay of 0 or less returns without touching the dictionary.
            if (jm?.final?.DayList == null || nDay <= 0) return;

            List<Day> list = jm.final.DayList;
            // nDay=10 with 30 days gives realDay 9 and a stored N일 of 10; with only 5 days it
            // gives 5 and stores 6; nDay=1 gives sum 0 and stores 1.
            int realDay = Math.Min(nDay - 1, list.Count);
            long sum = 0L;
            for (int i = 0; i < realDay; i++)
                sum += list[i].close;
            AddNDay(jm.종목코드, realDay, sum);
        }

        public static void 전종목nDay반영()
        {
            Dictionary<string, JmOption> optDict = JMOptionGlobal.GetJmOptionsDic();
            foreach (KeyValuePair<string, JmOption> kv in optDict)
            {
                // Entries with Nday of 1 or less, or with codes missing from JmDic, are skipped.
                if (kv.Value != null && kv.Value.Nday > 1
                    && MyGlobal.JmDic.TryGetValue(kv.Key, out CYRETOR.JM jm))
                    ApplyIndivNDayFromDayList(jm, kv.Value.Nday);
            }
        }

    }
}
