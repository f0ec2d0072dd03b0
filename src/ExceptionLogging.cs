/*
 * Each call writes one entry: the local time, then ex.ToString() (type, message, stack trace and
 * inner exceptions); the lock stops threads from interleaving entries, and a failure to write is
 * dropped silently.
 */
using System;
using System.IO;

namespace CDRDataAnalysis
{
    // Appends an exception to ErrorLog.txt beside the exe.
    public static class ExceptionLogging
    {
        static readonly object sync = new object();

        public static void SendErrorToText(Exception ex)
        {
            try
            {
                lock (sync)
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}
