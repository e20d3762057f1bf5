/*
 * Holds one daily candle: date, open/high/low/close, volume, adjustment fields and a sign string.
 * The constructor copies every argument, and the trailing ones default to 0 or "".
 */
using System;

namespace CYRETOR
{
    public class BongDay
    {
        public DateTime 날자;
        public double 시가;
        public double 고가;
        public double 저가;
        public double 종가;
        public double 거래량;
        public double 수정비율;
        public double 거래대금;
        public long 수정구분;
        public double 수정주가반영항목;
        public double 수정거래대금;
        public string 부호;

        public BongDay(DateTime _날자, double _시가, double _고가, double _저가, double _종가, double _거래량, double _수정비율, double _거래대금 = 0, long _수정구분 = 0, double _수정주가반영항목 = 0, double _수정거래대금 = 0, string _부호 = "")
        {
            날자 = _날자; 시가 = _시가; 고가 = _고가; 저가 = _저가; 종가 = _종가;
            거래량 = _거래량; 수정비율 = _수정비율; 거래대금 = _거래대금;
            수정구분 = _수정구분; 수정주가반영항목 = _수정주가반영항목; 수정거래대금 = _수정거래대금; 부호 = _부호;
        }
    }
}
