using System;
using CYRETOR;

namespace COPYTRADE
{
    /// <summary>
    /// 카피트레이드 모듈의 종목별 값 (jm.copy).
    /// </summary>
    public class CopyJm
    {
        public JM jm { get; }

        public CopyJm(JM _jm)
        {
            jm = _jm;
        }

        // 운전보유/추종매매 수신 때 서버가 함께 보내는 시세 스냅샷
        public int 저가52 { get; set; }
        public long 기준거래량 { get; set; }
        public long 시총 { get; set; }
        public DateTime 스냅샷시각 { get; set; }

        public void 시세스냅샷적용(int _저가52, long _기준거래량, long _시총)
        {
            저가52 = _저가52;
            기준거래량 = _기준거래량;
            시총 = _시총;
            스냅샷시각 = DateTime.Now;
        }

        /// <summary>
        /// 카피트레이드 계좌에서 이 종목의 전체 보유수량(모든 대출일자 합)과 그중 운전자 분량 합.
        /// </summary>
        public (long 합계보유수량, long 운전자합계보유수량) 운전자합(string 운전자)
        {
            long 합계 = 0, 운전자합계 = 0;
            ACCOUNT acc = OBVORO.cACC;
            if (acc == null || jm == null || jm.종목코드 == null) return (0, 0);
            if (!acc.jmTradeDic.TryGetValue(jm.종목코드, out JMtrade jt)) return (0, 0);
            foreach (HAVE h in jt.haveByLoanDate.Values)
            {
                if (h == null || h.보유수량 <= 0) continue;
                합계 += h.보유수량;
                if (h.copy.TryGet운전자(운전자 ?? "", out var p)) 운전자합계 += p.보유수량;
            }
            return (합계, 운전자합계);
        }
    }
}
