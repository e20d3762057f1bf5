// Stand-in for xingAPI.dll (LS Securities' brokerage API) — not the vendor's code.
// A small exchange: the price of every stock of XingData/stocks.txt follows its DayPath (a seeded walk in
// KRX ticks through the day, VI included), with a trade at each step and others at the standing price in
// between; t8412 answers the minutes of the 09:00-15:30 session. The day so far is traded at the start;
// daily bars go back 600 weekdays from the previous close. Trades (S3_/K3_), quotes (H1_/HA_) and VI
// (VI_) go to the advised windows.
using System;
using System.Collections.Generic;
using System.Linq;

namespace XingStandIn
{
    internal sealed class Bar
    {
        public DateTime Time;
        public long Open, High, Low, Close, Volume, Value;
    }

    internal sealed class Stock
    {
        public StockRow Row;
        public DayPath Path;
        public string Code => Row.Code;
        public long PrevClose => Path.PrevClose;
        public long Upper => Path.Upper;
        public long Lower => Path.Lower;
        public double Vol => Path.Vol;
        public long Price, Open, High, Low, Volume, Value, MsCnt, MdCnt, LastVol;
        public DateTime HighTime, Time;
        public Random Rnd;
        public bool LastUp = true;
        public readonly List<Bar> Minutes = new List<Bar>();
        public List<Bar> Days;
        public bool InVi => Path.ViUntil != DateTime.MinValue;
        public double Rate => PrevClose > 0 ? (Price - PrevClose) * 100.0 / PrevClose : 0;

        /// <summary>Sign code: 1 upper limit, 2 up, 3 flat, 4 lower limit, 5 down.</summary>
        public string Sign => Price >= Upper ? "1" : Price <= Lower ? "4" : Price > PrevClose ? "2" : Price < PrevClose ? "5" : "3";

        public long Ask(int i) => Math.Min(Upper, DayPath.AddTicks(Price, i + (LastUp ? 0 : 1)));
        public long Bid(int i) => Math.Max(Lower, DayPath.AddTicks(Price, -(i + (LastUp ? 1 : 0))));
    }

    internal sealed class Market
    {
        private readonly Broker _broker;
        public readonly Dictionary<string, Stock> Stocks = new Dictionary<string, Stock>();
        public readonly List<Stock> Ordered = new List<Stock>();
        private const int Seed = DayPath.Seed;

        public Market(List<StockRow> rows, Broker broker)
        {
            _broker = broker;
            DateTime now = DateTime.Now;
            foreach (StockRow r in rows)
            {
                var s = new Stock { Row = r, Path = new DayPath(r.Code, r.PrevClose, now), Rnd = new Random(Seed ^ r.Code.GetHashCode()) };
                s.Days = DailyHistory(s, now.Date, 600);
                MinuteHistory(s, now);
                Stocks[r.Code] = s;
                Ordered.Add(s);
            }
        }

        public Stock Find(string code)
        {
            code = (code ?? "").Trim();
            if (code.Length == 7 && (code[0] == 'A' || code[0] == 'Q')) code = code.Substring(1);
            return Stocks.TryGetValue(code, out Stock s) ? s : null;
        }

        public static bool OnTick(long p) => p > 0 && p % DayPath.TickSize(p) == 0;

        private List<Bar> DailyHistory(Stock s, DateTime today, int count)
        {
            var rnd = new Random(Seed ^ (s.Code.GetHashCode() * 31));
            var days = new List<Bar>();
            long close = s.PrevClose;
            DateTime d = today.AddDays(-1);
            while (days.Count < count)
            {
                while (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday) d = d.AddDays(-1);
                double r = (rnd.NextDouble() - 0.5) * 0.06 * s.Vol;
                long open = Math.Max(1, DayPath.TickDown((long)(close / (1 + r))));
                long hi = DayPath.TickDown((long)(Math.Max(open, close) * (1 + rnd.NextDouble() * 0.02 * s.Vol)));
                long lo = DayPath.TickUp((long)(Math.Min(open, close) * (1 - rnd.NextDouble() * 0.02 * s.Vol)));
                long vol = 50000 + rnd.Next(2000000);
                days.Add(new Bar { Time = d, Open = open, High = Math.Max(hi, Math.Max(open, close)), Low = Math.Max(1, Math.Min(lo, Math.Min(open, close))), Close = close, Volume = vol, Value = vol * close });
                // the previous day closed a little away from this day's open
                close = Math.Max(1, DayPath.TickDown((long)(open * (1 + (rnd.NextDouble() - 0.5) * 0.01))));
                d = d.AddDays(-1);
            }
            days.Reverse();
            return days;
        }

        private void MinuteHistory(Stock s, DateTime now)
        {
            s.Price = s.PrevClose;
            while (s.Path.Next(now) != null)
            {
                s.Price = s.Path.Price;
                s.LastUp = s.Path.LastUp;
                Trade(s, s.Path.At);
            }
        }

