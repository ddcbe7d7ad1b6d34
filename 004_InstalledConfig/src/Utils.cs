/*
 * Provides static logging helpers that append plain-text entries to files under LogPath.
 * WriteErrorLog writes a timestamp and message between star separators to InstallLog.txt.
 * WriteExceptionLog writes an exception's message, source and stack trace to Log.txt. Each call
 * opens, appends to and closes its file, so an entry is on disk even if the process exits right
 * after.
 */
using System;


using System.Linq;


using System.IO;

 

namespace InstalledConfig

{
    public static class Utils

    {

        /// <summary>
        /// Both log files land in this fixed folder, for example C:\InstallLog.txt.
        /// </summary>
        public static string LogPath

        {

            get

            {

                return "C:\\";

            }

        }

 

        public static void WriteErrorLog(string msg)

        {

            // FileMode.Append creates the file if it is missing and otherwise writes at its end,
            // so earlier entries are kept.
            using (FileStream fs = new FileStream(Path.Combine(LogPath, "InstallLog.txt"), FileMode.Append, FileAccess.Write))

            {

                using (StreamWriter sw = new StreamWriter(fs))

                {

                    sw.WriteLine("\n\r*************************************\n\r");

                    // DateTime.Now.ToString() formats with the current culture, so timestamps
                    // differ between machines.
                    sw.WriteLine(DateTime.Now.ToString());

                    sw.WriteLine(msg);

                    sw.WriteLine("\n\r*************************************\n\r");

                    sw.Flush();

                }

            }

        }

 

 

        /// <summary>
        /// Dashed lines separate the message, source and stack trace within one starred entry.
        /// </summary>
        public static void WriteExceptionLog(Exception ex)

        {

            using (FileStream fs = new FileStream(Path.Combine(LogPath, "Log.txt"), FileMode.Append, FileAccess.Write))

            {

                using (StreamWriter sw = new StreamWriter(fs))

                {

                    sw.WriteLine("\n*************************************\n");

                    sw.WriteLine(DateTime.Now.ToString());

                    sw.WriteLine("-------------------------");

                    sw.WriteLine(ex.Message);

                    sw.WriteLine("-------------------------");

                    sw.WriteLine(ex.Source);

                    sw.WriteLine("-------------------------");

                    sw.WriteLine(ex.StackTrace);

                    sw.WriteLine("-------------------------");

                    sw.WriteLine("\n*************************************\n");

                    sw.Flush();

                }

            }

        }

 

 

    }

}
