/*
 * Holds one plan: a scheduled record with a frequency code, a date range, a planned count, two
 * amounts, a category, a main and an other account, and a reminder lead. It also keeps track of
 * how many plan items have been built and when the plan last built and ran. Every property is a
 * plain setter with no checks, so keeping BuildSum, LastBuildTime and LastDoDate consistent rests
 * on the code that writes them.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 计划信息类
    /// </summary>
    public sealed class PlanInfo
    {
        private string _id;
        /// <summary>计划ID</summary>
        public string Id { get { return _id; } set { _id = value; } }

        private string _name;
        /// <summary>计划名</summary>
        public string Name { get { return _name; } set { _name = value; } }

        private emPlanType _planType;
        /// <summary>计划类型</summary>
        public emPlanType PlanType { get { return _planType; } set { _planType = value; } }

        private emPlanState _state;
        /// <summary>计划状态</summary>
        public emPlanState State { get { return _state; } set { _state = value; } }

        /// <summary>
        /// FreqCode, CateId, AccMainId, AccOutId, OccuPerId and Remark start as "" rather than
        /// null, so a new plan reads as having none of them set.
        /// </summary>
        private string _freqCode = "";
        /// <summary>频率代码</summary>
        public string FreqCode { get { return _freqCode; } set { _freqCode = value; } }

        private DateTime _beginDate;
        /// <summary>开始日期</summary>
        public DateTime BeginDate { get { return _beginDate; } set { _beginDate = value; } }

        /// <summary>
        /// Null means no end date; BeginDate is not nullable.
        /// </summary>
        private DateTime? _endDate;
        /// <summary>结束日期，null为不限</summary>
        public DateTime? EndDate { get { return _endDate; } set { _endDate = value; } }

        private int _planSum;
        /// <summary>计划次数</summary>
        public int PlanSum { get { return _planSum; } set { _planSum = value; } }

        /// <summary>
        /// Counts plan items built so far, beside PlanSum as the planned count; the two are
        /// independent fields with no check between them.
        /// </summary>
        private int _buildSum;
        /// <summary>已生成的计划项数</summary>
        public int BuildSum { get { return _buildSum; } set { _buildSum = value; } }

        private bool _autoDo;
        /// <summary>是否自动执行</summary>
        public bool AutoDo { get { return _autoDo; } set { _autoDo = value; } }

        private decimal _amount;
        /// <summary>金额</summary>
        public decimal Amount { get { return _amount; } set { _amount = value; } }

        private decimal _amount1;
        /// <summary>金额2</summary>
        public decimal Amount1 { get { return _amount1; } set { _amount1 = value; } }

        private string _cateId = "";
        /// <summary>分类ID</summary>
        public string CateId { get { return _cateId; } set { _cateId = value; } }

        private string _accMainId = "";
        /// <summary>主账户ID</summary>
        public string AccMainId { get { return _accMainId; } set { _accMainId = value; } }

        private string _accOutId = "";
        /// <summary>对方账户ID</summary>
        public string AccOutId { get { return _accOutId; } set { _accOutId = value; } }

        /// <summary>
        /// A number of days before a due item, so 3 means the reminder comes three days early.
        /// </summary>
        private int _awakeDay;
        /// <summary>提前提醒天数</summary>
        public int AwakeDay { get { return _awakeDay; } set { _awakeDay = value; } }

        private emRecType _recType;
        /// <summary>记录种类</summary>
        public emRecType RecType { get { return _recType; } set { _recType = value; } }

        private string _occuPerId = "";
        /// <summary>经手人ID</summary>
        public string OccuPerId { get { return _occuPerId; } set { _occuPerId = value; } }

        private string _remark = "";
        /// <summary>备注</summary>
        public string Remark { get { return _remark; } set { _remark = value; } }

        /// <summary>
        /// Not nullable, so a plan never built still reads as DateTime.MinValue unless it is set.
        /// </summary>
        private DateTime _lastBuildTime;
        /// <summary>最后一次生成计划项的时间</summary>
        public DateTime LastBuildTime { get { return _lastBuildTime; } set { _lastBuildTime = value; } }

        /// <summary>
        /// Null until the plan has run at least once, unlike LastBuildTime.
        /// </summary>
        private DateTime? _lastDoDate;
        /// <summary>最后一次执行日期，null为未执行</summary>
        public DateTime? LastDoDate { get { return _lastDoDate; } set { _lastDoDate = value; } }

        private bool _isSys;
        /// <summary>是否账户自动创建的系统计划</summary>
        public bool IsSys { get { return _isSys; } set { _isSys = value; } }

        private DateTime _createTime;
        /// <summary>创建时间</summary>
        public DateTime CreateTime { get { return _createTime; } set { _createTime = value; } }

        private DateTime _updateTime;
        /// <summary>修改时间</summary>
        public DateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }
    }
}
