/*
 * Writes text logs and database logs. WriteLog appends a timestamped line and a blank line to the
 * file at SysConfigInfo.LogPath. FormatException builds a text from an optional context line, the
 * exception message and the stack trace. The other methods hand off to LogDAL; Add and AddDelLog
 * turn a result of 1 into true.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>日志</summary>
    public sealed class LogSys
    {
        /// <summary>写日志到写日志文件</summary>
        public static void WriteLog(string msg)
        {
            // Any failure to open or write the log file is swallowed, so callers never get an
            // exception from logging.
            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(SysConfigInfo.LogPath);
                // FileInfo.AppendText creates the file if it does not exist, and writes at the end
                // of the file otherwise.
                using (System.IO.StreamWriter sw = file.AppendText())
                {
                    sw.WriteLine(DateTime.Now.ToString() + " " + msg);
                    sw.WriteLine();
                }
            }
            catch { }
        }
        /// <summary>格式化异常描述信息</summary>
        public static string FormatException(Exception ex, string catchInfo)
        {
            StringBuilder sb = new StringBuilder(300);
            // Only an exact empty string skips the header. A null catchInfo still adds the
            // timestamp and a line break, because Append(null) adds no text.
            if (catchInfo != string.Empty)
            {
                sb.Append(DateTime.Now.ToString()).Append("\r\n").Append(catchInfo).Append("\r\n");
            }
            // ex must not be null. A null StackTrace adds nothing before the final line break.
            sb.Append(ex.Message).Append("\r\n").Append(ex.StackTrace).Append("\r\n");
            return sb.ToString();
        }
        /// <summary>添加日志</summary>
        /// <param name="msg">要添加的日志信息</param>
        /// <param name="userName">登录用户</param>
        public static bool Add(string msg, string userName) { return LogDAL.Add(msg, userName) == 1; }
        /// <summary>获取日志内容</summary>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">结束日期</param>
        public IList<LogInfo> Get(DateTime startDate, DateTime endDate) { return new LogDAL().Get(startDate, endDate); }
        /// <summary>删除某内的log日志</summary>
        public bool DelByDate(DateTime date) { return new LogDAL().DelByDate(date); }
        
        #region 删除日志管理
        /// <summary>添加删除日志</summary>
        public bool AddDelLog(string delTable, string ID) { return new LogDAL().AddDelLog(delTable, ID) == 1; }
        /// <summary>获取删除日志信息</summary>
        public IList<DelLogInfo> GetDelLogByDate(DateTime beginDate) { return new LogDAL().GetDelLogByDate(beginDate); }
        #endregion
    }
}
