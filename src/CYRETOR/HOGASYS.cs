using System;

namespace CYRETOR
{
    /// <summary>
    /// KRX 호가단위 (2023.1 개편, 코스피·코스닥 공통):
    /// 2천 미만 1, 5천 미만 5, 2만 미만 10, 5만 미만 50, 20만 미만 100, 50만 미만 500, 그 이상 1,000원.
    /// 상·하한가는 기준가 ±30% 를 호가단위로 안쪽 절사.
    /// </summary>
    public static class HOGASYS
    {
        /// <summary>가격 p 가 속한 구간의 호가단위.</summary>
        public static long GetHogaUnit(long p)
        {
            if (p < 2000) return 1;
            if (p < 5000) return 5;
            if (p < 20000) return 10;
            if (p < 50000) return 50;
            if (p < 200000) return 100;
            if (p < 500000) return 500;
            return 1000;
        }

        /// <summary>호가단위에 맞게 내림.</summary>
        public static long HogaArrangeDown(long p)
        {
            if (p <= 0) return 0;
            long u = GetHogaUnit(p);
            return p / u * u;
        }

        /// <summary>HogaArrangeDown 과 같다 (옛 이름).</summary>
        public static long ArrnageDwn(long p) => HogaArrangeDown(p);

        /// <summary>호가단위에 맞게 올림.</summary>
        public static long HogaArrangeUp(long p)
        {
            if (p <= 0) return 0;
            long d = HogaArrangeDown(p);
            if (d == p) return p;
            long up = d + GetHogaUnit(d);
            return up;
        }

        /// <summary>가장 가까운 호가 (같은 거리면 위).</summary>
        public static long HogaArrangeNearest(double p)
        {
            if (p <= 0) return 0;
            long dn = HogaArrangeDown((long)Math.Floor(p));
            long up = dn + GetHogaUnit(dn);
            return (p - dn) < (up - p) ? dn : up;
        }

        /// <summary>호가 p 에서 n 틱 아래 (0 아래로는 0).</summary>
        public static long GetDownN(long p, int n)
        {
            long v = HogaArrangeDown(p);
            for (int i = 0; i < n && v > 0; i++)
                v = HogaArrangeDown(v - 1);
            return v;
        }

        /// <summary>호가 p 에서 n 틱 위.</summary>
        public static long GetUpN(long p, int n)
        {
            long v = HogaArrangeDown(p);
            for (int i = 0; i < n; i++) v += GetHogaUnit(v);
            return v;
        }

        /// <summary>_high 에서 _low 까지 내려가는 틱 수 (_low 가 더 크면 음수).</summary>
        public static int GetCountTicks(long _high, long _low)
        {
            if (_high <= 0 || _low <= 0) return 0;
            if (_high < _low) return -GetCountTicks(_low, _high);
            int cnt = 0;
            long v = HogaArrangeDown(_high);
            long target = HogaArrangeDown(_low);
            while (v > target && cnt < 100000)
            {
                v = HogaArrangeDown(v - 1);
                cnt++;
            }
            return cnt;
        }

        /// <summary>상한가 = 기준가 × 1.3 을 호가단위로 내림.</summary>
        public static long GetCalculSanghanga(long _기준가)
        {
            if (_기준가 <= 0) return 0;
            return HogaArrangeDown((long)Math.Floor(_기준가 * 1.3));
        }

        /// <summary>하한가 = 기준가 × 0.7 을 호가단위로 올림.</summary>
        public static long GetCalculHahanga(long _기준가)
        {
            if (_기준가 <= 0) return 0;
            return HogaArrangeUp((long)Math.Ceiling(_기준가 * 0.7));
        }

        /// <summary>주문가격 검사: 0(시장가)이거나 호가단위에 맞는 양수면 true.</summary>
        public static bool ValidateHogaCheck(long p)
        {
            if (p == 0) return true;
            if (p < 0) return false;
            return HogaArrangeDown(p) == p;
        }
    }
}
