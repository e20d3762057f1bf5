/*
 * Plain data holders with no logic beyond constructors that copy their arguments into fields. The
 * one exception is HOOBO, which keeps its text field 캡션후보여부 in step with isHoobo. AUTOJOKUN is
 * only settable properties. Four of its properties have initializers; each other one starts at
 * false or zero.
 */
using System;
using CYRETOR.Global.Value;

namespace CYRETOR
{
    public class CANDLE
    {
        public long open { get; set; }
        public long high { get; set; }
        public long low { get; set; }
        public long close { get; set; }
        public long volume { get; set; }
        public long value { get; set; }
        /// <summary>
        /// A CANDLE whose dateTime was never assigned holds DateTime.MinValue rather than a real
        /// time. The six price and amount fields start at zero.
        /// </summary>
        public DateTime dateTime { get; set; } = DateTime.MinValue;

    }
    public class CHOBONG
    {
        public DateTime time { get; set; }
        public long 집계체결건수Ms { get; set; }
        public long 집계거래대금Ms { get; set; }
        public long 집계체결건수Md { get; set; }
        public long 집계거래대금Md { get; set; }
        /// <summary>
        /// Copies the five arguments in parameter order, with no checks on the values.
        /// </summary>
        public CHOBONG(DateTime _time, long _집계체결건수Ms, long _집계거래대금Ms, long _집계체결건수Md, long _집계거래대금Md)
        {
            this.time = _time;
            this.집계체결건수Ms = _집계체결건수Ms;
            this.집계거래대금Ms = _집계거래대금Ms;
            this.집계체결건수Md = _집계체결건수Md;
            this.집계거래대금Md = _집계거래대금Md;
        }

    }
    public class HOOBO
    {
        public JM jm { get; set; }
        public string 종목명 { get; set; }
        public bool isHoobo { get; set; } = false;
        public double rate { get; set; }
        public string rank { get; set; }
        public string 캡션후보여부 { get; set; }
        public string 테마들 { get; set; }
        /// <summary>
        /// 종목명 is read from _jm only here, so a later change to jm.종목명 does not show in this field.
        /// </summary>
        public HOOBO(JM _jm, bool _isHoobo, string _테마들)
        {
            this.jm = _jm;
            this.종목명 = jm.종목명;
            this.isHoobo = _isHoobo;
            // 캡션후보여부 is the text form of isHoobo: "O" when true, "X" when false.
            this.캡션후보여부 = isHoobo ? "O" : "X";
            this.테마들 = _테마들;
        }
        /// <summary>
        /// Use this rather than the isHoobo setter: assigning isHoobo directly leaves 캡션후보여부
        /// showing the old "O" or "X".
        /// </summary>
        public void SetIsHoobo(bool _isHoobo)
        {
            this.isHoobo = _isHoobo;
            this.캡션후보여부 = isHoobo ? "O" : "X";
        }
    }
    public class MSITEM
    {
        /// <summary>
        /// chetime starts as the moment the instance is created, not as any trade time, until it is
        /// assigned.
        /// </summary>
        public DateTime chetime = DateTime.Now;
        public string mmgb = "";
        public long price = 0;
        public long cnt = 0;
        public long value = 0;
        public double rate = 0;
    }
    public class sangJanItem
    {
        public int idx;
        public string gb;
        public DateTime time;
        public long cnt;
        public bool is10hoga;
        /// <summary>
        /// Plain copy of the five arguments; idx, gb and the other fields are public and can be
        /// changed afterwards.
        /// </summary>
        public sangJanItem(int _idx, string _gb, DateTime _time, long _cnt, bool _is10hoga)
        {
            this.idx = _idx;
            this.gb = _gb;
            this.time = _time;
            this.cnt = _cnt;
            this.is10hoga = _is10hoga;
        }
    }
    public class sangMdItem
    {
        public int idx;
        public DateTime time;
        public long cnt;
        public sangMdItem(int _idx, DateTime _time, long _cnt)
        {
            this.idx = _idx;
            this.time = _time;
            this.cnt = _cnt;
        }
    }
    /// <summary>
    /// All the properties below have plain getters and setters. Only 일퍼업 (1), 가변매수비율 (0.3), 매수금액종류
    /// (1) and 매도시간 (50) start at non-zero values.
    /// </summary>
    public class AUTOJOKUN
    {
        public bool 매수가능 { get; set; }
        public bool 후보여부 { get; set; }
        public bool 일퍼업여부 { get; set; }
        public double 일퍼업 { get; set; } = 1;
        public bool 거래대금매수10s여부 { get; set; }
        public double 거래대금매수10s { get; set; }
        public bool 매수체결건수여부 { get; set; }
        public long 매수체결건수 { get; set; }
        public bool 체결건수순위여부 { get; set; }
        public long 체결건수순위 { get; set; }
        public bool 추종ETF정배열여부 { get; set; }
        public bool 추종ETF20일선유지여부 { get; set; }
        public bool 고가범위여부 { get; set; }
        public double 고가범위율 { get; set; }
        public bool 현재가의라인값범위여부 { get; set; }
        public double 현재가의라인값범위 { get; set; }
        public bool 시총여부 { get; set; }
        public long 시총 { get; set; }
        public long 매수고정금액 { get; set; }
        public long 최소가변금액 { get; set; }
        public long 최대가변금액 { get; set; }
        public double 가변매수비율 { get; set; } = 0.3;

        public int n틱수 { get; set; }
        public int 매수금액종류 { get; set; } = 1;
        // 자동매도
        public bool 자동매도여부 { get; set; }
        public bool 여부_특정호가청산 { get; set; }
        public int 조건_특정호가청산 { get; set; }

        public bool 여부_익절 { get; set; }
        public double 익절률 { get; set; }
        public bool 여부_손절 { get; set; }
        public double 손절률 { get; set; }
        public bool 여부_고가따라가기 { get; set; }
        public double 조건_고가이격률 { get; set; }

        public bool 여부_고가따라가기틱수 { get; set; }
        public int 조건_틱수 { get; set; }
        public bool 여부_체결순위로손절 { get; set; }
        public int 조건_체결건수순위_손절 { get; set; }
        public int 매도시간 { get; set; } = 50;
        public bool 조건_상한가시상한가매도 { get; set; }
    }
}
