using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 실보유 합성키(알림용 final_pos) 단일 진리.
    /// held[code]=수량 — Reseed 시 잔고 스냅으로 베이스 교체.
    /// 동시성: 쓰기 / 스냅 읽기 → ConcurrentDictionary.
    /// </summary>
    public static class RankingFinal
    {
        public sealed class FinalPos
        {
            public readonly string 종목코드;
            public readonly long 보유수량;
            public FinalPos(string code, long qty) { 종목코드 = code; 보유수량 = qty; }
        }

        private static readonly ConcurrentDictionary<string, FinalPos> _held = new ConcurrentDictionary<string, FinalPos>();

        /// <summary>리시드 — 잔고 스냅으로 베이스 교체.
        /// ★ 수량>0 진짜 보유만 적재. 변경 감지(이전/이후 명단)는 알림 쪽에 전달.</summary>
        public static void Reseed(IEnumerable<FinalPos> items)
        {
            // ★ 변경 감지용 이전 스냅샷.
            var oldCodes = new Dictionary<string, long>();
            // Copy the previous holdings before Clear so the alert side gets a before/after diff.
            // Between Clear and refill, IsHeld reports false for every code.
            foreach (var kv in _held) oldCodes[kv.Key] = kv.Value.보유수량;
            _held.Clear();
            if (items != null)
            {
                foreach (var it in items)
                {
                    // Only positive quantities with a code are kept. Codes are trimmed, so
                    // duplicates after trimming keep the last quantity.
                    if (it == null || it.보유수량 <= 0 || string.IsNullOrEmpty(it.종목코드)) continue;
                    string k = it.종목코드.Trim();
                    _held[k] = new FinalPos(k, it.보유수량);
                }
            }
            var newCodes = new Dictionary<string, long>();
            foreach (var kv in _held) newCodes[kv.Key] = kv.Value.보유수량;
            RankingTradeAlert.OnFinalReseed(oldCodes, newCodes);
        }

        /// <summary>실보유 = final_pos 멤버십.</summary>
        public static bool IsHeld(string shcode)
        {
            // Keys are stored trimmed, so the lookup trims too.
            return !string.IsNullOrEmpty(shcode) && _held.ContainsKey(shcode.Trim());
        }

        /// <summary>읽기 스냅샷.</summary>
        public static List<FinalPos> Snapshot()
        {
            return new List<FinalPos>(_held.Values);
        }
    }
}
