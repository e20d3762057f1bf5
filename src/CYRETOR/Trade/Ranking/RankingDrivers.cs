/*
 * Keeps an in-memory map of held stock codes to quantities for each driver, with one concurrent
 * dictionary per separator code, so a ranking view can label which drivers hold a code.
 * SeedFromCopyTrade or Reseed replaces a driver's map from a server snapshot, ApplyDelta adjusts
 * it as orders are submitted, and NamesFor reads across all maps. Separators, display names and
 * dictionaries are matched by array position, so the three arrays must keep the same length and
 * order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using COPYTRADE;

namespace CYRETOR.Trade.Ranking
{
    public static class RankingDrivers
    {
        /// <summary>
        /// Position k here selects both _held[k] and 이름들[k]; a separator not in this list is
        /// ignored by every public method.
        /// </summary>
        private static readonly string[] 구분자들 = { "A", "B", "C", "E", "F", "G" };
        private static readonly string[] 이름들 = { "민", "서", "지", "하", "도", "G" };
        // 운전자별 보유 종목 read model
        private static readonly ConcurrentDictionary<string, long>[] _held
            = new ConcurrentDictionary<string, long>[구분자들.Length];

        /// <summary>
        /// Fills every slot so later lookups never meet a null dictionary.
        /// </summary>
        static RankingDrivers()
        {
            for (int k = 0; k < _held.Length; k++)
                _held[k] = new ConcurrentDictionary<string, long>();
        }

        /// <summary>
        /// Linear search that returns -1 for unknown or null separators, which every caller treats
        /// as a no-op.
        /// </summary>
        private static int IndexOf(string 구분자)
        {
            for (int k = 0; k < 구분자들.Length; k++)
                if (구분자들[k] == 구분자) return k;
            return -1;
        }

        // 서버 보유 스냅샷 전체로 다시 채운다.
        public static void Reseed(string 구분자, IEnumerable<운전자보유항목> items)
        {
            int 인덱스 = IndexOf(구분자);
            if (인덱스 < 0) return;
            var 보유들 = _held[인덱스];
            // The map is cleared before the null check, so a null item list empties the driver's
            // holdings. Entries with zero or negative quantity or an empty code are skipped, and a
            // duplicate code keeps its last quantity.
            보유들.Clear();
            if (items == null) return;
            foreach (var item in items)
                if (item != null && item.보유수량 > 0 && !string.IsNullOrEmpty(item.종목코드))
                    보유들[item.종목코드.Trim()] = item.보유수량;
        }

        // 주문 제출 시점에 보유 수량을 증감한다.
        public static void ApplyDelta(string 구분자, string shcode, int 매도수구분, int 체결수량, bool 전부매도)
        {
            int 인덱스 = IndexOf(구분자);
            if (인덱스 < 0 || string.IsNullOrEmpty(shcode) || 체결수량 <= 0) return;
            shcode = shcode.Trim();
            var 보유들 = _held[인덱스];
            // Only 1 means sell; any other value is handled as a buy.
            if (매도수구분 == 1) // 매도
            {
                // A full sale drops the code whatever quantity was stored.
                if (전부매도) { long _o; 보유들.TryRemove(shcode, out _o); }
                else if (보유들.TryGetValue(shcode, out long 금액))
                {
                    long next = 금액 - 체결수량;
                    // Holding 10 and selling 12 gives -2, so the entry is removed rather than
                    // stored negative; selling an unheld code changes nothing.
                    if (next <= 0) { long _o; 보유들.TryRemove(shcode, out _o); }
                    else 보유들[shcode] = next;
                }
            }
            else // 매수
            {
                // Starts a new code at the filled quantity or adds it to the existing one.
                보유들.AddOrUpdate(shcode, (long)체결수량, (_, q) => q + 체결수량);
            }
        }

        // 서버 복사매매 보유 스냅샷으로 전 운전자를 초기화한다.
        public static void SeedFromCopyTrade()
        {
            foreach (var c in 구분자들)
            {
                // A null snapshot or one without items leaves that driver's map unchanged.
                운전자보유스냅샷 snap = MyGlobal.운전자보유가져오기(c);
                if (snap != null && snap.항목들 != null) Reseed(c, snap.항목들);
            }
        }

        // shcode를 보유 중인 운전자 이름을 공백으로 결합. 없으면 null.
        public static string NamesFor(string shcode)
        {
            if (string.IsNullOrEmpty(shcode)) return null;
            string 결과 = null;
            for (int k = 0; k < _held.Length; k++)
            {
                // The code is matched as given, without trimming.
                if (!_held[k].ContainsKey(shcode)) continue;
                // Names are joined in array order with one space; a code held at positions 0 and 2
                // yields the first and third names.
                결과 = (결과 == null) ? 이름들[k] : 결과 + " " + 이름들[k];
            }
            return 결과;
        }
    }
}
