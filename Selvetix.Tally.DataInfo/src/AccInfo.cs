/*
 * Models account records. AccInfo carries the fields that accounts share, and four sealed
 * subclasses add the fields for fixed deposits, credit cards, debts and insurance. Each subclass
 * can be built from a plain AccInfo through the protected SetByAccInfo copy. AccBrief is a
 * read-only summary fixed at construction, and an AccInfo can be seeded from it, taking only the
 * fields the summary carries. AccBrief also sorts its account type into goods and investment
 * groups by enum value. Apart from FirstDate dropping its time of day, the properties store and
 * return values unchanged, with no range or null checks.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 账户信息类
    /// </summary>
    public class AccInfo
    {
        /// <summary>
        /// Starts null, like the name, owner and currency fields, while ParentId, AccNO, OrganId,
        /// Remark and OrgName start as empty strings, so code reading a fresh instance has to allow
        /// for both.
        /// </summary>
        private string _accId;

        /// <summary>
        /// 账户ID
        /// </summary>
        public string Id
        {
            get { return _accId; }
            set { _accId = value; }
        }

        private string _accName;

        /// <summary>
        /// 账户名
        /// </summary>
        public string Name
        {
            get { return _accName; }
            set { _accName = value; }
        }

        /// <summary>
        /// Empty by default rather than null, so reading ParentId.Length on a record created
        /// without a parent returns 0 instead of throwing.
        /// </summary>
        private string _parentId="";

        /// <summary>
        /// 父账户ID
        /// </summary>
        public string ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        /// <summary>
        /// Holds the enum's zero value until set or copied; AccBrief.IsGoods and IsInv classify
        /// values of this same enum.
        /// </summary>
        private emAccType _accType;

        /// <summary>
        /// 账户类型
        /// </summary>
        public emAccType AccType
        {
            get { return _accType; }
            set { _accType = value; }
        }

        private string _accNO="";

        /// <summary>
        /// 账号
        /// </summary>
        public string AccNO
        {
            get { return _accNO; }
            set { _accNO = value; }
        }

        private string _ownerId;

        /// <summary>
        /// 账户人ID
        /// </summary>
        public string OwnerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }

        private string _organId = "";

        /// <summary>
        /// 账户所属组织(机构/公司/部门，也叫Account owner)
        /// </summary>
        public string OrganId
        {
            get { return _organId; }
            set { _organId = value; }
        }

        private string _moneyName;

        /// <summary>
        /// 币种名
        /// </summary>
        public string MoneyName
        {
            get { return _moneyName; }
            set { _moneyName = value; }
        }

        private string _remark = "";

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// A decimal keeps money exact in base ten, so adding 0.1 ten times gives exactly 1, which
        /// a double would not.
        /// </summary>
        private decimal _balance;

        /// <summary>
        /// 初始余额
        /// </summary>
        public decimal Balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        /// <summary>
        /// DateTime is a struct, so this reads DateTime.MinValue until set; the same holds for
        /// CreateTime and UpdateTime.
        /// </summary>
        private DateTime _beginDate;

        /// <summary>
        /// 账户生效日
        /// </summary>
        public DateTime BeginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }

        /// <summary>
        /// Holds the enum's zero value until set or copied.
        /// </summary>
        private emAccState _state;

        /// <summary>
        /// 账户状态
        /// </summary>
        public emAccState State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// The only base field given an explicit enum start value. AccInfo(AccBrief) does not copy
        /// StatBit, so that path leaves Normol, while SetByAccInfo overwrites it with the source's
        /// value.
        /// </summary>
        private emAccStat _statBit=emAccStat.Normol;

        /// <summary>
        /// 统计位
        /// </summary>
        public emAccStat StatBit
        {
            get { return _statBit; }
            set { _statBit = value; }
        }

        /// <summary>
        /// A long, so sort numbers beyond the int range fit; nothing here keeps them unique.
        /// </summary>
        private long _sortNO;

        /// <summary>
        /// 排序号
        /// </summary>
        public long SortNO
        {
            get { return _sortNO; }
            set { _sortNO = value; }
        }

        private DateTime _createTime;

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        private DateTime _updateTime;

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        /// <summary>
        /// Copied by AccInfo(AccBrief), by SetByAccInfo and by AccBrief.Clone, so the directory
        /// flag survives each conversion in this file.
        /// </summary>
        private bool _isDir;

        /// <summary>
        /// 是否目录
        /// </summary>
        public bool IsDir
        {
            get { return _isDir; }
            set { _isDir = value; }
        }

        /// <summary>
        /// Neither AccInfo(AccBrief) nor SetByAccInfo copies this, so a subclass built from a base
        /// record starts with an empty OrgName even when the source had one.
        /// </summary>
        private string _orgName="";

        /// <summary>
        ///组织名
        /// </summary>
        public string OrgName
        {
            get { return _orgName; }
            set { _orgName = value; }
        }

        /// <summary>
        /// Leaves every field at its initializer or type default; callers fill the properties
        /// afterwards.
        /// </summary>
        public AccInfo()
        {
        }
        /// <summary>
        /// Copies eight of the brief's nine values, all but StatBit, mapping OwnerPerId to OwnerId
        /// and PerentId to ParentId. AccNO, Balance, the three dates, SortNO, Remark, OrganId,
        /// OrgName and StatBit keep their defaults. A null brief throws NullReferenceException at
        /// the first read.
        /// </summary>
        public AccInfo(AccBrief a)
        {
            this.Id = a.Id;
            this.OwnerId = a.OwnerPerId;
            this.ParentId = a.PerentId;
            this.Name = a.Name;
            this.AccType = a.AccType;
            this.MoneyName = a.MoneyName;
            this.State = a.State;
            this.IsDir = a.IsDir;
        }

        /// <summary>
        /// Assigns the 17 base fields other than OrgName from another AccInfo, so reassigning the
        /// source's properties later does not reach this instance. Subclass constructors call it to
        /// turn a plain AccInfo into a typed one; fields declared by the subclass are untouched and
        /// keep their defaults. A null argument throws NullReferenceException.
        /// </summary>
        protected  void SetByAccInfo(AccInfo a)
        {
            this.Id = a.Id;
            this.Name = a.Name;
            this.ParentId = a.ParentId;
            this.AccNO = a.AccNO;
            this.AccType = a.AccType;
            this.Balance = a.Balance;
            this.BeginDate = a.BeginDate ;
            this.CreateTime = a.CreateTime ;
            this.MoneyName = a.MoneyName ;
            this.OrganId = a.OrganId ;
            this.OwnerId = a.OwnerId;
            this.Remark = a.Remark;
            this.SortNO = a.SortNO;
            this.State = a.State;
            this.UpdateTime = a.UpdateTime;
            this.StatBit = a.StatBit;
            this.IsDir = a.IsDir;
        }
    }

    /// <summary>
    /// 定期存款户
    /// </summary>
    public sealed class AccDepositFixedInfo : AccInfo
    {
        /// <summary>
        /// Holds the enum's zero value until set; the constructor taking an AccInfo does not set
        /// it.
        /// </summary>
        private emAccDepositFixedType _accFixType;

        /// <summary>
        /// 定存类型
        /// </summary>
        public emAccDepositFixedType AccFixType
        {
            get { return _accFixType; }
            set { _accFixType = value; }
        }

        /// <summary>
        /// A plain int starting at 0; no unit is stored beside it in this class.
        /// </summary>
        private int _period;

        /// <summary>
        /// 存期
        /// </summary>
        public int Period
        {
            get { return _period; }
            set { _period = value; }
        }

        private decimal _rate;

        /// <summary>
        /// 月利率,月,百分比
        /// </summary>
        public decimal Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        /// <summary>
        /// The explicit = 0 initializers here and on AccMoney and Freq equal the type defaults, so
        /// they change no value.
        /// </summary>
        private decimal _moneyMonth = 0;

        /// <summary>
        /// 月存款金额，按月定投金额
        /// </summary>
        public decimal MoneyMonth
        {
            get { return _moneyMonth; }
            set { _moneyMonth = value; }
        }

        private decimal _accMoney = 0;

        /// <summary>
        /// 存款金额
        /// </summary>
        public decimal AccMoney
        {
            get { return _accMoney; }
            set { _accMoney = value; }
        }

        private int _freq = 0;

        /// <summary>
        /// 存款频率
        /// </summary>
        public int Freq
        {
            get { return _freq; }
            set { _freq = value; }
        }

        /// <summary>
        /// Empty string by default, while the similar AccDeopsitId on credit cards starts null, so
        /// a check for an unset account must handle the two differently.
        /// </summary>
        private string _accDepositId = "";

        /// <summary>
        /// 存款账户ID
        /// </summary>
        public string AccDepositId
        {
            get { return _accDepositId; }
            set { _accDepositId = value; }
        }

        private bool _autoDeopsit = false;

        /// <summary>
        /// 是否自动再存入
        /// </summary>
        public bool AutoDeopsit
        {
            get { return _autoDeopsit; }
            set { _autoDeopsit = value; }
        }

        /// <summary>
        /// A plain stored value; nothing in this class adds to it or resets it, so the interest
        /// calculation has to manage it.
        /// </summary>
        private decimal _rateTotal;

        /// <summary>
        /// 月利率加总，计息中间过程量
        /// </summary>
        public decimal RateTotal
        {
            get { return _rateTotal; }
            set { _rateTotal = value; }
        }

        private decimal _tax = 0;

        /// <summary>
        /// 生成的利息税金额
        /// </summary>
        public decimal Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        public AccDepositFixedInfo()
        {
        }

        /// <summary>
        /// Runs the parameterless base constructor and then copies the base fields through
        /// SetByAccInfo. AccFixType, Period, Rate and the other deposit fields stay at their
        /// defaults for the caller to set.
        /// </summary>
        public AccDepositFixedInfo(AccInfo a)
        {
            SetByAccInfo(a);
        }
    }

    /// <summary>
    /// 信用卡账户
    /// </summary>
    public sealed class AccCreditCardInfo : AccInfo
    {
        /// <summary>
        /// A byte, so any value from 0 to 255 is accepted; nothing here ties it, or PaymentDate, to
        /// a real day of the month.
        /// </summary>
        private byte _billDate;

        /// <summary>
        /// 账单日
        /// </summary>
        public byte BillDate
        {
            get { return _billDate; }
            set { _billDate = value; }
        }

        private bool _isFixBillDate;

        /// <summary>
        /// 是否固定账单日
        /// </summary>
        public bool IsFixBillDate
        {
            get { return _isFixBillDate; }
            set { _isFixBillDate = value; }
        }

        private byte _paymentDate;

        /// <summary>
        /// 还款日
        /// </summary>
        public byte PaymentDate
        {
            get { return _paymentDate; }
            set { _paymentDate = value; }
        }

        private bool _isFixPaymentDate;

        /// <summary>
        /// 是否固定还款日
        /// </summary>
        public bool IsFixPaymentDate
        {
            get { return _isFixPaymentDate; }
            set { _isFixPaymentDate = value; }
        }


        private decimal _limitMoney = 0;

        /// <summary>
        /// 额度
        /// </summary>
        public decimal LimitMoney
        {
            get { return _limitMoney; }
            set { _limitMoney = value; }
        }

        /// <summary>
        /// Null by default, unlike AccDepositFixedInfo.AccDepositId and AccInsureInfo.PayAccId,
        /// which start as empty strings.
        /// </summary>
        private string _accDeopsitId;

        /// <summary>
        /// 默认扣款账户ID
        /// </summary>
        public string AccDeopsitId
        {
            get { return _accDeopsitId; }
            set { _accDeopsitId = value; }
        }

        private bool _isAutoTran;

        /// <summary>
        /// 是否自动交易
        /// </summary>
        public bool IsAutoTran
        {
            get { return _isAutoTran; }
            set { _isAutoTran = value; }
        }

        public AccCreditCardInfo()
        {
        }

        /// <summary>
        /// Copies the base fields. Bill and payment days stay 0, the flags stay false and
        /// LimitMoney stays 0 until set.
        /// </summary>
        public AccCreditCardInfo(AccInfo a)
        {
            SetByAccInfo(a);
        }
    }

    /// <summary>
    /// 负债账户类
    /// </summary>
    public sealed class AccDebtInfo : AccInfo
    {
        /// <summary>
        /// Starts at 1, as do IoCycle and PeriodTotle, so a new debt record counts one period
        /// rather than zero; PeriodAlready starts at 0.
        /// </summary>
        private int _period = 1;

        /// <summary>
        /// 期数
        /// </summary>
        public int Period
        {
            get { return _period; }
            set { _period = value; }
        }

        /// <summary>
        /// Holds the enum's zero value until set, as IoCycleType does; nothing links the two units.
        /// </summary>
        private emPeriodType _periodType;

        /// <summary>
        /// 期数单位类型
        /// </summary>
        public emPeriodType PeriodType
        {
            get { return _periodType; }
            set { _periodType = value; }
        }

        /// <summary>
        /// Documented as an annual rate, whereas AccDepositFixedInfo.Rate is documented as monthly,
        /// so the two are on different time bases.
        /// </summary>
        private decimal _Rates;

        /// <summary>
        /// 年利率，百分比
        /// </summary>
        public decimal Rates
        {
            get { return _Rates; }
            set { _Rates = value; }
        }

        private emDebtType _debtType;

        /// <summary>
        /// 还款类型
        /// </summary>
        public emDebtType DebtType
        {
            get { return _debtType; }
            set { _debtType = value; }
        }

        private emDebtIOMode _ioMode;

        /// <summary>
        /// 出入款模式
        /// </summary>
        public emDebtIOMode IoMode
        {
            get { return _ioMode; }
            set { _ioMode = value; }
        }

        private int _ioCycle = 1;

        /// <summary>
        /// 出入款周期数
        /// </summary>
        public int IoCycle
        {
            get { return _ioCycle; }
            set { _ioCycle = value; }
        }

        private emPeriodType _ioCycleType;

        /// <summary>
        /// 出入款周期单位
        /// </summary>
        public emPeriodType IoCycleType
        {
            get { return _ioCycleType; }
            set { _ioCycleType = value; }
        }

        /// <summary>
        /// Both this and PeriodTotle are plain ints; nothing keeps this count at or below the
        /// total.
        /// </summary>
        private int _perAlready;

        /// <summary>
        /// 当前已借款/还款期数
        /// </summary>
        public int PeriodAlready
        {
            get { return _perAlready; }
            set { _perAlready = value; }
        }

        private int _periodTotle = 1;

        /// <summary>
        /// 总期数
        /// </summary>
        public int PeriodTotle
        {
            get { return _periodTotle; }
            set { _periodTotle = value; }
        }

        /// <summary>
        /// The backing field keeps whatever time of day was set; only the getter drops it.
        /// </summary>
        private DateTime _firstDate;

        /// <summary>
        /// 首次借款/还款日期
        /// </summary>
        public DateTime FirstDate
        {
            // Returns the date part only: a value set at 15:30 reads back as midnight of the same
            // day, so comparisons with other dates see no time component.
            get { return _firstDate.Date; }
            set { _firstDate = value; }
        }

        private decimal _prnpCount;

        /// <summary>
        /// 本金金额总计
        /// </summary>
        public decimal PrnpCount
        {
            get { return _prnpCount; }
            set { _prnpCount = value; }
        }

        public AccDebtInfo()
        {
        }

        /// <summary>
        /// Copies the base fields; Period, IoCycle and PeriodTotle keep 1 and the other debt fields
        /// keep their type defaults.
        /// </summary>
        public AccDebtInfo(AccInfo a)
        {
            SetByAccInfo(a);
        }
    }

    /// <summary>
    /// 保险账户类
    /// </summary>
    public sealed class AccInsureInfo : AccInfo
    {
        private emInsureType _iseType;

        /// <summary>
        /// 保险类型
        /// </summary>
        public emInsureType IseType
        {
            get { return _iseType; }
            set { _iseType = value; }
        }

        private DateTime _startDate;

        /// <summary>
        /// 起始日
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// The only nullable date in this file, starting null. StartDate and the other dates here
        /// cannot be null and read DateTime.MinValue until set.
        /// </summary>
        private DateTime? _endDate=null;

        /// <summary>
        /// 终止日
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Ids and names are stored independently; nothing keeps IsePerName in step with IsePerId,
        /// or WasIsePerName with WasIsePerId.
        /// </summary>
        private string _isePerId;

        /// <summary>
        /// 被保险人ID
        /// </summary>
        public string IsePerId
        {
            get { return _isePerId; }
            set { _isePerId = value; }
        }

        private string _isePerName;

        /// <summary>
        /// 被保险人姓名
        /// </summary>
        public string IsePerName
        {
            get { return _isePerName; }
            set { _isePerName = value; }
        }

        private string _wasIsePerId;

        /// <summary>
        /// 受益人ID
        /// </summary>
        public string WasIsePerId
        {
            get { return _wasIsePerId; }
            set { _wasIsePerId = value; }
        }

        private string _wasIsePerName;

        /// <summary>
        /// 受益人姓名
        /// </summary>
        public string WasIsePerName
        {
            get { return _wasIsePerName; }
            set { _wasIsePerName = value; }
        }

        private decimal _iseAmount;

        /// <summary>
        /// 保险金额
        /// </summary>
        public decimal IseAmount
        {
            get { return _iseAmount; }
            set { _iseAmount = value; }
        }

        /// <summary>
        /// MoneyValue, MoneyValueDate and MoneyValueRemark are separate fields; nothing here
        /// updates the date when the value changes.
        /// </summary>
        private decimal _moneyValue;

        /// <summary>
        /// 账户现价
        /// </summary>
        public decimal MoneyValue
        {
            get { return _moneyValue; }
            set { _moneyValue = value; }
        }

        private DateTime _moneyValueDate;

        /// <summary>
        /// 账户价值的日期
        /// </summary>
        public DateTime MoneyValueDate
        {
            get { return _moneyValueDate; }
            set { _moneyValueDate = value; }
        }

        private string _moneyValueRemark;

        /// <summary>
        /// 账户价值说明
        /// </summary>
        public string MoneyValueRemark
        {
            get { return _moneyValueRemark; }
            set { _moneyValueRemark = value; }
        }

        /// <summary>
        /// Not computed from PaidMoneyOrg and PaidMoneyPer; all three are stored separately, so a
        /// caller changing one keeps the others consistent itself.
        /// </summary>
        private decimal _paidMoney;

        /// <summary>
        /// 已交纳金额
        /// </summary>
        public decimal PaidMoney
        {
            get { return _paidMoney; }
            set { _paidMoney = value; }
        }
        private decimal _paidMoneyOrg;

        /// <summary>
        /// 单位已交纳总金额
        /// </summary>
        public decimal PaidMoneyOrg
        {
            get { return _paidMoneyOrg; }
            set { _paidMoneyOrg = value; }
        }

        private decimal _paidMoneyPer;

        /// <summary>
        /// 个人已交纳总金额
        /// </summary>
        public decimal PaidMoneyPer
        {
            get { return _paidMoneyPer; }
            set { _paidMoneyPer = value; }
        }

        private decimal _returnMoney;

        /// <summary>
        /// 已领取的退保总金额
        /// </summary>
        public decimal ReturnMoney
        {
            get { return _returnMoney; }
            set { _returnMoney = value; }
        }

        /// <summary>
        /// Free text rather than an enum, so any string is accepted.
        /// </summary>
        private string _payMode;

        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PayMode
        {
            get { return _payMode; }
            set { _payMode = value; }
        }

        private decimal _everyMoney;

        /// <summary>
        /// 缴费金额
        /// </summary>
        public decimal EveryMoney
        {
            get { return _everyMoney; }
            set { _everyMoney = value; }
        }

        private DateTime _payDateStart;

        /// <summary>
        /// 缴费期间开始日期
        /// </summary>
        public DateTime PayDateStart
        {
            get { return _payDateStart; }
            set { _payDateStart = value; }
        }

        private DateTime _payDateEnd;

        /// <summary>
        /// 缴费期间结束日期
        /// </summary>
        public DateTime PayDateEnd
        {
            get { return _payDateEnd; }
            set { _payDateEnd = value; }
        }

        /// <summary>
        /// A stored int, not derived from PayDateStart and PayDateEnd.
        /// </summary>
        private int _payYear;

        /// <summary>
        /// 缴费年份跨度
        /// </summary>
        public int PayYear
        {
            get { return _payYear; }
            set { _payYear = value; }
        }

        private string _payAccId = "";

        /// <summary>
        /// 保费支付账户ID
        /// </summary>
        public string PayAccId
        {
            get { return _payAccId; }
            set { _payAccId = value; }
        }

        /// <summary>
        /// A stored flag, set independently of AccBrief.IsInv, which derives its answer from the
        /// account type, so the two can disagree.
        /// </summary>
        private bool _isInv;

        /// <summary>
        /// 是否投资型保险
        /// </summary>
        public bool IsInv
        {
            get { return _isInv; }
            set { _isInv = value; }
        }

        public AccInsureInfo()
        {
        }

        /// <summary>
        /// Copies the base fields; EndDate stays null, PayAccId stays empty and the other insurance
        /// fields keep their type defaults.
        /// </summary>
        public AccInsureInfo(AccInfo a)
        {
            SetByAccInfo(a);
        }
    }

    /// <summary>
    /// Account的摘要信息
    /// </summary>
    public sealed class AccBrief
    {
        /// <summary>
        /// Each AccBrief field is written only by the constructor and read through a getter, so a
        /// brief cannot change after it is built.
        /// </summary>
        private string _id;

        /// <summary>
        /// 账户ID
        /// </summary>
        public string Id
        {
            get { return _id; }
        }

        private string _name;

        /// <summary>
        /// 账户名
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        private string _moneyName;

        /// <summary>
        /// 币种名
        /// </summary>
        public string MoneyName
        {
            get { return _moneyName; }
        }

        private string _ownerPerId;

        /// <summary>
        /// 人物ID
        /// </summary>
        public string OwnerPerId
        {
            get { return _ownerPerId; }
        }

        private string _perentId;

        /// <summary>
        /// 父账户ID
        /// </summary>
        public string PerentId
        {
            get { return _perentId; }
        }

        private emAccState _state;

        /// <summary>
        /// 状态
        /// </summary>
        public emAccState State
        {
            get { return _state; }
        }

        private emAccType _type;

        /// <summary>
        /// 账户类型
        /// </summary>
        public emAccType AccType
        {
            get { return _type; }
        }

        private bool _isDir;

        /// <summary>
        /// 是否目录
        /// </summary>
        public bool IsDir
        {
            get { return _isDir; }
        }

        private emAccStat _statBit;

        /// <summary>
        /// 统计位
        /// </summary>
        public emAccStat StatBit
        {
            get { return _statBit; }
        }

        /// <summary>
        /// The parameter order differs from the field order: name comes second and parentId third,
        /// then moneyName and ownerPerId. Swapping two string arguments still compiles and stores
        /// the wrong values. Nulls are stored as given.
        /// </summary>
        public AccBrief(string id, string name, string parentId, string moneyName, string ownerPerId, emAccState state, emAccType type, bool isDir,emAccStat statBit)
        {
            this._id = id;
            this._perentId = parentId;
            this._ownerPerId = ownerPerId;
            this._name = name;
            this._moneyName = moneyName;
            this._state = state;
            this._type = type;
            this._isDir = isDir;
            this._statBit = statBit;
        }

        public AccBrief Clone()
        {
            // Passes the nine values in the constructor's parameter order; strings are immutable,
            // so neither copy can change the other.
            return new AccBrief(_id, _name, _perentId, _moneyName, _ownerPerId, _state, _type, _isDir,_statBit);
        }

        public bool IsGoods
        {
            get
            {
                // True only for House, GoodsAssets and OtherInvest; any other type gives false.
                return AccType == emAccType.House || AccType == emAccType.GoodsAssets || AccType == emAccType.OtherInvest;
            }
        }

        public bool IsInv
        {
            get
            {
                // Casts the type to its numeric value and tests 40 < r <= 70: a value of 41 or 70
                // gives true, and 40 or 71 gives false. The test goes by number, so members placed
                // inside that range count without changing this code.
                byte r = (byte)AccType;
                return 40 < r && r <= 70;
            }
        }

        public override string ToString()
        {
            // Anything that formats a brief through ToString, such as string interpolation, shows
            // the account name; a null Name yields null.
            return this.Name;
        }
    }
   
}
