/*
 * Keeps an in-memory map from trimmed stock code to held quantity and average buy price. Reseed or
 * SeedFromCopyTrade replaces the map from a snapshot, ApplyDelta adjusts it one fill at a time,
 * and IsHeld and Snapshot read it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 하늘계좌(Heaven) "보유종목" 추적 — 인메모리
    /// </summary>
    public static class RankingHeaven
    {
        // 종목코드 → 보유
        private static readonly ConcurrentDictionary<string, HeavenPos> _held = new ConcurrentDictionary<string, HeavenPos>();

        /// <summary>
        /// Immutable: every change stores a new instance under the code instead of editing the
        /// existing one.
        /// </summary>
        public sealed class HeavenPos
        {
            public readonly string 종목코드;
            public readonly long 보유수량;
            public readonly long 평균매수단가;
            public HeavenPos(string code, long qty, long avg) { 종목코드 = code; 보유수량 = qty; 평균매수단가 = avg; }
        }

        /// <summary>
        /// 항목들 스냅샷으로 보유맵 재시드
        /// </summary>
        public static void Reseed(IEnumerable<COPYTRADE.운전자보유항목> items)
        {
            // The map is cleared first, so null input leaves it empty. Entries with no code or a
            // non-positive quantity are skipped, and a repeated code keeps the last entry.
            _held.Clear();
            if (items == null) return;
            foreach (var it in items)
            {
                if (it == null || it.보유수량 <= 0 || string.IsNullOrEmpty(it.종목코드)) continue;
                string code = it.종목코드.Trim();
                _held[code] = new HeavenPos(code, it.보유수량, it.평균가격);
            }
        }

        /// <summary>
        /// 하늘계좌 체결 1건 반영
        /// </summary>
        public static void ApplyDelta(string shcode, int 매도수구분, int 체결수량, int 체결가격, bool 전부매도)
        {
            if (string.IsNullOrEmpty(shcode) || 체결수량 <= 0) return;
            shcode = shcode.Trim();

            // A value of 1 is a sell, and any other value is treated as a buy. A sell of a code
            // that is not held changes nothing.
            if (매도수구분 == 1)          // 매도 체결
            {
                if (전부매도)
                {
                    _held.TryRemove(shcode, out _);
                }
                else
                {
                    if (_held.TryGetValue(shcode, out var p))
                    {
                        long qty = p.보유수량 - 체결수량;
                        if (qty <= 0) _held.TryRemove(shcode, out _);
                        else _held[shcode] = new HeavenPos(shcode, qty, p.평균매수단가);
                    }
                }
            }
            else                          // 매수 체결
            {
                if (_held.TryGetValue(shcode, out var p))
                {
                    long tot = p.보유수량 + 체결수량;
                    // Weighted average with integer division: 10 at 1000 plus 5 at 1300 gives
                    // (10000 + 6500) / 15 = 1100.
                    long avg = tot > 0 ? (p.평균매수단가 * p.보유수량 + (long)체결가격 * 체결수량) / tot : 체결가격;
                    _held[shcode] = new HeavenPos(shcode, tot, avg);
                }
                else
                {
                    _held[shcode] = new HeavenPos(shcode, 체결수량, 체결가격);
                }
            }
        }

        // 운전자(하늘계좌) 보유 스냅샷(COPYTRADE.MyGlobal)을 읽어 보유맵으로 시드
        public static void SeedFromCopyTrade()
        {
            var snap = COPYTRADE.MyGlobal.운전자보유가져오기("D");
            // A null snapshot or a null item list returns without touching the map, so earlier
            // holdings remain.
            if (snap == null) return;                 // 운전자 미등록 → 보유 없음
            if (snap.항목들 != null) Reseed(snap.항목들);
        }

        // 종목코드에 대해 하늘계좌 보유 여부
        public static bool IsHeld(string shcode)
            => !string.IsNullOrEmpty(shcode) && _held.ContainsKey(shcode.Trim());

        /// <summary>
        /// Copies the values into a new list that the caller can iterate while fills keep updating
        /// the map.
        /// </summary>
        public static List<HeavenPos> Snapshot() => new List<HeavenPos>(_held.Values);
    }
}
