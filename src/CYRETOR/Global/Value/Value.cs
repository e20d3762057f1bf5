namespace CYRETOR.Global.Value
{
    /// <summary>
    /// One live trade tick per code. Prices and the rate are double while volumes and values are
    /// long, so a consumer that rounds prices must do it itself.
    /// </summary>
    public class ChegyulPacket
    {
        public string 종목코드;
        public string 거래소;
        public double 가격;
        public double 등락률;
        public string 부호;
        public double 시가;                  // 당일 시가
        public double 고가;                  // 당일 고가
        public double 저가;                  // 당일 저가
        public long 누적거래량;              // 1014 TRADING_AMOUNT — 당일 누적 거래량
        public long 누적거래대금;            // 1011 TRADING_VALUE — 당일 누적 거래대금
        public long 체결량;                  // 1015 TRAD_AMT — 이번 체결 거래량 (체결 단위)
        public long 가중평균가;              // 1027 WGHT_AVRG_STCK_PRC — 거래량 가중평균가
        public string 체결구분;              // 1016 개시/장중/종가/마감/예상/변경/정규 — 문자열
        public string 장정보;                // 1009 MRKT_INFO 원문 ("1"=정규 등)
        public System.DateTime 체결시각;     // 1006 STCK_CNTG_HOUR — 거래소 체결 시각
        public System.DateTime 고가시각;     // 1028 HGPR_HOUR_TIME — 당일 고가 형성 시각 (hhmmss)
        public long 매도누적체결건수;        // 1017 NTRADE_CNTG_SELN_CNT — 누적 매도 체결 건수
        public long 매수누적체결건수;        // 1018 NTRADE_CNTG_SHNU_CNT — 누적 매수 체결 건수
    }

    /// <summary>
    /// Order book snapshot with ten price levels per side. Each venue (krx, nxt, unt) has its own
    /// totals and its own per-level remaining quantities, and all of them share the one set of
    /// price arrays.
    /// </summary>
    public class HogaPacket
    {
        public string 종목코드;
        public System.DateTime 호가시각;     // SMALL_VOL_TIME
        public string 동시호가구분;          // ANTC_CNCR_SECT
        public string 배분적용구분;          // DSTB_APP_SECT
        /// <summary>
        /// Arrays are created at length 10 with every entry zero, so valid indexes are 0 to 9 and
        /// any level not written reads as zero.
        /// </summary>
        public long[] 매도호가 = new long[10];
        public long[] 매수호가 = new long[10];
        public long krx총매도잔량;           // TOTAL_BID_REQ
        public long krx총매수잔량;           // TOTAL_BID_REQ_2
        public long nxt총매도잔량;           // NXTMKT_TOTAL_BID_REQ
        public long nxt총매수잔량;           // NXTMKT_TOTAL_BID_REQ_2
        public long unt총매도잔량;           // UNTMKT_TOTAL_BID_REQ
        public long unt총매수잔량;           // UNTMKT_TOTAL_BID_REQ_2
        public long[] krx매도잔량 = new long[10];
        public long[] krx매수잔량 = new long[10];
        public long[] nxt매도잔량 = new long[10];
        public long[] nxt매수잔량 = new long[10];
        public long[] unt매도잔량 = new long[10];
        public long[] unt매수잔량 = new long[10];
    }

    /// <summary>
    /// VI 발동/해제 수신 데이터.
    /// </summary>
    public class ViPacket
    {
        /// <summary>
        /// 거래소 and vi구분 hold the received text unchanged, so comparisons must use the raw codes.
        /// </summary>
        public string 종목코드;
        public string 거래소;
        public string vi구분;                // vi 구분 코드 원문
        public long 정적기준가격;
        public long 발동가격;
    }

    /// <summary>
    /// 단기과열 지정 종목.
    /// </summary>
    public class 단기과열Packet
    {
        public string 종목코드;
    }

    /// <summary>
    /// 매매정지 종목.
    /// </summary>
    public class 매매정지Packet
    {
        public string 종목코드;
    }

    /// <summary>
    /// 신규상장 종목.
    /// </summary>
    public class 신규상장Packet
    {
        public string 종목코드;
        public long 등록일기준가;
        /// <summary>
        /// DateTime, so a received yyyymmdd value is stored with no time of day.
        /// </summary>
        public System.DateTime 등록일;       // yyyymmdd
    }

    /// <summary>
    /// 종목상세 — 상장주식수/유통주식수/거래량.
    /// </summary>
    public class 종목상세Packet
    {
        public string 종목코드;
        public long 상장주식수_raw;
        public long 유통주식수_raw;
        public long 거래량;
    }

    public class 뉴스Packet
    {
        public System.DateTime 시각;
        public string id;
        public string realkey;
        public string title;
        public string code;
    }

    public class 뉴스본문Packet
    {
        public string sTitle;
        public string sBody;
    }

    /// <summary>
    /// Index tick. It is keyed by upcode rather than 종목코드, and all values are double.
    /// </summary>
    public class 지수Packet
    {
        public string upcode;
        public System.DateTime 시각;
        public double 지수;
        public double 등락률;
        public double 시가;
        public double 고가;
        public double 저가;
    }

    /// <summary>
    /// 주문 이벤트 처리 결과 메시지 1건.
    /// </summary>
    public class OrderResultPacket
    {
        public string 계좌번호;
        public string 로직타입;
        /// <summary>
        /// success tells which kind of result this is. msg carries the text for either outcome.
        /// </summary>
        public bool success;
        public string 주문번호;
        public string 종목코드;
        public string 신정취;
        public string msg;
    }
}
