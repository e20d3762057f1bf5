/*
 * Holds the per-HAVE trade settings that the ranking module reads and edits: auto-buy conditions,
 * auto-sell conditions and the progress of split (CD) buys and sells. The static variable-amount
 * values are shared by every instance, while everything else belongs to one HAVE. SetValue applies
 * a server hoga setting by overwriting only the six flag and price fields it takes.
 * CopySettingFrom moves the configured conditions onto another instance and leaves runtime state
 * behind.
 */
using System;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 랭킹 모듈의 보유/설정별 매매 조건 (have.ranking): 자동매수(특정호가, 시초가, 직전VI), 자동매도
    /// (익절, 손절, 특정호가청산, 체결순위, 고가 따라가기), CD 분할 매수/매도의 진행 상태.
    /// 그리드/VGrid 가 "ranking.X" 경로로 바인딩하므로 모두 속성이다.
    /// </summary>
    public class RankingHave
    {
        /// <summary>
        /// Back-reference to the owning HAVE; PlaySoundMd reads the stock name through it.
        /// </summary>
        public HAVE have { get; }

        public RankingHave(HAVE _have)
        {
            have = _have;
        }

        #region 가변 매수금액 (전 종목 공통; 만원, 비율 0..1)
        /// <summary>
        /// Static, so a change here applies to every RankingHave at once, not only to one stock.
        /// </summary>
        public static long 가변매수최소금액 { get; set; }
        public static long 가변매수최대금액 { get; set; }
        public static double 가변매수비율 { get; set; } = 0.3;
        #endregion

        #region 자동매수
        public bool 자동매수여부 { get; set; }
        public bool 신용매수여부 { get; set; }
        /// <summary>매수 예정금액(만원).</summary>
        public long 매수_예정금액 { get; set; }
        public bool 가변매수금액적용 { get; set; }
        public bool 여부_특정호가 { get; set; }
        public int 조건_특정호가 { get; set; }
        public bool 여부_매수_시초위 { get; set; }
        public long 시초가 { get; set; }
        public bool 여부_매수_직전Vi추월시 { get; set; }
        public long 직전vi발동가 { get; set; }
        public bool 여부_매수_후보와체결건수순위이내 { get; set; }
        public int 조건_체결건수순위_매수 { get; set; }
        public string 매수_비고 { get; set; } = "";
        /// <summary>신규상장 종목의 등록일 기준가.</summary>
        public long 등록일기준가 { get; set; }

        /// <summary>설정된 매수 조건의 요약(세팅 종목 그리드).</summary>
        public string 매수설정캡션
        {
            get
            {
                string s = "";
                // The specific-price tag appears only when its flag is set and the price is
                // positive. Example: flag on, price 12345, open condition on and auto-buy off
                // gives "특12,345 " plus "시초 ", which is trimmed and prefixed to "(X) 특12,345 시초".
                if (여부_특정호가 && 조건_특정호가 > 0) s += "특" + 조건_특정호가.ToString("#,0") + " ";
                if (여부_매수_시초위) s += "시초 ";
                if (여부_매수_직전Vi추월시) s += "VI ";
                if (여부_매수_후보와체결건수순위이내) s += "순" + 조건_체결건수순위_매수 + " ";
                if (신용매수여부) s += "신용 ";
                // Trim drops the trailing space that each tag appends.
                return (자동매수여부 ? "" : "(X) ") + s.Trim();
            }
        }
        #endregion

        #region 자동매도
        public bool 자동매도여부 { get; set; }
        /// <summary>분할 매도 시간(초).</summary>
        public int 매도시간 { get; set; } = 50;
        /// <summary>팔지 않고 남길 비율(%).</summary>
        public long 홀딩비율 { get; set; }
        public long 최대보유수량 { get; set; }
        public DateTime timeNext_Md { get; set; } = DateTime.MinValue;
        public bool 여부_익절 { get; set; }
        public double 익절률 { get; set; }
        public bool 여부_손절 { get; set; }
        public double 손절률 { get; set; }
        public bool 여부_특정호가청산 { get; set; }
        public int 조건_특정호가청산 { get; set; }
        public bool 여부_체결순위로손절 { get; set; }
        public int 조건_체결건수순위_손절 { get; set; }
        public bool 여부_고가따라가기틱수 { get; set; }
        public int 조건_틱수 { get; set; }
        public bool 여부_고가따라가기 { get; set; }
        public double 조건_고가이격률 { get; set; }
        public bool 조건_상한가시상한가매도 { get; set; }
        public bool 매도용_고가다시누름 { get; set; }
        public long 매도용_고가 { get; set; }
        public string 현재고가이격률 { get; set; } = "";

        /// <summary>자동매도 주문이 나갈 때 소리로 알린다.</summary>
        public void PlaySoundMd(string _txt)
        {
            // With sound turned off, nothing is queued at all.
            if (!RankingMmSetting.isSound) return;
            // A missing have or jm still speaks the text, with an empty name and a leading space.
            Sound.AddTtsUnit(4, (have?.jm?.종목명 ?? "") + " " + _txt);
        }
        #endregion

        #region CD 분할 매수/매도
        public bool CdMs_여부 { get; set; }
        public bool CdMs_신용여부 { get; set; }
        public int CdMs_시간 { get; set; }
        /// <summary>CD 매수 예정금액(만원).</summary>
        public long CdMs_예정금액 { get; set; }
        /// <summary>지금까지 보낸 CD 매수금액(원).</summary>
        public long CdMs_전송금액원 { get; set; }
        /// <summary>지금까지 보낸 CD 매수금액(만원) — CdMs_전송금액원 의 만원 표시.</summary>
        public long CdMs_전송금액
        {
            // Integer division drops the remainder. Example: 125,000 won reads as 12, and writing
            // 12 back stores 120,000, so a round trip through this property loses 5,000 won.
            get => CdMs_전송금액원 / 10000;
            set => CdMs_전송금액원 = value * 10000;
        }
        public string CdMs_비고 { get; set; } = "";
        public DateTime CdMs_TimeNext { get; set; } = DateTime.MinValue;

        public bool CdMd_여부 { get; set; }
        public int CdMd_시간 { get; set; }
        public long CdMd_예정수량 { get; set; }
        public long CdMd_전송수량 { get; set; }
        public string CdMd_비고 { get; set; } = "";
        public DateTime CdMd_TimeNext { get; set; } = DateTime.MinValue;
        #endregion

        /// <summary>
        /// 서버의 전체/개별 호가 설정 한 건을 반영한다 (GlobalSocket 전체호가/개별호가, 보내는 쪽은 매매호가보내기).
        /// </summary>
        public void SetValue(bool _isMsAll, bool _isMdAll, bool _isMsSpecific, bool _isMdSpecific, int _hogaValueMs, int _hogaValueMd)
        {
            // Only these six fields change; rates, CD state and every other condition keep their
            // values.
            자동매수여부 = _isMsAll;
            자동매도여부 = _isMdAll;
            여부_특정호가 = _isMsSpecific;
            여부_특정호가청산 = _isMdSpecific;
            조건_특정호가 = _hogaValueMs;
            조건_특정호가청산 = _hogaValueMd;
        }

        /// <summary>계좌 전환으로 종목의 매매설정용 HAVE 가 바뀔 때 설정을 옮긴다 (진행 중인 CD 상태는 옮기지 않는다).</summary>
        public void CopySettingFrom(RankingHave o)
        {
            // A null source leaves this instance unchanged.
            if (o == null) return;
            // Besides the CD fields, 매수_비고, 등록일기준가, 최대보유수량, timeNext_Md and the 매도용_고가 tracking
            // values are not copied and keep this instance's values.
            자동매수여부 = o.자동매수여부; 신용매수여부 = o.신용매수여부; 매수_예정금액 = o.매수_예정금액; 가변매수금액적용 = o.가변매수금액적용;
            여부_특정호가 = o.여부_특정호가; 조건_특정호가 = o.조건_특정호가; 여부_매수_시초위 = o.여부_매수_시초위; 시초가 = o.시초가;
            여부_매수_직전Vi추월시 = o.여부_매수_직전Vi추월시; 직전vi발동가 = o.직전vi발동가;
            여부_매수_후보와체결건수순위이내 = o.여부_매수_후보와체결건수순위이내; 조건_체결건수순위_매수 = o.조건_체결건수순위_매수;
            자동매도여부 = o.자동매도여부; 매도시간 = o.매도시간; 홀딩비율 = o.홀딩비율;
            여부_익절 = o.여부_익절; 익절률 = o.익절률; 여부_손절 = o.여부_손절; 손절률 = o.손절률;
            여부_특정호가청산 = o.여부_특정호가청산; 조건_특정호가청산 = o.조건_특정호가청산;
            여부_체결순위로손절 = o.여부_체결순위로손절; 조건_체결건수순위_손절 = o.조건_체결건수순위_손절;
            여부_고가따라가기틱수 = o.여부_고가따라가기틱수; 조건_틱수 = o.조건_틱수;
            여부_고가따라가기 = o.여부_고가따라가기; 조건_고가이격률 = o.조건_고가이격률; 조건_상한가시상한가매도 = o.조건_상한가시상한가매도;
        }
    }
}
