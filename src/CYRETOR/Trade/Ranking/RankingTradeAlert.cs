/*
 * Builds trade alert rows from drivers' fills and from changes in the Final holdings snapshot,
 * stores them in a bounded history and raises events for listeners. OnChoojongTrade turns one fill
 * into a row, while OnFinalReseed compares two holdings maps and reports each difference. Both
 * pass rows to Emit, which appends them under a lock, trims the oldest beyond 50000 and then fires
 * NewAlerts and HistoryChanged. Alerts are held back for 10 seconds after startup and after each
 * socket reconnect, and Final snapshot diffs are also held back for 15 minutes after a real-time
 * Final fill.
 */
using System;
using System.Collections.Generic;
using CYRETOR.Global.Value;

namespace CYRETOR.Trade.Ranking
{
    // 알림 그리드 행(컬럼: 시각|구분|매매|종목코드|종목명|수량|가격|수익률%).
    public sealed class TradeAlertRow
    {
        public DateTime 시각 { get; set; }
        public string 구분 { get; set; }          // 운전자 표시명
        public string 매매 { get; set; }          // 매도 / 매수
        public string 종목코드 { get; set; }
        public string 종목명 { get; set; }
        public long 수량 { get; set; }
        public long 가격 { get; set; }
        public double? 수익률 { get; set; }        // 매도 시(체결가-평균매입가)*100/평균매입가, 수수료 선반영
    }

    // 거래 알림 발생기(read-only).
    public static class RankingTradeAlert
    {
        // 재연결 후 10초간 알림 금지.
        private static DateTime _quietUntil = DateTime.Now.AddSeconds(10);
        private const int HISTORY_MAX = 50000;
        private static readonly object _histLock = new object();
        private static readonly List<TradeAlertRow> _history = new List<TradeAlertRow>();
        /// <summary>
        /// Stays false until the first OnFinalReseed call, which only sets it.
        /// </summary>
        private static bool _finalBaselined;
        /// <summary>
        /// MinValue lets snapshot diffs through until the first real-time fill from separator "P".
        /// </summary>
        private static DateTime _lastFinalRealtimeAt = DateTime.MinValue;
        private static readonly TimeSpan _finalRealtimeTTL = TimeSpan.FromMinutes(15);

        static RankingTradeAlert()
        {
            try
            {
                // If subscribing throws, the error is swallowed and the quiet window then applies
                // only at startup.
                GlobalSocket.Reconnected += () => _quietUntil = DateTime.Now.AddSeconds(10);
            }
            catch { }
        }

        public static event Action<List<TradeAlertRow>> NewAlerts;

        public static event Action HistoryChanged;

        /// <summary>
        /// Returns a new list, newest first, so callers can enumerate it without the lock; the row
        /// objects themselves are shared.
        /// </summary>
        public static List<TradeAlertRow> HistorySnapshot()
        {
            lock (_histLock)
            {
                List<TradeAlertRow> 새 = new List<TradeAlertRow>(_history.Count);
                for (int i = _history.Count - 1; i >= 0; i--) 새.Add(_history[i]);
                return 새;
            }
        }

        private static void Emit(List<TradeAlertRow> rows)
        {
            if (rows == null || rows.Count == 0) return;
            lock (_histLock)
            {
                _history.AddRange(rows);
                int 초과 = _history.Count - HISTORY_MAX;
                // With 50003 rows, the 3 oldest are removed.
                if (초과 > 0) _history.RemoveRange(0, 초과);
            }
            // Events fire outside the lock. An exception from a NewAlerts handler reaches Emit's
            // caller, whereas HistoryChanged handler exceptions are swallowed here.
            NewAlerts?.Invoke(rows);
            try { HistoryChanged?.Invoke(); } catch { }
        }

        /// <summary>
        /// Unknown separators are displayed as they are.
        /// </summary>
        private static string 구분표시(string 운전자구분자)
        {
            switch (운전자구분자)
            {
                case "A": return "민준";
                case "B": return "서연";
                case "C": return "지호";
                case "E": return "하은";
                case "F": return "도윤";
                case "G": return "user07";
                case "D": return "Skyline";
                case "P": return "Final";
                default: return 운전자구분자;
            }
        }

