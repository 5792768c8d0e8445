/*
 * Computes start and end bounds for named periods relative to a given moment, including financial
 * months, quarters and years whose start day comes from one static setting. FirstDayMonth holds
 * that day for the whole process. GetFnDataFastDay maps any date to the start of its financial
 * month, and GetStart_End and GetFinanceYearMonthStr build on it. GetBackForward shifts a range
 * built by GetStart_End one period back or forward, and end bounds use ToDayEnd, the last
 * millisecond of a day.
 */
using System;

namespace Selvetix.Comm.SysComm
{
    public class DateTimeExt
    {
        /// <summary>
        /// Shared by every caller, so changing FirstDayMonth changes all later financial-period
        /// results.
        /// </summary>
        static int _firstDayMonth = 1;
        /// <summary>
        /// 获取或设置财务月的第一天(1-28)
        /// </summary>
        public static int FirstDayMonth
        {
            get { return DateTimeExt._firstDayMonth; }
            set 
            {
                // Limiting the value to 1–28 guarantees the day exists in every month; a value
                // outside that span is replaced by 1, not rejected.
                if (value < 1 || value > 28)
                    value = 1;
                DateTimeExt._firstDayMonth = value; 
            }
        }
        /// <summary>
        /// 获取财务数据月份
        /// </summary>
        public static string GetFinanceYearMonthStr(DateTime t)
        {
            // The label is the year and month of the financial month's start. With a first day of
            // 25, a date on the 10th is labelled with the previous calendar month.
            return GetFnDataFastDay(t).ToString("yyyy-MM");
        }

        /// <summary>
        /// 获取时间范围中文名
        /// </summary>
        public static string GetDateRangeChinaName(emDateRange r)
        {
            switch (r)
            {
                case emDateRange.All: return "全部";
                case emDateRange.ThisDay: return "今天";
                case emDateRange.Yesterday: return "昨天";
                case emDateRange.BeforYesterday: return "前天";
                case emDateRange.ThisWeek: return "本周";
                case emDateRange.ThisFnMonth: return "本财月";
                case emDateRange.ThisFnQuarter: return "本财务季度";
                case emDateRange.ThisFnYear: return "本财年";
                case emDateRange.LastWeek: return "上周";
                case emDateRange.LastFnMonth: return "上财月";
                case emDateRange.LastFnQuarter: return "上财务季度";
                case emDateRange.LastFnYear: return "上财年";
                case emDateRange.OneWeek: return "一周";
                case emDateRange.OneMonth: return "一个月";
                case emDateRange.ThreeMonths: return "三个月";
                case emDateRange.SixMonths: return "六个月";
                case emDateRange.SemiFnYear: return "半财年";
                case emDateRange.OneYear: return "一年";
                case emDateRange.Customize: return "自定义";
                    default:
                    // An emDateRange value with no case here throws instead of returning a name.
                    throw new Exception("not exist the emDateRange type!");
            }
        }

