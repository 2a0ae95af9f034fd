/*
 * Appends timestamped lines, each carrying a level, to NursingStation.log in the application base
 * folder. Each append is made under a shared lock so that writers in this process don't
 * interleave.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 操作日志：写到程序目录下的 NursingStation.log。
    /// </summary>
    public static class LogHelper
    {
        private static readonly object fileLock = new object();

        private static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NursingStation.log"); }
        }

        public static void Info(string message)
        {
            Write("INFO", message);
        }

        internal static void Write(string level, string text)
        {
            // A line holds the time, the level in brackets, then the text, as in "... [INFO]
            // saved".
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + text;
            try
            {
                lock (fileLock)
                    File.AppendAllText(LogFile, line + Environment.NewLine);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // the log must never break the caller (it is written from catch blocks)
                Trace.WriteLine(line);
            }
        }
    }
}
