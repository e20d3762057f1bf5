using System;

namespace CYRETOR
{
    /// <summary>
    /// 계좌의 보유 한 건(t0424/SC1). 대출일자 단위로 JMtrade.haveByLoanDate 에 들어 있다.
    /// </summary>
    public partial class HAVE
    {
        public JM jm;
        public JMtrade trade;
        public string 계좌번호 { get; set; }

        string _종목명;
        /// <summary>종목명 — 따로 정하지 않으면 jm 의 종목명.</summary>
        public string 종목명
        {
            get => _종목명 ?? jm?.종목명 ?? "";
            set => _종목명 = value;
        }

        public long 보유수량 { get; set; }
        public long 매도가능수량 { get; set; }
        public long 평균매수단가 { get; set; }
        public long 매입금액 { get; set; }
        public long 평가금액 { get; set; }
        public long 평가손익 { get; set; }
        public double 수익률 { get; set; }
        /// <summary>t0424 잔고구분 원문 ("현금", "유통융자", "자기융자", "예탁담보" …). 현금은 "" 일 수도 있다.</summary>
        public string 잔고구분 { get; set; } = "";
        /// <summary>yyyyMMdd, 현금 보유는 "".</summary>
        public string 대출일자 { get; set; } = "";
        public string 만기일자 { get; set; } = "";
        public long 신용금액 { get; set; }
        public long 신용이자 { get; set; }

        public bool Is신용 => !string.IsNullOrEmpty(대출일자) || 신용금액 > 0;

        /// <summary>랭킹 매매설정 (화면 그리드가 "ranking.…" 경로로 묶는다).</summary>
        public CYRETOR.Trade.Ranking.RankingHave ranking { get; set; }
        public FINAL.FinalHave final;
        public COPYTRADE.CopyHave copy;

        readonly object lk = new object();

        public HAVE(JM _jm)
        {
            jm = _jm;
            ranking = new CYRETOR.Trade.Ranking.RankingHave(this);
            final = new FINAL.FinalHave(this);
            copy = new COPYTRADE.CopyHave(this);
        }

        public void SetValue(long _보유수량, long _매도가능수량, long _평균매수단가, long _매입금액, long _평가금액, long _평가손익,
            double _수익률, string _잔고구분, string _대출일자, string _만기일자, long _신용금액, long _신용이자)
        {
            lock (lk)
            {
                보유수량 = _보유수량;
                매도가능수량 = _매도가능수량;
                평균매수단가 = _평균매수단가;
                매입금액 = _매입금액;
                평가금액 = _평가금액;
                평가손익 = _평가손익;
                수익률 = _수익률;
                잔고구분 = _잔고구분 ?? "";
                대출일자 = _대출일자 ?? "";
                만기일자 = _만기일자 ?? "";
                신용금액 = _신용금액;
                신용이자 = _신용이자;
            }
        }

        /// <summary>
        /// 전량 매도/잔고 제거 때 수량과 금액을 0 으로. 신용 보유(_is신용)는 대출일자 키를 유지한다.
        /// </summary>
        public void 보유초기화(bool _is신용)
        {
            lock (lk)
            {
                보유수량 = 0;
                매도가능수량 = 0;
                평균매수단가 = 0;
                매입금액 = 0;
                평가금액 = 0;
                평가손익 = 0;
                수익률 = 0;
                신용금액 = 0;
                신용이자 = 0;
                if (!_is신용)
                {
                    대출일자 = "";
                    만기일자 = "";
                }
            }
        }

        /// <summary>
        /// 체결 시세로 평가금액/평가손익/수익률을 다시 잰다 (증권사는 틱마다 손익을 주지 않는다: GlobalSise.RaiseChegyul 이 부른다).
        /// </summary>
        public void 평가(long _현재가)
        {
            if (_현재가 <= 0) return;
            lock (lk)
            {
                if (보유수량 <= 0) return;
                평가금액 = 보유수량 * _현재가;
                평가손익 = 평가금액 - 매입금액;
                수익률 = 매입금액 > 0 ? 평가손익 * 100.0 / 매입금액 : 0;
            }
        }

        /// <summary>주문 전송/거절 때 매도가능수량을 더하거나 뺀다 (0 ~ 보유수량).</summary>
        public void 매도가능수량조정(long _증감)
        {
            lock (lk)
            {
                long v = 매도가능수량 + _증감;
                if (v < 0) v = 0;
                if (v > 보유수량) v = 보유수량;
                매도가능수량 = v;
            }
        }

        /// <summary>
        /// 매도 주문의 신용거래코드 (CSPAT00601 MgntrnCode): 현금 "000", 유통융자상환 "101",
        /// 자기융자상환 "103", 예탁담보대출상환 "180".
        /// </summary>
        public string Get신용구분코드()
        {
            if (!Is신용) return "000";
            string g = 잔고구분 ?? "";
            if (g.Contains("자기")) return "103";
            if (g.Contains("예탁") || g.Contains("담보")) return "180";
            return "101";
        }

        /// <summary>매도 주문의 대출일 (현금 보유는 "").</summary>
        public string Get대출일()
        {
            return Is신용 ? (대출일자 ?? "") : "";
        }
    }
}
