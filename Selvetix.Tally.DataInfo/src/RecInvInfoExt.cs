namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 带显示信息的投资交易记录扩展类
    /// </summary>
    public sealed class RecInvInfoExt : RecInvInfo
    {
        private string _accName;

        /// <summary>
        /// 账户名
        /// </summary>
        public string AccName
        {
            get { return _accName; }
            set { _accName = value; }
        }
        private string _cateName;

        /// <summary>
        /// 分类名
        /// </summary>
        public string CateName
        {
            get { return _cateName; }
            set { _cateName = value; }
        }
        private string _proCode;

        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProCode
        {
            get { return _proCode; }
            set { _proCode = value; }
        }
        private string _proName;

        /// <summary>
        /// 产品名
        /// </summary>
        public string ProName
        {
            get { return _proName; }
            set { _proName = value; }
        }

        /// <summary>
        /// Declared with new, so it hides RecInvInfo.Quantity with its own nullable backing field.
        /// A value set through a RecInvInfo reference is not seen here, and the reverse. Null here
        /// is not the same as zero.
        /// </summary>
        private decimal? _quantity;

        /// <summary>
        /// 数量
        /// </summary>
        public new decimal? Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// Price, Commission, Tax, Fees and ProQuantiey below hide their base members in the same
        /// way, so code that fills an instance through its base type leaves these null.
        /// </summary>
        private decimal? _price;

        /// <summary>
        /// 单价
        /// </summary>
        public new decimal? Price
        {
            get { return _price; }
            set { _price = value; }
        }
        private decimal? _commission;

        /// <summary>
        /// 佣金
        /// </summary>
        public new decimal? Commission
        {
            get { return _commission; }
            set { _commission = value; }
        }

        private decimal? _tax;

        /// <summary>
        /// 税费
        /// </summary>
        public new decimal? Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        private decimal? _fees;


        public new decimal? Fees
        {
            get { return _fees; }
            set { _fees = value; }
        }

        private decimal? _proQuantiey;

        /// <summary>
        /// 产品余量
        /// </summary>
        public new decimal? ProQuantiey
        {
            get { return _proQuantiey; }
            set { _proQuantiey = value; }
        }


        /// <summary>
        /// Hides RecInfo.AccBalance with a nullable field in the same way as Quantity above, so
        /// null can mark a row with no balance.
        /// </summary>
        private decimal? _accBalance;

        /// <summary>
        /// 账户余额
        /// </summary>
        public new decimal? AccBalance
        {
            get { return _accBalance; }
            set { _accBalance = value; }
        }
    }
}
