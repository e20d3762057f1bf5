// ============================================================================
// ChoochoolBreakout — 돌파 감지·히스토리
//  히스토리: (종목,라벨) 에피소드당 1회 + 재알림분 쿨다운으로 기록
//  알림: 돌파 + Top100 교집합 + 재알림분 쿨다운, 에피소드당 1회
//  여기서는 이벤트 발행만 하고, 팝업/발송은 구독하는 쪽에서 처리한다.
// ============================================================================
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace CYRETOR.Trade.Ranking.Choochool
{
    public sealed class BreakoutAlert
    {
        public DateTime 시각 { get; set; }
        public string 종목코드 { get; set; }
        public string 종목명 { get; set; }
        public string 신호 { get; set; }
        public decimal 저항선 { get; set; }
        public double 거리 { get; set; }
    }

    public static class ChoochoolBreakout
    {
        // 재기록/재알림 쿨다운(분)
        public static int 재알림분 = 30;

        // 에피소드 1회 기록: 같은 (종목,라벨)은 목록에서 빠졌다 다시 나올 때까지 재기록 금지
        static readonly object _lock = new object();
        /// <summary>
        /// Keyed by code|label; holds the time the last history entry was written.
        /// </summary>
        static readonly Dictionary<string, DateTime> _lastRecord = new Dictionary<string, DateTime>();
        static readonly HashSet<string> _recordedEpisode = new HashSet<string>();
        static readonly Dictionary<string, DateTime> _lastPopup = new Dictionary<string, DateTime>();
        /// <summary>
        /// Keyed by stock code only, so all breakout labels of one stock share a single alert
        /// episode.
        /// </summary>
        static readonly HashSet<string> _alertedEpisode = new HashSet<string>();
        static readonly List<BreakoutAlert> _history = new List<BreakoutAlert>();   // append-only
        static readonly Dictionary<string, HashSet<string>> _top100 = new Dictionary<string, HashSet<string>>();

        // 소스별 Top100 종목 집합 등록/제거 — 판정은 모든 소스의 합집합
        public static void SetTop100(string src, HashSet<string> codes)
        { lock (_lock) { _top100[src] = codes; } }

        public static void RemoveTop100(string src)
        { lock (_lock) { _top100.Remove(src); } }

        /// <summary>
        /// The caller must hold _lock. Membership is the union of all sources, and null sets are
        /// skipped.
        /// </summary>
        static bool InTop100(string code)
        {
            // 소스 합집합
            foreach (var set in _top100.Values)
                if (set != null && set.Contains(code)) return true;
            return false;
        }

        /// <summary>신규 돌파 알림 발행 (ProcessCycle 호출 스레드에서 발행)</summary>
        public static event Action<List<BreakoutAlert>> NewAlerts;

        /// <summary>히스토리 변경 발행</summary>
        public static event Action HistoryChanged;

        // 최신→과거 순 스냅샷
        public static List<BreakoutAlert> HistorySnapshot()
        {
            // Copies entries newest first under the lock; the BreakoutAlert objects themselves are
            // shared with the history.
            lock (_lock)
            {
                var s = new List<BreakoutAlert>(_history.Count);
                for (int i = _history.Count - 1; i >= 0; i--) s.Add(_history[i]);
                return s;
            }
        }

        /// <summary>매 사이클 라벨 추출 직후 호출. 추출들 = 이번 사이클 라벨 통과 종목</summary>
        public static void ProcessCycle(List<ChooResult> 추출들)
        {
            // The whole cycle, both events included, runs under _lock on the caller's thread.
            lock (_lock)
            {
                var now = DateTime.Now;
                var nowKeys = new HashSet<string>();
                var nowBk = new HashSet<string>();
                var fresh = new List<BreakoutAlert>();     // 이번 사이클 히스토리 기록분
                var alertCand = new List<BreakoutAlert>(); // 이번 사이클 팔로워 후보

                if (추출들 != null)
                {
                    foreach (var x in 추출들)
                    {
                        if (x == null || string.IsNullOrEmpty(x.종목코드)) continue;
                        // A label change on the same stock gives a new key, and so a new history
                        // episode.
                        string key = x.종목코드 + "|" + x.라벨;
                        nowKeys.Add(key);

                        // A breakout is any label ending in 돌파, which from the worker covers 수평돌파,
                        // 사선돌파 and 이중돌파.
                        bool bk = x.라벨 != null && x.라벨.EndsWith("돌파");
                        if (bk) nowBk.Add(x.종목코드);

                        // 히스토리: 에피소드 1회 + 재알림분 쿨다운
                        if (!_recordedEpisode.Contains(key))
                        {
                            DateTime t;
                            // Cooldown example with 재알림분 30: a key recorded at 10:00, gone at
                            // 10:03 and back at 10:06 is not recorded. It stays eligible and is
                            // recorded at the first cycle from 10:30 on if it is still listed.
                            if (!_lastRecord.TryGetValue(key, out t) || (now - t).TotalMinutes >= 재알림분)
                            {
                                _lastRecord[key] = now;
                                _recordedEpisode.Add(key);
                                var a = new BreakoutAlert
                                {
                                    시각 = now, 종목코드 = x.종목코드, 종목명 = x.종목명,
                                    신호 = x.라벨, 저항선 = x.저항선, 거리 = x.거리
                                };
                                _history.Add(a);
                                fresh.Add(a);
                            }
                        }

                        // 팔로워: 돌파 + Top100 교집합 + 재알림분 쿨다운
                        if (bk && !_alertedEpisode.Contains(x.종목코드) && InTop100(x.종목코드))
                        {
                            DateTime t2;
                            if (!_lastPopup.TryGetValue(x.종목코드, out t2) || (now - t2).TotalMinutes >= 재알림분)
                            {
                                _lastPopup[x.종목코드] = now;
                                _alertedEpisode.Add(x.종목코드);
                                alertCand.Add(new BreakoutAlert
                                {
                                    시각 = now, 종목코드 = x.종목코드, 종목명 = x.종목명,
                                    신호 = x.라벨, 저항선 = x.저항선, 거리 = x.거리
                                });
                            }
                        }
                    }
                }

                // 에피소드 리셋: 이번 사이클에 없는 키/돌파 아닌 종목 → 다시 나오면 재기록/재알림
                _recordedEpisode.IntersectWith(nowKeys);
                // The reset runs after the loop. A key leaves its episode only in a cycle where it
                // is absent, and an alert episode ends once the stock shows no breakout label.
                _alertedEpisode.IntersectWith(nowBk);

                if (fresh.Count > 0)
                {
                    var h = HistoryChanged;
                    // Handler exceptions are swallowed so that the worker's cycle continues.
                    if (h != null) { try { h(); } catch { } }
                }
                if (alertCand.Count > 0)
                {
                    var f = NewAlerts;
                    if (f != null) { try { f(alertCand); } catch { } }
                }
            }
        }
    }
}
