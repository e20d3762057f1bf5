using System;
using System.Collections.Generic;
using CYRETOR.Global.Value;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 랭킹 모듈의 종목별 값 (jm.ranking). 메모/등급/뉴스, VI, 호가 상잔량, 체결건수 집계,
    /// 추종 ETF, 이평 부분합, 그리고 종목별 매매설정용 HAVE(have)를 가진다.
    /// </summary>
    public class RankingJm
    {
        public JM jm { get; }

        public RankingJm(JM _jm)
        {
            jm = _jm;
        }

        #region 매매설정용 HAVE
        private HAVE _have;
        /// <summary>
        /// 종목별 매매설정(자동매수/매도, 특정호가, CD)을 담는 HAVE. 현재 계좌에 이 종목의 잔고가 있으면
        /// 그 계좌의 기본("" 키) HAVE, 없으면 이 종목 전용 HAVE.
        /// </summary>
        public HAVE have
        {
            get
            {
                // Only created here: the account lookup (OBVORO) is left to RecoverFallbackHave, which
                // OBVORO.Init calls on the UI thread, because this getter also runs on the socket
                // thread and OBVORO's first use starts its UI-thread timer.
                if (_have == null) _have = new HAVE(jm);
                return _have;
            }
        }

        /// <summary>
        /// 계좌 전환 뒤 호출된다. 현재 계좌에 이 종목의 JMtrade 가 있으면 그 기본 HAVE 로 바꾸고,
        /// 없으면 기존 HAVE 를 유지(없으면 새로 만든다). 매매설정은 새 HAVE 로 옮긴다.
        /// </summary>
        public void RecoverFallbackHave()
        {
            HAVE target = null;
            ACCOUNT acc = OBVORO.cACC;
            if (acc != null && jm != null && jm.종목코드 != null && acc.jmTradeDic.TryGetValue(jm.종목코드, out JMtrade jt))
                target = jt.have;
            if (target == null)
                target = _have ?? new HAVE(jm);
            if (_have != null && !ReferenceEquals(_have, target))
                target.ranking.CopySettingFrom(_have.ranking);
            _have = target;
        }
        #endregion

        #region 메모, 등급, 뉴스
        public string themaMemo { get; set; } = "";
        public string rank { get; set; } = "";
        public string memoRank { get; set; } = "";
        public string 종목메모 { get; set; } = "";
        public string nws1 { get; set; } = "";
        public string nws2 { get; set; } = "";
        public string nws3 { get; set; } = "";
        public bool isChangedMemoUp { get; set; }
        public bool isChangedMemoDown { get; set; }
        /// <summary>상승/하락 그리드 모두 메모를 다시 그리도록 표시.</summary>
        public void SetChangeMemo()
        {
            isChangedMemoUp = true;
            isChangedMemoDown = true;
        }
        public bool 상재료 { get; set; }
        #endregion

        #region 상태 플래그
        public bool IsLockingMsMd { get; set; }
        public bool etf제외여부 { get; set; }
        public bool 호가규모순위에서제외여부 { get; set; }
        public bool 후보여부 { get; set; }
        public string 후보테마 { get; set; } = "";
        public void 후보여부와테마설정(bool _isCandidate, string _themes)
        {
            후보여부 = _isCandidate;
            후보테마 = _themes ?? "";
        }
        #endregion

        #region VI
        /// <summary>동적 VI 고점 발동 예상 여부.</summary>
        public bool ViHighFireExp { get; set; }
        /// <summary>VI 발동 예상가의 기준가 대비 등락률(%).</summary>
        public double ViRateExpUp { get; set; }
        /// <summary>VI 발동 예상가(상승 방향).</summary>
        public long ViPriceExpUp { get; set; }
        #endregion

        #region 호가 잔량 (상잔량: 상한가 호가의 잔량)
        public long 매도상잔량_현재 { get; set; }
        public long 매도상잔량_역대 { get; set; }
        public long 매수상잔량_현재 { get; set; }
        public long 매수상잔량_역대 { get; set; }
        /// <summary>호가규모 순위용: 10호가 매수잔량 금액 합(원).</summary>
        public long 순위용호가잔량금액 { get; set; }
        /// <summary>1% 단위 평균 호가 규모(백분의 일 단위, 억). 당일/30틱 평균, 상승/하락 방향.</summary>
        public double scale1perAvr_Up { get; set; }
        public double scale1perAvr_Dwn { get; set; }
        public double scale1perAvr30_Up { get; set; }
        public double scale1perAvr30_Dwn { get; set; }
        #endregion

        #region 체결 집계 (10초/5초 구간, 매수/매도/전체)
        public int 체결건수10s { get; set; }
        public int 체결건수5s { get; set; }
        public int 체결건수10sMs { get; set; }
        public int 체결건수5sMs { get; set; }
        public int 체결건수10sMd { get; set; }
        /// <summary>최근 10초 매수 체결금액(억).</summary>
        public double 매수금액10sMs { get; set; }
        /// <summary>10초 매수 체결건수 순위(1부터, 0=순위 밖).</summary>
        public int 매수체결순위 { get; set; }
        /// <summary>최근 10초 구간별 매수 체결건수 흐름(오래된 것부터).</summary>
        public List<int> 매수체결흐름리스트 { get; set; } = new List<int>();

        private readonly Queue<(DateTime t, bool ms, long value)> _체결창 = new Queue<(DateTime, bool, long)>();
        private readonly object _체결락 = new object();

        /// <summary>
        /// 체결 한 건을 반영한다. 체결금액이 적용금액(RankingValue.체결건수적용금액) 이상일 때만 건수로 센다.
        /// </summary>
        public void 체결반영(DateTime _now, bool _isMs, long _price, long _qty)
        {
            long value = _price * _qty;
            lock (_체결락)
            {
                if (value >= RankingValue.체결건수적용금액)
                    _체결창.Enqueue((_now, _isMs, value));
                체결집계(_now);
            }
        }

        /// <summary>10초 창을 밀고 건수와 금액을 다시 센다.</summary>
        public void 체결집계(DateTime _now)
        {
            lock (_체결락)
            {
                while (_체결창.Count > 0 && (_now - _체결창.Peek().t).TotalSeconds > 10) _체결창.Dequeue();
                int c10 = 0, c5 = 0, c10ms = 0, c5ms = 0, c10md = 0;
                long v10ms = 0;
                foreach (var x in _체결창)
                {
                    bool in5 = (_now - x.t).TotalSeconds <= 5;
                    c10++;
                    if (in5) c5++;
                    if (x.ms)
                    {
                        c10ms++;
                        v10ms += x.value;
                        if (in5) c5ms++;
                    }
                    else c10md++;
                }
                체결건수10s = c10; 체결건수5s = c5;
                체결건수10sMs = c10ms; 체결건수5sMs = c5ms; 체결건수10sMd = c10md;
                매수금액10sMs = v10ms / 100000000.0;
            }
        }

        /// <summary>매수체결흐름리스트에 현재 10초 매수건수를 남긴다(최근 10개).</summary>
        public void 매수체결흐름기록()
        {
            lock (_체결락)
            {
                매수체결흐름리스트.Add(체결건수10sMs);
                while (매수체결흐름리스트.Count > 10) 매수체결흐름리스트.RemoveAt(0);
            }
        }
        #endregion

        #region 자동매수에서 이미 매수한 가격
        public List<long> 매수된리스트 { get; set; } = new List<long>();
        public void 매수된리스트_특정호삭제(long _price)
        {
            lock (매수된리스트)
            {
                매수된리스트.RemoveAll(x => x == _price);
            }
        }
        #endregion

        #region 봉 (실시간 체결로 갱신)
        public CANDLE 일봉 { get; set; } = new CANDLE();
        public CANDLE 분봉1 { get; set; } = new CANDLE();
        /// <summary>
        /// 체결 한 건을 당일 일봉과 1분봉에 반영한다. 일봉은 체결이 전하는 당일 시가/고가/저가/누적 거래량·대금(t8410 과 같은 값)이고,
        /// 1분봉은 t8412 처럼 구간이 끝나는 시각으로 찍는다 (11:00:00~11:00:59 체결 → 11:01).
        /// </summary>
        public void 봉반영(DateTime _time, ChegyulPacket _p)
        {
            long price = (long)_p.가격, qty = _p.체결량;
            if (price <= 0) return;
            일봉 = new CANDLE { dateTime = _time.Date, open = (long)_p.시가, high = (long)_p.고가, low = (long)_p.저가, close = price, volume = _p.누적거래량, value = _p.누적거래대금 };

            DateTime minute = new DateTime(_time.Year, _time.Month, _time.Day, _time.Hour, _time.Minute, 0).AddMinutes(1);
            if (분봉1.dateTime != minute)
                분봉1 = new CANDLE { dateTime = minute, open = price, high = price, low = price, close = price };
            분봉1.high = Math.Max(분봉1.high, price);
            분봉1.low = Math.Min(분봉1.low, price);
            분봉1.close = price;
            분봉1.volume += qty;
            분봉1.value += price * qty;
        }
        #endregion

        #region 추종 ETF
        public JM followEtfJm { get; set; }
        public void 추종etf할당(JM _etf)
        {
            followEtfJm = _etf;
        }
        /// <summary>이 종목을 보유(구성)하는 ETF 목록.</summary>
        public List<JM> 이종목이속한etf리스트 { get; set; } = new List<JM>();
        /// <summary>ETF 순자산(시가총액).</summary>
        public double netAssets { get; set; }
        #endregion

        #region 이평 부분합과 정배열
        /// <summary>최근 19/59/119 일 종가 합. n이평 = (sum + 현재가) / (n+1).</summary>
        public double sum19 { get; set; }
        public double sum59 { get; set; }
        public double sum119 { get; set; }
        /// <summary>사용 중인 이평(20/60/120) 모두의 위에 서려면 필요한 가격. NaN=계산 불가.</summary>
        public double sPrice { get; set; } = double.NaN;
        /// <summary>sPrice 까지 모자란 %. 계산 불가면 -99999.</summary>
        public double sRate { get; set; } = -99999.0;
        /// <summary>"정"(정배열), "역"(역배열), ""(혼합/미계산).</summary>
        public string 정배열 { get; set; } = "";

        /// <summary>
        /// 이평 부분합이나 사용 이평(RankingValue.isUseMa20/60/120)이 바뀌면 sPrice, sRate, 정배열을 다시 계산한다.
        /// </summary>
        public void srate초기화()
        {
            long cur = jm?.현재가 ?? 0;
            var mas = new List<double>();
            var needs = new List<double>();
            if (RankingValue.isUseMa20 && sum19 > 0) { mas.Add((sum19 + cur) / 20.0); needs.Add(sum19 / 19.0); }
            if (RankingValue.isUseMa60 && sum59 > 0) { mas.Add((sum59 + cur) / 60.0); needs.Add(sum59 / 59.0); }
            if (RankingValue.isUseMa120 && sum119 > 0) { mas.Add((sum119 + cur) / 120.0); needs.Add(sum119 / 119.0); }
            if (mas.Count == 0 || cur <= 0)
            {
                sPrice = double.NaN;
                sRate = -99999.0;
                정배열 = "";
                return;
            }
            // 현재가 p 가 n이평 (sum+p)/n 이상이려면 p >= sum/(n-1). 모든 사용 이평을 넘는 가격.
            double need = 0;
            foreach (double n in needs) need = Math.Max(need, n);
            sPrice = need;
            sRate = (need - cur) / cur * 100.0;

            bool up = cur > mas[0], down = cur < mas[0];
            for (int i = 1; i < mas.Count; i++)
            {
                up &= mas[i - 1] > mas[i];
                down &= mas[i - 1] < mas[i];
            }
            정배열 = up ? "정" : (down ? "역" : "");
        }

        /// <summary>1년 최고가(연고가).</summary>
        public long 연고가 { get; set; }
        public void 연고가할당(long _price)
        {
            연고가 = _price;
        }
        #endregion

        #region 텔레그램
        /// <summary>주문 전송 시 텔레그램 매매 채널에 알린다. 매도수구분 "1"=매도, "2"=매수.</summary>
        public void 텔레그램매매알림(string _매도수구분, long _수량)
        {
            string gb = _매도수구분 == "2" ? "매수" : (_매도수구분 == "1" ? "매도" : _매도수구분);
            MyTelegram.AddTradingMessage(string.Format("{0} {1} {2}주 ({3:#,0})", gb, jm?.종목명, _수량.ToString("#,0"), jm?.현재가 ?? 0));
        }
        #endregion
    }
}
