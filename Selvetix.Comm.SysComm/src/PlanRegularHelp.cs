/*
 * Turns a plan's frequency code and time-range code into a readable Chinese description.
 * GetRemarke handles two special frequency codes itself; for any other code it joins a time-range
 * line from GetTimeRangeRemark with a frequency line from GetFreqRemark. GetFreqRemark reads the
 * first letter of the frequency code (D, W, M or Y) and passes the rest to the matching day, week,
 * month or year formatter. The week formatter turns weekday digits into day names through
 * GetChinaWeekNum. Unknown letters, weekday digits or range kinds throw a plain Exception.
 */
using System;
using System.Text;

namespace Selvetix.Comm.SysComm
{
    /// <summary>
    /// 定时计划相关的类
    /// </summary>
    public sealed class PlanRegularHelp
    {
        /// <summary>
        /// 获取计划的详细字符描述
        /// </summary>
        public string GetRemarke(string freqCode,string timeRangeCode)
        {
            // Null or empty frequency codes get an error message instead of an exception; an
            // invalid non-empty code can still throw further down.
            if (string.IsNullOrEmpty(freqCode))
                return "周期编码错误！";

            if (freqCode == "Acc")
                return "按账户设置自动计算";

            // For the one-off code only the first '|' segment of the range code, its start, is
            // shown: a range code starting with S gives "S 执行一次". Here timeRangeCode must not be
            // null.
            if (freqCode == "C1")
            {
                string[] range = timeRangeCode.Split('|');
                return range[0] + " 执行一次";
            }

            StringBuilder msg = new StringBuilder(100);
            // AppendLine puts the range on its own line. When the range code has fewer than three
            // segments the range text is empty, so the result starts with a bare line break.
            msg.AppendLine(GetTimeRangeRemark(timeRangeCode));
            msg.Append(GetFreqRemark(freqCode));
            return msg.ToString();
        }
        /// <summary>
        /// 获取周期的详细字符描述
        /// </summary>
        private string GetFreqRemark(string freqCode)
        {
            // The first character selects the unit and the rest is that unit's payload, e.g.
            // "W2.135" gives unit W and payload "2.135".
            string ff = freqCode.Substring(1);
            switch (freqCode.Substring(0, 1))
            {
                case "D":
                    return GetFreqDayRemark(ff);
                case "W":
                    return GetFreqWeekRemark(ff);
                case "M":
                    return GetFreqMonthRemark(ff);
                case "Y":
                    return GetFreqYearRemark(ff);
            }
            throw new Exception("no the freq code.");
        }

        private string GetFreqDayRemark(string code)
        {
            // A trailing 'f' means the next task is generated that many days after the last run,
            // e.g. "3f" yields 3. Any other payload is taken as a plain day interval.
            if (code.EndsWith("f"))
                return "每当任务执行后 " + code.Substring(0, code.Length - 1) + " 天重新生成新任务";

            return "每 " + code + " 天执行一次";
        }

        private string GetFreqWeekRemark(string code)
        {
            if (code.EndsWith("f"))
            {
                return "每当任务执行后 " + code.Substring(0, code.Length - 1) + " 周重新生成新任务";
            }

            // The payload format is interval.weekdays, e.g. "2.135" means every 2 weeks on
            // weekdays 1, 3 and 5. Without a '.', f[1] does not exist and the indexing throws.
            string[] f = code.Split('.');

            StringBuilder msg = new StringBuilder(50);
            msg.Append("每 " + f[0] + " 周的  ");

            // Each character of the weekday list is one day, so the list has no separators and the
            // days appear in the order written.
            char[] ws = f[1].ToCharArray();
            foreach (char w in ws)
            {
                msg.Append("星期" + GetChinaWeekNum(w) + " ");
            }
            msg.Append(" 执行");
            return msg.ToString();
        }

        private string GetChinaWeekNum(char n)
        {
            // Digits 1 to 6 map to Monday through Saturday and 0 maps to Sunday; any other char
            // throws.
            switch (n)
            {
                case '1':
                    return "一";
                case '2':
                    return "二";
                case '3':
                    return "三";
                case '4':
                    return "四";
                case '5':
                    return "五";
                case '6':
                    return "六";
                case '0':
                    return "日";
                default:
                    throw new Exception("no the week num");
            }
        }

        private string GetFreqMonthRemark(string code)
        {
            // The 'f' check runs before the 'e' check, so a payload ending in 'f' is always read
            // as the after-run form.
            if (code.EndsWith("f"))
            {
                return "每当任务执行后 " + code.Substring(0, code.Length - 1) + " 个月重新生成新任务";
            }
            // A trailing 'e' means the last day of the month, e.g. "2e" is every 2 months on the
            // month end.
            if (code.EndsWith("e"))
            {
                return "每 " + code.Substring(0, code.Length - 1) + " 个月月底最后一天执行";
            }
            // Otherwise the payload is interval.day, e.g. "1.15" is day 15 of every month.
            string[] f = code.Split('.');
            return "每 " + f[0] + " 个月的 " + f[1] + " 日执行一次";
        }

        private string GetFreqYearRemark(string code)
        {
            if (code.EndsWith("f"))
            {
                return "每当任务执行后 " + code.Substring(0, code.Length - 1) + " 年重新生成新任务";
            }
            if (code.EndsWith("e"))
            {
                return "每 " + code.Substring(0, code.Length - 1) + " 年年底最后一天执行";
            }
            // A plain year payload is interval.month.day, e.g. "1.3.15" is month 3, day 15 of
            // every year. It needs two dots, or f[2] throws.
            string[] f = code.Split('.');
            return "每 " + f[0] + "年的 " + f[1] + " 月的 " + f[2] + " 日执行一次";
        }

        /// <summary>
        /// 获取时间范围的详细描述
        /// </summary>
        private string GetTimeRangeRemark(string code)
        {
            // The range code layout is start|kind|value. Kind N never ends, E ends at the value,
            // and C ends after the value's count of runs, e.g. "S|C|5" ends after 5 runs.
            string[] time = code.Split('|');
            // Fewer than three segments give an empty range text rather than an error. So "S|N"
            // gives nothing, and the never-ending form needs the trailing bar, "S|N|".
            if (time.Length < 3)
                return "";
            StringBuilder msg = new StringBuilder(30);
            msg.Append(time[0] + "开始  ");
            switch (time[1])
            {
                case "N":
                    msg.Append("永不结束");
                    break;
                case "E":
                    msg.Append(time[2] + "结束");
                    break;
                case "C":
                    msg.Append("执行 " + time[2] + "次结束");
                    break;
                default:
                    throw new Exception("no date code!");
            }
            return msg.ToString();
        }
    }
}
