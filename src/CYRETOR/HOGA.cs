namespace CYRETOR
{
    /// <summary>
    /// 10단계 호가(KRX 또는 NXT). JM.hoga / JM.hogaNxt.
    /// </summary>
    public class HOGA
    {
        public long[] 매도호가 = new long[10];
        public long[] 매도잔량 = new long[10];
        public long[] 매수호가 = new long[10];
        public long[] 매수잔량 = new long[10];
        public long 총매도잔량;
        public long 총매수잔량;

        /// <summary>매도 10호가 금액 합(원).</summary>
        public long 총매도금액원단위
        {
            get
            {
                long s = 0;
                for (int i = 0; i < 10; i++) s += 매도호가[i] * 매도잔량[i];
                return s;
            }
        }

        /// <summary>실시간 호가 한 건을 옮긴다 (잔량은 거래소별 배열).</summary>
        public void SetValue(long[] _매도호가, long[] _매도잔량, long[] _매수호가, long[] _매수잔량, long _총매도잔량, long _총매수잔량)
        {
            for (int i = 0; i < 10; i++)
            {
                매도호가[i] = _매도호가[i];
                매도잔량[i] = _매도잔량[i];
                매수호가[i] = _매수호가[i];
                매수잔량[i] = _매수잔량[i];
            }
            총매도잔량 = _총매도잔량;
            총매수잔량 = _총매수잔량;
        }
    }
}
