using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 理财产品选择控件接口
    /// </summary>
    public interface IFinanceSelectControl
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="key">查询关键字</param>
        void BindData(string key);

        /// <summary>
        /// 按键选择查询
        /// </summary>
        /// <param name="isUp">上还是下</param>
        void Next(bool isUp);

        /// <summary>
        /// 得到选择的信息
        /// </summary>
        void GetDate();

        /// <summary>
        /// 设置选择项
        /// </summary>
        void SetSelect();

        /// <summary>
        /// 当前的Acc
        /// </summary>
        AccBrief SelectedAcc { get; set; }

        /// <summary>
        /// 允许添加
        /// </summary>
        bool AllowAdd { get; set; }

        /// <summary>
        /// 理财产品分类过滤
        /// </summary>
        emFinanceProClass FinanceClass { get; set; }

    }
}
