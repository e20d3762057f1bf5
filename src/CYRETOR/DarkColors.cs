using System.Drawing;
using System.Windows.Forms;

namespace CYRETOR
{
    /// <summary>
    /// 다크모드 전용 전역 색상 상수
    /// </summary>
    public static class DarkColors
    {
        /// <summary>
        /// Rises are drawn in red and falls in blue.
        /// </summary>
        public static readonly Color Up = Color.FromArgb(231, 76, 60);   // 상승(빨강)
        public static readonly Color Down = Color.FromArgb(52, 152, 219);  // 하락(파랑)
    }
}
