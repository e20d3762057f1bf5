using System.Collections.Generic;
using System.Linq;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 호가매매 계좌 단축경로. 호가매매는 로그인된 전 계좌(GlobaObvoro.계좌딕션)를 쓰며,
    /// Init 으로 받은 계좌를 목록의 맨 앞(기본 계좌)에 둔다.
    /// </summary>
    public static class Obvoro
    {
        /// <summary>FrmViwer 가 모듈을 열 때 넘긴 기본 계좌 (없으면 null).</summary>
        public static ACCOUNT cACC { get; private set; }

        public static void Init(ACCOUNT _assigned)
        {
            if (_assigned == null) return;
            cACC = _assigned;
            MyLog.WriteHogaLog($"[Hogameme.Obvoro] Init 기본계좌={_assigned.계좌번호} 전계좌={string.Join(",", 전계좌목록)}");
        }

        /// <summary>주문 대상 전 계좌번호 — 기본 계좌 먼저, 나머지는 계좌딕션 순서.</summary>
        public static IEnumerable<string> 전계좌목록
        {
            get
            {
                var list = new List<string>();
                if (cACC != null && !string.IsNullOrEmpty(cACC.계좌번호)) list.Add(cACC.계좌번호);
                List<ACCOUNT> all;
                lock (GlobaObvoro.계좌딕션) { all = GlobaObvoro.계좌딕션.Values.ToList(); }
                foreach (var a in all)
                    if (a != null && !string.IsNullOrEmpty(a.계좌번호) && !list.Contains(a.계좌번호))
                        list.Add(a.계좌번호);
                return list;
            }
        }

        private static ACCOUNT Acc(string acc)
        {
            if (string.IsNullOrEmpty(acc)) return null;
            if (cACC != null && cACC.계좌번호 == acc) return cACC;
            return GlobaObvoro.GetAcc(acc);
        }

        /// <summary>계좌 예수금(주문가능현금). 모르는 계좌는 0.</summary>
        public static long GetCashOf(string acc) => Acc(acc)?.Cash ?? 0;

        /// <summary>전 계좌 예수금 합계 (음수 계좌는 0으로 본다).</summary>
        public static long GetCashAllAcc()
        {
            long sum = 0;
            foreach (string acc in 전계좌목록)
            {
                long c = GetCashOf(acc);
                if (c > 0) sum += c;
            }
            return sum;
        }

        /// <summary>
        /// 신용거래 가능 계좌 여부 — 주식 위탁 계좌(계좌상세/계좌명에 선물·옵션·연금·ISA·CMA 가 없는 계좌)면 true.
        /// 실제 신용약정 여부는 주문 거부(신용매수 박스의 거부 처리)로 드러난다.
        /// </summary>
        public static bool IsCreditAvailableOf(string acc)
        {
            ACCOUNT a = Acc(acc);
            if (a == null) return false;
            string s = ((a.계좌상세 ?? "") + " " + (a.계좌명 ?? "")).ToUpperInvariant();
            foreach (string ng in new[] { "선물", "옵션", "연금", "ISA", "CMA", "IRP", "해외" })
                if (s.Contains(ng)) return false;
            return true;
        }

        /// <summary>전 계좌에서 해당 종목 보유(보유수량 > 0) — 계좌·대출일 단위 HAVE 목록.</summary>
        public static List<HAVE> GetHavesByCodeAllAcc(string code)
        {
            var list = new List<HAVE>();
            if (string.IsNullOrEmpty(code)) return list;
            foreach (string accNo in 전계좌목록)
            {
                ACCOUNT a = Acc(accNo);
                if (a == null) continue;
                if (!a.jmTradeDic.TryGetValue(code, out JMtrade jt) || jt == null) continue;
                foreach (HAVE h in jt.haveByLoanDate.Values)
                    if (h != null && h.보유수량 > 0) list.Add(h);
            }
            return list;
        }

        /// <summary>계좌 + 종목 + 대출일로 보유 1건 (없으면 null).</summary>
        public static HAVE 보유찾기(string acc, string code, string loanDt)
        {
            return Acc(acc)?.보유찾기(acc, code, loanDt ?? "");
        }

        /// <summary>전 계좌 미체결 주문 스냅샷.</summary>
        public static List<NONE> GetNonesAllAcc()
        {
            var list = new List<NONE>();
            foreach (string accNo in 전계좌목록)
            {
                ACCOUNT a = Acc(accNo);
                if (a == null || a.ArrayNone == null) continue;
                int cnt = System.Math.Min(a.CntNone, a.ArrayNone.Length);
                for (int i = 0; i < cnt; i++)
                {
                    NONE n = a.ArrayNone[i];
                    if (n != null) list.Add(n);
                }
            }
            return list;
        }

        /// <summary>전 계좌 보유 스냅샷 (보유수량 > 0).</summary>
        public static List<HAVE> GetHavesAllAcc()
        {
            var list = new List<HAVE>();
            foreach (string accNo in 전계좌목록)
            {
                ACCOUNT a = Acc(accNo);
                if (a == null) continue;
                foreach (var jt in a.jmTradeDic.Values)
                {
                    if (jt == null) continue;
                    foreach (HAVE h in jt.haveByLoanDate.Values)
                        if (h != null && h.보유수량 > 0) list.Add(h);
                }
            }
            return list;
        }
    }
}
