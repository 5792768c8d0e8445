/*
 * Fund accounts reuse the inherited add/edit form unchanged. Both constructors let the base build
 * the form, then SetType replaces the account type, investment type, type name, form name and
 * caption.
 */
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加基金账户：与贵金属投资账户同样的窗体
    /// </summary>
    public sealed class FrmAddFund : FrmAddGold
    {
        /// <summary>
        /// 添加账户
        /// </summary>
        public FrmAddFund(IAccAddOrEdit from) : base(from) { SetType(); }

        /// <summary>
        /// 编辑账户
        /// </summary>
        public FrmAddFund(IAccAddOrEdit from, string accId) : base(from, accId) { SetType(); }

        private void SetType()
        {
            _accType = emAccType.Fund;
            _invType = emAccInvType.Fund;
            _typeName = "基金账户";
            Name = "FrmAddFund";
            Text = "添加基金账户";
        }
    }
}
