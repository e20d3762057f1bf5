/*
 * Settings bag with no logic. Each 여부_* switch sits next to a numeric value, with 자동매도여부, 홀딩비율 and
 * 조건_상한가시상한가매도 standing alone. 매도시간 starts at 50, while every other property starts false or zero.
 */
namespace CYRETOR.Trade.Ranking
{
    public class PresetChungsan
    {
        public bool 자동매도여부 { get; set; }
        public int 매도시간 { get; set; } = 50;
        public long 홀딩비율 { get; set; }


        public bool 여부_익절 { get; set; }
        public double 익절률 { get; set; }

        public bool 여부_손절 { get; set; }
        public double 손절률 { get; set; }

        public bool 여부_특정호가청산 { get; set; }
        public int 조건_특정호가청산 { get; set; }

        public bool 여부_체결순위로손절 { get; set; }
        public int 조건_체결건수순위_손절 { get; set; }

        public bool 여부_고가따라가기틱수 { get; set; }
        public int 조건_틱수 { get; set; }

        public bool 여부_고가따라가기 { get; set; }
        public double 조건_고가이격률 { get; set; }

        public bool 조건_상한가시상한가매도 { get; set; }

    }
}
