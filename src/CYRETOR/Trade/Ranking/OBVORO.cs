/*
 * Static trading hub for the ranking screens. It holds the current account (cACC) with its number
 * and password, sends its orders through SendOrder, and keeps three fixed-size registration lists
 * (ArrayAutoMs, ArrayCdMs, ArrayCdMd), each live only below its count. A one-second Windows Forms
 * timer started by the static constructor runs MyLoop over the account's holdings for exit rules
 * and over the CD lists for split buys and sells, while trade ticks reach 자동매수판단 separately. New
 * buys pass the credit gate Try매수신용코드, which can switch a stock's auto and CD buying off. The rest
 * opens forms, keeps candidate and chart lists and raises events.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CYRETOR.Trade.Ranking;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Linq;


namespace CYRETOR.Trade.Ranking
{
    public static class OBVORO
    {
        //Healer
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            /// <summary>
            /// Mirrors the Win32 COPYDATASTRUCT field order, and Sequential layout keeps that order
            /// for marshaling to SendMessage. cbData is the byte count of the buffer that lpData
            /// points to.
            /// </summary>
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }
        public const uint WM_COPYDATA = 0x004A;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string strClassName, string strWindowName);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, uint wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// Master switches. 자동매수여부 is checked by 자동매수판단; the other three are read on each timer
        /// tick and passed to MyLoop to enable the auto-sell, CD buy and CD sell passes.
        /// </summary>
        public static bool 자동매수여부 { get; set; } = true;
        public static bool 자동매도여부 { get; set; } = true;
        public static bool CDMs실행여부 { get; set; } = true;
        public static bool CDMd실행여부 { get; set; } = true;
        public static PresetChungsan prechungsan;

        public static string 디버깅종목코드 = "";
        /// <summary>
        /// Only slots below CntAutoMs, CntCdMs and CntCdMd are live. Removal moves the last live
        /// entry into the gap, and capacity is the array length (500, 100, 100).
        /// </summary>
        public static HAVE[] ArrayAutoMs { get; set; } = new HAVE[500];
        public static HAVE[] ArrayCdMs { get; set; } = new HAVE[100];
        public static HAVE[] ArrayCdMd { get; set; } = new HAVE[100];

        /// <summary>
        /// Taken by the 제거 methods and by TryCdMs등록. The timer pass and the 찾기 and 생성 methods read
        /// or write the arrays without taking them.
        /// </summary>
        private static object ObjAutoMs { get; set; } = new object();
        private static object ObjCdMs { get; set; } = new object();
        private static object ObjCdMd { get; set; } = new object();


        public static List<ACCOUNT> accList { get; set; } = new List<ACCOUNT>();
        /// <summary>
        /// A Windows Forms timer raises Tick through the message loop of the thread that created
        /// it. Touching OBVORO first from a thread without a message loop leaves the loop silent.
        /// </summary>
        private static System.Windows.Forms.Timer tiTrade = new System.Windows.Forms.Timer();

        /// <summary>
        /// Shared source for the random slice sizes and for the random delays between timer
        /// evaluations.
        /// </summary>
        private static Random rand = new Random();

        /// <summary>
        /// The first access to any OBVORO member starts the one-second trade loop.
        /// </summary>
        static OBVORO()
        {
            prechungsan = new PresetChungsan();
            tiTrade.Interval = 1000;
            tiTrade.Tick += TiTrade_Tick;
            tiTrade.Start();
        }

        #region 후보 설정 처리
        public static List<HOOBO> candidateList { get; set; } = new List<HOOBO>();
        private static FrmSettingMM fsetting = null;
        public static JM currentJm { get; set; } = null;
        private static FrmHoga frmHoga = null;
        #endregion

        #region 매수/매도 설정 리스트 관리

        /// <summary>
        /// Holdings that InOutSettedList adds, at most one per 종목코드, and removes.
        /// </summary>
        public static List<HAVE> settedList = new List<HAVE>();

        #endregion

        #region Healer 와의 처리
        public static bool ConnectHealer { get; set; } = false;


        #endregion

        #region 텔레그램 전송 설정
        public static ACCOUNT cACC { get; set; }
        public static string 계좌번호 { get; set; }
        public static string 계좌비밀번호 { get; set; }
        /// <summary>
        /// Switches the order account like 계좌지정실행 but keeps the registration counters and holdings;
        /// a null account changes nothing. The whole RecoverFallbackHave loop sits in one try, so
        /// an exception skips the remaining stocks without surfacing.
        /// </summary>
        public static void Init(ACCOUNT _assigned)
        {
            if (_assigned == null) return;
            cACC = _assigned;
            계좌번호 = _assigned.계좌번호;
            계좌비밀번호 = _assigned.계좌비밀번호;

            // ★ 계좌/캐시 변경 시 현재 폼의 신용매수 색상을 즉시 갱신
            신용매수설정변경?.Invoke(null);

            try
            {
                foreach (JM jm in RankingValue.GetJMDic().Values)
                    jm?.ranking?.RecoverFallbackHave();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Only a new buy (신규주문 with 매도수구분 "2") goes through Try매수신용코드. A refusal returns false
        /// before anything is sent; otherwise the caller's 신용구분코드 is replaced by the confirmed code
        /// and 대출일 is cleared, so buy callers passing "000" still get "003" when credit buying is
        /// on and allowed. Sells, corrections and cancels keep their codes. The method returns true
        /// once the order is handed to MaemaeTime.주문전송해야함.
        /// </summary>
        public static bool SendOrder(string 로직타입, string _거래소 = "", JM _jm = null, 신정취 신규정정취소구분 = 신정취.신규주문, long 주문수량 = 0, long 주문가격 = 0, string 매도수구분 = "", string 호가유형코드 = "00", string 원주문번호 = "", string 신용구분코드 = "000", string 대출일 = "")
        {
            // 신규 매수 주문은 종목의 신용매수 설정에 따라 신용구분코드를 확정
            // (신용 불가면 주문을 차단)
            if ((int)신규정정취소구분 == (int)신정취.신규주문 && 매도수구분 == "2")
            {
                string 확정코드, 사유;
                if (!Try매수신용코드(_jm, out 확정코드, out 사유))
                    return false;
                신용구분코드 = 확정코드;
                대출일 = "";
            }

            MaemaeTime.주문전송해야함(계좌번호, 계좌비밀번호, 로직타입, _거래소, _jm, 신규정정취소구분, 주문수량, 주문가격, 매도수구분, 호가유형코드, 원주문번호, 신용구분코드, 대출일);

            // A Telegram notice goes out only for new orders whose 로직타입 is not "추종", when
            // RankingMmSetting.isTeleSendMaemae is on and a JM is given.
            if (로직타입 != "추종" && RankingMmSetting.isTeleSendMaemae)
            {
                if ((int)신규정정취소구분 == (int)신정취.신규주문)
                {
                    if (_jm != null)
                    {
                        _jm.ranking.텔레그램매매알림(매도수구분, 주문수량);
                    }
                }
            }
            return true;
        }

        #region 계좌내용 단축경로
        /// <summary>
        /// These pass through to the current account. With no account the getters yield null or 0
        /// and the setters do nothing.
        /// </summary>
        public static HAVE[] ArrayHave => cACC?.ArrayHave;
        public static int CntHave
        {
            get => cACC?.CntHave ?? 0;
            set { if (cACC != null) cACC.CntHave = value; }
        }
        public static NONE[] ArrayNone => cACC?.ArrayNone;
        public static int CntNone
        {
            get => cACC?.CntNone ?? 0;
            set { if (cACC != null) cACC.CntNone = value; }
        }
        public static long Cash
        {
            get => cACC?.Cash ?? 0;
            set { if (cACC != null) cACC.Cash = value; }
        }
        public static long 운용자금
        {
            get => cACC?.운용자금 ?? 0;
            set { if (cACC != null) cACC.운용자금 = value; }
        }

        #endregion

        /// <summary>
        /// JM에 대한 "활성(잔고>0 보유)" HAVE를 반환. 현재 계좌에 잔고>0 보유가 정확히 1개이면 그 HAVE를,
        /// 그 외에는 캐시(jm.ranking.have)를 반환한다.
        /// </summary>
        public static HAVE Get활성Have(JM _jm)
        {
            if (_jm == null) return null;
            HAVE cached = _jm.ranking.have;
            ACCOUNT curAcc = OBVORO.cACC;
            // With no account, or no trade entry for the code, the cached HAVE is the answer.
            if (curAcc == null) return cached;

            JMtrade jmtrade;
            if (!curAcc.jmTradeDic.TryGetValue(_jm.종목코드, out jmtrade)) return cached;

            HAVE activeHave = null;
            int haveCount = 0;
            // Counts this stock's loan-date entries with a positive quantity and stops at the
            // second. Two entries with 10 and 5 shares give a count of 2, so the cached HAVE is
            // returned; entries with 10 and 0 shares return the 10-share HAVE.
            foreach (HAVE h in jmtrade.haveByLoanDate.Values)
            {
                if (h != null && h.보유수량 > 0)
                {
                    activeHave = h;
                    haveCount++;
                    if (haveCount > 1) break;
                }
            }
            return (haveCount == 1) ? activeHave : cached;
        }

        #region 신용매수 마스터 게이트

        /// <summary>
        /// 신용매수 가능 여부를 종목의 신용증거금율로 판단.
        /// 증거금율이 0 초과 100 미만이면 신용(003) 허용, 미수신(0 이하)이거나 100 이상이면 불가.
        /// </summary>
        public static bool Try신용매수(JM _jm, out string _신용구분코드, out string _사유)
        {
            _신용구분코드 = "000";
            _사유 = "";
            if (_jm == null)
            {
                _사유 = "종목이 지정되지 않았습니다.";
                return false;
            }

            // A rate of 40 yields "003". A rate of 0 or of 100 and above returns false, with "000"
            // left in the code and the stock name and rate in the reason.
            long rate = _jm.신용증거금율;
            if (rate <= 0)
            {
                _사유 = string.Format("{0}\n\r" +
                    "신용증거금율 미수신 상태입니다. (rate={1})",
                    _jm.종목명, rate);
                return false;
            }
            if (rate >= 100)
            {
                _사유 = string.Format("{0}\n\r" +
                    "신용 불가 종목입니다. (증거금율 {1}%)",
                    _jm.종목명, rate);
                return false;
            }

            _신용구분코드 = "003";
            return true;
        }

        /// <summary>
        /// 신용매수 설정 변경 통지 (null이면 계좌 전환 등 전체 갱신)
        /// </summary>
        public static event System.Action<JM> 신용매수설정변경;  // 설정 변경 시 열린 종목팝업 표시 갱신

        public static bool Set신용매수(JM jm, bool 신용, out string 사유)
        {
            사유 = "";
            if (jm == null)
            {
                사유 = "종목이 지정되지 않았습니다.";
                return false;
            }
            // The flag is stored before the check, so it stays on even when the check refuses.
            // Turning it off returns true, because Try매수신용코드 lets cash buys through. A refused
            // check also switches the stock's auto and CD buying off, and the event fires either
            // way.
            jm.ranking.have.ranking.신용매수여부 = 신용;

            bool ok; string 확정코드;
            // ON/OFF 모두 증거금율 조건 검사
            ok = Try매수신용코드(jm, out 확정코드, out 사유);
            신용매수설정변경?.Invoke(jm);  // 열린 폼에 색상 갱신 통지
            return ok;
        }

        /// <summary>
        /// 매수 주문에 붙일 신용구분코드를 확정한다.
        /// 신용매수 설정이 아니면 현금(000)으로 허용, 신용매수 설정이면 증거금율을 검사해
        /// 허용 시 003을, 불가 시 자동매수·CD매수를 중지하고 사유를 남긴 뒤 false를 반환한다.
        /// </summary>
        public static bool Try매수신용코드(JM jm, out string 코드, out string 사유)
        {
            코드 = "000";
            사유 = "";
            if (jm == null)
            {
                사유 = "종목이 지정되지 않았습니다.";
                return false;
            }

            RankingHave rHave = jm.ranking.have.ranking;
            // This read and Set신용매수's write both go through jm.ranking.have.ranking, the cached
            // HAVE, not through Get활성Have.
            if (!rHave.신용매수여부) return true;   // 현금매수 의도 → 신용 검사 대상 아님

            if (Try신용매수(jm, out 코드, out 사유))
                return true;                       // 증거금율 재평가 결과 허용됨

            // Line breaks in the reason become spaces so the note and the log entry stay on one
            // line.
            string 비고 = "신용매수 중지: " + 사유.Replace("\r", " ").Replace("\n", " ");
            // The log is written only when the note changes, so repeated refusals on every CD tick
            // or buy attempt are logged once.
            if (rHave.매수_비고 != 비고)
                CYRETOR.MyLog.AddLogMM("[Ranking신용매수차단] " + jm.종목코드 + " " + 비고);
            // A refusal disables automatic and CD buying for the stock, and nothing in this method
            // turns them back on.
            rHave.자동매수여부 = false;
            rHave.CdMs_여부 = false;
            rHave.매수_비고 = 비고;
            rHave.CdMs_비고 = 비고;
            return false;
        }

        #endregion

        public static int CntAutoMs { get; set; }
        public static int CntCdMs { get; set; }
        public static int CntCdMd { get; set; }
        public static long 사용자금 { get; set; }
        #region 계좌 지정 및 초기화
        public static event EHandlerAcc EventRequestCashHaveNone;
        /// <summary>
        /// Sets the account and credentials and notifies open popups. It then empties the three
        /// registration lists by zeroing their counts (the arrays keep stale references past the
        /// count), resets every JM's cached holding with 보유초기화(false) and raises
        /// EventRequestCashHaveNone with the new account. A null account changes nothing.
        /// </summary>
        public static void 계좌지정실행(ACCOUNT _acc)
        {
            if (_acc == null) return;

            cACC = _acc;
            계좌번호 = _acc.계좌번호;
            계좌비밀번호 = _acc.계좌비밀번호;
            신용매수설정변경?.Invoke(null);  // ★ 계좌 전환 시 열린 팝업 즉시 갱신

            CntAutoMs = 0;
            CntCdMs = 0;
            CntCdMd = 0;

            Dictionary<string, JM> jmInfoDic = RankingValue.GetJMDic();
            foreach (JM jm in jmInfoDic.Values)
            {
                jm.ranking.have.보유초기화(false);
            }

            EventRequestCashHaveNone?.Invoke(_acc);
        }
        #endregion
        public static void StopTimer()
        {
            // Disables the Forms timer so MyLoop stops running; the registration lists are left as
            // they are.
            tiTrade.Enabled = false;
        }
        private static void TiTrade_Tick(object sender, EventArgs e)
        {
            // The current arrays and counts are read on each tick. With no account, ArrayHave is
            // null and CntHave is 0, so the auto-sell pass does nothing. 자동매수여부 is not part of
            // this pass.
            MyLoop(자동매도여부, CDMs실행여부, CDMd실행여부, ArrayHave, CntHave, ArrayCdMs, CntCdMs, ArrayCdMd, CntCdMd);
        }


        #region 계좌별로 동기화될 때마다 작동시킬 로직구분(atMs, CdMs, CdMd)
        /// <summary>
        /// Each list is walked from its last live index down to 0. A holding is checked for
        /// auto-sell only when its order lock is off, its VI state is "0", auto-sell is on, shares
        /// are sellable and 매도시간 is positive, and then at most once per random interval. CD passes
        /// send one split order per stock per interval until the planned amount or quantity is
        /// sent.
        /// </summary>
        private static void MyLoop(bool _isAutoMd, bool _CdMs실행여부, bool _CdMd실행여부, HAVE[] _ArrayHave, int _CntHave, HAVE[] _ArrayCdMs, int _CntCdMs, HAVE[] _ArrayCdMd, int _CntCdMd)
        {
            HAVE[] arrHave = _ArrayHave;
            int cntHave = _CntHave;

            HAVE[] arrCdMs = _ArrayCdMs;
            int cntCdMs = _CntCdMs;

            HAVE[] arrCdMd = _ArrayCdMd;
            int cntCdMd = _CntCdMd;


            if (_isAutoMd)
            {
                if (cntHave > 0)
                {
                    for (int i = cntHave - 1; i >= 0; i--)
                    {
                        HAVE have = arrHave[i];
                        if (!have.jm.ranking.IsLockingMsMd)
                        {
                            if (have.jm.vi구분 == "0")
                            {
                                if (have.ranking.자동매도여부)
                                {
                                    if (have.매도가능수량 > 0)
                                    {
                                        if (have.ranking.매도시간 > 0)
                                        {
                                            // A negative hold ratio is stored back as 0, so the
                                            // held quantity cannot be negative.
                                            if (have.ranking.홀딩비율 < 0) have.ranking.홀딩비율 = 0;
                                            // The math is integer: 최대보유수량 1,000 with 홀딩비율 30 holds
                                            // back 300 shares. With 매도가능수량 500, only 200 count as
                                            // sellable here; with 250 sellable, nothing is sold.
                                            long 홀딩수량 = have.ranking.최대보유수량 * have.ranking.홀딩비율 / 100;
                                            long 가상매도가능수량 = have.매도가능수량 - 홀딩수량;

                                            if (가상매도가능수량 > 0)
                                            {
                                                if (have.ranking.timeNext_Md <= DateTime.Now)
                                                {

                                                    // The next evaluation time is set before any rule is
                                                    // tested, so a holding that fires nothing still
                                                    // waits 1 to 6 seconds (Random.Next's upper bound is
                                                    // exclusive).
                                                    have.ranking.timeNext_Md = DateTime.Now.AddSeconds(rand.Next(1, 7));


                                                    // 특정 호가 조건 체크
                                                    if (have.ranking.여부_특정호가청산)
                                                    {
                                                        if (have.jm.현재가 < have.ranking.조건_특정호가청산)
                                                        {
                                                            자동청산주문(가상매도가능수량, have, 매매분류.매도_특정호가, " 특정호가 청산");
                                                            continue;
                                                        }

                                                    } // 여부_특정호가청산

                                                    if (have.ranking.여부_익절)
                                                    {
                                                        if (have.수익률 > have.ranking.익절률)
                                                        {
                                                            자동청산주문(가상매도가능수량, have, 매매분류.매도_익절, " 익절 청산");
                                                            continue;
                                                        }

                                                    } // 여부_익절

                                                    if (have.ranking.여부_손절)
                                                    {
                                                        if (have.수익률 < have.ranking.손절률)
                                                        {
                                                            자동청산주문(가상매도가능수량, have, 매매분류.매도_손절, " 손절 청산");
                                                            continue;
                                                        }

                                                    } // 여부_손절


                                                    if (have.ranking.여부_고가따라가기)
                                                    {
                                                        // Both high-following rules act only while the
                                                        // holding is in profit.
                                                        if (have.수익률 > 0d)
                                                        {
                                                            double 고가이격률 = 0d;
                                                            if (have.ranking.매도용_고가다시누름)
                                                            {
                                                                // This is the percent below the high. With 고가 10,000
                                                                // and 현재가 9,700 it is 3.0, which fires when 조건_고가이격률
                                                                // is below 3. 매도용_고가다시누름 swaps the day's high for
                                                                // have.ranking.매도용_고가.
                                                                고가이격률 = (double)(have.ranking.매도용_고가 - have.jm.현재가) / have.ranking.매도용_고가 * 100d;
                                                            }
                                                            else
                                                            {
                                                                고가이격률 = (double)(have.jm.고가 - have.jm.현재가) / have.jm.고가 * 100d;
                                                            }

                                                            if (고가이격률 > have.ranking.조건_고가이격률)
                                                            {
                                                                자동청산주문(가상매도가능수량, have, 매매분류.매도_고가따라가기율, " 고가따라가기 청산");
                                                                continue;
                                                            }
                                                        }
                                                    }//여부_고가따라가기율

                                                    if (have.ranking.여부_고가따라가기틱수)
                                                    {
                                                        if (have.수익률 > 0d)
                                                        {
                                                            long 고가 = have.jm.고가;
                                                            if (have.ranking.매도용_고가다시누름)
                                                            {
                                                                고가 = have.ranking.매도용_고가;
                                                            }
                                                            // This is the distance in price ticks between the
                                                            // chosen high and the current price, as counted by
                                                            // HOGASYS.GetCountTicks. A count above 조건_틱수 sells.
                                                            int cnt = HOGASYS.GetCountTicks(고가, have.jm.현재가);
                                                            if (cnt > have.ranking.조건_틱수)
                                                            {
                                                                자동청산주문(가상매도가능수량, have, 매매분류.매도_고가따라가기틱수, " 고가따라가기 틱수 청산");
                                                                continue;
                                                            }
                                                        }
                                                    }//여부_고가따라가기틱수



                                                    if (have.ranking.여부_체결순위로손절)
                                                    {
                                                        // Sells when the stock's buy-trade rank number is
                                                        // larger, meaning further down, than the threshold.
                                                        // As the last rule, it needs no continue.
                                                        if (have.jm.ranking.매수체결순위 > have.ranking.조건_체결건수순위_손절)
                                                        {
                                                            자동청산주문(가상매도가능수량, have, 매매분류.매도_체결순위로손절, " 체결순위로 청산");
                                                        }

                                                    }//여부_체결순위로손절
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    } // for i


                } //cntHave > 0

            } // _isAutoMd


            if (_CdMs실행여부)
            {

                if (cntCdMs > 0)
                {
                    for (int i = cntCdMs - 1; i >= 0; i--)
                    {
                        HAVE have = arrCdMs[i];
                        if (!have.jm.ranking.IsLockingMsMd)
                        {
                            if (have.ranking.CdMs_여부)
                            {
                                // This is the remaining budget in won, since 예정금액 is in 만원. An
                                // 예정금액 of 50 becomes 500,000; with 320,000 already sent, 180,000
                                // remains and the pass goes on.
                                if (have.ranking.CdMs_예정금액 * 10000 - have.ranking.CdMs_전송금액원 > 0)
                                {
                                    if (have.ranking.CdMs_시간 > 0)
                                    {
                                        if (have.ranking.CdMs_TimeNext <= DateTime.Now)
                                        {
                                            // The next split order for this stock is due in 1 to 5
                                            // seconds, set before the order is tried.
                                            have.ranking.CdMs_TimeNext = DateTime.Now.AddSeconds(rand.Next(1, 6));
                                            int result = CdMs분할주문(have);
                                            // A negative result stops CD buying for the stock. A
                                            // result of -1 (cash short) marks the note "X"; -2
                                            // (credit or order refused) keeps the note Try매수신용코드
                                            // wrote.
                                            if (result < 0)
                                            {
                                                have.ranking.CdMs_여부 = false;

                                                if(result == -1) have.ranking.CdMs_비고 = "X";
                                            }
                                        }
                                    }

                                }
                            }
                        }

                    }


                } // cntCdMs > 0

            } //_CdMs실행여부


            if (_CdMd실행여부)
            {

                if (cntCdMd > 0)
                {
                    for (int i = cntCdMd - 1; i >= 0; i--)
                    {
                        HAVE have = arrCdMd[i];
                        if (!have.jm.ranking.IsLockingMsMd)
                        {
                            if (have.ranking.CdMd_여부)
                            {
                                // These are share counts, unlike the buy side's won amounts.
                                if (have.ranking.CdMd_예정수량 - have.ranking.CdMd_전송수량 > 0)
                                {
                                    if (have.ranking.CdMd_시간 > 0)
                                    {
                                        if (have.ranking.CdMd_TimeNext <= DateTime.Now)
                                        {
                                            have.ranking.CdMd_TimeNext = DateTime.Now.AddSeconds(rand.Next(1, 6));
                                            int result = CdMd분할주문(have);
                                            // CdMd분할주문 returns -1 only when nothing is sellable,
                                            // and the stock's CD selling then stops.
                                            if (result < 0)
                                            {
                                                have.ranking.CdMd_여부 = false;

                                                have.ranking.CdMd_비고 = "???";
                                            }
                                        }
                                    }

                                }
                            }
                        }

                    }
                } // cntCdMd > 0

            } // _CdMd실행여부

        }
        #endregion
        #region 특정종목 취소주문하기 === 잠금을 하지 않고 처리하기 때문에 주의 요함!!!! ===
        public static void 특정종목전체취소주문하기(JM _jm)
        {
            // Nothing is cancelled while the stock's order lock is set or no account is active.
            // Otherwise each unfilled order of this stock in the current account gets a full
            // cancel.
            if (_jm.ranking.IsLockingMsMd) return;
            if (cACC == null) return;

            // CancelTarget only carries the JM into 미체결취소주문 by reference.
            CancelTarget target;
            target._jm = _jm;


            for (int i = 0; i < CntNone; i++)
            {
                if (ArrayNone[i] != null)
                {
                    if (ArrayNone[i].종목코드 == target._jm.종목코드)
                    {
                        미체결취소주문(ArrayNone[i], ref target);
                    }
                }
            }
        }
        #endregion

        #region 청산 매매 관련

        /// <summary>
        /// Appends the stock's cached HAVE at index CntAutoMs without taking ObjAutoMs; a null
        /// cached HAVE adds nothing.
        /// </summary>
        public static void MS생성(JM _jm)
        {
            HAVE have = _jm.ranking.have;
            if (have != null)
            {
                ArrayAutoMs[CntAutoMs] = have;
                CntAutoMs++;
            }
        }

        /// <summary>
        /// Removes the first entry with this code by moving the last live entry into its slot. With
        /// [A, B, C], removing A leaves [C, B] and a count of 2. Order is not kept, and an absent
        /// code changes nothing.
        /// </summary>
        public static void MS제거(string _종목코드)
        {
            lock (ObjAutoMs)
            {
                for (int i = 0; i < CntAutoMs; i++)
                {
                    if (ArrayAutoMs[i].jm.종목코드 == _종목코드)
                    {
                        if (i != CntAutoMs - 1)
                        {
                            if (CntAutoMs > 1)
                            {
                                ArrayAutoMs[i] = ArrayAutoMs[CntAutoMs - 1];
                            }
                        }
                        CntAutoMs--;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan of the live entries that returns the first match or null.
        /// </summary>
        public static HAVE MS찾기(string _종목코드)
        {
            for (int i = 0; i < CntAutoMs; i++)
            {
                if (ArrayAutoMs[i].jm.종목코드 == _종목코드)
                {
                    return ArrayAutoMs[i];
                }
            }
            return null;
        }

        // CD매수 등록/갱신. 신용매수 설정 종목은 증거금율 확인에 실패하면 등록하지 않는다.
        public static bool TryCdMs등록(JM jm, long 예정금액만원, int 시간초, out string 사유)
        {
            사유 = "";
            if (jm == null)
            {
                사유 = "종목이 지정되지 않았습니다.";
                return false;
            }
            // 307,445,734,561,825 × 30,000 is the largest such product that fits in a long.
            // CdMs분할주문 multiplies the 만원 amount by 10,000 and then by 3.
            if (예정금액만원 <= 0 || 예정금액만원 > 307445734561825L)
            {
                사유 = "CD 매수금액(만원)을 올바른 양수로 입력해 주세요.";
                return false;
            }
            if (시간초 <= 0)
            {
                사유 = "CD 매수시간(초)을 올바른 양수로 입력해 주세요.";
                return false;
            }
            // A positive current price is required because the split orders divide by it.
            if (jm.현재가 <= 0)
            {
                사유 = "종목의 현재가가 미수신 상태입니다.";
                return false;
            }

            string 무장코드;
            // This may refuse and, as a side effect, switch off the stock's auto and CD buying
            // with the reason as the note.
            if (!Try매수신용코드(jm, out 무장코드, out 사유))
                return false;

            lock (ObjCdMs)
            {
                // Capacity only blocks a stock that is not yet registered; re-registering a stock
                // replaces its entry.
                if (CdMs찾기(jm.종목코드) == null && CntCdMs >= ArrayCdMs.Length)
                {
                    사유 = "CD 매수 등록 가능한 종목 수를 초과했습니다.";
                    return false;
                }

                HAVE have = jm.ranking.have;
                // The stock is removed and then appended again, so the list holds it at most once
                // and a re-registered stock moves to the end.
                CdMs제거(jm.종목코드);
                have.ranking.CdMs_예정금액 = 예정금액만원;
                have.ranking.CdMs_전송금액 = 0;
                have.ranking.CdMs_시간 = 시간초;
                have.ranking.CdMs_비고 = "";
                have.ranking.CdMs_여부 = true;
                // The post-increment stores at the old count, then grows the count.
                ArrayCdMs[CntCdMs++] = have;
            }
            return true;
        }

        public static void CdMs제거(string _종목코드)
        {
            lock (ObjCdMs)
            {
                for (int i = 0; i < CntCdMs; i++)
                {
                    if (ArrayCdMs[i].jm.종목코드 == _종목코드)
                    {
                        if (i != CntCdMs - 1)
                        {
                            if (CntCdMs > 1)
                            {
                                ArrayCdMs[i] = ArrayCdMs[CntCdMs - 1];
                            }
                        }
                        CntCdMs--;
                        break;
                    }
                }
            }
        }

        public static HAVE CdMs찾기(string _종목코드)
        {
            for (int i = 0; i < CntCdMs; i++)
            {
                if (ArrayCdMs[i].jm.종목코드 == _종목코드)
                {
                    return ArrayCdMs[i];
                }
            }
            return null;
        }

        public static void CdMd생성(JM _jm)
        {
            CdMd생성(_jm.ranking.have);
        }

        /// <summary>
        /// Appends at CntCdMd without a lock; a null HAVE adds nothing.
        /// </summary>
        public static void CdMd생성(HAVE _have)
        {
            if (_have != null)
            {
                ArrayCdMd[CntCdMd] = _have;
                CntCdMd++;
            }
        }

        public static void CdMd제거(string _종목코드)
        {
            // Uses the same swap-with-last removal as MS제거, under ObjCdMd.
            lock (ObjCdMd)
            {
                for (int i = 0; i < CntCdMd; i++)
                {
                    if (ArrayCdMd[i].jm.종목코드 == _종목코드)
                    {
                        if (i != CntCdMd - 1)
                        {
                            if (CntCdMd > 1)
                            {
                                ArrayCdMd[i] = ArrayCdMd[CntCdMd - 1];
                            }
                        }
                        CntCdMd--;
                        break;
                    }
                }
            }
        }

        public static HAVE CdMd찾기(string _종목코드)
        {
            for (int i = 0; i < CntCdMd; i++)
            {
                if (ArrayCdMd[i].jm.종목코드 == _종목코드)
                {
                    return ArrayCdMd[i];
                }
            }
            return null;
        }
        /// <summary>
        /// 후보 테이블 새로 고침 요신 신호
        /// </summary>
        public static event EHandlerCandidate eventCandidate;
        /// <summary>
        /// Stores the candidate flag and themes on the JM, then updates the candidate list. An
        /// existing entry only has its flag changed (its themes stay); a new stock gets an entry
        /// with both. eventCandidate(true) is raised either way.
        /// </summary>
        public static void SetHoboo(JM _jm, bool _isCandidate, string _themes)
        {
            _jm.ranking.후보여부와테마설정(_isCandidate, _themes);
            HOOBO hoboo = candidateList.Find(x => x.jm == _jm);
            if (hoboo != null)
            {
                hoboo.SetIsHoobo(_isCandidate);
            }
            else
            {
                hoboo = new HOOBO(_jm, _isCandidate, _themes);
                candidateList.Add(hoboo);
            }

            if (eventCandidate != null)
            {
                eventCandidate(true);
            }
        }
        #endregion
        #region 설정폼 오픈 처리
        /// <summary>
        /// While the settings form is visible, it is reused by switching its stock and bringing it
        /// forward, and xx, yy are ignored. Otherwise a new form is placed at that position and
        /// passed to ModuleWindow.Show with Form.ActiveForm.
        /// </summary>
        public static void 설정폼오픈(JM _jm, int xx, int yy)
        {
            if (fsetting != null && fsetting.Visible)
            {
                fsetting.SetJm(_jm);
                fsetting.BringToFront();
            }
            else
            {
                FrmSettingMM form = new FrmSettingMM(_jm);
                fsetting = form;
                fsetting.Location = new Point(xx, yy);
                ModuleWindow.Show(Form.ActiveForm, form);
            }
        }


        #endregion

        #region 매매 대상으로 설정되는 종목정보들 관리
        public static event EHandlerJmChanged JmChanged;
        /// <summary>
        /// The JM must not be null, because its 종목코드 is read after JmChanged is raised.
        /// </summary>
        public static void SetCurrentJm(JM _jm)
        {
            currentJm = _jm;

            if (JmChanged != null)
            {
                JmChanged(_jm);
            }
            SendMsgToChartForm(_jm.종목코드);
        }
        #endregion
        #region 호가 매매 폼에서 종목을 보여줌
        /// <summary>
        /// A live form is only brought forward and keeps the stock it was opened with. Otherwise a
        /// new form opens on currentJm, and the title carries no name when currentJm is null.
        /// </summary>
        public static void OpenHogaFrom()
        {
            if (frmHoga != null)
            {
                if (!frmHoga.IsDisposed)
                {
                    frmHoga.BringToFront();
                    return;
                }
            }

            FrmHoga form = new FrmHoga(currentJm);
            frmHoga = form;
            form.Text = "호가 " + currentJm?.종목명;

            ModuleWindow.Show(GlobalSocket.fViewer, form);

        }
        #endregion

        #region 차트와의 데이터 연계를 진행해 주는 부분
        /// <summary>
        /// Adding skips a stock whose 종목코드 is already listed. Removal goes by the HAVE object
        /// through List.Remove, which removes the first Equals match.
        /// </summary>
        public static void InOutSettedList(bool _isIn, HAVE _have)
        {
            List<HAVE> list = null;
            list = settedList;
            if (list != null)
            {
                if (_isIn)
                {
                    int i = list.FindIndex(x => x.jm.종목코드 == _have.jm.종목코드);
                    if (i < 0)
                    {
                        list.Add(_have);
                    }
                }
                else
                {
                    list.Remove(_have);
                }
            }
        }
        #endregion
        #region 코드값 차트 마켓 폼으로 넘기기
        /// <summary>
        /// Runs only with ConnectHealer on. It finds the top-level window by its exact title,
        /// encodes the code in the default ANSI code page with a trailing NUL, copies it to
        /// unmanaged memory and sends it as WM_COPYDATA. SendMessage returns after the receiving
        /// window has handled the message, so the buffer is freed in finally only after the
        /// receiver is done with it. Exceptions are swallowed.
        /// </summary>
        private static void SendMsgToChartForm(string _shcode)
        {
            if (ConnectHealer)
            {
                string code = _shcode;

                if (!string.IsNullOrEmpty(code))
                {
                    try
                    {
                        IntPtr hwnd = FindWindow(null, "Healer 0.7.0");

                        // FindWindow returns zero when no window has that title, and then nothing
                        // is sent.
                        if ((int)hwnd > 0)
                        {
                            byte[] sarr = System.Text.Encoding.Default.GetBytes(code + "\0");

                            int len = sarr.Length;
                            IntPtr ptrCopyData = Marshal.AllocHGlobal(len);

                            try
                            {
                                Marshal.Copy(sarr, 0, ptrCopyData, len);

                                COPYDATASTRUCT cds;
                                cds.dwData = IntPtr.Zero;
                                cds.cbData = len;
                                cds.lpData = ptrCopyData;

                                SendMessage(hwnd, WM_COPYDATA, 0, ref cds);
                            }
                            finally
                            {
                                Marshal.FreeHGlobal(ptrCopyData);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        #endregion

        #region 기준가격으로 수량 구하기...
        public static long 사용자가선택한매수예정금액 { get; set; }

        #endregion

        #region 체결되는 것들 알림
        public static event EHandlerAlarmJumoon eventAlarmJumoon;
        /// <summary>
        /// The value text is whatever the caller formatted: a share count for sells and a 만원 amount
        /// for auto buys.
        /// </summary>
        public static void 매매되는거알림(매매분류 _매매분류, JM _jm, string _Value)
        {
            if (eventAlarmJumoon != null)
            {
                eventAlarmJumoon(_매매분류, _jm, _Value);
            }
        }

        #endregion

        #region 매매 설정이 변경됨 -------------------------//
        public static event EHandlerMsSetChanged eventTradeSetChanged;
        /// <summary>
        /// 자동매매설정매수 passes _isMsRegion false and _isSendSocket true.
        /// </summary>
        public static void 매매설정변경함(HAVE _have, bool _isMsRegion, bool _isSendSocket)
        {
            if (eventTradeSetChanged != null)
            {
                eventTradeSetChanged(_have, _isMsRegion, _isSendSocket);
            }
        }
        #endregion

        #region 사프넷 기능으로 처리되는 부분 ------------------//
        public static bool 자동매매계좌허용 { get; set; }
        #endregion

        #region 조건으로 매수하는 자동매수와 지수연동을 관리
        public static bool 자동매수실행 { get; set; }
        public static bool 자동청산실행 { get; set; }
        /// <summary>
        /// Presets 0 to 2; any other number yields null.
        /// </summary>
        public static AUTOJOKUN GetAUTOJOKUN(int _gb)
        {
            if (_gb == 0)
            {
                return auto0;
            }
            else if (_gb == 1)
            {
                return auto1;
            }
            else if (_gb == 2)
            {
                return auto2;
            }
            return null;
        }
        private static AUTOJOKUN auto0 = new AUTOJOKUN();
        private static AUTOJOKUN auto1 = new AUTOJOKUN();
        private static AUTOJOKUN auto2 = new AUTOJOKUN();

        /// <summary>
        /// FrmViewerRank calls this for each stock its up grid ranks. With 자동매수실행 and A계좌 on, the
        /// first preset (자동1-3) with 매수가능 whose every enabled condition the stock meets buys it once
        /// with that preset's amount; with 자동청산실행 on, the preset's 자동청산 rows become the
        /// holding's exit settings, which the auto-sell loop applies.
        /// </summary>
        public static void 자동매매설정매수(JM _jm)
        {
            // Nothing happens unless auto buying and the account permission are on, an account is
            // set and the stock is not order-locked.
            if (!자동매수실행 || !자동매매계좌허용 || cACC == null || _jm == null || _jm.ranking.IsLockingMsMd) return;
            // Only the first preset that is buyable and whose conditions hold is used. The method
            // returns after it even when no order went out, so later presets are not tried.
            for (int i = 0; i < 3; i++)
            {
                AUTOJOKUN a = GetAUTOJOKUN(i);
                if (!a.매수가능 || !자동매매조건충족(a, _jm)) continue;

                HAVE have = _jm.ranking.have;
                // With price key 0, this buy shares 매수된리스트's 0 entry with the 후보와 체결건수순위 buy. Once
                // either has bought the stock, further key-0 buys return 0.
                long qty = 자동매수주문(have, 0, 자동매매금액(a, _jm), 매매분류.매수_자동);
                if (qty > 0 && 자동청산실행)
                {
                    RankingHave r = have.ranking;
                    // 최대보유수량 becomes the current shares plus this order: 100 held and 400 bought
                    // give 500. That figure is the base for the hold ratio and for the sell slice
                    // sizes in MyLoop.
                    r.자동매도여부 = a.자동매도여부; r.매도시간 = a.매도시간; r.최대보유수량 = have.보유수량 + qty;
                    r.여부_특정호가청산 = a.여부_특정호가청산; r.조건_특정호가청산 = a.조건_특정호가청산;
                    r.여부_익절 = a.여부_익절; r.익절률 = a.익절률; r.여부_손절 = a.여부_손절; r.손절률 = a.손절률;
                    r.여부_고가따라가기 = a.여부_고가따라가기; r.조건_고가이격률 = a.조건_고가이격률;
                    r.여부_고가따라가기틱수 = a.여부_고가따라가기틱수; r.조건_틱수 = a.조건_틱수;
                    r.여부_체결순위로손절 = a.여부_체결순위로손절; r.조건_체결건수순위_손절 = a.조건_체결건수순위_손절;
                    r.조건_상한가시상한가매도 = a.조건_상한가시상한가매도;
                    매매설정변경함(have, false, true);
                }
                return;
            }
        }

        /// <summary>
        /// Every enabled 매수조건 row against the stock's live figures: 1%Up in 억 (scale1perAvr_Up is in
        /// 백만원), 매수대금 in 억 over 10 s, the 10 s buy-trade count and its rank, the follow ETF's
        /// 정배열 and 20-day line, the gap below the day's high and around the buy line (%), 시총 in 억.
        /// </summary>
        private static bool 자동매매조건충족(AUTOJOKUN a, JM jm)
        {
            RankingJm r = jm.ranking;
            JM etf = r.followEtfJm;
            long line = r.have.ranking.조건_특정호가;
            // Each disabled row passes. scale1perAvr_Up 250 counts as 2.5. For the 20-day line,
            // sum19 190,000 with a price of 10,500 gives 200,500 / 20 = 10,025, so the row holds.
            // 고가 10,000 with 현재가 9,800 is a 2% gap. The rank must be positive, so an unranked 0
            // fails.
            return (!a.후보여부 || r.후보여부)
                && (!a.일퍼업여부 || r.scale1perAvr_Up / 100d >= a.일퍼업)
                && (!a.거래대금매수10s여부 || r.매수금액10sMs >= a.거래대금매수10s)
                && (!a.매수체결건수여부 || r.체결건수10sMs >= a.매수체결건수)
                && (!a.체결건수순위여부 || (r.매수체결순위 > 0 && r.매수체결순위 <= a.체결건수순위))
                && (!a.추종ETF정배열여부 || (etf != null && etf.ranking.정배열 == "정"))
                && (!a.추종ETF20일선유지여부 || (etf != null && etf.ranking.sum19 > 0 && etf.현재가 >= (etf.ranking.sum19 + etf.현재가) / 20d))
                && (!a.고가범위여부 || (jm.고가 > 0 && (jm.고가 - jm.현재가) * 100d / jm.고가 <= a.고가범위율))
                && (!a.현재가의라인값범위여부 || (line > 0 && Math.Abs(jm.현재가 - line) * 100d / line <= a.현재가의라인값범위))
                && (!a.시총여부 || jm.시총 >= a.시총);
        }

        /// <summary>
        /// 매수금액종류 1 고정 (만원), 2 가변 between its min and max by its ratio, 3 n틱: what the first
        /// n ask levels (max 10) hold.
        /// </summary>
        private static long 자동매매금액(AUTOJOKUN a, JM jm)
        {
            // Type 2 uses the preset's ratio and limits. Type 3 sums price × size over the first
            // min(n틱수, 10) ask levels. Every other type uses the fixed amount, so 300 만원 becomes
            // 3,000,000 won.
            if (a.매수금액종류 == 2) return 가변매수금액(jm, a.가변매수비율, a.최소가변금액, a.최대가변금액);
            if (a.매수금액종류 != 3) return a.매수고정금액 * 10000;
            long v = 0;
            for (int n = 0; n < Math.Min(a.n틱수, 10); n++) v += jm.hoga.매도호가[n] * jm.hoga.매도잔량[n];
            return v;
        }
        #endregion

        #region 매수 세팅 종목의 자동매수 (FrmHoga: 특정호가, 시초가, 직전 VI 추월, 후보와 체결건수순위)
        /// <summary>
        /// RankingHandlers calls this on each trade with the price before and after it. A stock in
        /// ArrayAutoMs buys when the price passes a set price from below (to it or above), or when it
        /// is a Final candidate within its 체결건수순위 of the 10 s buy-trade ranking.
        /// </summary>
        internal static void 자동매수판단(JM _jm, long _직전가, long _현재가)
        {
            // Skipped when global auto buy is off, no account is set, the stock is not in
            // ArrayAutoMs, its own auto-buy flag is off or it is order-locked. The three crossing
            // triggers and the rank trigger are independent, so one trade can send several buys,
            // each limited by its own price key in 매수된리스트.
            if (!자동매수여부 || cACC == null) return;
            HAVE have = MS찾기(_jm.종목코드);
            if (have == null || !have.ranking.자동매수여부 || _jm.ranking.IsLockingMsMd) return;
            RankingHave r = have.ranking;
            if (r.여부_특정호가) 추월매수(have, r.조건_특정호가, _직전가, _현재가, 매매분류.매수_특정호가);
            if (r.여부_매수_시초위) 추월매수(have, _jm.시가, _직전가, _현재가, 매매분류.매수_시초추월);
            if (r.여부_매수_직전Vi추월시) 추월매수(have, _jm.vi발동가격, _직전가, _현재가, 매매분류.매수_Vi발동가추월);
            int rank = _jm.ranking.매수체결순위;
            if (r.여부_매수_후보와체결건수순위이내 && _jm.ranking.후보여부 && rank > 0 && rank <= r.조건_체결건수순위_매수)
                자동매수주문(have, 0, 자동매수금액(have), 매매분류.매수_후보와체결건수순위);
        }

        private static void 추월매수(HAVE _have, long _가격, long _직전가, long _현재가, 매매분류 _매매분류)
        {
            // With 가격 10,000, 직전가 9,950 and 현재가 10,050, it buys. A previous price equal to 10,000
            // does not, and an unset level of 0, such as a missing 시가 or VI price, never triggers.
            if (_가격 > 0 && _직전가 > 0 && _직전가 < _가격 && _현재가 >= _가격)
                자동매수주문(_have, _가격, 자동매수금액(_have), _매매분류);
        }

        /// <summary>매수_예정금액 (만원), or with 가변매수금액적용 the 가변 amount of FrmHoga's setting.</summary>
        private static long 자동매수금액(HAVE _have)
        {
            // The 가변 inputs are static on RankingHave and shared by all stocks, while the fixed
            // 매수_예정금액 is per holding.
            if (_have.ranking.가변매수금액적용)
                return 가변매수금액(_have.jm, RankingHave.가변매수비율, RankingHave.가변매수최소금액, RankingHave.가변매수최대금액);
            return _have.ranking.매수_예정금액 * 10000;
        }

        /// <summary>
        /// 가변 매수금액 (원): the 1% buy scale of the last 30 minutes (scale1perAvr30_Up, 백만원) times the
        /// ratio, kept within min and max (만원); min wins over max.
        /// </summary>
        private static long 가변매수금액(JM _jm, double _비율, long _최소, long _최대)
        {
            // scale1perAvr30_Up 50 (50,000,000 won) × 0.5 = 25,000,000. A max of 2,000 만원 cuts
            // this to 20,000,000, and a min of 3,000 만원 would then raise it to 30,000,000, because
            // the min check runs last.
            long v = (long)(_jm.ranking.scale1perAvr30_Up * 1000000.0 * _비율);
            if (v > _최대 * 10000) v = _최대 * 10000;
            if (v < _최소 * 10000) v = _최소 * 10000;
            return v;
        }
        #endregion

        #region 신고가52주 종목을 설정
        /// <summary>
        /// 신고가52주에 등록된 종목들의 jm을 저장받음
        /// </summary>
        public static Dictionary<string, JM> singogaDic = new Dictionary<string, JM>();
        /// <summary>
        /// 시총이 어느 정도 되는 종목만 거래를 시키겠다...
        /// </summary>
        public static long 신고가시총규모 { get; set; } = 30000; //300억 으로 설정시킨 상황 10000/100000000
        /// <summary>
        /// 시총이 작은 종목에 필터링에 걸려서 숨김 처리된 JM이들을 저장함
        /// </summary>
        public static List<JM> ListHide { get; set; } = new List<JM>();
        /// <summary>
        /// Adds the stock once per code; a repeated code keeps the first JM.
        /// </summary>
        public static void 신고가52종목추가(JM _jm)
        {
            JM jm;
            if (!singogaDic.TryGetValue(_jm.종목코드, out jm))
            {
                singogaDic.Add(_jm.종목코드, _jm);
            }
        }
        #endregion

        #region 블럭함수들


        internal static void 자동청산주문(long _가상매도가능수량, HAVE _have, 매매분류 _매매분류, string _soundTxt)
        {
            if (_가상매도가능수량 > 0)
            {
                // Each slice is three seconds' share of 최대보유수량 spread over 매도시간 seconds. 600
                // shares over 60 s gives 30, randomised to 28–32, then raised to at least 1 and
                // capped at the sellable quantity left after holding. MyLoop only calls this with
                // 매도시간 > 0.
                int sendQty = (int)(_have.ranking.최대보유수량 * 3 / _have.ranking.매도시간);
                sendQty = rand.Next(sendQty - 2, sendQty + 3);

                if (sendQty < 1)
                {
                    sendQty = 1;
                }

                if (sendQty > _가상매도가능수량)
                {
                    sendQty = (int)_가상매도가능수량;
                }

                if (sendQty > 0)
                {
                    // The sellable quantity is lowered before sending, so the next tick does not
                    // count the same shares again.
                    _have.매도가능수량조정(-sendQty);
                    // Sell side "1" at price 0, with the holding's own credit code and loan date,
                    // which SendOrder leaves unchanged for sells.
                    OBVORO.SendOrder("", "", _have.jm, 신정취.신규주문, sendQty, 0, "1", "03", "", _have.Get신용구분코드(), _have.Get대출일());
                    매매되는거알림(_매매분류, _have.jm, sendQty.ToString());
                    _have.ranking.PlaySoundMd(_soundTxt);
                }
            }
        }

        /// <summary>
        /// Sends one CD buy slice. It returns -2 when the credit gate or SendOrder refuses, -1 when
        /// cash is short and 1 when sent; only a sent order adds to CdMs_전송금액원.
        /// </summary>
        internal static int CdMs분할주문(HAVE have)
        {
            // 신용매수 설정 종목은 증거금율 재확인 후에만 매수
            string 신용코드, 사유;
            if (!Try매수신용코드(have.jm, out 신용코드, out 사유))
                return -2;

            //아직 총 사용했던 돈이 설정된 금액보다 작을때에만 사요
            long sendPriceQty = (long)(have.ranking.CdMs_예정금액 * 10000 * 3 / have.ranking.CdMs_시간);
            int sendQty = (int)(sendPriceQty / have.jm.현재가);
            sendQty = rand.Next(sendQty - 2, sendQty + 3);

            if (sendQty < 1)
            {
                sendQty = 1;
            }

            long toSendWon = have.ranking.CdMs_예정금액 * 10000 - have.ranking.CdMs_전송금액원;

            // The slice is capped at what the remaining budget buys, but never below one share.
            // With 180,000 won left at 5,000 the cap is 36; with 3,000 left, one share is still
            // bought.
            long checkQty = System.Math.Max(1, toSendWon / have.jm.현재가);
            if (sendQty > checkQty) sendQty = (int)checkQty; //전송잔량 안에서 사요

            long myCash = Cash;

            // Sends only if cash exceeds the order value plus 2%: 10 shares at 5,000 need more
            // than 51,000 won. Otherwise -1 stops CD buying.
            if (sendQty * have.jm.현재가 * 1.02 < myCash)
            {
                long thistime = sendQty * have.jm.현재가;

                // The "000" here is replaced inside SendOrder by the code that Try매수신용코드 confirms.
                if (!OBVORO.SendOrder("", "", have.jm, 신정취.신규주문, sendQty, 0, "2", "03", "", "000", ""))
                    return -2;

                // Progress is counted at the current price when sent, not at the fill price.
                have.ranking.CdMs_전송금액원 += thistime;
                return 1;
            }
            return -1;
        }

        /// <summary>
        /// Sends one CD sell slice. 300 planned shares over 30 s give 30, randomised to 28–32,
        /// raised to at least 1 and capped at 매도가능수량, with -1 when nothing is sellable. Both the
        /// sellable quantity and CdMd_전송수량 change before the order is sent.
        /// </summary>
        internal static int CdMd분할주문(HAVE have)
        {
            int sendQty = (int)(have.ranking.CdMd_예정수량 * 3 / have.ranking.CdMd_시간);
            sendQty = rand.Next(sendQty - 2, sendQty + 3);

            if (sendQty < 1)
            {
                sendQty = 1;
            }
            if (sendQty > have.매도가능수량)
            {
                sendQty = (int)have.매도가능수량;
            }

            if (sendQty > 0)
            {
                have.매도가능수량조정(-sendQty);
                have.ranking.CdMd_전송수량 += sendQty;
                OBVORO.SendOrder("", "", have.jm, 신정취.신규주문, sendQty, 0, "1", "03", "", have.Get신용구분코드(), have.Get대출일());
                return 1;
            }
            return -1;
        }

        /// <summary>
        /// One market buy per price: a price already in 매수된리스트 (0 for the buys without a price,
        /// 후보와 체결건수순위 and 자동매매설정) is not bought again until its setting is cleared. Returns
        /// the quantity sent, 0 when nothing was.
        /// </summary>
        internal static long 자동매수주문(HAVE _have, long _가격, long _금액, 매매분류 _매매분류)
        {
            JM jm = _have.jm;
            // Integer division: 3,000,000 won at 7,000 gives 428 shares. An unset price gives 0,
            // and nothing is sent.
            long qty = jm.현재가 > 0 ? _금액 / jm.현재가 : 0;
            // Locking the stock's 매수된리스트 makes the check, the send and the recording one step, so
            // two triggers with the same price key cannot both send.
            lock (jm.ranking.매수된리스트)
            {
                if (qty <= 0 || jm.ranking.매수된리스트.Contains(_가격)) return 0;
                // SendOrder's credit gate (Try매수신용코드) may refuse it and stop the stock's auto buy.
                if (!OBVORO.SendOrder("", "", jm, 신정취.신규주문, qty, 0, "2", "03", "", "000", "")) return 0;
                // The key is recorded only after SendOrder accepts, so a credit refusal leaves the
                // key free for a later attempt.
                jm.ranking.매수된리스트.Add(_가격);
            }
            // The notice shows 만원: 428 × 7,000 / 10,000 = 299 with integer division, formatted
            // "299".
            매매되는거알림(_매매분류, jm, (qty * jm.현재가 / 10000).ToString("#,0"));
            return qty;
        }

        private struct CancelTarget
        {
            public JM _jm;
        }

        /// <summary>
        /// Cancels the whole modifiable quantity of one unfilled order, using its own price, side,
        /// order type and order number; orders with nothing modifiable are skipped. Cancels bypass
        /// SendOrder's credit gate and go out with "000".
        /// </summary>
        private static void 미체결취소주문(NONE _none, ref CancelTarget _target)
        {
            if (_none.수정가능수량 > 0)
            {
                long 취소수량 = _none.수정가능수량;
                _none.수정가능수량조정(-1, 취소수량);
                OBVORO.SendOrder("", "", _target._jm, 신정취.취소주문, 취소수량, _none.주문가격, (_none.매도수구분 == MDMSGB.매도 ? "1" : "2"), _none.호가유형코드, _none.주문번호, "000", "");
            }
        }


        #endregion

        public delegate void EHandlerAcc(ACCOUNT _acc);
        public delegate void EHandlerAlarmJumoon(매매분류 _매매분류, JM _jm, string _Value);
        public delegate void EHandlerCandidate(bool _isRoad);
        public delegate void EHandlerJmChanged(JM _jm);
        public delegate void EHandlerMsSetChanged(HAVE _have, bool _isMsRegion, bool _isSendSocket);

    }

}
