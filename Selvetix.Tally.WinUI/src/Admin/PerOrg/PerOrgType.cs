/*
 * Supplies display text for person and organisation kinds, and a name lookup for family members.
 * PerOrgType fills a static map of three emPerOrgType values once, in its static constructor, and
 * exposes it through All. PerOrgHelper turns an empty id into a fixed label and passes any other
 * id to PerOrgSys.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 公共类
    /// </summary>
    internal static class PerOrgType
    {
        static Dictionary<emPerOrgType, string> _t =
            new Dictionary<emPerOrgType, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        static PerOrgType()
        {
            _t.Add(emPerOrgType.Finance, "家庭成员");
            _t.Add(emPerOrgType.OtherPer, "来往人员");
            _t.Add(emPerOrgType.Org, "机构");
        }

        /// <summary>
        /// 返回全部类型
        /// </summary>
        public static IDictionary<emPerOrgType, string> All
        {
            // Hands out the shared dictionary instance itself rather than a copy.
            get { return _t; }
        }
    }

    /// <summary>
    /// 帮助类
    /// </summary>
    internal static class PerOrgHelper
    {

        /// <summary>
        /// 返回家庭成员名称
        /// </summary>
        public static string GetFinanceName(string id)
        {
            // Only the empty string gets the fixed label; any other value, null included, goes to
            // PerOrgSys.GetFinanceName.
            if (id == string.Empty)
                return "非特定人";
            else
                return PerOrgSys.GetFinanceName(id);
        }
    }
}
