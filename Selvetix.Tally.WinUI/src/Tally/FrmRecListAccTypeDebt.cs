/*
 * Lists a claims or debts account type and sets the matching debt headers before binding.
 */
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 债权或债务类型流水帐（Tag：账户类型值）
    /// </summary>
    public sealed class FrmRecListAccTypeDebt : FrmRecListAccType
    {
        public override void BindList()
        {
            this.SetDebtHeader((emAccType)byte.Parse(this.Tag.ToString()));
            base.BindList();
        }
    }
}
