#region

using Selvetix.Tally.DataInfo;

#endregion

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 关闭后重新显示接口
    /// </summary>
    public interface ITallyChanged
    {
        /// <summary>
        /// 重新显示流水报表
        /// </summary>
        void ReSetAfterRecChanged();

        /// <summary>
        /// 显示条数
        /// </summary>
        int TallyCount { get; set; }
    }
}
