// Stand-in for xingAPI.dll (LS Securities' brokerage API) — not the vendor's code.
// The stand-in's own files, next to XingStandIn.dll: XingData/accounts.txt (users, accounts, starting
// holdings), XingData/stocks.txt (stock master), Res/*.res (TR and real-time layouts, read with
// XingApiLib.ResParser). Field values go in and out of records by the layouts' field names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using XingApiLib;

namespace XingStandIn
{
    internal sealed class UserRow { public string Id, Password, CertPassword; }

    internal sealed class AccountRow
    {
        public string UserId, No, Name, Detail, Nick, Password;
        public long Cash;
        public readonly List<(string code, long qty, long avg)> Holdings = new List<(string, long, long)>();
    }

    internal sealed class StockRow
    {
        public string Code, Name, Market, EtfGubun;
        public long PrevClose, CreditRate;
    }

    internal static class DataFiles
    {
        public static string BaseDir => Path.GetDirectoryName(typeof(DataFiles).Assembly.Location) ?? ".";
        public static string DataDir => Path.Combine(BaseDir, "XingData");
        public static string ResDir => Path.Combine(BaseDir, "Res");

        private static IEnumerable<string[]> Rows(string file)
        {
            string path = Path.Combine(DataDir, file);
            if (!File.Exists(path)) yield break;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                yield return line.Split('|').Select(s => s.Trim()).ToArray();
            }
        }

        private static long L(string s) => long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long v) ? v : 0;

        /// <summary>accounts.txt: user|id|pw|certpw, acct|id|no|name|detail|nick|pw|cash, hold|no|code|qty|avg.</summary>
        public static (List<UserRow>, List<AccountRow>) LoadAccounts()
        {
            var users = new List<UserRow>();
            var accts = new List<AccountRow>();
            foreach (string[] r in Rows("accounts.txt"))
            {
                switch (r[0].ToLowerInvariant())
                {
                    case "user" when r.Length >= 4:
                        users.Add(new UserRow { Id = r[1], Password = r[2], CertPassword = r[3] });
                        break;
                    case "acct" when r.Length >= 8:
                        accts.Add(new AccountRow { UserId = r[1], No = r[2], Name = r[3], Detail = r[4], Nick = r[5], Password = r[6], Cash = L(r[7]) });
                        break;
                    case "hold" when r.Length >= 5:
                        accts.FirstOrDefault(a => a.No == r[1])?.Holdings.Add((r[2], L(r[3]), L(r[4])));
                        break;
                }
            }
            return (users, accts);
        }

        /// <summary>stocks.txt: code|name|market (1 KOSPI, 2 KOSDAQ)|previous close|etf (0 stock, 1 ETF, 2 ETN)[|credit margin %].</summary>
        public static List<StockRow> LoadStocks()
        {
            return Rows("stocks.txt").Where(r => r.Length >= 5)
                .Select(r => new StockRow { Code = r[0], Name = r[1], Market = r[2], PrevClose = L(r[3]), EtfGubun = r[4], CreditRate = r.Length > 5 ? L(r[5]) : 0 })
                .ToList();
        }
    }

    /// <summary>Layouts of Res/*.res by TR code (file name = TR code).</summary>
    internal static class ResCatalog
    {
        private static readonly Dictionary<string, ResLayout> _cache = new Dictionary<string, ResLayout>(StringComparer.OrdinalIgnoreCase);

        public static ResLayout Get(string tr)
        {
            if (string.IsNullOrEmpty(tr)) return null;
            lock (_cache)
            {
                if (_cache.TryGetValue(tr, out ResLayout l)) return l;
                string path = Path.Combine(DataFiles.ResDir, tr + ".res");
                l = File.Exists(path) ? ResParser.Load(path) : null;
                _cache[tr] = l;
                return l;
            }
        }
    }

    /// <summary>One record's values by field name.</summary>
    internal sealed class Rec : Dictionary<string, object>
    {
        public Rec() : base(StringComparer.OrdinalIgnoreCase) { }
    }

    /// <summary>Packs records into the fixed-width CP949 text of a layout block, and reads input blocks back.</summary>
    internal static class RecordCodec
    {
        public static byte[] Encode(ResBlockDef blk, Rec rec)
        {
            var buf = new byte[blk.RecordSize];
            foreach (ResFieldDef f in blk.Fields)
            {
                object v = null;
                rec?.TryGetValue(f.Name, out v);
                WriteField(buf, f, v);
            }
            return buf;
        }

        private static void WriteField(byte[] buf, ResFieldDef f, object v)
        {
            string s;
            bool numeric = f.Type != "char";
            if (!numeric)
            {
                s = v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
                for (int i = 0; i < f.ByteSize; i++) buf[f.Offset + i] = 0x20;
                byte[] b = Text.Cp949.GetBytes(s);
                Array.Copy(b, 0, buf, f.Offset, Math.Min(b.Length, f.ByteSize));
                return;
            }
            // numbers: right-aligned, zero-padded, sign first; float/double carry DecDigits decimals with a point
            double d = 0;
            if (v is string str) double.TryParse(str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            else if (v != null) d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            s = f.DecDigits > 0 || f.Type != "long"
                ? Math.Abs(d).ToString("F" + f.DecDigits, CultureInfo.InvariantCulture)
                : Math.Abs(Math.Round(d)).ToString("F0", CultureInfo.InvariantCulture);
            int width = f.ByteSize - (d < 0 ? 1 : 0);
            if (s.Length > width) s = s.Substring(s.Length - width);
            s = (d < 0 ? "-" : "") + s.PadLeft(width, '0');
            Array.Copy(Encoding.ASCII.GetBytes(s), 0, buf, f.Offset, f.ByteSize);
        }

        /// <summary>Field values (trimmed) of the first input block; with attr a separator byte follows each field.</summary>
        public static Rec Decode(ResLayout layout, byte[] data)
        {
            var rec = new Rec();
            ResBlockDef blk = layout.InputBlocks.FirstOrDefault();
            if (blk == null) return rec;
            int pos = 0;
            foreach (ResFieldDef f in blk.Fields)
            {
                int n = Math.Max(0, Math.Min(f.ByteSize, data.Length - pos));
                rec[f.Name] = n > 0 ? Text.Cp949.GetString(data, pos, n).TrimEnd('\0').Trim() : "";
                pos += f.ByteSize + (layout.HasAttr ? 1 : 0);
            }
            return rec;
        }

        public static string S(this Rec r, string name) => r != null && r.TryGetValue(name, out object v) ? Convert.ToString(v, CultureInfo.InvariantCulture) ?? "" : "";
        public static long N(this Rec r, string name) => double.TryParse(r.S(name).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? (long)Math.Round(v) : 0;
    }
}
