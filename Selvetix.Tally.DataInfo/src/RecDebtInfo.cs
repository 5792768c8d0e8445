namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 债权债务收支记录信息类
    /// </summary>
    public sealed class RecDebtInfo : RecInfo
    {
        private decimal? _interest;
        /// <summary>利息，null为未记利息</summary>
        public decimal? Interest { get { return _interest; } set { _interest = value; } }

        public RecDebtInfo()
        {
        }

        /// <summary>
        /// Interest stays null after this constructor.
        /// </summary>
        public RecDebtInfo(RecInfo r)
        {
            SetByRecInfo(r);
        }
    }
}
