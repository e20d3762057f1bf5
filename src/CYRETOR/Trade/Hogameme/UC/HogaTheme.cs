/*
 * Shared colour constants and a process-wide font cache for the order screen's custom controls and
 * grid columns. Colours are fixed static values. Fonts are built on demand, one per size and
 * style, and reused by every caller.
 */
using System.Collections.Generic;
using System.Drawing;

namespace CYRETOR.Trade.Hogameme.UC
{
    /// <summary>호가매매 화면 공통 색/글꼴 (다크 테마). 상승=빨강, 하락=파랑.</summary>
    public static class HogaTheme
    {
        public static readonly Color C_Up = Color.FromArgb(255, 85, 85);
        public static readonly Color C_Down = Color.FromArgb(85, 153, 255);
        public static readonly Color C_Cur = Color.FromArgb(96, 96, 96);
        public static readonly Color C_SellBg = Color.FromArgb(13, 27, 42);
        public static readonly Color C_BuyBg = Color.FromArgb(42, 13, 13);

        public const string FontName = "맑은 고딕";
        /// <summary>
        /// Keyed by size and style. Fonts are never removed or disposed, so the cache grows only
        /// with the number of distinct pairs ever requested.
        /// </summary>
        private static readonly Dictionary<(float, FontStyle), Font> _fonts = new Dictionary<(float, FontStyle), Font>();

        /// <summary>크기/스타일별로 한 번만 만들어 공유하는 글꼴 (호출 측에서 Dispose 하지 않는다).</summary>
        public static Font Font(float size, FontStyle style)
        {
            // Locked so concurrent callers share one instance: calling Font(9f, Bold) twice
            // returns the same object, and only the first call creates it.
            lock (_fonts)
            {
                if (!_fonts.TryGetValue((size, style), out Font f))
                {
                    f = new Font(FontName, size, style);
                    _fonts[(size, style)] = f;
                }
                return f;
            }
        }
    }
}
