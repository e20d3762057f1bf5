using System;
using System.Collections.Generic;

namespace CYRETOR
{
    /// <summary>
    /// 종목 마스터 한 건(t8436)과 실시간 시세. 모듈별 값은 ranking/final/copy/hogameme 에 둔다.
    /// 가격은 원 단위 long, 등락률은 %, 시총은 억 단위.
    /// </summary>
    public partial class JM
    {
        #region 마스터 (t8436)
        public string 종목코드 { get; set; }
        public string 종목명 { get; set; }
        /// <summary>종목 선택 칸 (FrmFollowEtf): 코드와 이름, 자동 필터가 어느 쪽으로도 찾는다.</summary>
        public string 종목코드종목명 => 종목코드 + " " + 종목명;
        /// <summary>"1" 코스피, "2" 코스닥</summary>
        public string 시장구분 { get; set; } = "";
        /// <summary>"0" 일반, "1" ETF, "2" ETN</summary>
        public string etf구분 { get; set; } = "0";
        /// <summary>대체거래소(NXT) 거래 가능 종목</summary>
        public bool isNxt { get; set; }
        public long 기준가 { get; set; }
        public long 상한가 { get; set; }
        public long 하한가 { get; set; }
        public long 상장주식수 { get; set; }
        public long 유통주식수 { get; set; }
        public DateTime 상장일자 { get; set; }
        public int 위탁증거금율 { get; set; }
        public int 신용증거금율 { get; set; }
        public int 대용가 { get; set; }
        #endregion

        #region 시세 (체결)
        public long 현재가 { get; set; }
        public double 현재등락률 { get; set; }
        public long 시가 { get; set; }
        public long 고가 { get; set; }
        public long 저가 { get; set; }
        public long 거래량 { get; set; }
        public long 거래대금 { get; set; }
        // KRX 체결만 반영한 값 (통합 시세와 구분)
        public long 현재가Krx { get; set; }
        public long 시가Krx { get; set; }
        public long 고가Krx { get; set; }
        public long 저가Krx { get; set; }
        /// <summary>당일 수정주가 분할비율 (1 = 없음). jm.final.오늘분할비율 과 같은 값.</summary>
        public double 오늘분할비율 { get; set; } = 1.0;

        /// <summary>시가총액(억) = 현재가 × 상장주식수.</summary>
        public long 시총 => (long)(현재가 * (double)상장주식수 / 100000000d);
        /// <summary>회전율(회) = 거래량 / 유통주식수 (유통주식수가 없으면 상장주식수).</summary>
        public double 회전율
        {
            get
            {
                long 분모 = 유통주식수 > 0 ? 유통주식수 : 상장주식수;
                return 분모 > 0 ? 거래량 / (double)분모 : 0;
            }
        }
        /// <summary>당일 고가 대비 현재가 이격(%) — 고가에 가까울수록 작다.</summary>
        public double 고현이격률 => 고가 > 0 && 현재가 > 0 ? (고가 - 현재가) * 100.0 / 고가 : 0;

        /// <summary>
        /// 체결 반영. _거래소 가 KRX 이면 KRX 전용 값도 갱신한다.
        /// </summary>
        public void SetCheValue(double _가격, double _등락률, double _고가, double _저가, long _누적거래량, 거래소 _거래소 = 거래소.KRX)
        {
            long price = (long)_가격;
            현재가 = price;
            현재등락률 = _등락률;
            if (_고가 > 0) 고가 = (long)_고가;
            if (_저가 > 0) 저가 = (long)_저가;
            if (_누적거래량 > 0) 거래량 = _누적거래량;
            if (_거래소 == 거래소.KRX)
            {
                현재가Krx = price;
                if (시가Krx <= 0) 시가Krx = price;
                if (_고가 > 0) 고가Krx = (long)_고가;
                if (_저가 > 0) 저가Krx = (long)_저가;
            }
        }
        #endregion

        #region 호가
        public HOGA hoga = new HOGA();
        public HOGA hogaNxt = new HOGA();

        /// <summary>
        /// 호가 기준가격: 매수1호가(지금 팔 수 있는 값). 호가가 없으면 현재가.
        /// </summary>
        public long 현재가_호가 => hoga.매수호가[0] > 0 ? hoga.매수호가[0] : 현재가;
        public double 현재등락률_호가 => 기준가 > 0 && 현재가_호가 > 0 ? (현재가_호가 - 기준가) * 100.0 / 기준가 : 현재등락률;
        public long 시총_호가 => (long)(현재가_호가 * (double)상장주식수 / 100000000d);