        /// <summary>
        /// 返回时间范围开始结束时间,日期顺序定义:开始、结束
        /// </summary>
        public static DateTime[] GetStart_End(emDateRange r, DateTime now)
        {
            // Index 0 is the start at midnight and index 1 the end; most cases set the end to the
            // last millisecond of its day.
            DateTime[] date = new DateTime[2];
            switch (r)
            {
                case emDateRange.All: 
                    date[0] = DateTime.Parse("1000-01-01");
                    date[1] = DateTime.MaxValue;
                    break;
                case emDateRange.ThisDay:
                    date[0] = now.Date;
                    date[1] = now.ToDayEnd();
                    break;
                case emDateRange.Yesterday:
                    date[0] = now.AddDays(-1).Date;
                    date[1] = now.AddDays(-1).ToDayEnd();
                    break;
                case emDateRange.BeforYesterday:
                    date[0] = now.AddDays(-2).Date;
                    date[1] = now.AddDays(-2).ToDayEnd();
                    break;
                case emDateRange.ThisWeek:
                    // DayOfWeek counts Sunday as 0; the week runs Monday to Sunday, so a Sunday
                    // goes back six days to its Monday.
                    date[0] = now.AddDays(-(Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7).Date;
                    date[1] = date[0].AddDays(6).ToDayEnd();
                    break;
                case emDateRange.LastWeek:
                    // Last week is this week's Monday moved back seven more days. For a Wednesday,
                    // (3 + 6) % 7 = 2 days back gives Monday, then seven more.
                    date[0] = now.AddDays(-(Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7).AddDays(-7).Date;
                    date[1] = date[0].AddDays(6).ToDayEnd();
                    break;
                case emDateRange.OneWeek:
                    // Rolling ranges end today and include it, so OneWeek is today plus the six
                    // days before.
                    date[1] = now.ToDayEnd();
                    date[0] = date[1].AddDays(-6).Date;
                    break;
                case emDateRange.ThisFnMonth:
                    date[0] = GetFnDataFastDay(now);
                    // A financial month runs from its start day to the day before the same day of
                    // the next month, for example from the 25th to the 24th.
                    date[1] = date[0].AddMonths(1).AddDays(-1).ToDayEnd();
                    break;
                case emDateRange.LastFnMonth:
                    date[0] = GetFnDataFastDay(now).AddMonths(-1).Date;
                    date[1] = date[0].AddMonths(1).AddDays(-1).ToDayEnd();
                    break;
                case emDateRange.OneMonth:
                    date[1] = now.ToDayEnd();
                    // On the 15th, one month back plus one day gives a start on the 16th of the
                    // previous month.
                    date[0] = date[1].AddMonths(-1).AddDays(1).Date;
                    break;
                case emDateRange.ThreeMonths:
                    date[1] = now.ToDayEnd();
                    date[0] = date[1].AddMonths(-3).AddDays(1).Date;
                    break;
                case emDateRange.SixMonths:
                    date[1] = now.ToDayEnd();
                    date[0] = date[1].AddMonths(-6).AddDays(1).Date;
                    break;
                case emDateRange.ThisFnQuarter:
                    DateTime start = GetFnDataFastDay(now);
                    // The quarter offset is taken from the financial month, like the start.
                    date[0] = start.AddMonths(-((start.Month - 1) % 3));
                    date[1] = date[0].AddMonths(3).AddDays(-1).ToDayEnd();
                    break;
                case emDateRange.LastFnQuarter:
                    DateTime start2 = GetFnDataFastDay(now);
                    // The previous quarter is the current quarter's start moved back three more
                    // months.
                    date[0] = start2.AddMonths(-3 - (start2.Month - 1) % 3);
                    date[1] = date[0].AddMonths(3).AddDays(-1).ToDayEnd();
                    break;
                case emDateRange.ThisFnYear:
                    // The financial year starts in January on the configured day. A January date
                    // before that day still belongs to the year that began the previous January.
                    date[0] = new DateTime(now.Month == 1 && now.Day < _firstDayMonth ? now.Year - 1 : now.Year, 1, _firstDayMonth).Date;
                    date[1] = date[0].AddYears(1).AddDays(-1).ToDayEnd();
                    break;
                case emDateRange.SemiFnYear:
                    // The half-year is the current financial month and the five before it.
                    date[0] = GetFnDataFastDay(now).AddMonths(-5);
                    date[1] = date[0].AddMonths(6).AddDays(-1).ToDayEnd();
                    break;
                case emDateRange.LastFnYear:
                    // Reuses the ThisFnYear rule on the moment one year earlier, which replaces
                    // the array created above.
                    now = now.AddYears(-1);
                    date = GetStart_End(emDateRange.ThisFnYear, now);
                    break; 
                case emDateRange.OneYear:
                    date[1] = now.ToDayEnd();
                    date[0] = date[1].AddYears(-1).AddDays(1).Date;
                    break;
                case emDateRange.Customize:
                    // Customize has no bounds of its own and starts out as the current financial
                    // month.
                    date = GetStart_End(emDateRange.ThisFnMonth, now);
                    break;
                default:
                    throw new Exception("not exist the emDateRange!");
            }
            return date;
        }

        /// <summary>
        /// Returns midnight on the start of the financial month containing now. With a first day of
        /// 25, on the 27th subDays is -2, giving the 25th of the same month; on the 10th subDays is
        /// 15, giving the 25th, which is then moved back one month.
        /// </summary>
        static DateTime GetFnDataFastDay(DateTime now)
        {
            int subDays = _firstDayMonth - now.Day;
            if (subDays <= 0)
            {
                return now.AddDays(subDays).Date;
            }
            var date = now.AddDays(subDays);
            return date.AddMonths(-1).Date;
        }

        /// <summary>
        /// 切换到下一周期或前一周期
        /// </summary>
        public static DateTime[] GetBackForward(emDateRange r, DateTime[] date, bool isBack)
        {
            // Only date[0] of the given range is read. The new end is rebuilt from the new start,
            // so an end the caller changed is not kept.
            DateTime[] ndate = new DateTime[2];
            try
            {
                switch (r)
                {
                    case emDateRange.ThisDay:
                    case emDateRange.Yesterday:
                    case emDateRange.BeforYesterday:
                        // Day ranges step by one day and become a single full day.
                        ndate[0] = date[0].AddDays(isBack ? -1 : 1);
                        ndate[1] = ndate[0].ToDayEnd();
                        break;
                    case emDateRange.ThisWeek:
                    case emDateRange.LastWeek:
                    case emDateRange.OneWeek:
                        // Weeks step by seven days and always become a seven-day span from the new
                        // start.
                        ndate[0] = date[0].AddDays(isBack ? -7 : 7).Date;
                        ndate[1] = ndate[0].AddDays(6).ToDayEnd();
                        break;
                    case emDateRange.ThisFnMonth:
                    case emDateRange.LastFnMonth:
                    case emDateRange.OneMonth:
                    case emDateRange.Customize:
                        // Each range moves by its own length, so successive periods are adjacent.
                        ndate[0] = date[0].AddMonths(isBack ? -1 : 1);
                        ndate[1] = ndate[0].AddMonths(1).AddDays(-1).ToDayEnd();
                        break;
                    case emDateRange.ThreeMonths:
                    case emDateRange.ThisFnQuarter:
                    case emDateRange.LastFnQuarter:
                        ndate[0] = date[0].AddMonths(isBack ? -3 : 3);
                        ndate[1] = ndate[0].AddMonths(3).AddDays(-1).ToDayEnd();
                        break;
                    case emDateRange.SixMonths:
                    case emDateRange.SemiFnYear:
                        ndate[0] = date[0].AddMonths(isBack ? -6 : 6);
                        ndate[1] = ndate[0].AddMonths(6).AddDays(-1).ToDayEnd();
                        break;
                    case emDateRange.ThisFnYear:
                    case emDateRange.LastFnYear:
                    case emDateRange.OneYear:
                        // Year ranges step a whole year, and the day of month of the start stays
                        // as it was.
                        ndate[0] = date[0].AddYears(isBack ? -1 : 1);
                        ndate[1] = ndate[0].AddYears(1).AddDays(-1).ToDayEnd();
                        break;
                    case emDateRange.All:
                        // The all-time range has no neighbour, so the input comes back unchanged.
                        return date;
                    default:
                        throw new Exception("not exist the date range type!");
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // A shift beyond DateTime's range makes AddDays, AddMonths or AddYears throw; the
                // caller then gets the original range back.
                return date;
            }
            return ndate;
        }
    }
}
