/*
 * Holds one scheduled occurrence of a plan as plain get/set properties with no checks. Each item
 * points to its plan through PlanId and also carries the plan's name and remark.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 计划项信息类
    /// </summary>
    public sealed class PlanItemInfo
    {
        private string _itemId;
        /// <summary>计划项ID</summary>
        public string ItemId { get { return _itemId; } set { _itemId = value; } }

        private string _planId;
        /// <summary>计划ID</summary>
        public string PlanId { get { return _planId; } set { _planId = value; } }

        private DateTime _doDate;
        /// <summary>执行日期</summary>
        public DateTime DoDate { get { return _doDate; } set { _doDate = value; } }

        /// <summary>
        /// IsDo says whether the occurrence due on DoDate has been carried out; nothing here
        /// changes it when DoDate passes.
        /// </summary>
        private bool _isDo;
        /// <summary>是否已执行</summary>
        public bool IsDo { get { return _isDo; } set { _isDo = value; } }

        private DateTime _createTime;
        /// <summary>创建时间</summary>
        public DateTime CreateTime { get { return _createTime; } set { _createTime = value; } }

        private string _planName;
        /// <summary>计划名</summary>
        public string PlanName { get { return _planName; } set { _planName = value; } }

        private string _planRemark;
        /// <summary>计划备注</summary>
        public string PlanRemark { get { return _planRemark; } set { _planRemark = value; } }
    }
}
