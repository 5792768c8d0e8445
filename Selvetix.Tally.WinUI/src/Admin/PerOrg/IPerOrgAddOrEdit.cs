#region

using Selvetix.Tally.DataInfo;

#endregion

namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    /// <summary>
    /// PerOrg添加修改触发接口
    /// </summary>
    public interface IPerOrgAddOrEdit
    {
        /// <summary>
        /// 重新绑定一个实例
        /// </summary>
        /// <param name="p">PerOrgInfo</param>
        void ReBindPerOrg(PerOrgInfo p);
    }

    /// <summary>
    /// 选择类别
    /// </summary>
    public enum emPerOrgSelectType
    {
        /// <summary>
        /// 所有
        /// </summary>
        All,
        /// <summary>
        /// 仅理财机构
        /// </summary>
        Finance,
        /// <summary>
        /// 非理财机构
        /// </summary>
        OtherPer,
        /// <summary>
        /// 单位
        /// </summary>
        Org,
        /// <summary>
        /// 人
        /// </summary>
        PerOrg
    }
}