        /// <summary>
        /// Falls back to the code itself when the name is missing, empty or the lookup throws.
        /// </summary>
        private static string 종목명찾기(string shcode)
        {
            try
            {
                JM jm;
                if (GlobalSise.jmDic.TryGetValue(shcode, out jm) && jm != null && !string.IsNullOrEmpty(jm.종목명)) return jm.종목명;
            }
            catch { }
            return shcode;
        }

        // 운전자 매수/매도 체결 알림. 예외 없음.
        public static void OnChoojongTrade(string 운전자구분자, string shcode, int 매도수구분, int 체결수량, int 체결가격, long 평균매입가 = 0L)
        {
            try
            {
                if (체결수량 <= 0 || string.IsNullOrEmpty(shcode)) return;
                if (DateTime.Now < _quietUntil) return; // 재연결 직후 10초 알림 금지
                // Recorded only after the quiet-window check, so Final fills during that window
                // don't hold back snapshot diffs.
                if (운전자구분자 == "P") _lastFinalRealtimeAt = DateTime.Now;
                bool 매도 = 매도수구분 == 1;
                double? 수익률 = null;
                if (매도 && 평균매입가 > 0L && 체결가격 > 0)
                    수익률 = (체결가격 - 평균매입가) * 100.0 / 평균매입가 - GlobalSetting.수수료율;
                string code = shcode.Trim();
                var row = new TradeAlertRow(){
                    시각 = DateTime.Now, 구분 = 구분표시(운전자구분자), 매매 = (매도 ? "매도" : "매수"),
                    종목코드 = code, 종목명 = 종목명찾기(code), 수량 = 체결수량, 가격 = 체결가격, 수익률 = 수익률
                };
                Emit(new List<TradeAlertRow> { row });
            }
            catch { }
        }

        // Final 보유 재조회 전후 차이를 알림으로 보고한다.
        public static void OnFinalReseed(Dictionary<string, long> before, Dictionary<string, long> after)
        {
            try
            {
                // The first call only sets the baseline and reports nothing, even when the maps
                // differ.
                if (!_finalBaselined) { _finalBaselined = true; return; } // 첫 호출은 기준만 잡는다
                if (before == null || after == null) return;
                if (DateTime.Now < _quietUntil) return;
                if (System.DateTime.Now - _lastFinalRealtimeAt < _finalRealtimeTTL) return;
                List<TradeAlertRow> rows = null;
                DateTime now = DateTime.Now;
                foreach (KeyValuePair<string, long> kv in after)
                {
                    long prev;
                    // A missing key leaves prev at 0, so a new code is reported as a buy of its
                    // full quantity.
                    before.TryGetValue(kv.Key, out prev);
                    long delta = kv.Value - prev;
                    // A change from 100 to 70 gives -30, reported as a sale of 30.
                    if (delta != 0) (rows ?? (rows = new List<TradeAlertRow>())).Add(FinalRow(now, kv.Key, delta)); // 매수(＋)/매도(−) 둘 다
                }
                foreach (KeyValuePair<string, long> kv in before)
                { // 완전청산 건은 after 키에서 사라진다 — 전량매도(delta −qty)로 보고
                    // Codes with zero or negative prior quantity are skipped.
                    if (kv.Value > 0 && !after.ContainsKey(kv.Key)) (rows ?? (rows = new List<TradeAlertRow>())).Add(FinalRow(now, kv.Key, -kv.Value));
                }
                if (rows != null && rows.Count > 0) Emit(rows);
            }
            catch { }
        }

        private static TradeAlertRow FinalRow(DateTime now, string code, long delta)
        {
            // The price is 0 and the return is left null because a snapshot diff has no fill
            // price; the "Final*" label sets these rows apart from real-time "P" fills.
            return new TradeAlertRow(){
                시각 = now, 구분 = "Final*", 매매 = delta > 0 ? "매수" : "매도",
                종목코드 = code, 종목명 = 종목명찾기(code), 수량 = Math.Abs(delta), 가격 = 0
            };
        }
    }
}
