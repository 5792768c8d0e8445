using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// Acc添加修改触发接口
    /// </summary>
    public interface IAccAddOrEdit
    {
        /// <summary>
        /// 重新绑定一个实例
        /// </summary>
        /// <param name="c">AccInfo</param>
        void ReBindAcc(AccInfo c);
    }
}
