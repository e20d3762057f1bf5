/*
 * A timestamped text entry, with both values set by the constructor and settable afterward.
 */
using System;

namespace FINAL
{
    public class Log
    {
        public DateTime RecordTime { get; set; }
        public string Entry { get; set; }

        public Log(DateTime _RecordTime, string _Entry)
        {
            this.RecordTime = _RecordTime;
            this.Entry = _Entry;
        }
    }
}
