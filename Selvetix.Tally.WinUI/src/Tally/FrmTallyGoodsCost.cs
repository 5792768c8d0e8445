/*
 * Records a cost adjustment for an item held under a goods-asset or other-investment account. Load
 * reads the form's Tag to pick the mode, which sets the labels and the account types offered.
 * Picking an account narrows the item list and refreshes the account stats. Picking an item shows
 * its current cost and refreshes the item stats. Each of these changes rebuilds the remark. On OK,
 * validated input is saved through GoodsSys.Cost, then logged and counted, and the inputs are
 * reset with the same item still selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyGoodsCost : FrmTallyBase
    {
        /// <summary>
        ///     是否为物品
        /// </summary>
        private bool _isGoods;

        public FrmTallyGoodsCost()
        {
            InitializeComponent();
        }

        private void FrmTallyTran_Load(object sender, EventArgs e)
        {
            // Tag must be set before Load runs; only the exact string "goods" switches to
            // goods-asset mode, and any other value keeps the other-investment labels and range
            // from the designer.
            _isGoods = Tag.ToString() == "goods";
            SetType();
        }

        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            ucToolStripTally.Focus();
        }

        private void SetType()
        {
            if (!_isGoods)
            {
                return;
            }
            lblGoodsAcc.Text = "资产账户";
            lblGoodsName.Text = "资产名称";
            var range = new List<emAccType>();
            range.Add(emAccType.GoodsAssets);
            cbxAccGoods.SelectRange = range;
        }

        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            var acc = cbxAccGoods.SelectedAcc;
            cbxGoods.AccId = acc == null ? "" : acc.Id;
            ucAccStat.Acc = acc;   
            ucAccStat.BindData();
            SetRemark();
        }

        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {
            var good = cbxGoods.SelectGoods;
            // The cost is shown in N2 format, so 1234.5 appears as "1,234.50"; with no item
            // selected the field shows "0".
            ctxtNow.NumText = good == null ? "0" : good.Cost.ToString("N2");
            SetRemark();

            ucStatGood.Goods = good;
            ucStatGood.BindData();
        }

        private void ctxtValaution_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        private void SetRemark()
        {
            // Builds a pipe-separated remark such as "调整成本|account|item|100". Any change to
            // account, item or new cost overwrites text the user typed.
            txtRemark.TextRemark = "调整成本|" + cbxAccGoods.Text + "|" + cbxGoods.Text + "|" + ctxtValaution.NumText ;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }
            var good = cbxGoods.SelectGoods;

            var data = new RecGoodsInfo();
            data.AccId = good.AccId;
            data.ProId = good.ProId;
            data.Cost = ctxtValaution.Value;
            data.Remark = txtRemark.TextRemark;

            string msg;
            // The previous cost is passed with the new one; on failure the message is shown and
            // the inputs are kept for another try.
            if (!new GoodsSys().Cost(data, good.Cost, out msg))
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            var recType = _isGoods ? "物品资产调整成本" : "其他投资调整成本";
            LogSys.Add(recType + "：" + cbxGoods.Text, WinUIConfig.UserName);
            // The counter is incremented before it is shown, so the first save reports 1.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);

            ClearInPut(good);
        }

        private void ClearInPut(GoodsInfo g)
        {
            ctxtNow.NumText = ctxtValaution.NumText = "0";
            // The list is rebound so the reselected item carries its updated cost.
            cbxGoods.BindItem();
            cbxGoods.SelectGoods = g;
            txtRemark.TextRemark = "";
            ucAccStat.BindData();
            cbxGoods.Focus();
            ReSet();
        }

        private bool Vaild()
        {
            // Clearing the title first removes any earlier error before the checks run.
            SetMsg(lblTitle, "", false);
            if (cbxAccGoods.ValidIsNull())
            {
                return false;
            }
            if (cbxGoods.SelectGoods == null)
            {
                SetMsg(lblTitle, "资产/项目不能为空，请添加！", true);
                return false;
            }
            return true;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}
