/*
 * Extends RecInfo with an exchange rate and the currency names on each side of a transfer; both
 * names start empty and the rate starts at 0.
 */
namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 外币收支信息类
    /// </summary>
    public class RecForCurrInfo : RecInfo
    {
        private decimal _rate;

        /// <summary>
        /// 汇率
        /// </summary>
        public decimal Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        private string _inMoney = "";

        /// <summary>
        /// 转入币种
        /// </summary>
        public string InMoney
        {
            get { return _inMoney; }
            set { _inMoney = value; }
        }

        private string _outMoney = "";

        /// <summary>
        /// 转出币种
        /// </summary>
        public string OutMoney
        {
            get { return _outMoney; }
            set { _outMoney = value; }
        }

        public RecForCurrInfo()
        {
        }

        /// <summary>
        /// Copies the shared fields from a plain RecInfo through SetByRecInfo; Rate, InMoney and
        /// OutMoney keep their defaults.
        /// </summary>
        public RecForCurrInfo(RecInfo r)
        {
            SetByRecInfo(r);
        }
    }
}
