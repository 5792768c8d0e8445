/*
 * Other-investment accounts reuse the trimmed foreign-currency form. The foreign-currency
 * constructor and its SetType run first. This class's SetType then overwrites the account type,
 * investment type, type name, form name and caption, so only the layout change is inherited.
 */
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加其它投资账户：与外汇账户同样的窗体
    /// </summary>
    public sealed class FrmAddOtherInvest : FrmAddForeignCurrency
    {
        /// <summary>
        /// 添加账户
        /// </summary>
        public FrmAddOtherInvest(IAccAddOrEdit from) : base(from) { SetType(); }

        /// <summary>
        /// 编辑账户
        /// </summary>
        public FrmAddOtherInvest(IAccAddOrEdit from, string accId) : base(from, accId) { SetType(); }

        private void SetType()
        {
            _accType = emAccType.OtherInvest;
            _invType = emAccInvType.OtherInvest;
            _typeName = "其它投资账户";
            Name = "FrmAddOtherInvest";
            Text = "添加其它投资账户";
        }
    }
}
