/*
 * Appends a timestamped error record to Error.log in the program folder, creating the file when it
 * is absent.
 */
using System;
using System.IO;

namespace PelroVia.Assist
{
    /// <summary>
    /// 错误日志
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// 把时间、来源、消息和堆栈追加到程序目录下的 Error.log；两个参数都可为 null
        /// </summary>
        public static void WriteErrorLog(object source, Exception ex)
        {
            string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Error.log");
            // A null source leaves an empty name after the time; a null ex writes only that first
            // line.
            string text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + source + "\r\n"
                + (ex == null ? "" : ex.Message + "\r\n" + ex.StackTrace + "\r\n");
            File.AppendAllText(logFile, text);
        }
    }
}
