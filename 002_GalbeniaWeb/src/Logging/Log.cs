using System;
using System.Diagnostics;

namespace Galbenia.Logging
{
    /// <summary>
    /// 日志：写到 System.Diagnostics.Trace
    /// </summary>
    public static class Log
    {
        public static void Error(string message)
        {
            Trace.TraceError(message);
        }

        public static void Error(Exception e)
        {
            Trace.TraceError(e.ToString());
        }

        public static void Debug(string message)
        {
            Trace.WriteLine(message, "Debug");
        }
    }
}
