using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using CYRETOR.Global.Value;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 15/30분봉 버킷 형성 + 완료봉 종가(최근 KEEP개) 합계/개수를 jm.maSupply로 push.
    /// 버킷: 08:00~15:30 / 15:40~20:00, 각 구간 시작 기준 ceil 경계.
    /// 틱 수신(OnTick)은 현재 버킷의 마지막 체결가 추적, Sweep(주기 타이머)이 경계 변화 시 봉 완료 처리.
    /// </summary>
    public static class RankingMinuteMa
    {
        private const int KEEP = 4;
        private const int SWEEP_MS = 15000;

        private static readonly ConcurrentDictionary<string, MaWindow> Windows =
            new ConcurrentDictionary<string, MaWindow>();

        private static int _started;
        private static System.Threading.Timer _timer;
        private static int _lastB15 = -1; // ★ Sweep 경계 변화 가드 — 같은 버킷 중복 push 방지.
        private static int _lastB30 = -1;

        public static void EnsureStarted()
        {
            // Only the first caller sees 0 and creates the timer. Later calls return at once.
            if (System.Threading.Interlocked.Exchange(ref _started, 1) == 1) return;
            // The first sweep runs 15 s after start, so a sealed bar can reach jm up to 15 s after
            // its boundary.
            _timer = new System.Threading.Timer(Sweep, null, SWEEP_MS, SWEEP_MS);
        }

        /// <summary>완료봉 종가 시드 적재 후 즉시 push.</summary>
        public static void Seed(string code, long[] closes15, long[] closes30)
        {
            if (string.IsNullOrEmpty(code)) return;
            MaWindow w = Windows.GetOrAdd(code, _ => new MaWindow());
            w.win15.Seed(closes15);
            w.win30.Seed(closes30);
            PushToJm(code, w);
        }

        /// <summary>시드 원본에 배율 적용(원본 보존, 누적 없음) 후 즉시 push.</summary>
        public static void Rescale(string code, double ratio)
        {
            // A ratio of 1.0 or below zero is ignored. Rescale always divides the stored raw seed,
            // so repeated calls do not compound.
            if (string.IsNullOrEmpty(code) || ratio <= 0 || ratio == 1.0) return;

            MaWindow w = Windows.GetOrAdd(code, _ => new MaWindow());
            w.win15.Rescale(ratio);
            w.win30.Rescale(ratio);

            PushToJm(code, w);
        }

        public static void OnTick(string code, DateTime chetime, long price)
        {
            if (string.IsNullOrEmpty(code) || price <= 0) return;
            // Minutes since midnight, rounded up when any seconds are present. 09:14:00 gives 554
            // and 09:14:05 gives 555.
            int e = chetime.Hour * 60 + chetime.Minute + (chetime.Second > 0 ? 1 : 0);
            // 480 is 08:00 and 1200 is 20:00.
            if (e < 480 || e > 1200) return; // 08:00~20:00 밖 무시
            MaWindow w = Windows.GetOrAdd(code, _ => new MaWindow());
            w.win15.Touch(BucketEnd(e, 15), price);
            w.win30.Touch(BucketEnd(e, 30), price);
        }

        /// <summary>
        /// 주기 sweep — 틱이 없어도 시간 경계를 넘기면 봉을 완료 처리하고 push.
        /// </summary>
        private static void Sweep(object _s)
        {
            try
            {
                DateTime now = DateTime.Now;
                int e = now.Hour * 60 + now.Minute + (now.Second > 0 ? 1 : 0);
                int b15 = BucketEnd(e, 15), b30 = BucketEnd(e, 30);
                // _lastB15 and _lastB30 start at -1, so the first sweep always seals and pushes.
                if (b15 <= _lastB15 && !(b30 > _lastB30)) return; // 버킷 경계 변화 없으면 push 생략
                foreach (var kv in Windows)
                {
                    kv.Value.win15.SealUpTo(b15);
                    kv.Value.win30.SealUpTo(b30);
                }
                _lastB15 = b15;
                _lastB30 = b30;
                foreach (var kv in Windows) PushToJm(kv.Key, kv.Value);
            }
            catch { }
        }

        private static void PushToJm(string code, MaWindow w)
        {
            // Codes missing from jmDic are still tracked but never pushed.
            if (!GlobalSise.jmDic.TryGetValue(code, out var jm)) return;
            long s15, s30; int c15, c30;
            w.win15.SnapSum(out s15, out c15);
            w.win30.SnapSum(out s30, out c30);
            // When both windows are empty, jm.maSupply keeps its previous value.
            if (c15 == 0 && c30 == 0) return; // 아직 완료된 봉 없음
            jm.maSupply = new JM.JmMaSupply(s15, c15, s30, c30, DateTime.Now);
        }

        // 분 단위 epoch이 속한 버킷의 끝(분). 15:30 이하 = 08:00 기준(상한 15:30), 이후 = 15:40 기준(상한 20:00).
        private static int BucketEnd(int e, int n)
        {
            // Example with n=15: e=555 gives 555 (09:15), and e=556 gives 570. Minutes 931 to 940
            // map to 940. The caps make the last evening buckets shorter: 1195 to 1200 for 15 min,
            // 1180 to 1200 for 30 min.
            if (e <= 930) return Math.Min(480 + Ceil(e - 480, n), 930);
            return Math.Min(940 + Ceil(e - 940, n), 1200);
        }

        /// <summary>
        /// A diff of zero or less maps to the session start itself.
        /// </summary>
        private static int Ceil(int diff, int n) { return diff <= 0 ? 0 : (diff + n - 1) / n * n; }

        private class MaWindow
        {
            public readonly IntervalWin win15 = new IntervalWin();
            public readonly IntervalWin win30 = new IntervalWin();
        }

        // 체결이 있었던 버킷만 완료봉으로 push, 체결 없는 버킷은 건너뜀.
        private class IntervalWin
        {
            private readonly object _lock = new object();
            private int _curEnd = -1;
            private long _curClose;
            private bool _hasTrade;
            private readonly List<long> _closes = new List<long>(5); // 완료된 봉 종가 최근 KEEP개
            private long[] _seedRaw;
            private int _seedCount;
            private double _seedRatio = 1.0;

            public void Seed(long[] seed)
            {
                lock (_lock)
                {
                    _closes.Clear();
                    if (seed != null) _closes.AddRange(seed);
                    while (_closes.Count > KEEP) _closes.RemoveAt(0);
                    // _seedRaw keeps the trimmed seed. _seedCount counts the seed closes still in
                    // _closes, which always sit at the front.
                    _seedRaw = _closes.ToArray(); // 시드 원본 보존
                    _seedCount = _closes.Count;
                    // A ratio set before this Seed call is applied to the new seed too.
                    if (_seedRatio != 1.0) ApplySeedRatio();
                    // With _curEnd at -1, the next Touch or SealUpTo only records its bucket and
                    // seals nothing.
                    _curEnd = -1; _curClose = 0; _hasTrade = false;
                }
            }

            /// <summary>
            /// 시드 배율 보정: 원본을 보존하고 남아있는 시드 값만 원본/배율로 다시 계산.
            /// </summary>
            public void Rescale(double ratio)
            {
                lock (_lock)
                {
                    if (ratio <= 0) return;
                    _seedRatio = ratio;
                    ApplySeedRatio();
                }
            }

            private void ApplySeedRatio() // lock 안에서 호출
            {
                if (_seedRaw == null || _seedCount <= 0 || _seedRatio == 1.0) return;
                // The surviving seed closes are the newest _seedCount raw values. Example: raw
                // [a,b,c,d] with two dropped gives off 2, so _closes[0..1] become c/ratio and
                // d/ratio, rounded.
                int off = _seedRaw.Length - _seedCount;
                for (int i = 0; i < _seedCount; i++)
                    _closes[i] = (long)Math.Round(_seedRaw[off + i] / _seedRatio);
            }

            public void Touch(int bucketEnd, long price)
            {
                lock (_lock)
                {
                    AdvanceTo(bucketEnd);
                    _curClose = price;
                    _hasTrade = true;
                }
            }

            public void SealUpTo(int nowBucket)
            {
                lock (_lock) { AdvanceTo(nowBucket); }
            }

            private void AdvanceTo(int b) // lock 안에서 호출
            {
                // The first bucket is recorded without producing a close.
                if (_curEnd == -1) { _curEnd = b; return; } // 첫 버킷 세팅
                if (b <= _curEnd) return;
                // A bucket with no trade adds no close, so empty intervals leave no gap value.
                if (_hasTrade)
                {
                    _closes.Add(_curClose);
                    // While seed values remain, the oldest entry is a seed, so _seedCount shrinks
                    // to keep the seed at the front.
                    if (_closes.Count > KEEP) { _closes.RemoveAt(0); if (_seedCount > 0) _seedCount--; }
                }
                _curEnd = b; _hasTrade = false;
            }

            public void SnapSum(out long sum, out int cnt)
            {
                lock (_lock)
                {
                    sum = 0;
                    for (int i = 0; i < _closes.Count; i++) sum += _closes[i];
                    cnt = _closes.Count;
                }
            }
        }
    }
}
