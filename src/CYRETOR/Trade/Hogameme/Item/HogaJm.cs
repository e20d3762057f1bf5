using System;
using System.Collections.Generic;
using CYRETOR.Global.Value;

namespace CYRETOR.Trade.Hogameme.Item
{
    /// <summary>
    /// 종목별 호가매매 보조 데이터 — 일봉 캐시, 이평 부분합, 테마명.
    /// </summary>
    public class HogaJm
    {
        public JM jm;
        public HogaJm(JM _jm) { jm = _jm; }

        // ===== 일봉 캐시 =====
        public List<DailyCandle> 일봉캐시 { get; set; }

        /// <summary>일봉 덤프를 DailyCandle 로 변환해 적재 (날짜 오름차순 정렬 후).</summary>
        public void ApplyDailyDump(List<DailyDumpRow> rows)
        {
            if (rows == null || rows.Count == 0) { 일봉캐시 = null; return; }
            // Sorts the caller's list in place, oldest first. The last element is taken as the
            // newest candle here and in SplitCoefCache.
            rows.Sort((a, b) => DateTime.Compare(a.Date, b.Date));
            var list = new List<DailyCandle>(rows.Count);
            for (int i = 0; i < rows.Count; i++)
            {
                var r = rows[i];
                list.Add(new DailyCandle
                {
                    Date = r.Date,
                    Open = r.Open, High = r.High, Low = r.Low, Close = r.Close,
                    Volume = Math.Abs(r.Volume),    // 음수 거래량 → 절대값 보정
                    Rate = r.Rate,
                    AdjOpen = r.Open, AdjHigh = r.High, AdjLow = r.Low, AdjClose = r.Close
                });
            }
            // The Adj prices start equal to the raw prices until Apply오늘수정주가 runs.
            일봉캐시 = list;
            이평부분합재계산();
        }

        /// <summary>당일 수정주가 갱신 — 오늘 봉을 뺀 캔들의 수정가를 ratio 로 나눠 재계산.</summary>
        public void Apply오늘수정주가(double ratio)
        {
            // A ratio of zero or below is ignored. Every call divides the raw prices again, so
            // calls don't compound: ratio 2 applied twice still gives Close/2. Today's candle
            // keeps its Adj values.
            if (일봉캐시 == null || ratio <= 0) return;
            DateTime today = DateTime.Today;
            foreach (var c in 일봉캐시)
            {
                if (c.Date.Date == today) continue;
                c.AdjOpen = c.Open / ratio;
                c.AdjHigh = c.High / ratio;
                c.AdjLow = c.Low / ratio;
                c.AdjClose = c.Close / ratio;
            }
            이평부분합재계산();
        }

        // ===== 이평 부분합 (캔들 "종가" 기준) =====
        // 캔들이 "오늘(현재 형성 중)" 이면 제외 — 이미 완결된 종가만.
        // runtime 에서 현재가와 합산해 이평 계산.
        //
        // ★ 수정주가(AdjClose) 기준 — Apply오늘수정주가 → 이평부분합재계산 으로 갱신된다.
        public double Sum4AdjClose { get; set; }   // 최근 캔들 4개 — 5이평 = (sum4 + 현재가) / 5
        public double Sum19AdjClose { get; set; }  // 최근 캔들 19개 — 20이평 = (sum19 + 현재가) / 20
        public double Sum59AdjClose { get; set; }  // 최근 캔들 59개 — 60이평 = (sum59 + 현재가) / 60
        public double Sum119AdjClose { get; set; } // 최근 캔들 119개 — 120이평 = (sum119 + 현재가) / 120
        public bool Has5d { get; set; }
        public bool Has20d { get; set; }
        public bool Has60d { get; set; }
        public bool Has120d { get; set; }

        /// <summary>
        /// 배열 정렬 상태 (UpdateMaAlign 이 현재가로 갱신).
        ///  1 = 정배열 (현재가 > 20이평 > 60이평 > 120이평)
        /// -1 = 역배열 (현재가 < 20이평 < 60이평 < 120이평)
        ///  0 = 혼합
        /// </summary>
        public int MaAlign { get; set; }

        private void 이평부분합재계산()
        {
            var c = 일봉캐시;
            Has60d = Has120d = false;
            Has20d = Has5d = false;
            if (c == null || c.Count == 0) return;

            // start is the newest completed candle. Example: 10 candles with the last one today
            // gives start 8, so Sum4 covers indices 5 to 8.
            int start = (c[c.Count - 1].Date.Date == DateTime.Today) ? c.Count - 2 : c.Count - 1;
            // A cache holding only today's candle leaves every flag false.
            if (start < 0) return;

            // 최근 캔들 (오늘 봉 제외)
            int p;

            // 5 : 최근 캔들 4개(오늘제외)
            p = start - 3;
            // A window that doesn't fit leaves its flag false, and its sum keeps its previous
            // value.
            if (p >= 0)
            {
                double sum = 0;
                for (int k = p; k <= start; k++) sum += c[k].AdjClose;
                Sum4AdjClose = sum;
                Has5d = true;
            }

            // 20 : 최근 캔들 19개(오늘제외)
            p = start - 18;
            if (p >= 0)
            {
                double sum = 0;
                for (int k = p; k <= start; k++) sum += c[k].AdjClose;
                Sum19AdjClose = sum;
                Has20d = true;
            }

            // 60 : 최근 캔들 59개(오늘제외)
            p = start - 58;
            if (p >= 0)
            {
                double sum = 0;
                for (int k = p; k <= start; k++) sum += c[k].AdjClose;
                Sum59AdjClose = sum;
                Has60d = true;
            }

            // 120 : 최근 캔들 119개(오늘제외)
            p = start - 118;
            if (p >= 0)
            {
                double sum = 0;
                for (int k = p; k <= start; k++) sum += c[k].AdjClose;
                Sum119AdjClose = sum;
                Has120d = true;
            }
        }

        /// <summary>
        /// 현재가에 따라 MaAlign 을 갱신.
        /// </summary>
        public void UpdateMaAlign(double _price)
        {
            // Needs 120 days; without them MaAlign keeps its last value. Has120d implies that 20
            // and 60 are available too.
            if (!Has120d || _price <= 0) return;
            double ma20 = (Sum19AdjClose + _price) / 20.0;
            double ma60 = (Sum59AdjClose + _price) / 60.0;
            double ma120 = (Sum119AdjClose + _price) / 120.0;
            // Strict comparisons, so any tie gives 0.
            if (_price > ma20 && ma20 > ma60 && ma60 > ma120) MaAlign = 1;
            else if (_price < ma20 && ma20 < ma60 && ma60 < ma120) MaAlign = -1;
            else MaAlign = 0;
        }

        // ===== Thema 속성 래퍼 =====
        public List<string> 테마명들
        {
            get
            {
                List<string> names = new List<string>();
                List<int> ids;
                // The IDs are copied under the list's lock so enumeration does not overlap writers
                // holding the same lock. IDs with no theme entry are skipped.
                lock (jm.테마IDs) { ids = new List<int>(jm.테마IDs); }
                foreach (int id in ids)
                {
                    if (GlobalSise.themaDic.TryGetValue(id, out Thema t))
                        names.Add(t.themaName);
                }
                return names;
            }
        }
        /// <summary>
        /// Comma-separated; an empty string when there are no themes.
        /// </summary>
        public string 테마문자열 => string.Join(", ", 테마명들);
    }
}
