/*
 * Returns the label text shown in the UI for a category type, or an empty string for any value
 * other than In, Out and System.
 */
using Selvetix.Tally.DataInfo;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 收支项目帮助类
    /// </summary>
    static class CateHelper
    {
        /// <summary>
        /// 获取类型显示的文字
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetUIName(emCateType t)
        {
            switch (t)
            {
                case emCateType.In: return "收入";
                case emCateType.Out: return "支出";
                case emCateType.System: return "系统分类";
                default: return "";
            }
        }
    }
}
