using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 编辑删除项目：选择账户后列出它的资产/项目，在列表里编辑基本资料或删除
    /// </summary>
    public sealed partial class FrmTallyGoodsDel : FrmTallyBase
    {
        public FrmTallyGoodsDel()
        {
            InitializeComponent();
        }

        private void FrmTallyGoodsDel_Load(object sender, EventArgs e)
        {
            // As in FrmTallyGoodsCost, only the Tag "goods" picks fixed-asset accounts; any other
            // Tag keeps the investment accounts of the designer.
            if (Tag.ToString() != "goods") return;
            lblGoodsAcc.Text = "资产账户";
            cbxAccGoods.SelectRange = new List<emAccType> { emAccType.GoodsAssets };
        }

        private void cbxAccGoods_SelectedChange(object sender, EventArgs e)
        {
            ucGoodsList.Acc = cbxAccGoods.SelectedAcc;
            ucGoodsList.BindData();
        }
    }
}
