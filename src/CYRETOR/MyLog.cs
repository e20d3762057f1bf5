/*
 * Appends timestamped lines to one file per day and per kind, and also writes each line to debug
 * output. Order lines are sent to the ranking screen's log as well.
 */
using System;
using System.IO;
using System.Text;

namespace CYRETOR
{
    /// <summary>
    /// 파일 로그: {GlobalSetting.Log_DIR}\yyyyMMdd_{종류}.txt 에 "HH:mm:ss.fff 내용" 한 줄씩.
    /// </summary>
    public static class MyLog
    {
        /// <summary>
        /// Serializes appends from all threads so lines do not interleave.
        /// </summary>
        static readonly object lk = new object();

        public static void WriteLoginLog(string _txt) => Write("login", _txt);
        public static void WriteNetLog(string _txt) => Write("net", _txt);
        public static void WriteHogaLog(string _txt) => Write("hoga", _txt);

        /// <summary>주문(매매) 로그: 랭킹 화면의 주문로그 목록에도 넣는다.</summary>
        public static void AddLogMM(string _txt)
        {
            // Handed to the ranking screen's log before the file write.
            CYRETOR.Trade.Ranking.MyLog.AddLogMM(_txt);
            Write("order", _txt);
        }

        static void Write(string _kind, string _txt)
        {
            try
            {
                // Timestamp is taken before waiting for the lock.
                string line = DateTime.Now.ToString("HH:mm:ss.fff") + " " + _txt;
                string dir = GlobalSetting.Log_DIR;
                lock (lk)
                {
                    if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                    // The date is read at write time, so after midnight lines go to a new file.
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + "_" + _kind + ".txt"),
                        line + Environment.NewLine, Encoding.UTF8);
                }
                // Reached only when the append succeeds; any exception is swallowed below and
                // never reaches the caller.
                System.Diagnostics.Debug.WriteLine("[" + _kind + "] " + line);
            }
            catch { }
        }
    }
}

namespace CYRETOR.LS
{
    /// <summary>LS 로그인/계좌 단계 로그 (CYRETOR.MyLog 의 login 로그).</summary>
    public static class MyLog
    {
        /// <summary>
        /// Forwards to the shared login log file.
        /// </summary>
        public static void WriteLoginLog(string _txt) => CYRETOR.MyLog.WriteLoginLog(_txt);
    }
}