        /// <summary>One trade at time t at the standing price: a volume, the day's and the minute's aggregates.</summary>
        private void Trade(Stock s, DateTime t)
        {
            long vol = 1 + (long)(s.Rnd.NextDouble() * s.Rnd.NextDouble() * 3000);
            s.LastVol = vol;
            s.Volume += vol;
            s.Value += vol * s.Price;
            if (s.LastUp) s.MsCnt++; else s.MdCnt++;
            // the day's open, high and low: the previous close before 09:00, then from the session's first trade, as t8412's minutes
            if (t.TimeOfDay < DayPath.OpenTime) s.Open = s.High = s.Low = s.PrevClose;
            else if (s.HighTime < t.Date + DayPath.OpenTime) { s.Open = s.High = s.Low = s.Price; s.HighTime = t; }
            else if (s.Price > s.High) { s.High = s.Price; s.HighTime = t; }
            else if (s.Price < s.Low) s.Low = s.Price;
            s.Time = t;
            DateTime minute = new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute, 0);
            Bar b = s.Minutes.Count > 0 ? s.Minutes[s.Minutes.Count - 1] : null;
            if (b == null || b.Time != minute) s.Minutes.Add(b = new Bar { Time = minute, Open = s.Price, High = s.Price, Low = s.Price });
            b.High = Math.Max(b.High, s.Price); b.Low = Math.Min(b.Low, s.Price); b.Close = s.Price;
            b.Volume += vol; b.Value += vol * s.Price;
        }

        /// <summary>One market tick (every 250 ms): trades, VI, and the feeds of advised codes.</summary>
        public void Step()
        {
            DateTime now = DateTime.Now;
            var tradeKeys = new HashSet<string>(_broker.AdvisedKeys("S3_").Concat(_broker.AdvisedKeys("K3_")));
            var quoteKeys = new HashSet<string>(_broker.AdvisedKeys("H1_").Concat(_broker.AdvisedKeys("HA_")));
            void Post(Stock s)
            {
                if (tradeKeys.Contains(s.Code)) PostTrade(s);
                if (quoteKeys.Contains(s.Code)) PostQuote(s);
            }
            lock (_broker.Sync)
            {
                foreach (Stock s in Ordered)
                {
                    // the path's steps due: a move trades at once (the one that fires a VI too); a VI fires or ends
                    string vi;
                    while ((vi = s.Path.Next(now)) != null)
                    {
                        if (s.Path.Price != s.Price) { s.Price = s.Path.Price; s.LastUp = s.Path.LastUp; Trade(s, now); Post(s); }
                        if (vi.Length > 0) PostVi(s, vi);
                    }
                    if (s.InVi || s.Rnd.NextDouble() > 0.35) continue;
                    if (s.Rnd.NextDouble() < 0.3) s.LastUp = !s.LastUp;
                    Trade(s, now);
                    Post(s);
                }
            }
        }

        private string TradeTr(Stock s) => s.Row.Market == "2" ? "K3_" : "S3_";
        private string QuoteTr(Stock s) => s.Row.Market == "2" ? "HA_" : "H1_";

        private void PostTrade(Stock s)
        {
            var r = new Rec
            {
                ["chetime"] = s.Time.ToString("HHmmss"), ["sign"] = s.Sign, ["change"] = Math.Abs(s.Price - s.PrevClose),
                ["drate"] = Math.Round(s.Rate, 2), ["price"] = s.Price, ["opentime"] = "090000", ["open"] = s.Open,
                ["hightime"] = s.HighTime.ToString("HHmmss"), ["high"] = s.High, ["lowtime"] = "", ["low"] = s.Low,
                ["cgubun"] = s.LastUp ? "+" : "-", ["cvolume"] = s.LastVol, ["volume"] = s.Volume, ["value"] = s.Value / 1000000,
                ["mdchecnt"] = s.MdCnt, ["mschecnt"] = s.MsCnt, ["w_avrg"] = s.Volume > 0 ? s.Value / s.Volume : s.Price,
                ["offerho"] = s.Ask(0), ["bidho"] = s.Bid(0), ["status"] = "00", ["jnilvolume"] = 0, ["shcode"] = s.Code,
            };
            _broker.PostReal(TradeTr(s), s.Code, r);
        }

        public Rec QuoteRec(Stock s)
        {
            var r = new Rec { ["hotime"] = s.Time.ToString("HHmmss"), ["shcode"] = s.Code, ["donsigubun"] = "1" };
            long totA = 0, totB = 0;
            var q = new Random(unchecked((int)(s.Volume ^ s.Price)));
            for (int i = 0; i < 10; i++)
            {
                long a = 100 + q.Next(20000), b = 100 + q.Next(20000);
                totA += a; totB += b;
                r["offerho" + (i + 1)] = s.Ask(i); r["bidho" + (i + 1)] = s.Bid(i);
                r["offerrem" + (i + 1)] = a; r["bidrem" + (i + 1)] = b;
            }
            r["totofferrem"] = totA; r["totbidrem"] = totB;
            return r;
        }

        private void PostQuote(Stock s)
        {
            Rec r = QuoteRec(s);
            _broker.PostReal(QuoteTr(s), s.Code, r);
        }

        /// <summary>VI_ keyed by the code and by "000000" (all codes). vi_gubun 0 release, 1 static, 2 dynamic, 3 both.</summary>
        private void PostVi(Stock s, string gubun)
        {
            var r = new Rec
            {
                ["vi_gubun"] = gubun, ["svi_recprice"] = s.Path.ViBase, ["dvi_recprice"] = gubun == "2" || gubun == "3" ? s.Path.DynamicBase : 0,
                ["vi_trgprice"] = gubun == "0" ? 0 : s.Price,
                ["shcode"] = s.Code, ["ref_shcode"] = s.Code, ["time"] = DateTime.Now.ToString("HHmmss"), ["exchname"] = "KRX",
            };
            _broker.PostReal("VI_", s.Code, r);
            _broker.PostReal("VI_", "000000", r);
        }
    }
}
