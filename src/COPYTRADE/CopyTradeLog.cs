/*
 * Writes a tagged line to the console for login, network or MM messages and forwards the untagged
 * message to MyGlobal.RunEventTrProcess. Any exception from that forward is swallowed, so logging
 * never throws into the caller. An instance only pairs a message with the moment it was created.
 */
using System;


using CYRETOR;

namespace COPYTRADE
{
    public class CopyTradeLog
    {
        public DateTime time { get; set; }
        public string msg { get; set; }

        /// <summary>
        /// time comes from the local clock when the entry is built and is not passed in.
        /// </summary>
        public CopyTradeLog(string _msg)
        {
            this.time = DateTime.Now;
            this.msg = _msg;
        }

        public static void WriteLoginLog(string _msg)
        {
            Console.WriteLine("[LOGIN] " + _msg);
            try
            {
                MyGlobal.RunEventTrProcess(_msg);
            }
            catch
            {
            }
        }

        public static void WriteNetLog(string _msg)
        {
            Console.WriteLine("[NET] " + _msg);
            try
            {
                MyGlobal.RunEventTrProcess(_msg);
            }
            catch
            {
            }
        }

        public static void AddLogMM(string _msg)
        {
            Console.WriteLine("[MM] " + _msg);
            try
            {
                MyGlobal.RunEventTrProcess(_msg);
            }
            catch
            {
            }
        }
    }
}
