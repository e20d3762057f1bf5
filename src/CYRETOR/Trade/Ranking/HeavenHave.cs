
/*
 * Record whose constructor fills the two code strings, 평균매수단가 and 보유수량; jm, 종목명 and 등락률 are not
 * set by it and stay null or zero until assigned through their public setters.
 */
namespace CYRETOR.Trade.Ranking
{
    public class HeavenHave
    {
        public JM jm { get; set; }
        public string 종목코드 { get; set; }
        public string 종목명 { get; set; }
        public string 유발etf종목코드 { get; set; }
        public long 보유수량 { get; set; }
        public double 평균매수단가 { get; set; }
        public double 등락률 { get; set; }
        public HeavenHave(string _유발etf종목코드, string _종목코드, double _평균매수단가, long _보유수량)
        {
            유발etf종목코드 = _유발etf종목코드;
            종목코드 = _종목코드;
            평균매수단가 = _평균매수단가;
            보유수량 = _보유수량;
        }
    }
}
