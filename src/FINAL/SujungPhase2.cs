using System.Collections.Concurrent;
using System.Collections.Generic;
using CYRETOR;
using CYRETOR.Global.Value;

namespace FINAL
{
    // ================================================================
    //  수정주가 Phase 2 — 종목별 분할 적용
    //
    //  ■ 핵심 메커니즘
    //    1) 예정 종목 셋(`수정주가예정종목`)의 각 종목에서 정규장 첫 체결로 ratio 계산
    //    2) 종목별로 `JM.오늘분할비율 = ratio` 세팅, 기준가/상한가/하한가 재계산
    //       → SujungGlobal.종목적용 호출
    //    3) 처리 끝나면 `수정주가예정종목[code] = true` 마킹
    // ================================================================
    public static class SujungPhase2
    {
        public static void Init()
        {
            GlobalSise.ChegyulReceived -= OnChegyul;
            GlobalSise.ChegyulReceived += OnChegyul;
        }

        private static void OnChegyul(ChegyulPacket p)
        {
            if (p == null) return;
            // Only packets with 장정보 "00" are used.
            if (p.장정보 != "00") return;

            ConcurrentDictionary<string, bool> scheduled = GlobalSise.수정주가예정종목;
            if (scheduled.Count == 0) return;
            // Unscheduled stocks, and stocks already marked, are skipped.
            if (!scheduled.TryGetValue(p.종목코드, out bool mark) || mark) return;
            if (!GlobalSise.jmDic.TryGetValue(p.종목코드, out JM jm)) return;

            double 등락배수 = 1.0 + (p.등락률 / 100.0);
            // A change of -100% or worse would make the multiplier zero or negative, so the
            // division is skipped.
            if (등락배수 <= 0.0) return;
            double ed = p.가격 / 등락배수;
            if (ed <= 0.0) return;

            List<Day> dayList = jm.final?.DayList;
            if (dayList == null || dayList.Count == 0) return;
            long y = dayList[0].closeRaw;
            if (y <= 0L) return;

            // ratio = y / ed
            //   y  = DayList[0].closeRaw (전일종가)
            //   ed = p.가격 / (1 + 등락률/100) = 기준가
            // ratio < 0.02 또는 > 50 은 합리 범위 밖으로 보고 적용 없이 처리 완료만 표시.
            double ratio = y / ed;
            // Example: 전일 50,000 and 기준가 10,000 give ratio 5. Out-of-range ratios are still
            // marked, so they are not retried.
            if (ratio <= 0.0 || ratio < 0.02 || ratio > 50.0)
            {
                scheduled[p.종목코드] = true;
                return;
            }

            jm.오늘분할비율 = ratio;

            // At a 0% change the price is itself the base price. Otherwise ed is snapped to the
            // nearest tick.
            long 분할가 = p.등락률 == 0.0 ? (long)p.가격 : HOGASYS.HogaArrangeNearest(ed);
            if (분할가 > 0) { jm.기준가 = 분할가; jm.상한가 = HOGASYS.GetCalculSanghanga(분할가); jm.하한가 = HOGASYS.GetCalculHahanga(분할가); }

            SujungGlobal.종목적용(jm);

            // After this mark, every later tick for this stock returns early.
            scheduled[p.종목코드] = true;

            // A failure while logging is swallowed. The adjustment is already applied and marked.
            try
            {
                MyGlobal.AddLog(로그구분.시스템, $"[수정주가Phase2] {jm.종목명}({p.종목코드}) 기준가={ed:0.##}→{분할가} 전일={y} ratio={ratio:0.0000} 상한={jm.상한가} 하한={jm.하한가}");
            }
            catch { }
        }
    }
}
