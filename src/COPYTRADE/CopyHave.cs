/*
 * Keeps, for one HAVE, a map from driver key to 운전자분량, and takes one lock for every access so
 * callers on any thread can read, lazily create, prune and snapshot entries. A null driver name is
 * always treated as the empty-string key.
 */
using System.Collections.Generic;
using System.Linq;
using CYRETOR;
using CYRETOR.Trade.CopyTrade.Item;

namespace COPYTRADE
{
    /// <summary>
    /// 카피트레이드 모듈의 보유별 값 (have.copy): 운전자별 분량.
    /// </summary>
    public class CopyHave
    {
        public HAVE have { get; }
        readonly Dictionary<string, 운전자분량> 운전자별 = new Dictionary<string, 운전자분량>();
        readonly object lk = new object();

        public CopyHave(HAVE _have)
        {
            have = _have;
        }

        public bool Contains운전자(string 운전자)
        {
            // An entry that exists but holds 보유수량 0 or less counts as absent here, though
            // TryGet운전자 still returns it.
            lock (lk) return 운전자별.TryGetValue(운전자 ?? "", out var p) && p.보유수량 > 0;
        }

        public bool TryGet운전자(string 운전자, out 운전자분량 분량)
        {
            lock (lk) return 운전자별.TryGetValue(운전자 ?? "", out 분량);
        }

        /// <summary>없으면 빈 분량을 만들어 돌려준다.</summary>
        public 운전자분량 Get운전자(string 운전자)
        {
            string key = 운전자 ?? "";
            lock (lk)
            {
                if (!운전자별.TryGetValue(key, out var p))
                {
                    p = new 운전자분량();
                    운전자별[key] = p;
                }
                return p;
            }
        }

        /// <summary>보유수량이 0 이하가 된 운전자 분량을 지운다.</summary>
        public void 운전자정리(string 운전자)
        {
            string key = 운전자 ?? "";
            lock (lk)
            {
                // Only an entry whose quantity has dropped to 0 or below is removed; a driver that
                // still holds shares keeps its entry.
                if (운전자별.TryGetValue(key, out var p) && p.보유수량 <= 0)
                    운전자별.Remove(key);
            }
        }

        public void Clear운전자()
        {
            lock (lk) 운전자별.Clear();
        }

        public List<KeyValuePair<string, 운전자분량>> Snapshot운전자()
        {
            // ToList copies the pairs inside the lock, so callers can enumerate the list while
            // other threads change the map.
            lock (lk) return 운전자별.ToList();
        }
    }
}
