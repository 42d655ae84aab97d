using System;
using System.IO;

namespace Log
{
    /// <summary>
    /// Appends time-stamped lines to AMS.log in the application folder. Callers run on worker
    /// threads too, so writes are serialised; a failure to write is swallowed.
    /// </summary>
    public static class Logger
    {
        private static readonly object sync = new object();

        public static void Output(string message)
        {
            try
            {
                lock (sync)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AMS.log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
