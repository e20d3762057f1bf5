/*
 * Builds one grid row for the CD status screen from a HAVE, copying the stock name and, when 매매구분
 * is "매수" or "매도", that side's CD flag, time, planned and sent figures and note from have.ranking.
 * Any other 매매구분 leaves those fields at their defaults.
 */
namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// cmd 상태 보여주는 화면에서 사용되는 개체임
    /// </summary>
    public class CD_DSP
    {
        public HAVE have { get; set; }
        public bool 여부 { get; set; }
        #region 그리드와 매칭되는 DataSorce 관련 클래스는 명확하게 "Get, Set" 으로 쓰는게 경우에 따라 곤란하다... (디서블일 때 변경할 수 없다..=공식으로 그렇다..)
        public string 종목명 { get; set; }
        public string 매매구분 { get; set; }
        public int 시간 { get; set; }
        public long 예정수량금액 { get; set; }
        public long 주문수량금액 { get; set; }
        public string 비고 { get; set; }
        #endregion

        public CD_DSP(HAVE _have, string _매매구분)
        {
            have = _have;
            종목명 = have.종목명;
            매매구분 = _매매구분;

            // A 매수 row takes the buy side's amounts and a 매도 row takes the sell side's share
            // quantities into the same two long columns. Values are copied once here, so later
            // changes in have.ranking do not show until a new row is built.
            if (매매구분 == "매수")
            {
                여부 = have.ranking.CdMs_여부;
                시간 = have.ranking.CdMs_시간;
                예정수량금액 = have.ranking.CdMs_예정금액;
                주문수량금액 = have.ranking.CdMs_전송금액;
                비고 = have.ranking.CdMs_비고;
            }
            else if (매매구분 == "매도")
            {
                여부 = have.ranking.CdMd_여부;
                시간 = have.ranking.CdMd_시간;
                예정수량금액 = have.ranking.CdMd_예정수량;
                주문수량금액 = have.ranking.CdMd_전송수량;
                비고 = have.ranking.CdMd_비고;
            }
        }
    }
}
