/*
 * Connects Xing feed events to the FINAL trading logic through a static constructor that runs
 * once, on the class's first use. Quote, trade and VI packets are dropped until Bootstrap.IsReady
 * is true and while OBVORO.cACC is null. Packets that pass are routed by stock code through
 * MyGlobal.JmDic to FinalEngine or to the stock's final object. Fill packets for the current
 * account adjust CashGlobal usage, and sell fills also record realised PnL. The JM master load is
 * handled exactly once, whether it finished before or after the subscription.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using CYRETOR;
using CYRETOR.Global.Value;

namespace FINAL.Xing
{
    /// <summary>
    /// FINAL 엔진의 Xing 수신 이벤트 핸들러.
    /// - 호가/체결/VI 이벤트를 수신해 FinalEngine 및 종목별 final 함수를 호출한다.
    /// - 호가/체결/VI 처리는 Bootstrap.IsReady가 true일 때만 동작한다.
    /// - SystemOff(계좌 null)일 때도 거래 함수를 호출하지 않는다.
    /// </summary>
    public static class FinalHandler
    {
        /// <summary>
        /// Holds the stock codes that got a SONAT000 acknowledgement on the current account; each
        /// code is added once, with the value false.
        /// </summary>
        private static readonly Dictionary<string, bool> _신규주문코드;

        static FinalHandler()
        {
            _신규주문코드 = new Dictionary<string, bool>();

            // The event is subscribed before jmDic.Count is checked, so a load that finishes in
            // between is caught by one path or the other; the guard in OnJmMasterLoaded lets only
            // the first call do the work.
            GlobalSise.JmMasterLoaded += OnJmMasterLoaded;

            // 이벤트 구독 전 이미 JM 마스터가 로드된 경우 보완
            if (GlobalSise.jmDic.Count > 0)
                OnJmMasterLoaded(GlobalSise.jmDic);

            // ── Xing 이벤트 구독 ────────────────────────────────────────
            GlobalSise.SC0Received += Handle_SC0;
            GlobalSise.SC1Received += Handle_SC1;
            GlobalSise.OrderResultReceived += Handle_OrderResult;

            // ── 17팩값 갱신 ──────────────────────────────────────────────
            Bootstrap.FinalDump17DoneEvent += () => SujungGlobal.전종목적용();
            // Covers a dump that finished before this constructor ran; the event above covers one
            // that finishes later.
            if (Bootstrap.FinalDump17Done) SujungGlobal.전종목적용();
            GlobalSise.HogaReceived += Handle_Hoga;
            GlobalSise.ChegyulReceived += Handle_Chegyul;
            GlobalSise.ViReceived += Handle_Vi;
            // 수정주가 예정 종목: 정규장 첫 체결에서 분할비율 적용
            SujungPhase2.Init();
        }


        private static void Handle_OrderResult(OrderResultPacket p)
        {
            // Only results tagged FINAL are logged here.
            if (p.로직타입 != "FINAL") return;
            if (p.success)
                MyGlobal.AddLog(로그구분.매매, $"주문접수 {p.종목코드} {p.신정취} {p.주문번호}".Trim());
            else
                MyGlobal.AddLog(로그구분.에러, $"주문거부 {p.종목코드} {p.신정취} — {p.msg}");
        }

        // ── VI 핸들러 (NXT 거래소만) ─────────────────────────────────────
        private static void Handle_Vi(ViPacket p)
        {
            if (!Bootstrap.IsReady) return;
            if (OBVORO.cACC == null) return;
            if (string.IsNullOrEmpty(p?.종목코드)) return;
            if (p.거래소 != "NXT") return;   // KRX VI 수신 시 FINAL 처리 없음

            if (!MyGlobal.JmDic.TryGetValue(p.종목코드, out JM jm)) return;

            // VI처리필드: 0 이하=VI해제, 그 외=VI발생
            if (!int.TryParse(p.vi구분, out int viFlag)) viFlag = 0;
            if (viFlag > 0)
            {
                CDTradeGlobal.특정종목의CD매도주문중지하기(jm);
                jm.final.VI상태설정하기(vi상태.동적);
            }
            else
            {
                CDTradeGlobal.특정종목의CD매도주문재개하기(jm);
                jm.final.VI상태설정하기(vi상태.해제);
            }
        }


        // ── 체결 핸들러 ──────────────────────────────────────────────────
        private static void Handle_Chegyul(ChegyulPacket p)
        {
            if (!Bootstrap.IsReady) return;
            if (OBVORO.cACC == null) return;
            if (string.IsNullOrEmpty(p?.종목코드)) return;

            // NXT trades go to FinalEngine by code, with no JmDic lookup; every other exchange
            // needs the stock in JmDic and also passes 장정보.
            if (p.거래소 == "NXT")
            {
                FinalEngine.OnNxtChegyul(
                    p.종목코드,
                    (long)p.가격,
                    p.체결시각);
            }
            else
            {
                if (!MyGlobal.JmDic.TryGetValue(p.종목코드, out JM jm)) return;
                FinalEngine.OnKrxChegyul(jm, p.장정보, p.체결시각, (long)p.가격);
            }
        }

        private static int _jmMasterHandledOnce;  // 0=미처리, 1=처리됨 (Interlocked)

        private static void OnJmMasterLoaded(ConcurrentDictionary<string, JM> dic)
        {
            if (dic == null) return;
            // CompareExchange swaps 0 for 1 atomically and returns the old value, so only the
            // first caller gets past this line.
            if (Interlocked.CompareExchange(ref _jmMasterHandledOnce, 1, 0) != 0) return;

            foreach (var jm in dic.Values)
                jm.final.육십분봉리스트생성();

            TeleBotSender.Initialize();
            GlobalSocket.Final초기데이터요청보내기();
        }

        // ── 호가 핸들러 ──────────────────────────────────────────────────
        private static void Handle_Hoga(HogaPacket p)
        {
            if (!Bootstrap.IsReady) return;
            if (OBVORO.cACC == null) return;
            if (string.IsNullOrEmpty(p?.종목코드)) return;
            if (!MyGlobal.JmDic.TryGetValue(p.종목코드, out JM jm)) return;
            // Only the best ask and bid (index 0) are passed on.
            jm.final.호가수신(p.동시호가구분, p.매도호가[0], p.매수호가[0]);
        }

        // ── 주문접수 핸들러 ──────────────────────────────────────────────
        private static void Handle_SC0(SC0Packet p)
        {
            if (p.accNo != MyGlobal.현재계좌번호) return;

            if (p.주문유형코드 == "SONAT000")
            {
                if (!_신규주문코드.ContainsKey(p.종목코드))
                    _신규주문코드.Add(p.종목코드, false);
            }
        }

        private static void Handle_SC1(SC1Packet p)
        {
            if (p.accNo != MyGlobal.현재계좌번호) return;
            if (!MyGlobal.JmDic.TryGetValue(p.종목코드, out JM jm)) return;

            var have = jm.final.have;
            // Only "1" counts as a sell; any other value takes the buy path.
            bool isSell = p.매도수구분 == "1";

            if (!isSell)
            {
                // ── 매수 체결: CashGlobal 기반 ──────────────────────────
                long orderPrice = p.체결가격;
                // For example, 10 shares filled at 5000 add 50000 to the used amount.
                CashGlobal.사용금액가산(orderPrice * p.체결수량);
                return;
            }

            // ── 매도 체결: CashGlobal 기반 ─────────────────────────────
            long sellPrice = p.평균매입가 != 0
                ? p.평균매입가
                : have?.평균매수단가 ?? p.체결가격;

            // PnL is recorded from the fill price and this average before the used amount is
            // reduced.
            PnlHelper.ProcessPnl(jm, p.체결수량, p.체결가격, sellPrice);
            CashGlobal.사용금액차감(sellPrice * p.체결수량);
        }
    }
}
