// Stand-in for the ranking server (not the real one): its data store. Every table is a plain
// UTF-8 text file in the data folder, one record a line, fields separated by '|', lines starting
// with '#' are comments kept on save. Text fields escape '\' as \\, '|' as \p and line breaks as
// \n / \r. Callers lock the store while they read or change tables.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace RankingServerStandIn
{
    public sealed class DataStore
    {
        public string Dir { get; }
        readonly Dictionary<string, List<string>> headers = new Dictionary<string, List<string>>();
        readonly Dictionary<string, List<string[]>> tables = new Dictionary<string, List<string[]>>();
        Daily daily;

        public DataStore(string dir)
        {
            Dir = Path.GetFullPath(dir);
            if (!Directory.Exists(Dir)) throw new DirectoryNotFoundException("data folder not found: " + Dir);
        }

        /// <summary>The live rows of a table (file name relative to the data folder, e.g. "final/memo.txt").</summary>
        public List<string[]> Rows(string file)
        {
            if (tables.TryGetValue(file, out var rows)) return rows;
            var head = new List<string>();
            rows = new List<string[]>();
            string path = Path.Combine(Dir, file);
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                {
                    if (line.StartsWith("#")) { if (rows.Count == 0) head.Add(line); continue; }
                    if (line.Trim().Length == 0) continue;
                    rows.Add(line.Split('|').Select(Unesc).ToArray());
                }
            }
            headers[file] = head;
            tables[file] = rows;
            return rows;
        }

        /// <summary>Rewrites the table's file (header comments first).</summary>
        public void Save(string file)
        {
            var rows = Rows(file);
            var sb = new StringBuilder();
            foreach (string h in headers[file]) sb.Append(h).Append('\n');
            foreach (var r in rows) sb.Append(string.Join("|", r.Select(Esc))).Append('\n');
            string path = Path.Combine(Dir, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path + ".tmp", sb.ToString(), new UTF8Encoding(false));
            if (File.Exists(path)) File.Delete(path);
            File.Move(path + ".tmp", path);
        }

        /// <summary>Adds a row and appends it to the file without rewriting it (logs).</summary>
        public void Append(string file, params string[] row)
        {
            Rows(file).Add(row);
            File.AppendAllText(Path.Combine(Dir, file), string.Join("|", row.Select(Esc)) + "\n", new UTF8Encoding(false));
        }

        /// <summary>First row whose field <paramref name="col"/> equals <paramref name="key"/>, or null.</summary>
        public string[] Find(string file, string key, int col = 0) => Rows(file).FirstOrDefault(r => r.Length > col && r[col] == key);

        /// <summary>Replaces (or adds) the row keyed by its first field; a null row removes it.</summary>
        public void Put(string file, string key, string[] row)
        {
            var rows = Rows(file);
            int i = rows.FindIndex(r => r.Length > 0 && r[0] == key);
            if (row == null) { if (i >= 0) rows.RemoveAt(i); }
            else if (i >= 0) rows[i] = row;
            else rows.Add(row);
            Save(file);
        }

        public static string Esc(string s) => (s ?? "").Replace("\\", "\\\\").Replace("|", "\\p").Replace("\n", "\\n").Replace("\r", "\\r");

        public static string Unesc(string s)
        {
            if (s.IndexOf('\\') < 0) return s;
            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c != '\\' || i + 1 >= s.Length) { sb.Append(c); continue; }
                char n = s[++i];
                sb.Append(n == 'p' ? '|' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
            }
            return sb.ToString();
        }

        public string Field(string[] r, int i) => r != null && i < r.Length ? r[i] : "";

        // ---- stocks.txt: code|market|name|listed|float|listing date

        public IEnumerable<string[]> Stocks => Rows("stocks.txt");
        public string[] Stock(string code) => Find("stocks.txt", code);

        // ---- daily.txt (read-only): candles by code on one shared date axis

        public sealed class Day { public DateTime Date; public int Open, High, Low, Close; public long Volume; public double Split; }

        public sealed class Daily
        {
            public DateTime[] Dates;
            public Dictionary<string, List<Day>> ByCode = new Dictionary<string, List<Day>>();
            public List<Day> Of(string code) => ByCode.TryGetValue(code, out var l) ? l : new List<Day>();
        }

        public Daily Candles
        {
            get
            {
                if (daily != null) return daily;
                var d = new Daily();
                var dates = new SortedSet<DateTime>();
                foreach (var r in Rows("daily.txt"))
                {
                    if (r.Length < 7) continue;
                    var day = new Day
                    {
                        Date = Codec.ToDate(r[1]), Open = Codec.ToInt(r[2]), High = Codec.ToInt(r[3]), Low = Codec.ToInt(r[4]),
                        Close = Codec.ToInt(r[5]), Volume = Codec.ToLong(r[6]), Split = r.Length > 7 ? Codec.ToDouble(r[7]) : 1
                    };
                    if (!d.ByCode.TryGetValue(r[0], out var l)) d.ByCode[r[0]] = l = new List<Day>();
                    l.Add(day);
                    dates.Add(day.Date);
                }
                foreach (var l in d.ByCode.Values) l.Sort((a, b) => a.Date.CompareTo(b.Date));
                d.Dates = dates.ToArray();
                foreach (var kv in d.ByCode)
                    if (kv.Value[0].Date > d.Dates[0]) kv.Value.InsertRange(0, Generate(kv.Key, d.Dates.Where(x => x < kv.Value[0].Date).ToArray(), kv.Value[0]));
                return daily = d;
            }
        }

        // A code whose candles start after the date axis gets the days before its first candle generated,
        // seeded by the code, in one of the shapes the client's line-breakout scan (Choochool) labels
        // against today's bar: a flat ceiling tested again and again, a ceiling broken in the last days
        // (today's dip may test it as support), or a falling line of lower highs.

        static List<Day> Generate(string code, DateTime[] dates, Day first)
        {
            int n = dates.Length;
            var rnd = new Random(code.Aggregate(17, (h, ch) => h * 31 + ch));
            double R() => rnd.NextDouble();
            var pts = new SortedDictionary<int, double> { [n] = first.Close };
            var cap = new double[n];
            var touch = new bool[n];
            int kind = rnd.Next(10);
            if (kind < 6)
            {
                // 0-2 ceiling over the price, 3-5 ceiling broken a few days ago.
                bool broken = kind >= 3;
                double lvl = broken ? Math.Min(first.Low * 0.997, first.Close * (0.955 + 0.03 * R())) : first.High * (1 + 0.03 * R());
                int from = Math.Max(20, n - 125 - rnd.Next(20)), end = broken ? n - 2 - rnd.Next(4) : n;
                pts[0] = lvl * (0.65 + 0.2 * R());
                pts[from - 10] = lvl * (0.8 + 0.08 * R());
                int pk = from, last = from;
                for (; pk < end - 10; pk += 22 + rnd.Next(11))
                {
                    pts[pk] = lvl * 0.975;
                    touch[pk] = true;
                    if (pk > from) pts[(pk + last) / 2] = lvl * (0.86 + 0.07 * R());
                    last = pk;
                }
                pts[(last + end) / 2] = lvl * (0.88 + 0.04 * R());
                if (broken) pts[end] = lvl * 1.01;
                for (int i = 0; i < n; i++) cap[i] = i < from - 5 ? lvl * 0.92 : i < end ? lvl : first.High * 1.05;
            }
            else
            {
                // A peak 40-65 days back, then lower highs touching the line from it to just over the last high.
                double top = first.High * (1.09 + 0.03 * R()), now = first.High * (1 + 0.025 * R());
                int a = n - 40 - rnd.Next(25);
                double Line(int i) => top + (now - top) * (i - a) / (n + 1 - a);
                pts[0] = top * (0.6 + 0.15 * R());
                pts[a - 22] = top * 0.86;
                pts[a] = top * 0.985;
                touch[a] = true;
                int last = a;
                for (int t = a + 10 + rnd.Next(5); t < n - 5; t += 10 + rnd.Next(5))
                {
                    pts[(t + last) / 2] = Line((t + last) / 2) * (0.87 + 0.05 * R());
                    pts[t] = Line(t) * 0.98;
                    touch[t] = true;
                    last = t;
                }
                for (int i = 0; i < n; i++) cap[i] = i <= a - 20 ? top / 1.06 : i <= a ? top : Line(i);
            }

            var days = new List<Day>(n);
            var keys = pts.Keys.ToList();
            double vol = 0.008 + 0.012 * R(), prev = pts[0];
            for (int i = 0, k = 0; i < n; i++)
            {
                while (keys[k + 1] < i) k++;
                int i0 = keys[k], i1 = keys[k + 1];
                double path = pts[i0] + (pts[i1] - pts[i0]) * (i - i0) / (i1 - i0);
                double c = Math.Min(path * (1 + vol * (R() + R() - 1)), cap[i] * 0.985);
                double o = Math.Min(prev * (1 + vol * (R() - 0.5)), cap[i] * 0.99);
                double hi = touch[i] ? cap[i] * (0.995 + 0.005 * R()) : Math.Min(Math.Max(o, c) * (1 + vol * R()), cap[i] * 0.99);
                double lo = Math.Min(o, c) * (1 - vol * R());
                int oi = Tick(o), ci = Tick(c);
                days.Add(new Day
                {
                    Date = dates[i], Open = oi, Close = ci, High = Math.Max(Tick(hi), Math.Max(oi, ci)), Low = Math.Min(Tick(lo), Math.Min(oi, ci)),
                    Volume = 50000 + rnd.Next(touch[i] ? 4000000 : 2000000), Split = 1
                });
                prev = ci;
            }
            return days;
        }

        /// <summary>A price rounded to the KRX tick of its band.</summary>
        static int Tick(double p)
        {
            int t = p < 2000 ? 1 : p < 5000 ? 5 : p < 20000 ? 10 : p < 50000 ? 50 : p < 200000 ? 100 : p < 500000 ? 500 : 1000;
            return Math.Max(t, (int)Math.Round(p / t) * t);
        }

        /// <summary>Last day's change against the day before, in percent (0 without two days).</summary>
        public double LastRate(string code)
        {
            var l = Candles.Of(code);
            if (l.Count < 2 || l[l.Count - 2].Close == 0) return 0;
            return (l[l.Count - 1].Close - l[l.Count - 2].Close) * 100.0 / l[l.Count - 2].Close;
        }

        /// <summary>Sum of the last n closes; 0 when fewer than n days are held.</summary>
        public double SumCloses(string code, int n)
        {
            var l = Candles.Of(code);
            if (l.Count < n) return 0;
            double s = 0;
            for (int i = l.Count - n; i < l.Count; i++) s += l[i].Close;
            return s;
        }

        /// <summary>Days of the last year (after the last date minus one year).</summary>
        public IEnumerable<Day> LastYear(string code)
        {
            var l = Candles.Of(code);
            if (l.Count == 0) return l;
            DateTime from = l[l.Count - 1].Date.AddYears(-1);
            return l.Where(x => x.Date > from);
        }
    }
}
