/*
 * Applies today's split ratio: each JM whose ratio is above 0 and not 1.0 gets adjusted final and
 * hogameme prices and a recomputed N-day seed, and the all-stock pass then reapplies option Nday
 * overrides.
 */
using CYRETOR;

namespace FINAL
{
    public static class SujungGlobal
    {
        public static void 전종목적용()
        {
            foreach (JM jm in MyGlobal.JmDic.Values) 종목적용(jm);
            MaGlobal.전종목nDay반영();
        }

        // 오늘분할비율 != 1.0 인 종목에만 수정주가 적용 후 N일 이동평균 시드 보정
        public static void 종목적용(JM jm)
        {
            if (jm == null) return;

            double ratio = jm.final.오늘분할비율;
            if (ratio <= 0.0 || ratio == 1.0) return;

            jm.final.Apply오늘수정주가(ratio);
            jm.hogameme.Apply오늘수정주가(ratio);
            MaGlobal.분할시드보정(jm);
        }
    }
}
