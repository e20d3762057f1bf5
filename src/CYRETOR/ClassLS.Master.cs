/*
 * Loads the stock master after login and starts everything that waits on it. Each output row
 * creates or updates the shared JM in GlobalSise.jmDic, and SPAC-flagged codes are collected.
 * Afterwards the list goes to the ranking values, master-loaded subscribers run, and bootstrap is
 * marked done. Real-time quotes are then registered for all rows, and finally the 1405 cascade is
 * sent to the ranking server, at once or as soon as it becomes usable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYRETOR.Global.Value;
using XingApiLib;

namespace CYRETOR
{
    public static partial class ClassLS
    {
        /// <summary>
        /// The add and the ranking pass both hold this set's lock.
        /// </summary>
        static readonly HashSet<string> 스팩종목 = new HashSet<string>();
        /// <summary>
        /// A polling timer; whichever tick sends the cascade also clears this field.
        /// </summary>
        static System.Threading.Timer cascade대기;

        /// <summary>
        /// t8436 종목 마스터 조회 → GlobalSise.jmDic 에 JM 생성/갱신, 랭킹 목록 반영, JmMasterLoaded,
        /// Bootstrap.MarkJmMasterDone(→ 계좌 조회), 시세 실시간 등록, 랭킹서버 로그인이 되면 Cascade_After1405.
        /// </summary>
        public static void 종목마스터조회()
        {
            요청("t8436", q => q.SetFieldData("t8436InBlock", "gubun", 0, "0"), q =>
            {
                const string B = "t8436OutBlock";
                int n = q.GetBlockCount(B);
                var list = new List<JM>(n);
                for (int i = 0; i < n; i++)
                {
                    string code = 필드(q, B, "shcode", i);
                    // Rows without a code are skipped.
                    if (string.IsNullOrEmpty(code)) continue;
                    string name = 필드(q, B, "hname", i);
                    // GetOrAdd reuses the existing JM, so objects already holding it see the
                    // refreshed fields.
                    JM jm = GlobalSise.jmDic.GetOrAdd(code, c => new JM(c, name));
                    jm.종목명 = name;
                    jm.시장구분 = 필드(q, B, "gubun", i);
                    string etf = 필드(q, B, "etfgubun", i);
                    // A blank ETF flag is stored as "0".
                    jm.etf구분 = etf.Length > 0 ? etf : "0";
                    jm.상한가 = q.GetFieldDataLong(B, "uplmtprice", i);
                    jm.하한가 = q.GetFieldDataLong(B, "dnlmtprice", i);
                    jm.기준가 = q.GetFieldDataLong(B, "recprice", i);
                    string nxt = 필드(q, B, "nxt_chk", i);
                    // Both "1" and "Y" count as NXT-enabled.
                    jm.isNxt = nxt == "1" || nxt == "Y";
                    // A stock with no price yet starts at its base price, so later percent
                    // calculations have a nonzero price.
                    if (jm.현재가 <= 0) jm.현재가 = jm.기준가;
                    if (필드(q, B, "spac_gubun", i) == "Y") lock (스팩종목) 스팩종목.Add(code);
                    list.Add(jm);
                }
                MyLog.WriteLoginLog("[t8436] 종목 " + list.Count + "건 → jmDic " + GlobalSise.jmDic.Count);
                lock (스팩종목) RankingValue.종목마스터반영(list, j => 스팩종목.Contains(j.종목코드));
                // A failing subscriber is logged and does not stop bootstrap or quote
                // registration.
                try { GlobalSise.RaiseJmMasterLoaded(); }
                catch (Exception ex) { MyLog.WriteLoginLog("[t8436] JmMasterLoaded 처리 예외 " + ex.Message); }
                Bootstrap.MarkJmMasterDone();
                시세실시간등록(list);
                거래소구성완료();
            }, err => MyLog.WriteLoginLog("[t8436] 종목 마스터 조회 실패: " + err));
        }

        /// <summary>
        /// "거래소 구성 1405 완료": 랭킹서버가 로그인을 받아 준 뒤(서버사용가능) Cascade_After1405 를 한 번 보낸다.
        /// </summary>
        static void 거래소구성완료()
        {
            MyLog.WriteLoginLog("거래소 구성 1405 완료");
            // If the server is already usable, the cascade is sent now and no timer is made.
            if (GlobalSocket.서버사용가능) { GlobalSocket.Cascade_After1405(); return; }
            cascade대기 = new System.Threading.Timer(_ =>
            {
                if (!GlobalSocket.서버사용가능) return;
                // Exchange hands the timer to only one callback. A second tick that was already
                // queued sees null and returns, so the cascade is sent once.
                var t = System.Threading.Interlocked.Exchange(ref cascade대기, null);
                if (t == null) return;
                t.Dispose();
                GlobalSocket.Cascade_After1405();
            }, null, 1000, 1000);
        }
    }
}
