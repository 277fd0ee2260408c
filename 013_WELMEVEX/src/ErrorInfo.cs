/*
 * Serializable record of one logged error: its trace severity, message text and time.
 */
using System;
using System.Diagnostics;

namespace WELMEVEX
{
    [Serializable]
    public class ErrorInfo
    {
        public TraceEventType Type { get; set; }

        public string Message { get; set; }

        public DateTime Date { get; set; }
    }
}
