/*
 * Appends a time-stamped line to a text file for the current day, in a Log folder beside the
 * executable. The folder is created first, and each call opens and closes the file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WMS.Common
{
    /// <summary>
    /// 文本日志：程序目录下Log/yyyyMMdd.txt
    /// </summary>
    public class LogWriteText
    {
        public static void WriteLog(string msg)
        {
            string dir = Path.Combine(Application.StartupPath, "Log");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg + Environment.NewLine);
        }
    }
}
