/*
 * Extension methods for day and month boundaries of a DateTime. GetMonthLastDay uses SetDay to
 * reach the month's first day.
 */
using System;

namespace Selvetix.Comm.SysComm
{
    public static class DateTimeSysExt
    {
        /// <summary>
        /// 获取指定日期的结束时间
        /// </summary>
        public static DateTime ToDayEnd(this DateTime d)
        {
            // The start of the next day minus 1 ms is 23:59:59.999, so a <= comparison covers the
            // whole day.
            return d.Date.AddDays(1).AddMilliseconds(-1);
        }
        /// <summary>
        /// 设置日
        /// </summary>
        public static DateTime SetDay(this DateTime d, int day)
        {
            // Works by day arithmetic and keeps the time of day. A day past the month's length
            // rolls over, so 31 in a 30-day month gives the 1st of the next month.
            return d.AddDays(-d.Day + day);
        }
        /// <summary>
        /// 判断日期是否是当月最后一天
        /// </summary>
        public static bool IsMonthLastDay(this DateTime d)
        {
            return d.AddDays(1).Day == 1;
        }
        /// <summary>
        /// 获取当前日期的当月最后一天
        /// </summary>
        public static DateTime GetMonthLastDay(this DateTime d)
        {
            DateTime firstDay = d.SetDay(1);
            return firstDay.AddMonths(1).AddDays(-1);
        }
    }
}
