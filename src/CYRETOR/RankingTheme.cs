/*
 * Gives each stock one representative theme tag, writes it as an extra line of the ranking row
 * text, and later reads that line back to custom-draw the grid cell. SetMap stores the server's
 * theme map, and ApplyPositions needs the same version and matching array sizes before it does
 * anything. ApplyPositions resolves stock codes to JM objects through the global dictionary and
 * caches the result in _res. It then sets each JM.테마태그 and records the tagged stocks in _tagged,
 * so that stale tags can be cleared later. Append writes the line in a format IsThemeLine
 * recognises, and DrawJmCell checks the last line of the display text with IsThemeLine.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CYRETOR
{
    /// <summary>
    /// 거래대금 순위의 테마 표시 모듈.
    /// 서버가 보낸 테마 맵(버전·테마명·큰우산·종목코드·소속)과 테마별 위치/역할로 종목마다 대표 테마 태그를 붙이고,
    /// 행 텍스트에 테마 줄을 덧붙이며, 셀 그리기는 행 텍스트의 마지막 줄만 읽고 그린다.
    /// </summary>
    public static class RankingTheme
    {
        /// <summary>대형 표식 기준 시총.</summary>
        private const long BIG_CAP = 5000;
        /// <summary>종목 줄과 테마 줄 사이의 최대 간격(픽셀).</summary>
        private const int GAP_MAX = 4;
        /// <summary>표시할 동료 수.</summary>
        public const int PEER_LINES = 3;
        /// <summary>소멸 테마(등수 없음) 줄의 접두.</summary>
        private const string DORMANT_PREFIX = "· ";

        /// <summary>종목의 대표 테마 태그.</summary>
        public sealed class ThemeTag
        {
            /// <summary>테마 등수(0 이하=소멸). 낮을수록 강하다.</summary>
            public readonly int 등수;
            public readonly string 테마명;
            public readonly byte 역할; // 0=없음 1=대장 2=부1 3=부2
            /// <summary>
            /// This is the stock's position within the theme as passed to ApplyPositions. It is
            /// never 0 there, because position 0 is skipped.
            /// </summary>
            public readonly int 위치;
            /// <summary>
            /// Up to PEER_LINES other members of the same theme, taken in position order. It is
            /// null when there are none.
            /// </summary>
            public readonly JM[] 동료;

            public ThemeTag(int _등수, string _테마명, byte _역할, int _위치, JM[] _동료)
            {
                등수 = _등수; 테마명 = _테마명; 역할 = _역할; 위치 = _위치; 동료 = _동료;
            }
        }

        /// <summary>서버가 보낸 테마 맵 원본.</summary>
        private sealed class RawMap
        {
            public string 버전;
            public string[] 테마명;
            public bool[] 큰우산;
            public string[] 코드;
            /// <summary>
            /// This array is parallel to 코드, and each entry holds theme indices into 테마명. Entry k
            /// of a stock pairs with _pos[s][k] and _role[s][k] in ApplyPositions.
            /// </summary>
            public ushort[][] 소속;
        }

        /// <summary>
        /// Readers copy _raw into a local once, so every check and every use inside a call refers
        /// to the same map, even if SetMap replaces it meanwhile.
        /// </summary>
        static volatile RawMap _raw;
        static Resolved _res;
        /// <summary>
        /// These are the stocks that currently carry a tag, kept so that the next ApplyPositions or
        /// ClearPositions can set their tags to null.
        /// </summary>
        static readonly HashSet<JM> _tagged = new HashSet<JM>();

        /// <summary>등수(1..255)와 테마명이 있을 때만 태그를 만든다.</summary>
        public static ThemeTag MakeTag(int _rank, string _themeName, int _slot, JM[] _peers)
        {
            // The slot is used both as the role, truncated to a byte, and as the position. For
            // example, slots 1 to 3 print as 대장/부1/부2 in Append, and slot 5 prints as "5위".
            if (_rank <= 0 || _rank > 255 || string.IsNullOrEmpty(_themeName)) return null;
            return new ThemeTag(_rank, _themeName, (byte)_slot, _slot, _peers);
        }

        public static bool HasMap { get => _raw != null; }
        public static string MapVersion { get => _raw?.버전 ?? ""; }

        /// <summary>최신 테마 맵(버전·테마명·큰우산·종목코드·소속)으로 교체한다.</summary>
        public static void SetMap(string _ver, string[] _names, bool[] _generic, string[] _codes, ushort[][] _themes)
        {
            _raw = new RawMap { 버전 = _ver, 테마명 = _names, 큰우산 = _generic, 코드 = _codes, 소속 = _themes };
        }

        /// <summary>버전·종목 수·테마 수가 현재 맵과 같을 때만 종목별 소속을 준다. 다르면 null.</summary>
        public static ushort[][] MapThemesFor(string _ver, int _stockCnt, int _themeCnt)
        {
            var r = _raw;
            // A caller whose version, stock count or theme count differs from the current map gets
            // null. For example, a map with 2000 codes and 300 themes answers only for (same
            // version, 2000, 300).
            return r != null && r.버전 == _ver && r.코드.Length == _stockCnt && r.테마명.Length == _themeCnt ? r.소속 : null;
        }

        /// <summary>코드→JM 해석 결과. 미해석이 많으면 30초마다 다시 해석한다.</summary>
        private sealed class Resolved
        {
            public RawMap 원본;      // 어느 맵을 해석한 건지(SetMap 교체 감지)
            public JM[] 종목;        // 코드 순서와 같은 배열. null = 미해석
            public int[] 식구수;     // 테마별 소속 종목 수
            public int 미해석;
            public DateTime 해석시각; // 미해석 재시도 스로틀(30초)
        }

        private static Resolved Resolve(RawMap raw)
        {
            var dic = CYRETOR.Global.Value.GlobalSise.jmDic;
            var res = new Resolved
            {
                원본 = raw,
                종목 = new JM[raw.코드.Length],
                식구수 = new int[raw.테마명.Length],
                해석시각 = DateTime.Now
            };
            for (int s = 0; s < raw.코드.Length; s++)
            {
                // Theme sizes count every listed stock, including ones that don't resolve. Theme
                // indices past the end of 테마명 are ignored.
                foreach (ushort t in raw.소속[s]) if (t < res.식구수.Length) res.식구수[t]++;
                JM jm;
                // A code that is missing, or maps to null, leaves a null slot and raises 미해석.
                // ApplyPositions then skips that stock.
                if (dic.TryGetValue(raw.코드[s], out jm) && jm != null) res.종목[s] = jm;
                else res.미해석++;
            }
            return res;
        }

        /// <summary>
        /// Returns -1 when there is no map, the version differs, or the array lengths don't match
        /// the map. Otherwise it returns how many stocks were tagged. A _rankByTheme value of 0
        /// means the theme has no rank.
        /// </summary>
        public static int ApplyPositions(string _ver, ushort[] _rankByTheme, ushort[][] _pos, byte[][] _role)
        {
            var raw = _raw;
            if (raw == null || raw.버전 != _ver) return -1;
            if (_pos.Length != raw.코드.Length || _rankByTheme.Length != raw.테마명.Length) return -1;
            var res = _res;
            // The cache is rebuilt when it is missing, when it belongs to a replaced map, or when
            // more than 100 codes are unresolved and the last try was over 30 seconds ago.
            if (res == null || res.원본 != raw || (res.미해석 > 100 && (DateTime.Now - res.해석시각).TotalSeconds > 30))
                _res = res = Resolve(raw);

            int nT = raw.테마명.Length;
            // 테마별 멤버 = (위치, JM) 쌍 → 위치순
            var bucket = new List<KeyValuePair<int, JM>>[nT];
            for (int s = 0; s < raw.코드.Length; s++)
            {
                var jm = res.종목[s];
                if (jm == null) continue;
                var themes = raw.소속[s];
                // Only the overlap of the stock's theme list and its position list is read, so a
                // shorter _pos row silently drops the trailing themes.
                for (int k = 0; k < themes.Length && k < _pos[s].Length; k++)
                {
                    // A position of 0 means the stock has no place in that theme this round.
                    if (_pos[s][k] == 0 || themes[k] >= nT) continue;
                    if (bucket[themes[k]] == null) bucket[themes[k]] = new List<KeyValuePair<int, JM>>();
                    bucket[themes[k]].Add(new KeyValuePair<int, JM>(_pos[s][k], jm));
                }
            }
            var sorted = new JM[nT][];
            for (int t = 0; t < nT; t++)
            {
                if (bucket[t] == null) continue;
                // Members are ordered by ascending position. List.Sort is not stable, so the order
                // of members with equal positions is not fixed.
                bucket[t].Sort((a, b) => a.Key.CompareTo(b.Key));
                var arr = new JM[bucket[t].Count];
                for (int i = 0; i < arr.Length; i++) arr[i] = bucket[t][i].Value;
                sorted[t] = arr;
            }

            // 종목마다 대표 테마 1개(등수 있는 테마 우선, 그중 가장 강한 테마)
            var tagged = new HashSet<JM>();
            for (int s = 0; s < raw.코드.Length; s++)
            {
                var jm = res.종목[s];
                if (jm == null) continue;
                var themes = raw.소속[s];
                int best = -1;
                for (int k = 0; k < themes.Length && k < _pos[s].Length; k++)
                {
                    if (_pos[s][k] == 0 || themes[k] >= nT) continue;
                    // The first usable theme seeds best, and every later theme replaces it only if
                    // Better ranks it stronger.
                    if (best < 0 || Better(themes[k], themes[best], _rankByTheme, raw.큰우산, res.식구수)) best = k;
                }
                if (best < 0) continue;
                int th = themes[best];
                // Roles are kept only for ranked themes. Unranked themes get role 0, so Append
                // shows "N위" instead of a role name.
                byte role = _rankByTheme[th] > 0 ? _role[s][best] : (byte)0;
                jm.테마태그 = new ThemeTag(_rankByTheme[th], raw.테마명[th], role, _pos[s][best], Peers(sorted[th], jm));
                tagged.Add(jm);
            }
            // Stocks tagged last round but not in this one lose their tag. Stocks tagged again
            // already got a new tag object above.
            foreach (var old in _tagged) if (!tagged.Contains(old)) old.테마태그 = null;
            _tagged.Clear(); _tagged.UnionWith(tagged);
            return tagged.Count;
        }

        /// <summary>붙인 태그를 모두 지운다.</summary>
        public static void ClearPositions()
        {
            foreach (var jm in _tagged) jm.테마태그 = null; _tagged.Clear();
        }

        /// <summary>강도 비교: 등수 있음 > 낮은 등수 > 큰우산 아닌 쪽 > 식구 수 많음.</summary>
        private static bool Better(int a, int b, ushort[] rk, bool[] generic, int[] size)
        {
            // Worked example: rank 2 beats rank 5. Ranked beats unranked. Between two unranked
            // themes, a non-generic one beats a 큰우산 one. Two otherwise-equal themes fall back to
            // the larger member count.
            bool rA = rk[a] > 0, rB = rk[b] > 0;
            if (rA != rB) return rA;
            if (rA) return rk[a] < rk[b];
            bool gA = generic[a], gB = generic[b];
            if (gA != gB) return !gA; // 큰우산이 아닌 구체 테마가 이긴다
            return size[a] > size[b];
        }

        /// <summary>동료=대표 테마의 위치순으로 앞선 종목 최대 3개(자기 제외).</summary>
        private static JM[] Peers(JM[] _ordered, JM _self)
        {
            if (_ordered == null) return null;
            var ps = new List<JM>(PEER_LINES);
            // The stock itself is skipped by reference and does not use up one of the PEER_LINES
            // slots.
            foreach (var o in _ordered) { if (ps.Count >= PEER_LINES) break; if (ReferenceEquals(o, _self)) continue; ps.Add(o); }
            return ps.Count > 0 ? ps.ToArray() : null;
        }

        public static string PeerText(JM _jm)
        {
            var tag = _jm?.테마태그;
            // Returns null when there is no tag or no peers, so callers can treat "nothing to
            // show" uniformly.
            if (tag == null || tag.동료 == null || tag.동료.Length == 0) return null;
            var sb = new System.Text.StringBuilder(48);
            foreach (var p in tag.동료)
            {
                if (p == null) continue;
                if (sb.Length > 0) sb.Append('\n');
                // MySetting.isKijunHoga switches both the rate here and the market cap in Append
                // to their 호가-based fields.
                double v = MySetting.isKijunHoga ? p.현재등락률_호가 : p.현재등락률;
                // Each peer line reads as name(rate), with one decimal place, for example
                // "A(3.2)".
                sb.Append(p.종목명).Append('(').Append(v.ToString("0.0")).Append(')');
            }
            return sb.Length > 0 ? sb.ToString() : null;
        }

        /// <summary>행 텍스트 끝에 테마 줄("N등 테마 역할" 또는 소멸 접두 줄)을 붙인다.</summary>
        public static string Append(string _baseText, JM _jm)
        {
            var tag = _jm?.테마태그;
            if (tag == null) return _baseText;
            long cap = MySetting.isKijunHoga ? _jm.시총_호가 : _jm.시총;
            // Market caps at or above BIG_CAP (5000) add the " (대형)" suffix.
            string big = cap >= BIG_CAP ? " (대형)" : "";
            // 역할: 대장=1, 부1=2, 부2=3, 그 외는 위치
            string pos = tag.역할 == 1 ? "대장" : tag.역할 == 2 ? "부1" : tag.역할 == 3 ? "부2" : tag.위치 + "위";
            // An unranked theme line starts with DORMANT_PREFIX, for example "\n· X 4위". Ranked
            // lines read like "\n3등 X 대장 (대형)".
            if (tag.등수 <= 0) return _baseText + "\n" + DORMANT_PREFIX + tag.테마명 + " " + pos + big;
            return _baseText + "\n" + tag.등수 + "등 " + tag.테마명 + " " + pos + big;
        }

        /// <summary>테마 줄인가 = 소멸 접두 또는 "숫자등 "으로 시작.</summary>
        public static bool IsThemeLine(string _line)
        {
            if (string.IsNullOrEmpty(_line)) return false;
            if (_line.StartsWith(DORMANT_PREFIX, StringComparison.Ordinal)) return true;
            // Counts the leading digits, then needs '등' and a space right after them. "12등 X"
            // passes, while "등 X" and "12등" fail.
            int i = 0; while (i < _line.Length && char.IsDigit(_line[i])) i++;
            return i > 0 && i + 1 < _line.Length && _line[i] == '등' && _line[i + 1] == ' ';
        }

        static readonly AppearanceObject 이름Appear = MakeAppear(RankingValue.RankFont, Color.White);
        static readonly AppearanceObject 테마Appear = MakeAppear(new Font("굴림", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 129), Color.Silver);

        static AppearanceObject MakeAppear(Font _font, Color _fore)
        {
            var a = new AppearanceObject();
            a.Font = _font;
            a.ForeColor = _fore;
            a.TextOptions.VAlignment = VertAlignment.Top;
            a.TextOptions.HAlignment = HorzAlignment.Near;
            a.TextOptions.WordWrap = WordWrap.Wrap;
            a.Options.UseFont = a.Options.UseForeColor = a.Options.UseTextOptions = true;
            return a;
        }

        static int _이름H, _테마H;

        /// <summary>
        /// The line height is measured once from a single glyph on the first draw and reused
        /// afterwards. If measuring throws, the font height is used instead.
        /// </summary>
        static int 이름LineH(RowCellCustomDrawEventArgs e) { if (_이름H == 0) try { _이름H = (int)Math.Ceiling(이름Appear.CalcTextSize(e.Cache, "가", 1000).Height); } catch { _이름H = RankingValue.RankFont.Height; } return _이름H; }
        static int 테마LineH(RowCellCustomDrawEventArgs e) { if (_테마H == 0) try { _테마H = (int)Math.Ceiling(테마Appear.CalcTextSize(e.Cache, "가", 1000).Height); } catch { _테마H = 테마Appear.Font.Height; } return _테마H; }

        /// <summary>셀 텍스트의 마지막 줄이 테마 줄이거나 첫 줄이 "Vi"로 끝나면 배경을 지우고
        /// 이름 줄들과 테마 줄을 직접 그린다. 해당 없으면 false=호출측 원래 그리기.
        /// _askWall=true면 빨간 테두리를 그린다.</summary>
        public static bool DrawJmCell(RowCellCustomDrawEventArgs e, bool _askWall)
        {
            string txt = e.DisplayText;
            if (string.IsNullOrEmpty(txt)) return false;
            // The text is split on '\n' only, so each line is trimmed of '\r' separately.
            var l = txt.Split('\n');
            if (l.Length < 2) return false;
            string th = l[l.Length - 1].Trim('\r');
            bool thJm = IsThemeLine(th);
            // A first line ending in "Vi" (in any case) also triggers custom drawing, even when
            // there is no theme line.
            bool renw = l[0].Trim().EndsWith("Vi", StringComparison.OrdinalIgnoreCase);
            if (!thJm && !renw) return false;
            e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
            int nameH = 이름LineH(e), thH = 테마LineH(e);
            // With a theme line, at most 2 name lines are drawn above it. Without one, at most 3
            // lines are drawn. For example, 4 lines ending in a theme line give nL = min(3, 2) =
            // 2.
            int nL = Math.Min(thJm ? l.Length - 1 : l.Length, thJm ? 2 : 3);
            int contentH = nL * nameH + (thJm ? thH : 0);
            // The gap uses the leftover height, capped at GAP_MAX. Example: cell height 50, nameH
            // 16 and thH 14 give contentH 46, so the gap is min(4, 4) = 4.
            int thGap = thJm ? Math.Min(GAP_MAX, Math.Max(0, e.Bounds.Height - contentH)) : 0; // 종목/테마 분리 간격
            int blockH = contentH + thGap;
            // The block is centred vertically. When it is taller than the cell, drawing starts at
            // the top edge.
            int y = e.Bounds.Y + Math.Max(0, (e.Bounds.Height - blockH) / 2);
            int x = e.Bounds.X + 2;
            int w = Math.Max(4, e.Bounds.Width - 4);
            // 이름Appear is a shared static appearance, so its fore colour is reset from the cell's
            // own appearance on every draw.
            이름Appear.ForeColor = e.Appearance.ForeColor;
            for (int i = 0; i < nL; i++)
            {
                이름Appear.DrawString(e.Cache, l[i].Trim('\r'), new Rectangle(x, y, w, nameH));
                y += nameH;
            }
            if (thJm) 테마Appear.DrawString(e.Cache, th, new Rectangle(x, y + thGap, w, thH));
            if (_askWall)
            {
                // The 2-pixel border sits 1 pixel inside the cell bounds.
                using (var wp = new Pen(Color.FromArgb(255, 0, 64), 2.0f))
                e.Cache.DrawRectangle(wp, new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 3, e.Bounds.Height - 3));
            }
            // The focus rectangle is drawn last so that it stays on top of the text and the
            // border.
            DrawFocusRect(e, _askWall);
            return true;
        }

        /// <summary>포커스 셀에 점선 테두리를 그린다. 색은 배경 밝기에 따라 흰/검.</summary>
        static void DrawFocusRect(RowCellCustomDrawEventArgs e, bool _askWall)
        {
            var view = e.Column?.View as GridView;
            if (view == null) return;
            if (view.FocusRectStyle == DrawFocusRectStyle.None) return;
            // Only the focused cell, meaning the focused row handle and the same column object,
            // gets the dotted frame.
            if (view.FocusedRowHandle != e.RowHandle || !ReferenceEquals(view.FocusedColumn, e.Column)) return;
            // The frame moves further inward when the red border is present, so the two don't
            // overlap.
            int inset = _askWall ? 3 : 1;
            var r = new Rectangle(e.Bounds.X + inset, e.Bounds.Y + inset, e.Bounds.Width - inset * 2 - 1, e.Bounds.Height - inset * 2 - 1);
            if (r.Width <= 0 || r.Height <= 0) return;
            var bg = e.Appearance.BackColor;
            // Uses the weighted luma (299/587/114). For example, background (200,200,200) gives
            // 200, which picks black. An empty background colour picks white.
            using (var p = new Pen(bg.IsEmpty || (bg.R * 299 + bg.G * 587 + bg.B * 114) / 1000 < 128 ? Color.White : Color.Black))
            {
                p.DashStyle = DashStyle.Dot;
                e.Cache.DrawRectangle(p, r);
            }
        }
    }
}
