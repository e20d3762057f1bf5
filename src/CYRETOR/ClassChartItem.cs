/*
 * ClassChartItem holds a stock code, continuation date/time for the next query, an int that starts
 * at -1 and the list of ChartItem rows. Each ChartItem is one candle with open/high/low/close and
 * extra numeric and sign fields.
 */
using System;
using System.Collections.Generic;

namespace CYRETOR
{
    public class ClassChartItem
    {
        public string shcode { get; set; }

        public string chart_cts_date { get; set; } // CTS 날짜(다음 조회 시작 일자)
        /// <summary>
        /// Defaults to "", whereas chart_cts_date starts null.
        /// </summary>
        public string chart_cts_time { get; set; } = ""; // CTS_TIME (다음 조회 시작 시각, HHmmss)

        public int xaqNumber { get; set; } = -1;

        /// <summary>
        /// A public field that starts as an empty list.
        /// </summary>
        public List<ChartItem> chartList = new List<ChartItem>();
    }

    public class ChartItem
    {
        public DateTime date { get; set; }
        public double open { get; set; }
        public double high { get; set; }
        public double low { get; set; }
        public double close { get; set; }
        public double jdiff_vol { get; set; }
        public double value { get; set; }
        public long jongchk { get; set; }
        public double rate { get; set; }
        public int pricechk { get; set; }
        public double ratevalue { get; set; }
        public string sign { get; set; }
        public double sjopen { get; set; }
        public double sjhigh { get; set; }
        public double sjlow { get; set; }
        public double sjclose { get; set; }
    }
}
