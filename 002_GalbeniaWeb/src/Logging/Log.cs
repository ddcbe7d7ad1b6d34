/*
 * Thin logging facade over System.Diagnostics.Trace. Each message is written with the category
 * Debug or Error, so where it appears depends on the configured trace listeners.
 */
using System;
using System.Diagnostics;

namespace Galbenia.Logging
{
    /// <summary>
    /// 日志：写到Trace
    /// </summary>
    public static class Log
    {
        public static void Debug(string message)
        {
            Trace.WriteLine(message, "Debug");
        }

        public static void Error(string message)
        {
            Trace.WriteLine(message, "Error");
        }

        public static void Error(Exception e)
        {
            // Logs the exception's ToString, which includes its type and stack trace.
            Error(e.ToString());
        }
    }
}
