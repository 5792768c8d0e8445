/*
 * Fixed-asset accounts use the trimmed foreign-currency layout but are loaded and saved through
 * the general account services through the GetAcc and Save overrides. The foreign-currency SetType
 * runs first and this one after it, so _invType keeps the foreign-currency value while the account
 * type and labels are replaced here.
 */
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加固定资产账户：外汇账户的窗体，账户按资金账户保存
    /// </summary>
    public sealed class FrmAddGoodsAssets : FrmAddForeignCurrency
    {
        /// <summary>
        /// 添加账户
        /// </summary>
        public FrmAddGoodsAssets(IAccAddOrEdit from) : base(from) { SetType(); }

        /// <summary>
        /// 编辑账户
        /// </summary>
        public FrmAddGoodsAssets(IAccAddOrEdit from, string accId) : base(from, accId) { SetType(); }

        private void SetType()
        {
            _accType = emAccType.GoodsAssets;
            _typeName = "固定资产账户";
            Name = "FrmAddGoodsAssets";
            Text = "添加固定资产账户";
        }

        protected override AccInvInfo GetAcc(string accId)
        {
            AccInfo acc = new AccSys().GetOne(accId);
            // A missing account gives null. Otherwise the plain account is wrapped as an
            // AccInvInfo so the base form can work with it.
            return acc == null ? null : new AccInvInfo(acc);
        }

        //保存账户：余额由登记的物品计算，开户时为0
        protected override int Save(ref AccInvInfo item)
        {
            // The record is handed to the money-account service as an AccInfo. An edit passes the
            // old name from _oldAcc, and an add books an opening entry whose text is the account
            // name plus a fixed suffix. The service's int result goes straight back to the base
            // form.
            AccInfo acc = item;
            string errMsg;
            return _isEdit
                ? (new AccMoneySys()).Edit(ref acc, null, null, _oldAcc.Name)
                : (new AccMoneySys()).Add(ref acc, null, item.Name + " 开户", null, emAccType.GoodsAssets, out errMsg);
        }
    }
}
