// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Mask) — not the vendor's code.
// Written from the project's callers: a spin editor's Mask.EditMask (e.g. "###,###,###") and MaskType.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple }

    /// <summary>Input mask of a text editor. A numeric mask ("###,###,###") groups the digits while the
    /// value is edited; the editors parse the text back ignoring the group separators.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }

        /// <summary>.NET format string for the edited number ("N00" as is; "###,###.#" → "#,0.#"), or null.</summary>
        internal string NumericFormat
        {
            get
            {
                string m = EditMask;
                if (string.IsNullOrEmpty(m)) return null;
                if (System.Text.RegularExpressions.Regex.IsMatch(m, "^[NnFfDd][0-9]*$")) return m;
                if (m.IndexOfAny(new[] { '#', '0' }) < 0) return null;
                int dot = m.IndexOf('.');
                string head = dot < 0 ? m : m.Substring(0, dot);
                string f = head.Contains(",") ? "#,0" : "0";
                if (dot >= 0) f += "." + m.Substring(dot + 1).Replace(",", "");
                return f;
            }
        }
    }
}
