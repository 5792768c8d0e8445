#region using引用

using System;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 统计图表显示接口
    /// </summary>
    public interface IUcChartInFrame
    {
        /// <summary>
        /// 图表
        /// </summary>
        Chart StatChart { get; }

        /// <summary>
        /// 是否为大图
        /// </summary>
        bool IsBig { get; set; }

        /// <summary>
        /// 时间数组
        /// </summary>
        DateTime[] StatDate { get; set; }

        /// <summary>
        /// 绑定数据
        /// </summary>
        void BindData();

        /// <summary>
        /// 清空
        /// </summary>
        void Clear();
    }
}