        /// <summary>매도 10호가 중 한 호가의 최대 금액(원).</summary>
        public long 매도벽금액
        {
            get
            {
                long max = 0;
                for (int i = 0; i < 10; i++)
                {
                    long v = hoga.매도호가[i] * hoga.매도잔량[i];
                    if (v > max) max = v;
                }
                return max;
            }
        }
        /// <summary>매도벽: 한 호가에 10억 이상 쌓인 매도 잔량.</summary>
        public bool IsAskWall => 매도벽금액 >= 1000000000L;
        #endregion

        #region VI
        /// <summary>"0" 해제, "1" 정적, "2" 동적, "3" 정적+동적</summary>
        public string vi구분 { get; set; } = "0";
        public long vi발동가격 { get; set; }
        public long vi정적기준가격 { get; set; }
        public DateTime vi해제예정시각pc { get; set; }
        #endregion

        #region 서버 수신 값
        public CYRETOR.RankingTheme.ThemeTag 테마태그 { get; set; }
        public List<int> 테마IDs { get; set; } = new List<int>();
        /// <summary>과거 일별 거래량 오름차순 (거래이력): 전체 기간 / 52주.</summary>
        public int[] 거래량정렬전체 { get; set; }
        public int[] 거래량정렬52 { get; set; }
        public byte 노바이등급 { get; set; }
        public long 외인수급 { get; set; }
        public long 기관수급 { get; set; }
        public long 수급합계 { get; set; }
        public DateTime 수급수신시각 { get; set; }
        public long 외인수급누적 { get; set; }
        public long 기관수급누적 { get; set; }
        public long 수급합계누적 { get; set; }
        public DateTime 수급누적수신시각 { get; set; }
        public int 파워맵외인억 { get; set; }
        public int 파워맵기관억 { get; set; }
        public DateTime 파워맵수신시각 { get; set; }
        public int 키움조회순위 { get; set; }
        /// <summary>추출 워커가 붙인 라벨 (null = 없음).</summary>
        public string 추출라벨 { get; set; }
        public JmMaSupply maSupply { get; set; }

        /// <summary>
        /// 오늘 거래량의 역대 순위: "전체 순위\n52주 순위". 이력이 없거나 거래량 0 이면 "".
        /// </summary>
        public string 거래량순위표시()
        {
            long v = 거래량;
            if (v <= 0) return "";
            int[] all = 거래량정렬전체, y52 = 거래량정렬52;
            if (all == null || all.Length == 0) return "";
            string s = 순위(all, v) + "위";
            if (y52 != null && y52.Length > 0) s += "\n" + 순위(y52, v) + "위";
            return s;
        }

        // 오름차순 배열에서 v 보다 큰 값의 개수 + 1
        static int 순위(int[] asc, long v)
        {
            int lo = 0, hi = asc.Length;
            while (lo < hi)
            {
                int mid = (lo + hi) / 2;
                if (asc[mid] <= v) lo = mid + 1; else hi = mid;
            }
            return asc.Length - lo + 1;
        }

        /// <summary>15/30분봉 완료봉 종가 합계와 개수 (RankingMinuteMa).</summary>
        public sealed class JmMaSupply
        {
            public long Sum15 { get; }
            public int Cnt15 { get; }
            public long Sum30 { get; }
            public int Cnt30 { get; }
            public DateTime 시각 { get; }
            public JmMaSupply(long _sum15, int _cnt15, long _sum30, int _cnt30, DateTime _시각)
            {
                Sum15 = _sum15; Cnt15 = _cnt15; Sum30 = _sum30; Cnt30 = _cnt30; 시각 = _시각;
            }
            public double Ma15 => Cnt15 > 0 ? Sum15 / (double)Cnt15 : 0;
            public double Ma30 => Cnt30 > 0 ? Sum30 / (double)Cnt30 : 0;
        }
        #endregion

        #region 모듈별 값
        public CYRETOR.Trade.Ranking.RankingJm ranking;
        public FINAL.FinalJm final;
        public COPYTRADE.CopyJm copy;
        public CYRETOR.Trade.Hogameme.Item.HogaJm hogameme;
        #endregion

        public JM(string _종목코드, string _종목명)
        {
            종목코드 = _종목코드;
            종목명 = _종목명;
            ranking = new CYRETOR.Trade.Ranking.RankingJm(this);
            final = new FINAL.FinalJm(this);
            copy = new COPYTRADE.CopyJm(this);
            hogameme = new CYRETOR.Trade.Hogameme.Item.HogaJm(this);
        }

        public override string ToString() { return 종목명; }
    }
}
