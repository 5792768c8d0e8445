/*
 * Extends RecInfo with the organization and personal contribution amounts of an insurance record;
 * the constructor taking a RecInfo copies the shared fields through SetByRecInfo and leaves both
 * amounts at 0.
 */
namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 保险账户收支记录信息类
    /// </summary>
    public class RecInsureInfo : RecInfo
    {
        private decimal _orgIn;

        /// <summary>
        /// 单位提存金额
        /// </summary>
        public decimal OrgIn
        {
            get { return _orgIn; }
            set { _orgIn = value; }
        }

        private decimal _perIn;

        /// <summary>
        /// 个人提存金额
        /// </summary>
        public decimal PerIn
        {
            get { return _perIn; }
            set { _perIn = value; }
        }

        public RecInsureInfo()
        {
        }

        public RecInsureInfo(RecInfo r)
        {
            SetByRecInfo(r);
        }
    }
}
