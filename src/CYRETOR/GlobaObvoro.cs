/*
 * Holds the logged-in accounts, the account assigned to each trading module, and per-account flags
 * marking that holdings and open-order loading finished. The account dictionary is locked on
 * itself and the module map on lk. An account number can belong to at most one module. Assigning
 * it sets the account's 트레이딩구분 to that module's value, and clearing or replacing it resets the
 * value to 없음.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace CYRETOR
{
    /// <summary>
    /// 계좌 전역: 로그인 계좌 목록(계좌딕션), 모듈별 계좌 지정(한 계좌는 한 모듈만),
    /// 계좌별 잔고(t0424)/미체결(t0425) 조회 완료 알림.
    /// </summary>
    public static class GlobaObvoro
    {
        /// <summary>계좌번호 → 계좌. ClassLS.계좌딕션채움 이 채우고 FrmSelectAccount 가 미선택 계좌를 뺀다.</summary>
        public static Dictionary<string, ACCOUNT> 계좌딕션 = new Dictionary<string, ACCOUNT>();

        /// <summary>모듈 키 (FrmSetting 모듈 그리드 순서).</summary>
        public static readonly string[] 모듈키 = { "Ranking", "CopyTrade", "HogaMaemae", "Final" };
        public static IEnumerable<string> 모듈리스트 => 모듈키;

        /// <summary>
        /// Module key to assigned account, guarded by lk.
        /// </summary>
        static readonly Dictionary<string, ACCOUNT> 모듈계좌 = new Dictionary<string, ACCOUNT>();
        static readonly object lk = new object();

        public static ACCOUNT GetAcc(string _계좌번호)
        {
            if (string.IsNullOrEmpty(_계좌번호)) return null;
            lock (계좌딕션)
            {
                return 계좌딕션.TryGetValue(_계좌번호, out ACCOUNT a) ? a : null;
            }
        }

        public static ACCOUNT GetModuleAcc(string _모듈)
        {
            if (string.IsNullOrEmpty(_모듈)) return null;
            lock (lk) return 모듈계좌.TryGetValue(_모듈, out ACCOUNT a) ? a : null;
        }

        /// <summary>계좌가 지정된 모듈 키 (없으면 null).</summary>
        public static string GetModuleOf(ACCOUNT _acc)
        {
            if (_acc == null) return null;
            lock (lk)
            {
                // Matches by account number, not by reference, so a different object with the same
                // number is still found.
                foreach (var kv in 모듈계좌)
                    if (kv.Value != null && kv.Value.계좌번호 == _acc.계좌번호) return kv.Key;
            }
            return null;
        }

        /// <summary>
        /// 모듈에 계좌를 지정한다. 다른 모듈이 쓰는 계좌면 거절(reason).
        /// 지정된 계좌의 트레이딩구분도 모듈에 맞춘다.
        /// </summary>
        public static bool TrySetModuleAcc(string _모듈, ACCOUNT _acc, out string reason)
        {
            reason = "";
            // Only the four keys in 모듈키 are accepted.
            if (string.IsNullOrEmpty(_모듈) || !모듈키.Contains(_모듈)) { reason = "알 수 없는 모듈: " + _모듈; return false; }
            if (_acc == null) { reason = "계좌가 없습니다."; return false; }
            lock (lk)
            {
                foreach (var kv in 모듈계좌)
                {
                    // The whole check runs before any change, so a rejected call leaves every
                    // assignment untouched. Assigning an account again to the module it already
                    // has passes.
                    if (kv.Key != _모듈 && kv.Value != null && kv.Value.계좌번호 == _acc.계좌번호)
                    {
                        reason = "계좌 " + _acc.계좌번호 + " 는 이미 [" + kv.Key + "] 모듈에 지정되어 있습니다.";
                        return false;
                    }
                }
                // Replacing a module's account resets the old account to 없음. Passing the same
                // object again only reapplies the module's value.
                if (모듈계좌.TryGetValue(_모듈, out ACCOUNT old) && old != null && old != _acc)
                    old.트레이딩구분 = 트레이딩구분.없음;
                모듈계좌[_모듈] = _acc;
                _acc.트레이딩구분 = 모듈구분(_모듈);
            }
            return true;
        }

        public static void ClearModuleAcc(string _모듈)
        {
            lock (lk)
            {
                // A null module is treated as an empty key, and an unknown key changes nothing.
                if (모듈계좌.TryGetValue(_모듈 ?? "", out ACCOUNT old) && old != null)
                    old.트레이딩구분 = 트레이딩구분.없음;
                모듈계좌.Remove(_모듈 ?? "");
            }
        }

        static 트레이딩구분 모듈구분(string _모듈)
        {
            switch (_모듈)
            {
                case "Ranking": return 트레이딩구분.랭킹;
                case "CopyTrade": return 트레이딩구분.카피트레이드;
                case "HogaMaemae": return 트레이딩구분.호가매매;
                case "Final": return 트레이딩구분.파이널;
                default: return 트레이딩구분.없음;
            }
        }

        /// <summary>모듈키=계좌번호 목록 (GlobalSetting 저장용).</summary>
        public static List<KeyValuePair<string, string>> 모듈할당스냅샷()
        {
            // Skips null entries and is taken under lk, so it reflects one consistent state.
            lock (lk) return 모듈계좌.Where(kv => kv.Value != null)
                    .Select(kv => new KeyValuePair<string, string>(kv.Key, kv.Value.계좌번호)).ToList();
        }

        public static HAVE 보유찾기(string _계좌번호, string _종목코드)
        {
            return GetAcc(_계좌번호)?.보유찾기(_계좌번호, _종목코드);
        }

        public static HAVE 보유찾기(string _계좌번호, string _종목코드, string _대출일자)
        {
            return GetAcc(_계좌번호)?.보유찾기(_계좌번호, _종목코드, _대출일자);
        }

        #region 잔고/미체결 조회 완료
        static readonly ConcurrentDictionary<string, bool> loaded0424 = new ConcurrentDictionary<string, bool>();
        static readonly ConcurrentDictionary<string, bool> loaded0425 = new ConcurrentDictionary<string, bool>();

        /// <summary>계좌의 잔고(t0424) 조회가 끝났을 때 (계좌번호).</summary>
        public static event Action<string> Loaded0424;
        /// <summary>계좌의 미체결(t0425) 조회가 끝났을 때 (계좌번호).</summary>
        public static event Action<string> Loaded0425;

        /// <summary>
        /// False for a null number or an account that was never marked.
        /// </summary>
        public static bool IsLoaded0424(string _계좌번호) => _계좌번호 != null && loaded0424.TryGetValue(_계좌번호, out bool b) && b;
        public static bool IsLoaded0425(string _계좌번호) => _계좌번호 != null && loaded0425.TryGetValue(_계좌번호, out bool b) && b;

        public static void Set0424Loaded(string _계좌번호)
        {
            // Within this class the flags are only set, never reset. The event fires on every
            // call, including repeats, on whatever thread calls this method.
            loaded0424[_계좌번호] = true;
            Loaded0424?.Invoke(_계좌번호);
        }

        public static void Set0425Loaded(string _계좌번호)
        {
            loaded0425[_계좌번호] = true;
            Loaded0425?.Invoke(_계좌번호);
        }
        #endregion
    }
}
