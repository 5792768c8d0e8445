/*
 * Describes one income or expense entry as a serializable set of properties with no validation.
 * Amounts are split by direction and by currency: In and Out are in the account's currency, InDef
 * and OutDef in the base currency, and one side of each pair is expected to be null. Group_ym
 * derives the books month from OccuDate and the shared SysConfigInfo.FirstDay. Clone copies a
 * record and keeps its runtime subclass, while SetByRecInfo lets a subclass fill its base part
 * from a plain record.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 收支记录信息类
    /// </summary>
    [Serializable]
    public class RecInfo
    {
        private string _id;
        /// <summary>记录ID</summary>
        public string Id { get { return _id; } set { _id = value; } }

        private string _accId;
        /// <summary>账户ID</summary>
        public string AccId { get { return _accId; } set { _accId = value; } }

        private string _cateId;
        /// <summary>分类ID</summary>
        public string CateId { get { return _cateId; } set { _cateId = value; } }

        /// <summary>
        /// The nullable type lets a record tell "no income side" apart from an income of zero.
        /// </summary>
        private decimal? _in;
        /// <summary>收入金额(账户币种)，支出记录为null</summary>
        public decimal? In { get { return _in; } set { _in = value; } }

        private decimal? _out;
        /// <summary>支出金额(账户币种)，收入记录为null</summary>
        public decimal? Out { get { return _out; } set { _out = value; } }

        private decimal? _inDef;
        /// <summary>收入金额(本位币)</summary>
        public decimal? InDef { get { return _inDef; } set { _inDef = value; } }

        private decimal? _outDef;
        /// <summary>支出金额(本位币)</summary>
        public decimal? OutDef { get { return _outDef; } set { _outDef = value; } }

        private DateTime _occuDate;
        /// <summary>发生日期</summary>
        public DateTime OccuDate { get { return _occuDate; } set { _occuDate = value; } }

        private string _occuPerId;
        /// <summary>经手人ID</summary>
        public string OccuPerId { get { return _occuPerId; } set { _occuPerId = value; } }

        private string _occuPerName;
        /// <summary>经手人姓名</summary>
        public string OccuPerName { get { return _occuPerName; } set { _occuPerName = value; } }

        /// <summary>
        /// Remark and Thing start as empty strings rather than null, so a record built with the
        /// default constructor can be read or concatenated without a null check; SetByRecInfo can
        /// still copy a null in from another record.
        /// </summary>
        private string _remark = "";
        /// <summary>备注</summary>
        public string Remark { get { return _remark; } set { _remark = value; } }

        private emTallyType _doType;
        /// <summary>操作类型</summary>
        public emTallyType DoType { get { return _doType; } set { _doType = value; } }

        private string _doId;
        /// <summary>同一操作的记录共用的操作ID</summary>
        public string DoId { get { return _doId; } set { _doId = value; } }

        private bool _isMain;
        /// <summary>是否主记录</summary>
        public bool IsMain { get { return _isMain; } set { _isMain = value; } }

        private emRecType _recType;
        /// <summary>记录种类</summary>
        public emRecType RecType { get { return _recType; } set { _recType = value; } }

        private DateTime _createTime;
        /// <summary>创建时间</summary>
        public DateTime CreateTime { get { return _createTime; } set { _createTime = value; } }

        private DateTime _updateTime;
        /// <summary>修改时间</summary>
        public DateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }

        /// <summary>
        /// As a long, this compares as a plain number, so records with the same OccuDate can be
        /// ordered by it directly.
        /// </summary>
        private long _utcCreateTime;
        /// <summary>创建时间(UTC文件时间)，同日记录按它排序</summary>
        public long UtcCreateTime { get { return _utcCreateTime; } set { _utcCreateTime = value; } }

        /// <summary>
        /// Only stored here; nothing in this class recomputes it when In or Out change.
        /// </summary>
        private decimal _accBalance;
        /// <summary>记录发生后的账户余额</summary>
        public decimal AccBalance { get { return _accBalance; } set { _accBalance = value; } }

        private byte _flagBit;
        /// <summary>标记</summary>
        public byte FlagBit { get { return _flagBit; } set { _flagBit = value; } }

        private string _thing = "";
        /// <summary>事物</summary>
        public string Thing { get { return _thing; } set { _thing = value; } }

        /// <summary>
        /// 财务月分组，格式yyyy_MM
        /// </summary>
        public string Group_ym
        {
            // A day before SysConfigInfo.FirstDay belongs to the previous month's books: with
            // first day 10, 2020-03-05 gives 2020_02 and 2020-03-15 gives 2020_03.
            get { return (OccuDate.Day < SysConfigInfo.FirstDay ? OccuDate.AddMonths(-1) : OccuDate).ToString("yyyy_MM"); }
        }

        public RecInfo()
        {
        }

        /// <summary>
        /// 复制一条记录，副本与原记录同类型
        /// </summary>
        public RecInfo Clone()
        {
            // MemberwiseClone gives a shallow copy of the same runtime type, so cloning a
            // RecDebtInfo yields a RecDebtInfo that still has its Interest; string fields refer to
            // the same immutable strings.
            return (RecInfo)MemberwiseClone();
        }

        /// <summary>
        /// Copies every RecInfo value from r, for the subclass constructors that build an
        /// extended record from a plain one. Subclass fields are left as they are.
        /// </summary>
        protected void SetByRecInfo(RecInfo r)
        {
            // This list must match the fields declared above: a field added to RecInfo but not
            // here stays at its default in records built through subclass constructors. Group_ym
            // is derived, so it needs no copy.
            this.Id = r.Id;
            this.AccId = r.AccId;
            this.CateId = r.CateId;
            this.In = r.In;
            this.Out = r.Out;
            this.InDef = r.InDef;
            this.OutDef = r.OutDef;
            this.OccuDate = r.OccuDate;
            this.OccuPerId = r.OccuPerId;
            this.OccuPerName = r.OccuPerName;
            this.Remark = r.Remark;
            this.DoType = r.DoType;
            this.DoId = r.DoId;
            this.IsMain = r.IsMain;
            this.RecType = r.RecType;
            this.CreateTime = r.CreateTime;
            this.UpdateTime = r.UpdateTime;
            this.UtcCreateTime = r.UtcCreateTime;
            this.AccBalance = r.AccBalance;
            this.FlagBit = r.FlagBit;
            this.Thing = r.Thing;
        }
    }
}
