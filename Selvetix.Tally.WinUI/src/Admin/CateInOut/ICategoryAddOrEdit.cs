#region

using Selvetix.Tally.DataInfo;

#endregion

namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    /// Cate添加修改触发接口
    /// </summary>
    public interface ICateAddOrEdit
    {
        /// <summary>
        /// 重新绑定一个实例
        /// </summary>
        /// <param name="c">CateInfo</param>
        void ReBindCate(CateInfo c);
    }

    /// <summary>
    /// 分类显示类型
    /// </summary>
    public enum emCateDisType
    {
        /// <summary>
        /// 所有分类，包括类别为系统的
        /// </summary>
        All,
        /// <summary>
        /// 收入分类
        /// </summary>
        In,
        /// <summary>
        /// 支出分类
        /// </summary>
        Out,
        /// <summary>
        /// 类型为“两者皆可”
        /// </summary>
        InOut,
        /// <summary>
        /// 系统分类
        /// </summary>
        Sys
    }
}
