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
                return daily = d;
            }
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
