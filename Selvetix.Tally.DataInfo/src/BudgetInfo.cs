/*
 * Holds one budget row for a category and year, with a nullable amount per month. GetMonthBud and
 * SetMonthBud map a month number from 1 to 12 onto the twelve month properties, so callers can
 * loop over months instead of naming each one. The setter also turns typed text into an amount,
 * storing null when the text is not a number.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 预算信息类，每年每个分类一条，按月存放预算金额
    /// </summary>
    public sealed class BudgetInfo
    {
        private string _bCateId;
        /// <summary>分类ID</summary>
        public string BCateId { get { return _bCateId; } set { _bCateId = value; } }

        private int _bYear;
        /// <summary>年份</summary>
        public int BYear { get { return _bYear; } set { _bYear = value; } }

        /// <summary>
        /// Nullable so that an unset month (null) stays distinct from a budget of zero.
        /// </summary>
        private decimal? _m1;
        /// <summary>1月预算，null为未设置</summary>
        public decimal? M1 { get { return _m1; } set { _m1 = value; } }

        private decimal? _m2;
        /// <summary>2月预算，null为未设置</summary>
        public decimal? M2 { get { return _m2; } set { _m2 = value; } }

        private decimal? _m3;
        /// <summary>3月预算，null为未设置</summary>
        public decimal? M3 { get { return _m3; } set { _m3 = value; } }

        private decimal? _m4;
        /// <summary>4月预算，null为未设置</summary>
        public decimal? M4 { get { return _m4; } set { _m4 = value; } }

        private decimal? _m5;
        /// <summary>5月预算，null为未设置</summary>
        public decimal? M5 { get { return _m5; } set { _m5 = value; } }

        private decimal? _m6;
        /// <summary>6月预算，null为未设置</summary>
        public decimal? M6 { get { return _m6; } set { _m6 = value; } }

        private decimal? _m7;
        /// <summary>7月预算，null为未设置</summary>
        public decimal? M7 { get { return _m7; } set { _m7 = value; } }

        private decimal? _m8;
        /// <summary>8月预算，null为未设置</summary>
        public decimal? M8 { get { return _m8; } set { _m8 = value; } }

        private decimal? _m9;
        /// <summary>9月预算，null为未设置</summary>
        public decimal? M9 { get { return _m9; } set { _m9 = value; } }

        private decimal? _m10;
        /// <summary>10月预算，null为未设置</summary>
        public decimal? M10 { get { return _m10; } set { _m10 = value; } }

        private decimal? _m11;
        /// <summary>11月预算，null为未设置</summary>
        public decimal? M11 { get { return _m11; } set { _m11 = value; } }

        private decimal? _m12;
        /// <summary>12月预算，null为未设置</summary>
        public decimal? M12 { get { return _m12; } set { _m12 = value; } }

        private DateTime _createTime;
        /// <summary>创建时间</summary>
        public DateTime CreateTime { get { return _createTime; } set { _createTime = value; } }

        private DateTime _updateTime;
        /// <summary>更新时间</summary>
        public DateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }

        /// <summary>
        /// Leaves every field at its default: BCateId null, BYear 0, each month null, and
        /// CreateTime and UpdateTime DateTime.MinValue.
        /// </summary>
        public BudgetInfo()
        {
        }

        /// <summary>
        /// An empty budget for the category: every month is null.
        /// </summary>
        public BudgetInfo(string cateId)
        {
            // Only the category is set; BYear stays 0 and both times stay DateTime.MinValue until
            // assigned.
            _bCateId = cateId;
        }

        /// <summary>
        /// 取某月(1-12)预算
        /// </summary>
        public decimal? GetMonthBud(int month)
        {
            // Reads through the properties, so GetMonthBud(3) returns M3, and a month still unset
            // gives null.
            switch (month)
            {
                case 1: return M1;
                case 2: return M2;
                case 3: return M3;
                case 4: return M4;
                case 5: return M5;
                case 6: return M6;
                case 7: return M7;
                case 8: return M8;
                case 9: return M9;
                case 10: return M10;
                case 11: return M11;
                case 12: return M12;
                // Month 0, 13 or any other value outside 1 to 12 throws instead of returning null,
                // which would read as an unset month.
                default: throw new ArgumentOutOfRangeException("month");
            }
        }

        /// <summary>
        /// 按输入文本设置某月(1-12)预算，空或非数字为未设置
        /// </summary>
        public void SetMonthBud(string value, int month)
        {
            decimal d;
            // decimal.TryParse follows the current culture: with a period as decimal separator
            // "12.5" stores 12.5, while "", "abc" or null store null, and "0" stores 0, a set
            // budget.
            decimal? m = decimal.TryParse(value, out d) ? d : (decimal?)null;
            // Parsing runs before the month is checked, so a bad month throws after the text is
            // read but before any property changes.
            switch (month)
            {
                case 1: M1 = m; break;
                case 2: M2 = m; break;
                case 3: M3 = m; break;
                case 4: M4 = m; break;
                case 5: M5 = m; break;
                case 6: M6 = m; break;
                case 7: M7 = m; break;
                case 8: M8 = m; break;
                case 9: M9 = m; break;
                case 10: M10 = m; break;
                case 11: M11 = m; break;
                case 12: M12 = m; break;
                default: throw new ArgumentOutOfRangeException("month");
            }
        }
    }
}
