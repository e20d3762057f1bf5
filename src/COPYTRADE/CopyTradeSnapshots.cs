/*
 * Holds read-only records of a driver's reported holdings. Each item carries a stock code, an
 * average price and a quantity. A snapshot groups those items under a driver name, together with
 * the time it was reported and the time it was received.
 */
using System;
using System.Collections.Generic;

namespace COPYTRADE
{
    public class 운전자보유항목
    {
        public string 종목코드 { get; }
        public int 평균가격 { get; }
        public int 보유수량 { get; }
        public 운전자보유항목(string _종목코드, int _평균가격, int _보유수량)
        {
            this.종목코드 = _종목코드;
            this.평균가격 = _평균가격;
            this.보유수량 = _보유수량;
        }
    }

    public class 운전자보유스냅샷
    {
        public string 운전자 { get; }
        public DateTime 시각 { get; }
        public DateTime 수신시각 { get; }
        // 운전자가 보고한 그대로 보관
        public List<운전자보유항목> 항목들 { get; }
        public 운전자보유스냅샷(string _운전자, DateTime _시각, List<운전자보유항목> _항목들)
        {
            this.운전자 = _운전자;
            this.시각 = _시각;
            this.수신시각 = DateTime.Now;
            this.항목들 = _항목들;
        }
        /// <summary>
        /// Takes 수신시각 from the caller instead of stamping the local clock as the other constructor
        /// does.
        /// </summary>
        public 운전자보유스냅샷(string _운전자, DateTime _시각, DateTime _수신시각, List<운전자보유항목> _항목들)
        {
            this.운전자 = _운전자;
            this.시각 = _시각;
            this.수신시각 = _수신시각;
            this.항목들 = _항목들;
        }
    }
}
