/*
 * Holds process-wide trading state as static properties: the selected account and its password,
 * the account list, cash, candidate and holding arrays, automation switches, rate thresholds and
 * session times. Account switches go through FireEventAccNumChanged, which sets the number, finds
 * its password in accList, reloads OBVORO for that account and then notifies AccNoChanged
 * subscribers. 매수시현금확인 caps a buy quantity by available cash, AddLog queues timestamped 로그 entries
 * for a viewer, and NumberToHangeulHelper formats large amounts in 억 and 조 units.
 */
using CYRETOR;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace FINAL
{
    public static class MyGlobal
    {
       
        
       public static string 현재계좌번호 { get; set; }
       public static string 현재계좌비밀번호 { get; set; }
  
       public static string 파이널계좌 { get; set; }
        public static bool isRealEbest { get; set; }
        public static string EbestLoginId { get; set; }
        public static string ServerPw { get; set; }
        public static List<ACCOUNT> accList { get; set; }
        public delegate void EHandlerAcc(string _accNo);
        public static event EHandlerAcc AccNoChanged;
        /// <summary>
        /// cash and the None/Have arrays and counts pass straight through to OBVORO, so they follow
        /// whatever OBVORO.Init last loaded.
        /// </summary>
        public static long cash { get { return OBVORO.Cash; } set { OBVORO.Cash = value; } }
        public static long 사용가능금액 { get; set; }
        /// <summary>
        /// Reads through to CYRETOR.Global.Value.GlobalSise.jmDic on every access, so it reflects
        /// whatever that dictionary currently holds.
        /// </summary>
        public static ConcurrentDictionary<string, JM> JmDic { get { return CYRETOR.Global.Value.GlobalSise.jmDic; } }
        public static Candidate[] CandidateArray { get; set; }
        public static int CandidateCount { get; set; }
        public static Candidate[] CandidateFailArray { get; set; }
        public static int CandidateFailCount { get; set; }
        public static NONE[] NoneArray { get { return OBVORO.ArrayNone; } }
        public static HAVE[] HaveArray { get { return OBVORO.ArrayHave; } }
        public static int NoneCount { get { return OBVORO.CntNone; } set { OBVORO.CntNone = value; } }
        public static int HaveCount { get { return OBVORO.CntHave; } set { OBVORO.CntHave = value; } }
        public static bool IsAutoMs { get; set; }
        public static bool IsAutoMd { get; set; }
        public static bool 종료전10분매수 { get; set; }
        public static long MsAmount { get; set; }
        public static long TotalBetAmount { get; set; }
        public static double CD매도용고가대비이격률 { get; set; }
        public static double 시가대비현재가이격률 { get; set; }
        public static double 상한가대비현재이격률 { get; set; }
        public static double 분봉대비현재가이격률 { get; set; }
        public static bool IsHaveToMd { get; set; }
        public static bool isHaveToSunjung { get; set; }
        public static bool IsHaveToMs1 { get; set; }
        public static bool IsHaveToMs2 { get; set; }
        public static DateTime timeSunjung { get; set; }
        public static DateTime timeMs1 { get; set; }
        public static DateTime timeMs2 { get; set; }
        public static int KijunDay { get; set; }
        public static bool 시초가손절여부 { get; set; }
        public static double OpenPriceCutLossRate { get; set; }
        public static double StopLossRate { get; set; }
        public static long 기준일봉대비거래금액 { get; set; }
        public static bool 정석분봉여부 { get; set; }

        public static DateTime 장시작시각 { get; set; }
        public static DateTime 장종료시각 { get; set; }
        public static DateTime 봉시작시간 { get; set; }
        public static DateTime 봉마지막시간 { get; set; }
        /// <summary>
        /// accList must be set before this is called, since the foreach over a null list throws.
        /// </summary>
        public static void FireEventAccNumChanged(string _accNo)
        {

            현재계좌번호 = _accNo;
            foreach (var item in accList)
            {
                
                // The first matching account wins because of the break; if none matches, 현재계좌비밀번호
                // keeps its previous value.
                if (item.계좌번호 == 현재계좌번호)
                {
                    현재계좌비밀번호 = item.계좌비밀번호;
                    break;
                }
            }

            var tmp = GlobaObvoro.GetAcc(_accNo);
            // OBVORO is re-initialised only when GetAcc finds the account.
            if (tmp != null) OBVORO.Init(tmp);

            // Raised last, after the password and OBVORO are updated. The null check skips the call
            // when nothing has subscribed.
            if (AccNoChanged != null)
            {
                AccNoChanged(_accNo);
            }
        }
        /// <summary>
        /// Returns the price unchanged with a quantity capped so the total stays within 98% of
        /// CashGlobal's available amount. Example: price 10,000 and count 50 give 500,000; with
        /// 300,000 available the cap is 294,000, so the quantity becomes 29. A price of 0 throws
        /// DivideByZeroException.
        /// </summary>
        public static (long, long) 매수시현금확인(long _price, long _cnt)
        {
            long 가용금액 = CashGlobal.사용가능금액반환();
            long tmpPriceCnt = _price * _cnt;
            // Multiplying before dividing keeps the integer result exact, and the division rounds
            // down.
            if(tmpPriceCnt > 가용금액*98/100 )
            {
                tmpPriceCnt = 가용금액 * 98 / 100;
            }
            // Integer division truncates, so the quantity is never rounded up past the cap.
            return (_price, tmpPriceCnt / _price);
        }
        public static int cntCheyul { get; set; }
        public static int cntHoga { get; set; }
        public static ConcurrentQueue<로그> 뷰어용로그 { get; set; } = new ConcurrentQueue<로그>();
        public static void AddLog(로그구분 _구분, string _txt)
        {
            // 뷰어용로그 starts empty; FrmFinal's log viewer takes the entries off it.
            뷰어용로그.Enqueue(new 로그(_구분, _txt));
        }

    }
    public class 로그
    {
        public 로그구분 구분;
        public string txt;

        public 로그(로그구분 _구분, string _txt)
        {
            구분 = _구분;
            // The timestamp is local time taken when the entry is built, which is when AddLog
            // enqueues it.
            txt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + _txt;
        }
    }

    /// <summary>
    /// Amounts below 10^12 become whole 억. Example: 250,000,000,000 gives "2,500억". Larger amounts
    /// split into 조 plus the remaining 억, and anything under one 억 is dropped.
    /// </summary>
    public static class NumberToHangeulHelper
    {
        /// <summary>
        /// 큰숫자회계의 억단위 및 조단위문자열로바꾸기 
        /// </summary>
        public static string 큰숫자억단위및조단위문자열로바꾸기(long _큰숫자)
        {
            // 10,461,288,567,093
            // 10조 4612억

            if(_큰숫자 < 1000000000000)
            {
                //조미만인경우  
                long tmpOek = _큰숫자 / 100000000;
                return string.Format("{0:#,##0}억", tmpOek);
            }
            
            else
            {
                long tmpJro = _큰숫자 / 1000000000000;
                long 나머지 = _큰숫자 % 1000000000000;
                long tmpOek = 나머지 / 100000000;

                // Example: 3,000,050,000,000 leaves a remainder of 50,000,000, which is 0억, so
                // only "3조" is returned.
                if(tmpOek == 0)
                {
                    return string.Format("{0:#,##0}조", tmpJro);
                }
                else
                {
                    return string.Format("{0:#,##0}조 {1:#,##0}억", tmpJro, tmpOek); 
                }

            }
          
        }
    }

}
