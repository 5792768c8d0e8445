/*
 * Generates the dates a recurring plan falls on, between the last build and a target day, bounded
 * by a start date and either an end date or a maximum count. The constructor decodes the range
 * code and keeps the progress the caller passes in. BuildPlan decides whether anything is due and
 * calls BuildItem, which picks a one-time, day, week, month or year generator from the first
 * letter of the frequency code. Each generator asks CanAddForTimeRange before appending to Items,
 * so the count limit includes items built earlier. This class only appends to Items and never
 * changes the built count.
 */
using System;
using System.Collections.Generic;

namespace Selvetix.Comm.SysComm
{
    public sealed class PlanRegular
    {
        /// <summary>
        /// timeRangeCode has the form "start|kind|value". Kind "E" makes value an end date, kind
        /// "C" makes it a maximum number of items, and any other kind leaves the plan open-ended
        /// without reading td[2].
        /// </summary>
        public PlanRegular(string freqCode, string timeRangeCode, DateTime? lastDoDate, DateTime lastBuildTime, int buildedSum)
        {
            _freqCode = freqCode;
            _lastDoDate = lastDoDate;
            _lastBuildTime = lastBuildTime;
            _buildedSum = buildedSum;

            _items = new List<DateTime>();

            var td = timeRangeCode.Split('|');
            _beginDate = DateTime.Parse(td[0]).Date;
            switch (td[1])
            {
                case "E":
                    // The end bound is the last second of the end day, so items on that day still
                    // pass CanAddForTimeRange.
                    _endDate = DateTime.Parse(td[2]).Date.AddDays(1).AddSeconds(-1);
                    break;
                case "C":
                    _planSum = int.Parse(td[2]);
                    break;
                default:
                    break;
            }
        }
        DateTime _beginDate;
        DateTime? _endDate;
        /// <summary>
        /// -1 means no count limit; only a range code of kind "C" replaces it.
        /// </summary>
        int _planSum = -1;
        int _buildedSum;
        string _freqCode;
        DateTime _lastBuildTime;
        DateTime? _lastDoDate;
        List<DateTime> _items;
        /// <summary>
        /// 生成的计划
        /// </summary>
        public List<DateTime> Items
        {
            get { return this._items; }
        }
        /// <summary>
        /// 生成计划。返回值：
		/// 1-在生成后有数据；0-有数据但不适用；-1-计划已完成
        /// </summary>
        public int BuildPlan(DateTime buildToDate, DateTime updateTime)
        {
            // Return codes: -2 if the target day is before the last build, -1 if the plan is
            // finished, 2 if the plan has not started by the target, 1 after generating, and 0 if
            // that day was already built with no update since.
            if (_lastBuildTime.Date > buildToDate.Date)
                return -2;
            buildToDate = buildToDate.Date;

            if (IsFail())
                return -1;

            if (_beginDate > buildToDate)
            {
                return 2;
            }

            // A new target day builds from the day after the last build, so that day is not
            // repeated.
            if (_lastBuildTime.Date != buildToDate.Date)
            {
                // BuildItem returns true whenever it does not throw, so 1 means generation ran,
                // not that Items grew.
                if (this.BuildItem(_lastBuildTime.AddDays(1), buildToDate))
                    return 1;
            }
            else if (updateTime > _lastBuildTime)
            {
                // Same day, but the plan changed after the last build, so rebuild starting on the
                // last build day itself.
                if (this.BuildItem(_lastBuildTime, buildToDate))
                    return 1;
            }
            return 0;
        }
        /// <summary>
        /// 判断计划是否已处理完毕
        /// </summary>
        private bool IsFail()
        {
            // With an end date, the plan is done once the last build reached that day; with a
            // count, once the built total reaches it. Otherwise only the one-time code "C1"
            // finishes, after its first item.
            if (_endDate != null)
            {
                return _endDate.Value.Date <= _lastBuildTime;
            }
            else if (_planSum > 0)
            {
                return _buildedSum >= _planSum;
            }
            else
            {
                return _freqCode == "C1" && _buildedSum > 0;
            }
        }
        /// <summary>
        /// 生成计划
        /// </summary>
        private bool BuildItem(DateTime lastBuildDate, DateTime endDay)
        {
            var min = lastBuildDate.Date;
            // The first letter selects the unit, and the rest of the code is parsed by that unit's
            // generator.
            switch (_freqCode.Substring(0, 1))
            {
                case "C":
                    // A one-time plan has a single item on its start date, added only if that date
                    // lies in this build window.
                    if (_beginDate >= min && _beginDate <= endDay)//在区间内
                    {
                        _items.Add(_beginDate);
                    }
                    break;
                case "D":
                    this.BuildItemByDay(min, endDay);
                    break;
                case "W":
                    this.BuildItemByWeek(min, endDay);
                    break;
                case "M":
                    this.BuildItemByMonth(min, endDay);
                    break;
                case "Y":
                    this.BuildItemByYear(min, endDay);
                    break;
                default:
                    throw new Exception("no the freq code");
            }
            return true;
        }
        /// <summary>
        /// 天为单位生成计划
        /// </summary>
        private void BuildItemByDay(DateTime beginDay, DateTime endDay)
        {
            // "D<n>" repeats every n days from the start date; "D<n>f" is one item n days after
            // the last done date.
            var val = _freqCode.Substring(1);
            if (_freqCode.EndsWith("f"))//签约后
            {
                if (!_lastDoDate.HasValue)
                {
                    this.BuildItemByDoDateIsNull(beginDay);
                    return;
                }
                // The trailing f is removed before parsing, so "D10f" yields 10.
                var d = int.Parse(val.Remove(val.Length - 1));
                var date = _lastDoDate.Value.AddDays(d);

                if (date > endDay)
                    return;

                if (this.CanAddForTimeRange(date, 1))
                    _items.Add(date);
                return;
            }
            var num = int.Parse(val);
            var dt = _beginDate;
            // Stepping in whole periods from the start date keeps the series in phase. With a
            // start on the 1st, n = 3 and a window from the 5th, the first item is the 7th.
            while (dt < beginDay)
            {
                dt = dt.AddDays(num);
            }

            // i numbers the candidates of this call. With a limit of 5 and 3 already built, i = 1
            // and 2 pass, and the third candidate ends the loop.
            int i = 1;
            while (dt <= endDay)
            {
                if (!this.CanAddForTimeRange(dt, i))
                    return;
                _items.Add(dt);
                dt = dt.AddDays(num);
                i++;
            }
        }
        /// <summary>
        /// 周为单位牲场计划
        /// </summary>
        private void BuildItemByWeek(DateTime beginDay, DateTime endDay)
        {
            var val = _freqCode.Substring(1);
            if (_freqCode.EndsWith("f"))//签约后
            {
                if (!_lastDoDate.HasValue)
                {
                    this.BuildItemByDoDateIsNull(beginDay);
                    return;
                }
                var d = int.Parse(val.Remove(val.Length - 1)) * 7;
                var date = _lastDoDate.Value.AddDays(d);

                if (date > endDay)
                    return;

                if (this.CanAddForTimeRange(date, 1))
                    _items.Add(date);
                return;
            }

            // "W<n>.<digits>" means every n weeks on each listed day counted from Sunday, so
            // "W2.15" is Monday and Friday every other week. Each digit is parsed on its own.
            var items = val.Split('.');

            var num = int.Parse(items[0]) * 7;                                              //x个号
            // Both the series and the window are aligned to the Sunday of their week, so each step
            // lands on a whole week.
            var dt = _beginDate.AddDays(-(int)_beginDate.DayOfWeek);                        //开始日(当周星期日)
            var beginDt = beginDay.AddDays(-(int)beginDay.DayOfWeek);                        

            while (dt < beginDt)//到现在日子才停止
            {
                dt = dt.AddDays(num);//到那一周
            }

            int i = 1;
            while (dt <= endDay)//那个星期是否已超出结束计划日
            {
                foreach (var w in items[1])//处理在本周内的所有日子 
                {
                    var it = dt.AddDays(int.Parse(w.ToString()));
                    // Days of the first week that fall before the window are skipped, and a day
                    // past the window's end stops generation.
                    if (it < beginDay)
                        continue;
                    if (it > endDay)
                        return;
                    // A refused day is skipped rather than stopping the loop, and i advances only
                    // when a day is added.
                    if (this.CanAddForTimeRange(it, i))
                    {
                        _items.Add(it);
                        i++;
                    }
                }
                dt = dt.AddDays(num);//下一周
            }
        }
        /// <summary>
        /// 月为单位生成计划。
        /// </summary>
        private void BuildItemByMonth(DateTime beginDay, DateTime endDay)
        {
            var val = _freqCode.Substring(1);

            if (_freqCode.EndsWith("f"))//签约后
            {
                if (!_lastDoDate.HasValue)
                {
                    this.BuildItemByDoDateIsNull(beginDay);
                    return;
                }
                var d = int.Parse(val.Remove(val.Length - 1));
                var date = _lastDoDate.Value.AddMonths(d);

                if (date > endDay)
                    return;

                if (this.CanAddForTimeRange(date, 1))
                    _items.Add(date);
                return;
            }
            //月后1日为单位
            if (_freqCode.EndsWith("e"))
            {
                // "M<n>e" is the last day of every n-th month, counted from the start date's
                // month.
                var num = int.Parse(val.Remove(val.Length - 1));//x个月

                var dt = _beginDate.AddDays(-(_beginDate.Day - 1));//开始月
                var beginDt = beginDay.AddDays(-(beginDay.Day - 1));//当前月

                while (dt.Date < beginDt.Date)//到现在月价格才停止
                {
                    dt = dt.AddMonths(num);
                }

                // From the first of the reached month, one month on minus one day is that month's
                // last day.
                dt = dt.AddMonths(1).AddDays(-1);

                if (dt < beginDay)
                    dt = dt.AddMonths(1);

                int i = 1;
                while (dt <= endDay)
                {
                    if (!this.CanAddForTimeRange(dt, i))
                        return;
                    _items.Add(dt);
                    i++;
                    // Back to the month's first day, then n + 1 months on minus a day, giving the
                    // last day of the month n months later; with n = 3, the end of month 1 leads
                    // to the end of month 4.
                    dt = (dt.AddDays(-(dt.Day - 1))).AddMonths(num + 1).AddDays(-1);
                }
                return;
            }

            // M1.15: every month on day 15. A day past the month length falls on the month's last
            // day.
            var items = val.Split('.');

            var months = int.Parse(items[0]);//x个月
            var day = int.Parse(items[1]);//日

            var dt2 = _beginDate.AddDays(-(_beginDate.Day - 1));//开始月
            var beginDt2 = beginDay.AddDays(-(beginDay.Day - 1));//当前月

            while (dt2.Date < beginDt2.Date)//到现在月价格才停止
            {
                dt2 = dt2.AddMonths(months);
            }

            // The day is clamped to the month's length, so day 31 in a 30-day month gives the
            // 30th.
            dt2 = dt2.AddDays(Math.Min(day, DateTime.DaysInMonth(dt2.Year, dt2.Month)) - 1);

            if (dt2 < beginDay)
                dt2 = dt2.AddMonths(months);

            int ii = 1;
            while (dt2 <= endDay)
            {
                if (!this.CanAddForTimeRange(dt2, ii))
                    return;
                _items.Add(dt2);
                ii++;
                // Each step restarts from the first of the month so a clamped day does not carry
                // over, and day 31 returns in the next 31-day month.
                dt2 = (dt2.AddDays(-(dt2.Day - 1))).AddMonths(months);
                dt2 = dt2.AddDays(Math.Min(day, DateTime.DaysInMonth(dt2.Year, dt2.Month)) - 1);
            }
        }
        /// <summary>
        /// 年为单位生成计划
        /// </summary>
        private void BuildItemByYear(DateTime beginDay, DateTime endDay)
        {
            var val = _freqCode.Substring(1);

            if (_freqCode.EndsWith("f"))//签约后
            {
                if (!_lastDoDate.HasValue)
                {
                    this.BuildItemByDoDateIsNull(beginDay);
                    return;
                }
                var d = int.Parse(val.Remove(val.Length - 1));
                var date = _lastDoDate.Value.AddYears(d);

                if (date > endDay)
                    return;

                if (this.CanAddForTimeRange(date, 1))
                    _items.Add(date);
                return;
            }

            //月后1日为单位
            if (_freqCode.EndsWith("e"))
            {
                // "Y<n>e" is the last day of the year every n years, stepping from January 1 of
                // the start year.
                var num = int.Parse(val.Remove(val.Length - 1));//x个年

                var dt = DateTime.Parse(_beginDate.Year + "-1-1");//开始年
                var beginDt = DateTime.Parse(beginDay.Year + "-1-1");//当前年

                while (dt < beginDt)//到现在月价格才停止
                {
                    dt = dt.AddYears(num);
                }

                dt = dt.AddYears(1).AddDays(-1);

                if (dt < beginDay)
                    dt = dt.AddYears(1);

                int i = 1;
                while (dt <= endDay)
                {
                    if (!this.CanAddForTimeRange(dt, i))
                        return;
                    _items.Add(dt);
                    i++;
                    // January 1 of the item's year, then n + 1 years on minus one day, giving
                    // December 31 of the year n years later.
                    dt = (DateTime.Parse(dt.Year + "-1-1")).AddYears(num + 1).AddDays(-1);
                }
                return;
            }

            // "Y<n>.<month>.<day>" means every n years on that month and day; "Y1.3.15" is day 15
            // of month 3 each year.
            var items = val.Split('.');

            var years = int.Parse(items[0]);             //x个年

            var dt2 = DateTime.Parse(_beginDate.Year + "-1-1");//开始年
            var beginDt2 = DateTime.Parse(beginDay.Year + "-1-1");//当前年

            while (dt2 < beginDt2)//到现在年价格才停止
            {
                dt2 = dt2.AddYears(years);
            }

            int i2 = 1;
            // From January 1, add month - 1 months and day - 1 days; a day beyond the month's
            // length spills into the next month.
            dt2 = dt2.AddMonths(int.Parse(items[1]) - 1).AddDays(int.Parse(items[2]) - 1);//重新给值

            if (dt2 < beginDay)//最初的年不再适用,后移一个周期
                dt2 = dt2.AddYears(years);

            while (dt2 <= endDay)
            {
                if (!this.CanAddForTimeRange(dt2, i2))
                    return;
                _items.Add(dt2);
                i2++;
                dt2 = (DateTime.Parse(dt2.Year + "-1-1")).AddYears(years).AddMonths(int.Parse(items[1]) - 1).AddDays(int.Parse(items[2]) - 1);
            }
        }
        /// <summary>
        /// 收款日为空时
        /// </summary>
        /// <param name="doDate">安排收款日</param>
        private void BuildItemByDoDateIsNull(DateTime doDate)
        {
            // With no last done date, one item falls on the build window's first day, moved up to
            // the plan start if it is earlier.
            if (doDate < _beginDate)
                doDate = _beginDate;
            if (this.CanAddForTimeRange(doDate, 1))
                _items.Add(doDate);
        }
        /// <summary>
        /// 判断是否可以添加，签约期内且不超过指定期数
        /// </summary>
        private bool CanAddForTimeRange(DateTime doDay, int sum)
        {
            // sum is the 1-based position of the candidate in the current call and is added to the
            // total built before this object was made.
            if (doDay.Date < _beginDate.Date)
                return false;
            if (_endDate != null)
            {
                // The end bound is one second before the midnight that follows the end day, and it
                // is compared against the full timestamp.
                return doDay <= _endDate;
            }
            else if (_planSum > 0)
            {
                return _buildedSum + sum <= _planSum;
            }
            else
            {
                return true;
            }
        }
    }
}
