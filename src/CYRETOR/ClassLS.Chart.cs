/*
 * Builds daily, weekly or monthly (t8410) and minute (t8412) chart queries and returns the rows as
 * a ClassChartItem. Each request fills the input block and reads the continuation key from the
 * non-repeating output block. It walks the repeated block from last row to first, so the list runs
 * newest first, and converts each row with 봉. On an error the request is only logged and _cb is
 * not called.
 */
using System;
using System.Globalization;
using XingApiLib;

namespace CYRETOR
{
    public static partial class ClassLS
    {
        /// <summary>
        /// t8410 일/주/월봉. _gubun "2" 일 "3" 주 "4" 월, _qrycnt 건수, _연속 이면 _cts_date 부터 이어서.
        /// 응답은 ClassChartItem(최근 → 과거 순, chart_cts_date = 다음 조회 키)으로 _cb 에.
        /// </summary>
        public static void RequestChart8410(string _shcode, string _gubun, string _qrycnt, bool _연속, string _cts_date, Action<ClassChartItem> _cb)
        {
            요청("t8410", q =>
            {
                const string I = "t8410InBlock";
                q.SetFieldData(I, "shcode", 0, _shcode);
                q.SetFieldData(I, "gubun", 0, _gubun);
                q.SetFieldData(I, "qrycnt", 0, _qrycnt);
                // An empty start date with today as the end date makes the query count back from
                // today for _qrycnt rows.
                q.SetFieldData(I, "sdate", 0, "");
                q.SetFieldData(I, "edate", 0, DateTime.Now.ToString("yyyyMMdd"));
                // The key is sent only when _연속 is true; otherwise the query starts fresh even if
                // a key was passed. A null key becomes "".
                q.SetFieldData(I, "cts_date", 0, _연속 ? _cts_date ?? "" : "");
                q.SetFieldData(I, "comp_yn", 0, "N");
                q.SetFieldData(I, "sujung", 0, "Y");
            }, q =>
            {
                const string B = "t8410OutBlock1";
                // The next-page key comes from the non-repeating block. Passing it back with _연속
                // true fetches older rows.
                var item = new ClassChartItem { shcode = _shcode, xaqNumber = 8410, chart_cts_date = 필드(q, "t8410OutBlock", "cts_date") };
                int n = q.GetBlockCount(B);
                // 응답은 과거 → 최근 순. 화면은 받은 순서대로 앞에 끼우므로 최근 → 과거 순으로 넘긴다.
                for (int i = n - 1; i >= 0; i--)
                    item.chartList.Add(봉(q, B, i, 필드(q, B, "date", i), ""));
                _cb?.Invoke(item);
            }, err => MyLog.WriteNetLog("[t8410] " + _shcode + " " + err));
        }

        /// <summary>
        /// t8412 분봉. _ncnt 분 단위, _당일만 이면 당일 것만, _기준 까지, _qrycnt 건수, _연속 이면 cts 키로 이어서.
        /// </summary>
        public static void RequestChart8412(string _shcode, string _ncnt, bool _당일만, DateTime _기준, string _qrycnt, bool _연속,
            string _cts_date, string _cts_time, Action<ClassChartItem> _cb)
        {
            요청("t8412", q =>
            {
                const string I = "t8412InBlock";
                q.SetFieldData(I, "shcode", 0, _shcode);
                q.SetFieldData(I, "ncnt", 0, _ncnt);
                q.SetFieldData(I, "qrycnt", 0, _qrycnt);
                // _당일만 is sent as "1" when true and "0" otherwise.
                q.SetFieldData(I, "nday", 0, _당일만 ? "1" : "0");
                q.SetFieldData(I, "sdate", 0, "");
                q.SetFieldData(I, "stime", 0, "");
                // The end date comes from _기준 instead of today, so minute queries can start from
                // an earlier day.
                q.SetFieldData(I, "edate", 0, _기준.ToString("yyyyMMdd"));
                q.SetFieldData(I, "etime", 0, "");
                // Minute paging needs both a date key and a time key, and both are sent only when
                // continuing.
                q.SetFieldData(I, "cts_date", 0, _연속 ? _cts_date ?? "" : "");
                q.SetFieldData(I, "cts_time", 0, _연속 ? _cts_time ?? "" : "");
                q.SetFieldData(I, "comp_yn", 0, "N");
            }, q =>
            {
                const string B = "t8412OutBlock1";
                var item = new ClassChartItem
                {
                    shcode = _shcode, xaqNumber = 8412,
                    chart_cts_date = 필드(q, "t8412OutBlock", "cts_date"),
                    chart_cts_time = 필드(q, "t8412OutBlock", "cts_time"),
                };
                int n = q.GetBlockCount(B);
                // Each row passes both its date and its time, so 봉 builds a full timestamp, not a
                // date alone.
                for (int i = n - 1; i >= 0; i--)
                    item.chartList.Add(봉(q, B, i, 필드(q, B, "date", i), 필드(q, B, "time", i)));
                _cb?.Invoke(item);
            }, err => MyLog.WriteNetLog("[t8412] " + _shcode + " " + err));
        }

        static ChartItem 봉(RawQuery q, string B, int i, string date, string time)
        {
            // The time is padded on the right to six digits. For example, "0930" becomes "093000",
            // which parses as 09:30:00.
            string t = (time ?? "").PadRight(6, '0');
            // With an empty time only yyyyMMdd is parsed. If parsing fails, dt stays
            // DateTime.MinValue and the bar is still returned.
            DateTime.TryParseExact(date + (time.Length > 0 ? t.Substring(0, 6) : ""), time.Length > 0 ? "yyyyMMddHHmmss" : "yyyyMMdd",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt);
            return new ChartItem
            {
                date = dt,
                open = q.GetFieldDataDouble(B, "open", i),
                high = q.GetFieldDataDouble(B, "high", i),
                low = q.GetFieldDataDouble(B, "low", i),
                close = q.GetFieldDataDouble(B, "close", i),
                jdiff_vol = q.GetFieldDataDouble(B, "jdiff_vol", i),
                value = q.GetFieldDataDouble(B, "value", i),
                jongchk = q.GetFieldDataLong(B, "jongchk", i),
                rate = q.GetFieldDataFloat(B, "rate", i),
                pricechk = q.GetFieldDataInt(B, "pricechk", i),
                ratevalue = q.GetFieldDataDouble(B, "ratevalue", i),
                sign = 필드(q, B, "sign", i),
                sjopen = q.GetFieldDataDouble(B, "open", i),
                sjhigh = q.GetFieldDataDouble(B, "high", i),
                sjlow = q.GetFieldDataDouble(B, "low", i),
                sjclose = q.GetFieldDataDouble(B, "close", i),
            };
        }
    }
}
