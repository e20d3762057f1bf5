// Stand-in for xingAPI.dll (LS Securities' brokerage API) — not the vendor's code. Also built into the
// ranking server stand-in (stubs/RankingServer), which reads its 고점신호 off the same day.
// One stock's price through the day: a step every 5 seconds from midnight, seeded by the code, so every
// process gets the same price at the same time. A step now and then moves 1-3 KRX ticks inside the ±30%
// band; rarely a large order sweeps 2-5% of the book (more often in a volatile or a cheap stock, whose book
// levels hold the same shares, so fewer won). Outside the 09:00-15:30 session both come a fifth as often.
// VI halts the path for 2 minutes: static on ±10% from its VI base, dynamic on a step ±3% from the one before.
using System;

namespace XingStandIn
{
    internal sealed class DayPath
    {
        public const int Seed = 20240607;
        public static readonly TimeSpan OpenTime = new TimeSpan(9, 0, 0), CloseTime = new TimeSpan(15, 30, 0), Step = TimeSpan.FromSeconds(5);
        /// <summary>Chance of a sweep in a step, times the square of the volatility and 10,000 over the previous close.</summary>
        private const double SweepChance = 0.00024;
        private readonly Random _rnd;
        private readonly DateTime _end;
        public readonly double Vol;
        public readonly long PrevClose, Upper, Lower;
        public long Price, ViBase, DynamicBase;
        public bool LastUp = true;
        /// <summary>The time of the last step; the end of the running VI (MinValue: none).</summary>
        public DateTime At, ViUntil = DateTime.MinValue;

        public DayPath(string code, long prevClose, DateTime day)
        {
            _rnd = new Random(Seed ^ code.GetHashCode());
            Vol = 0.5 + _rnd.NextDouble() * 1.5;
            PrevClose = prevClose;
            Upper = TickDown((long)(prevClose * 1.3));
            Lower = TickUp((long)Math.Ceiling(prevClose * 0.7));
            Price = ViBase = prevClose;
            At = day.Date - Step;
            _end = day.Date.AddDays(1);
        }

        /// <summary>
        /// Takes the next step of the day when its time has come by now: null none due, "" a step, "0" the VI
        /// ended, "1" static, "2" dynamic, "3" both VIs fired.
        /// </summary>
        public string Next(DateTime now)
        {
            if (At + Step > now || At + Step >= _end) return null;
            At += Step;
            double f = At.TimeOfDay >= OpenTime && At.TimeOfDay < CloseTime ? 1 : 0.2;
            if (ViUntil != DateTime.MinValue)
            {
                if (At < ViUntil) return "";
                ViUntil = DateTime.MinValue;
                ViBase = Price;
                return "0";
            }
            long last = Price;
            if (_rnd.NextDouble() < f * SweepChance * Vol * Vol * 10000 / PrevClose)
            {
                LastUp = _rnd.Next(2) == 0;
                Price = Band(TickDown((long)(Price * (1 + (0.02 + _rnd.NextDouble() * 0.03) * (LastUp ? 1 : -1)))));
            }
            else if (_rnd.NextDouble() < f * 0.1 * Vol)
            {
                double u = _rnd.NextDouble();
                int n = (u < 0.7 ? 1 : u < 0.93 ? 2 : 3) * (_rnd.Next(2) == 0 ? 1 : -1);
                Price = Band(AddTicks(Price, n));
                LastUp = n > 0;
            }
            bool dynamic = Math.Abs(Price - last) * 100 >= last * 3, stat = Math.Abs(Price - ViBase) * 10 >= ViBase;
            if (!dynamic && !stat) return "";
            ViUntil = At.AddMinutes(2);
            DynamicBase = dynamic ? last : 0;
            return dynamic && stat ? "3" : dynamic ? "2" : "1";
        }

        private long Band(long p) => Math.Min(Upper, Math.Max(Lower, p));

        // ── KRX tick sizes ──
        public static long TickSize(long p) =>
            p < 2000 ? 1 : p < 5000 ? 5 : p < 20000 ? 10 : p < 50000 ? 50 : p < 200000 ? 100 : p < 500000 ? 500 : 1000;
        public static long TickDown(long p) { long t = TickSize(p); return p / t * t; }
        public static long TickUp(long p) { long t = TickSize(p); return (p + t - 1) / t * t; }
        public static long AddTicks(long p, int n)
        {
            for (int i = 0; i < Math.Abs(n); i++)
                p = n > 0 ? p + TickSize(p) : Math.Max(1, p - TickSize(p - 1));
            return p;
        }
    }
}
