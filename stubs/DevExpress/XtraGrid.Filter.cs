// Stand-in for DevExpress WinForms XtraGrid filter criteria (ActiveFilterString): not the vendor's code.
// Parses the criteria text the project builds — "[f] = 'v'", "Contains([f], 'x') Or Contains([f], 'y')",
// comparisons, And/Or/Not, Like, In, Is Null — into a predicate over the view's list rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid.Views.Base
{
    internal sealed class FilterParser
    {
        readonly string s;
        readonly ColumnView view;
        int p;

        public FilterParser(string text, ColumnView view) { s = text; this.view = view; }

        public Func<int, bool> Parse()
        {
            var e = Or();
            Skip();
            if (p < s.Length) throw new FormatException("Unexpected text in filter at " + p + ": " + s.Substring(p));
            return r => Truth(e(r));
        }

        static bool Truth(object o) => o is bool b ? b : o != null && !(o is DBNull) && !(o is string x && x.Length == 0);

        void Skip() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }
        bool Word(string w)
        {
            Skip();
            if (string.Compare(s, p, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            int e = p + w.Length;
            if (char.IsLetter(w[0]) && e < s.Length && (char.IsLetterOrDigit(s[e]) || s[e] == '_')) return false;
            p = e; return true;
        }
        void Expect(string w) { if (!Word(w)) throw new FormatException("'" + w + "' expected in filter at " + p); }

        Func<int, object> Or()
        {
            var l = And();
            while (Word("Or") || Word("||")) { var a = l; var b = And(); l = r => Truth(a(r)) || Truth(b(r)); }
            return l;
        }
        Func<int, object> And()
        {
            var l = Not();
            while (Word("And") || Word("&&")) { var a = l; var b = Not(); l = r => Truth(a(r)) && Truth(b(r)); }
            return l;
        }
        Func<int, object> Not()
        {
            if (Word("Not") || Word("!")) { var a = Not(); return r => !Truth(a(r)); }
            return Cmp();
        }
        Func<int, object> Cmp()
        {
            var a = Primary();
            Skip();
            foreach (var op in new[] { "<>", "!=", "<=", ">=", "==", "=", "<", ">" })
            {
                if (!Word(op)) continue;
                var b = Primary();
                switch (op)
                {
                    case "=": case "==": return r => Eq(a(r), b(r));
                    case "<>": case "!=": return r => !Eq(a(r), b(r));
                    case "<": return r => Cmp(a(r), b(r)) < 0;
                    case ">": return r => Cmp(a(r), b(r)) > 0;
                    case "<=": return r => Cmp(a(r), b(r)) <= 0;
                    default: return r => Cmp(a(r), b(r)) >= 0;
                }
            }
            if (Word("Like")) { var b = Primary(); return r => Like(Convert.ToString(a(r)), Convert.ToString(b(r))); }
            if (Word("Is"))
            {
                bool neg = Word("Not"); Expect("Null");
                return r => { var v = a(r); bool n = v == null || v is DBNull; return neg ? !n : n; };
            }
            if (Word("In"))
            {
                Expect("(");
                var items = new List<Func<int, object>>();
                do { items.Add(Primary()); } while (Word(","));
                Expect(")");
                return r => { var v = a(r); foreach (var i in items) if (Eq(v, i(r))) return true; return false; };
            }
            if (Word("Between"))
            {
                Expect("("); var lo = Primary(); Expect(","); var hi = Primary(); Expect(")");
                return r => { var v = a(r); return Cmp(v, lo(r)) >= 0 && Cmp(v, hi(r)) <= 0; };
            }
            return a;
        }

        Func<int, object> Primary()
        {
            Skip();
            if (p >= s.Length) throw new FormatException("Filter ends too early");
            char c = s[p];
            if (c == '(') { p++; var e = Or(); Expect(")"); return e; }
            if (c == '[')
            {
                int e = s.IndexOf(']', p);
                if (e < 0) throw new FormatException("']' expected in filter");
                string field = s.Substring(p + 1, e - p - 1); p = e + 1;
                return r => view.GetFieldValue(r, field);
            }
            if (c == '\'' || c == '"' || c == '#')
            {
                char q = c == '#' ? '#' : c; var sb = new StringBuilder(); p++;
                while (p < s.Length)
                {
                    if (s[p] == q) { if (p + 1 < s.Length && s[p + 1] == q) { sb.Append(q); p += 2; continue; } p++; break; }
                    sb.Append(s[p++]);
                }
                object lit = sb.ToString();
                if (c == '#' && DateTime.TryParse((string)lit, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt)) lit = dt;
                return r => lit;
            }
            if (char.IsDigit(c) || (c == '-' || c == '.') && p + 1 < s.Length && char.IsDigit(s[p + 1]))
            {
                int st = p++;
                while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) p++;
                string num = s.Substring(st, p - st);
                // The type suffix letter is skipped, and the type comes only from whether there is
                // a dot: long without one, decimal with one. So 1.5d reads as decimal 1.5 and 2m
                // as long 2. In the DevExpress criteria language the suffix picks the type (m
                // decimal, d double, f single, L long).
                if (p < s.Length && "mMdDfFlL".IndexOf(s[p]) >= 0) p++;
                object v = num.Contains(".") ? (object)decimal.Parse(num, CultureInfo.InvariantCulture) : long.Parse(num, CultureInfo.InvariantCulture);
                return r => v;
            }
            if (char.IsLetter(c) || c == '_')
            {
                int st = p;
                while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '_' || s[p] == '.')) p++;
                string id = s.Substring(st, p - st);
                Skip();
                if (p < s.Length && s[p] == '(') { p++; return Function(id); }
                if (id.Equals("True", StringComparison.OrdinalIgnoreCase)) return r => true;
                if (id.Equals("False", StringComparison.OrdinalIgnoreCase)) return r => false;
                if (id.Equals("Null", StringComparison.OrdinalIgnoreCase)) return r => null;
                return r => view.GetFieldValue(r, id);
            }
            throw new FormatException("Unexpected '" + c + "' in filter at " + p);
        }

        Func<int, object> Function(string name)
        {
            var args = new List<Func<int, object>>();
            Skip();
            if (p < s.Length && s[p] == ')') p++;
            else { do { args.Add(Or()); } while (Word(",")); Expect(")"); }
            Func<int, string> A(int i) => r => i < args.Count ? Convert.ToString(args[i](r), CultureInfo.CurrentCulture) ?? "" : "";
            var a0 = A(0); var a1 = A(1);
            switch (name.ToLowerInvariant())
            {
                case "contains": return r => a0(r).IndexOf(a1(r), StringComparison.CurrentCultureIgnoreCase) >= 0;
                case "startswith": return r => a0(r).StartsWith(a1(r), StringComparison.CurrentCultureIgnoreCase);
                case "endswith": return r => a0(r).EndsWith(a1(r), StringComparison.CurrentCultureIgnoreCase);
                case "isnull": return r => { var v = args[0](r); return v == null || v is DBNull; };
                case "isnullorempty": return r => a0(r).Length == 0;
                case "upper": return r => a0(r).ToUpper();
                case "lower": return r => a0(r).ToLower();
                case "trim": return r => a0(r).Trim();
                case "len": return r => (long)a0(r).Length;
                // Any name other than the nine above throws here. The DevExpress criteria language
                // also has functions such as Iif, Substring and Concat.
                default: throw new FormatException("Unknown filter function " + name);
            }
        }

        static bool Eq(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na && nb;
            return Cmp(a, b) == 0;
        }

        /// <summary>Compares, turning a text literal into the other side's type (number, date, bool).</summary>
        static int Cmp(object a, object b)
        {
            if (a is string sa && !(b is string)) a = Coerce(sa, b);
            else if (b is string sb && !(a is string)) b = Coerce(sb, a);
            if (a is string x && b is string y) return string.Compare(x, y, StringComparison.CurrentCulture);
            return ColumnView.CompareValues(a, b);
        }
        static object Coerce(string text, object like)
        {
            if (like == null || like is DBNull) return text;
            if (ColumnView.IsNumber(like) && decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) return d;
            if (like is DateTime && DateTime.TryParse(text, out var dt)) return dt;
            if (like is bool && bool.TryParse(text, out var bo)) return bo;
            return text;
        }

        /// <summary>SQL-style LIKE: % any run, _ one character; case-insensitive.</summary>
        public static bool Like(string text, string pattern)
        {
            if (text == null || pattern == null) return false;
            var rx = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(text, rx, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }
}
