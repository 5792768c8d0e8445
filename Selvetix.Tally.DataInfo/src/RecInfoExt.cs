/*
 * Extends a record with its account and category names and an interest amount, all plain
 * properties; Clone on one of these returns a RecInfoExt that keeps them.
 */
namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 带显示信息的收支记录扩展类
    /// </summary>
    public sealed class RecInfoExt : RecInfo
    {
        private string _accName;
        /// <summary>账户名</summary>
        public string AccName { get { return _accName; } set { _accName = value; } }

        private string _cateName;
        /// <summary>分类名</summary>
        public string CateName { get { return _cateName; } set { _cateName = value; } }

        private decimal? _interest;
        /// <summary>利息</summary>
        public decimal? Interest { get { return _interest; } set { _interest = value; } }
    }
}
