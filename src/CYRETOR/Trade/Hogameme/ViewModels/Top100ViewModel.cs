/*
 * Ranks every item in GlobalValue.jmDic by 거래량 and by 거래대금, and answers rank queries for a single
 * code from that cache. GetRank calls EnsureFresh, which rebuilds both rank dictionaries under
 * _lock at most once per second. Rank numbers the first TopN entries of each sorted sequence,
 * starting from 1. Lookups take the same lock, so a query never sees one dictionary rebuilt while
 * the other is still from the previous build.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYRETOR.Trade.Hogameme.ViewModels
{
    /// <summary>
    /// 거래량/거래대금 상위 100 순위. jmDic 전체를 1초에 한 번까지만 다시 정렬해 캐시한다.
    /// </summary>
    public static class Top100ViewModel
    {
        private const int TopN = 100;
        private static readonly object _lock = new object();
        private static DateTime _builtAt = DateTime.MinValue;
        private static Dictionary<string, int> _volRank = new Dictionary<string, int>();
        private static Dictionary<string, int> _valRank = new Dictionary<string, int>();

        /// <summary>
        /// (거래량순위, 거래대금순위, 라벨). 100위 밖이면 0, 라벨은 "거래량/거래대금" 순위이며 없으면 "-".
        /// 예: (3, 12, "3/12"), (0, 40, "-/40"), (0, 0, "-/-").
        /// </summary>
        public static (int volRank, int valRank, string rankLabel) GetRank(string code)
        {
            if (string.IsNullOrEmpty(code)) return (0, 0, "-/-");
            EnsureFresh();
            int vol, val;
            lock (_lock)
            {
                // When a code is missing from either dictionary, the out value stays at 0, which
                // is the value that means outside the top 100.
                _volRank.TryGetValue(code, out vol);
                _valRank.TryGetValue(code, out val);
            }
            string label = (vol > 0 ? vol.ToString() : "-") + "/" + (val > 0 ? val.ToString() : "-");
            return (vol, val, label);
        }

        private static void EnsureFresh()
        {
            lock (_lock)
            {
                if ((DateTime.Now - _builtAt).TotalSeconds < 1) return;
                _builtAt = DateTime.Now;
                var all = GlobalValue.jmDic.Values.Where(j => j != null && !string.IsNullOrEmpty(j.종목코드)).ToList();
                // Values of zero or less are dropped, so those codes get rank 0 even when fewer
                // than 100 codes qualify.
                _volRank = Rank(all.Where(j => j.거래량 > 0).OrderByDescending(j => j.거래량));
                _valRank = Rank(all.Where(j => j.거래대금 > 0).OrderByDescending(j => j.거래대금));
            }
        }

        private static Dictionary<string, int> Rank(IEnumerable<JM> ordered)
        {
            var d = new Dictionary<string, int>();
            int r = 0;
            foreach (var j in ordered.Take(TopN)) d[j.종목코드] = ++r;
            return d;
        }
    }
}
