/*
 * Appends timestamped lines to a per-category .log file under App_Data, creating the folder if it
 * doesn't exist.
 */
using System;
using System.IO;

namespace FT
{
    public class LogWriter
    {
        /// <summary>
        /// Static lock, so concurrent appends within this process run one at a time.
        /// </summary>
        private static readonly object objLock = new object();

        public static void WriteLog(string strPage, string strMethod, string strMessage, string strCategory)
        {
            string strFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            Directory.CreateDirectory(strFolder);
            lock (objLock)
            {
                File.AppendAllText(Path.Combine(strFolder, strCategory + ".log"), DateTime.Now + " " + strPage + " " + strMethod + " " + strMessage + Environment.NewLine);
            }
        }
    }
}
