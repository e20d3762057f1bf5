using System;
using System.Text;

namespace XingApiLib
{
    /// <summary>
    /// v1.96: 실시간 raw 바이트 필드 추출 유틸 (서버 레이어).
    /// 모든 실시간 TR(S3_, S2_, K3_, O3_ 등) 파싱에 공용 사용.
    /// </summary>
    public static class RealDataHelper
    {
        /// <summary>
        /// Code page 949 is the EUC-KR-compatible Korean page. .NET Framework provides it without
        /// registering an encoding provider.
        /// </summary>
        private static readonly Encoding _euckr = Encoding.GetEncoding(949);

        /// <summary>
        /// EUC-KR → UTF-16 문자열 (앞뒤 공백 제거).
        /// </summary>
        public static string Rs(byte[] d, int s, int l)
            => _euckr.GetString(d, s, l).Trim();

        /// <summary>
        /// 부호 있는 정수 파싱.
        /// </summary>
        public static long Rl(byte[] d, int s, int l)
        {
            // A failed parse leaves the out value at 0, so empty or non-numeric text returns 0.
            long.TryParse(Rs(d, s, l), out long r);
            return r;
        }

        /// <summary>
        /// 부동소수점 파싱. dec&gt;0 이고 소수점이 없으면 10^dec 으로 나눔.
        /// </summary>
        public static double Rd(byte[] d, int s, int l, int dec = 0)
        {
            string str = Rs(d, s, l);
            double.TryParse(str, out double r);
            // Example: "12345" with dec 2 gives 123.45. Text that already has a point is not
            // scaled.
            if (dec > 0 && !str.Contains(".")) r /= Math.Pow(10, dec);
            return r;
        }

        /// <summary>
        /// 정수 파싱.
        /// </summary>
        public static int Ri(byte[] d, int s, int l)
        {
            int.TryParse(Rs(d, s, l), out int r);
            return r;
        }
    }
}
