/*
 * Cash accounts reuse the other-funds add/edit form. After the base constructor, SetType sets the
 * account type, type name, _nameEnd, form name and caption.
 */
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加现金账户：与其他资金账户同样的窗体
    /// </summary>
    public sealed class FrmAddMoney : FrmAddOtherFunds
    {
        public FrmAddMoney(IAccAddOrEdit from) : base(from) { SetType(); }

        public FrmAddMoney(IAccAddOrEdit from, string accId) : base(from, accId) { SetType(); }

        private void SetType()
        {
            _accType = emAccType.Money;
            _typeName = "现金账户";
            _nameEnd = "现金";
            Name = "FrmAddMoney";
            Text = " 添加现金账户";
        }
    }
}
