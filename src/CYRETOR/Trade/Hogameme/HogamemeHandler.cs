using System;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 호가매매 주문 송신 — 계좌번호로 계좌 비밀번호를 찾아 MaemaeTime 주문 큐로 넘긴다 (LS CSPAT00601/701/801).
    /// 결과는 GlobalSise.OrderResultReceived 로 로직타입 "HOGA" 가 붙어 돌아온다.
    /// </summary>
    public static class HogamemeHandler
    {
        public const string 로직타입 = "HOGA";

        /// <summary>
        /// 신규 주문. bns "1"=매도 "2"=매수, ordprc "00"=지정가 "03"=시장가, mgntrn 신용구분코드("000" 현금,
        /// "003" 유통융자 …), loanDt 대출일(신용 매도), mbr 거래소("KRX"/"NXT"). false = 보내지 못함.
        /// </summary>
        public static bool PlaceOrder(string acc, string code, long qty, long price, string bns, string ordprc,
            string mgntrn, string loanDt, string mbr)
        {
            return Send(acc, code, 신정취.신규주문, qty, price, bns, ordprc, "", mgntrn, loanDt, mbr);
        }

        /// <summary>정정 주문 — 원주문(orgOrdNo)의 qty 주를 price 로.</summary>
        public static bool ModifyOrder(string acc, string code, string orgOrdNo, long qty, long price, string bns,
            string ordprc, string mbr)
        {
            return Send(acc, code, 신정취.정정주문, qty, price, bns, ordprc, orgOrdNo, "000", "", mbr);
        }

        /// <summary>취소 주문 — 원주문(orgOrdNo)의 qty 주.</summary>
        public static bool CancelOrder(string acc, string code, string orgOrdNo, long qty, long price, string bns,
            string ordprc, string mbr)
        {
            return Send(acc, code, 신정취.취소주문, qty, price, bns, ordprc, orgOrdNo, "000", "", mbr);
        }

        private static bool Send(string acc, string code, 신정취 kind, long qty, long price, string bns, string ordprc,
            string orgOrdNo, string mgntrn, string loanDt, string mbr)
        {
            try
            {
                if (string.IsNullOrEmpty(acc) || string.IsNullOrEmpty(code) || qty <= 0)
                {
                    MyLog.WriteHogaLog($"[HogamemeHandler] 주문 무시 acc={acc} code={code} qty={qty}");
                    return false;
                }
                ACCOUNT a = (Obvoro.cACC != null && Obvoro.cACC.계좌번호 == acc) ? Obvoro.cACC : GlobaObvoro.GetAcc(acc);
                if (a == null)
                {
                    MyLog.WriteHogaLog($"[HogamemeHandler] 계좌 없음 acc={acc}");
                    return false;
                }
                GlobalValue.jmDic.TryGetValue(code, out JM jm);
                if (jm == null)
                {
                    MyLog.WriteHogaLog($"[HogamemeHandler] 종목 없음 code={code}");
                    return false;
                }
                MyLog.WriteHogaLog($"[HogamemeHandler] {kind} acc={acc} {code} {jm.종목명} bns={bns} qty={qty} price={price} ordprc={ordprc} org={orgOrdNo} mgn={mgntrn} loan={loanDt} mbr={mbr}");
                MaemaeTime.주문전송해야함(acc, a.계좌비밀번호, 로직타입, mbr ?? "", jm, kind, qty, price, bns, ordprc,
                    orgOrdNo ?? "", string.IsNullOrEmpty(mgntrn) ? "000" : mgntrn, loanDt ?? "");
                return true;
            }
            catch (Exception ex)
            {
                MyLog.WriteHogaLog($"[HogamemeHandler] 주문 예외 {code}: {ex.Message}");
                return false;
            }
        }
    }
}
