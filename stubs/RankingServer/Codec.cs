// Stand-in for the ranking server (not the real one): the frame and field codec of CYRETOR's
// GlobalSocket. A frame is an 8-byte header ("@#" in UTF-16LE, then the Int32 body length) and a
// body that starts with a 4-character UTF-16 tag (TcpPushClient's feeds also send longer kinds).
// Numbers are little-endian, codes are 6 UTF-8 bytes padded with NULs, text is UTF-16LE.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace RankingServerStandIn
{
    public static class Codec
    {
        public static readonly Encoding U16 = Encoding.Unicode;
        static readonly byte[] Marker = U16.GetBytes("@#");
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Reads one whole frame and returns its body (tag included); null when the peer closed.</summary>
        public static byte[] ReadFrame(Stream s)
        {
            byte[] h = ReadExact(s, 8);
            if (h == null) return null;
            if (h[0] != Marker[0] || h[1] != Marker[1] || h[2] != Marker[2] || h[3] != Marker[3])
                throw new InvalidDataException("header marker is not @#");
            int len = BitConverter.ToInt32(h, 4);
            if (len < 0 || len > 100 * 1000 * 1000) throw new InvalidDataException("body length " + len);
            return len == 0 ? new byte[0] : ReadExact(s, len);
        }

        public static byte[] ReadExact(Stream s, int n)
        {
            byte[] b = new byte[n];
            int o = 0;
            while (o < n)
            {
                int r = s.Read(b, o, n - o);
                if (r <= 0) return null;
                o += r;
            }
            return b;
        }

        /// <summary>The body's kind: the longest of <paramref name="longer"/> (kinds over 4 characters) it starts with, else its 4-character tag.</summary>
        public static string Tag(byte[] body, params string[] longer) =>
            longer.Where(k => body.Length >= k.Length * 2 && U16.GetString(body, 0, k.Length * 2) == k).OrderByDescending(k => k.Length).FirstOrDefault()
            ?? (body.Length >= 8 ? U16.GetString(body, 0, 8) : "");

        /// <summary>Builds one frame: header, tag, then the fields written in order.</summary>
        public sealed class Body
        {
            readonly MemoryStream ms = new MemoryStream();
            public Body(string tag) { Bytes(U16.GetBytes(tag)); }
            public Body Bytes(byte[] b) { ms.Write(b, 0, b.Length); return this; }
            public Body I32(int v) => Bytes(BitConverter.GetBytes(v));
            public Body I64(long v) => Bytes(BitConverter.GetBytes(v));
            public Body I16(short v) => Bytes(BitConverter.GetBytes(v));
            public Body U16v(ushort v) => Bytes(BitConverter.GetBytes(v));
            public Body F64(double v) => Bytes(BitConverter.GetBytes(v));
            public Body U8(byte v) { ms.WriteByte(v); return this; }
            public Body Bool(bool v) => U8(v ? (byte)1 : (byte)0);
            /// <summary>UTF-8 text cut at a character boundary to at most <paramref name="width"/> bytes, then padded.</summary>
            public Body Fixed(string s, int width, byte pad = 0)
            {
                byte[] f = new byte[width];
                for (int i = 0; i < width; i++) f[i] = pad;
                int o = 0;
                foreach (char ch in s ?? "")
                {
                    byte[] cb = Encoding.UTF8.GetBytes(ch.ToString());
                    if (o + cb.Length > width) break;
                    Array.Copy(cb, 0, f, o, cb.Length);
                    o += cb.Length;
                }
                return Bytes(f);
            }
            public Body Code(string code) => Fixed(code, 6);
            /// <summary>6 characters as 12 UTF-16 bytes (space padded).</summary>
            public Body Code12(string code) => Bytes(U16.GetBytes((code ?? "").PadRight(6).Substring(0, 6)));
            /// <summary>UTF-16 text with no length (runs to the end of the body).</summary>
            public Body Text(string s) => Bytes(U16.GetBytes(s ?? ""));
            /// <summary>Int32 byte count, then the UTF-16 text.</summary>
            public Body Str(string s) { byte[] b = U16.GetBytes(s ?? ""); I32(b.Length); return Bytes(b); }
            public int Length => (int)ms.Length;
            public byte[] Payload() => ms.ToArray();
            public byte[] Frame()
            {
                byte[] body = ms.ToArray();
                byte[] f = new byte[8 + body.Length];
                Array.Copy(Marker, 0, f, 0, 4);
                Array.Copy(BitConverter.GetBytes(body.Length), 0, f, 4, 4);
                Array.Copy(body, 0, f, 8, body.Length);
                return f;
            }
        }

        /// <summary>Reads fields from a body, starting after the tag.</summary>
        public sealed class Reader
        {
            readonly byte[] b;
            public int Pos = 8;
            public Reader(byte[] body) { b = body; }
            public int Left => b.Length - Pos;
            public bool Has(int n) => Pos + n <= b.Length;
            void Need(int n) { if (!Has(n)) throw new InvalidDataException("body too short"); }
            public int I32() { Need(4); int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
            public long I64() { Need(8); long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
            public short I16() { Need(2); short v = BitConverter.ToInt16(b, Pos); Pos += 2; return v; }
            public double F64() { Need(8); double v = BitConverter.ToDouble(b, Pos); Pos += 8; return v; }
            public byte U8() { Need(1); return b[Pos++]; }
            public string Fixed(int width) { Need(width); string s = Encoding.UTF8.GetString(b, Pos, width); Pos += width; return s.TrimEnd('\0').Trim(); }
            public string Code() => Fixed(6);
            public string Code12() { Need(12); string s = U16.GetString(b, Pos, 12); Pos += 12; return s.Trim(); }
            public string U16Fixed(int bytes) { Need(bytes); string s = U16.GetString(b, Pos, bytes); Pos += bytes; return s; }
            public string Text() { string s = U16.GetString(b, Pos, Math.Max(0, Left)); Pos = b.Length; return s; }
            public string Str() { int n = I32(); if (n < 0) throw new InvalidDataException("negative text length"); Need(n); string s = U16.GetString(b, Pos, n); Pos += n; return s; }
        }

        // A field spec is a string of type letters, one per field, in wire order:
        //   i Int32, l Int64, h Int16, d double, b byte (0/1 flags), c code (6 UTF-8 bytes),
        //   s Int32 byte count + UTF-16 text, t TimeSpan ticks (text HH:mm:ss), D DateTime ticks
        //   (text yyyy-MM-dd HH:mm:ss or yyyyMMdd).
        // Data files keep the fields as text in the same order, so a record goes file ⇄ wire with one spec.

        public static Body WriteFields(Body w, string spec, string[] f)
        {
            for (int i = 0; i < spec.Length; i++)
            {
                string v = i < f.Length ? f[i] : "";
                switch (spec[i])
                {
                    case 'i': w.I32(ToInt(v)); break;
                    case 'l': w.I64(ToLong(v)); break;
                    case 'h': w.I16((short)ToInt(v)); break;
                    case 'd': w.F64(ToDouble(v)); break;
                    case 'b': w.U8((byte)ToInt(v)); break;
                    case 'c': w.Code(v); break;
                    case 's': w.Str(v); break;
                    case 't': w.I64(string.IsNullOrEmpty(v) ? 0 : TimeSpan.Parse(v, Inv).Ticks); break;
                    case 'D': w.I64(ToDate(v).Ticks); break;
                    default: throw new ArgumentException("spec " + spec);
                }
            }
            return w;
        }

        public static string[] ReadFields(Reader r, string spec)
        {
            var f = new string[spec.Length];
            for (int i = 0; i < spec.Length; i++)
            {
                switch (spec[i])
                {
                    case 'i': f[i] = r.I32().ToString(Inv); break;
                    case 'l': f[i] = r.I64().ToString(Inv); break;
                    case 'h': f[i] = r.I16().ToString(Inv); break;
                    case 'd': f[i] = r.F64().ToString("R", Inv); break;
                    case 'b': f[i] = r.U8().ToString(Inv); break;
                    case 'c': f[i] = r.Code(); break;
                    case 's': f[i] = r.Str(); break;
                    case 't': f[i] = new TimeSpan(r.I64()).ToString(@"hh\:mm\:ss", Inv); break;
                    case 'D': f[i] = new DateTime(r.I64()).ToString("yyyy-MM-dd HH:mm:ss", Inv); break;
                    default: throw new ArgumentException("spec " + spec);
                }
            }
            return f;
        }

        /// <summary>Wire size of a spec without 's' fields.</summary>
        public static int FixedSize(string spec)
        {
            int n = 0;
            foreach (char c in spec) n += c == 'i' ? 4 : c == 'h' ? 2 : c == 'b' ? 1 : c == 'c' ? 6 : 8;
            return n;
        }

        public static int ToInt(string v) => int.TryParse(v, NumberStyles.Integer, Inv, out int x) ? x : (int)ToDouble(v);
        public static long ToLong(string v) => long.TryParse(v, NumberStyles.Integer, Inv, out long x) ? x : (long)ToDouble(v);
        public static double ToDouble(string v) => double.TryParse(v, NumberStyles.Float, Inv, out double x) ? x : 0;
        public static string Num(double v) => v.ToString("R", Inv);
        public static DateTime ToDate(string v)
        {
            if (string.IsNullOrEmpty(v)) return DateTime.MinValue;
            if (v == "today") return DateTime.Today;
            string[] fmts = { "yyyy-MM-dd HH:mm:ss", "yyyyMMdd", "yyyy-MM-dd", "yyyyMMddHHmmss" };
            return DateTime.TryParseExact(v, fmts, Inv, DateTimeStyles.None, out DateTime d) ? d : DateTime.MinValue;
        }
    }
}
