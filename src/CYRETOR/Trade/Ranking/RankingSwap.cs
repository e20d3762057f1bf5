/*
 * Holds the latest pair of values passed to Set and turns it into a strength flag and a display
 * line. NaN in either value means no reading yet.
 */
using System;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 삼/닉 29분 MA 모멘텀 진단 레지스트리(진단전용).
    /// 배지·툴팁 텍스트만 제공.
    /// </summary>
    public static class RankingSwap
    {
        private sealed class Snap
        {
            public readonly double sam; public readonly double hy;
            public Snap(double s, double h) { sam = s; hy = h; }
        }
        /// <summary>
        /// The pair is swapped as one volatile reference. Readers copy it to a local first, so both
        /// values come from the same Set call.
        /// </summary>
        private static volatile Snap _snap = new Snap(double.NaN, double.NaN);

        public static void Set(double samsung, double hynix) { _snap = new Snap(samsung, hynix); }

        /// <summary>NaN=워밍업(완료봉 부족) 또는 값 미설정.</summary>
        public static bool IsStrong()
        {
            var s = _snap;
            // 0.01 is one percentage point, because Pct multiplies by 100. Example: sam 0.012 and
            // hy 0.025 give 0.013 > 0.01, so true.
            return !double.IsNaN(s.sam) && !double.IsNaN(s.hy) && Math.Abs(s.hy - s.sam) > 0.01;
        }

        public static string DisplayText()
        {
            var s = _snap;
            if (double.IsNaN(s.sam) || double.IsNaN(s.hy))
                return "삼/닉 29분 모멘텀: 워밍업 중…(완료봉 21개 대기)";
            double d = s.hy - s.sam;
            string lead = d > 0.01 ? "→ 하이닉스 우위" : (d < -0.01 ? "→ 삼성 우위" : "(중립, 1%p 이내)");
            return "삼성 " + Pct(s.sam) + "   │   하이닉스 " + Pct(s.hy) + "   │   차(닉−삼) " + Pct(d) + "p   " + lead;
        }
        /// <summary>
        /// The format shows a sign for non-zero values: 0.013 becomes "+1.30%" and zero becomes
        /// "0.00%".
        /// </summary>
        private static string Pct(double x) { return (x * 100.0).ToString("+0.00;-0.00;0.00") + "%"; }
    }
}
