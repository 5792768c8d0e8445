/*
 * Records a new cost for an item held under a house-type account. Picking an account points the
 * item box at that account and refreshes the account statistics. Picking an item shows its current
 * cost and refreshes the item statistics. Each account, item or new-cost change rebuilds the
 * remark. The add button validates the input, sends the record together with the old cost to
 * GoodsSys.Cost, logs the change, shows a running count and resets the inputs for the next entry.
 */
using System;
using System.Windows.Forms;

using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    public partial class FrmTallyHouseCost: FrmTallyBase
    {
        public FrmTallyHouseCost()
        {
            InitializeComponent();
        }
        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            ucToolStripTally.Focus();
        }

        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAccGoods.SelectedAcc;
            cbxGoods.AccId = acc == null ? "" : acc.Id;
            ucAccStat.Acc = acc;
            ucAccStat.BindData();
            SetRemark();
        }

        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {
            GoodsInfo g = cbxGoods.SelectGoods;
            // The current cost is shown with two decimals: 1234.5 displays as 1,234.50 under a
            // culture that uses comma grouping. With no item it shows 0.
            ctxtNow.NumText = g == null ? "0" : g.Cost.ToString("N2");
            SetRemark();

            ucStatGood.Goods = g;
            ucStatGood.BindData();
        }

        private void ctxtValaution_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        private void SetRemark()
        {
            // The remark is rebuilt in full on every change, so any text typed into it is
            // overwritten.
            txtRemark.TextRemark = "调整成本" + "|" + cbxAccGoods.Text + "|" + ctxtValaution.NumText;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }
            GoodsInfo select = cbxGoods.SelectGoods;
            RecGoodsInfo rec = new RecGoodsInfo();
            rec.AccId = select.AccId;
            rec.ProId = select.ProId;
            rec.Cost = ctxtValaution.Value;
            rec.Remark = txtRemark.TextRemark;

            string msgErr;
            GoodsSys sys = new GoodsSys();
            // On failure the method returns before logging or clearing, so the user can correct
            // the input and retry.
            if (!sys.Cost(rec, select.Cost, out msgErr))
            {
                SetMsg(this.lblTitle, "保存失败。" + msgErr, true);
                return;
            }
            LogSys.Add("房地产调整成本：" + cbxGoods.Text, WinUIConfig.UserName);
            // The shared counter is incremented before it is displayed.
            SetMsg(this.lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            ClearInPut(select);
        }

        private void ClearInPut(GoodsInfo g)
        {
            // This must run before the next line, which resets the value read here. The saved cost
            // becomes the shown current cost.
            ctxtNow.NumText = ctxtValaution.Value.ToString("N2");
            ctxtValaution.NumText = "0";
          
            cbxGoods.BindItem();
            // After the list is rebound, the saved item is selected again.
            cbxGoods.SelectGoods = g;
            txtRemark.TextRemark = "";
          
            ucAccStat.BindData();
            ucStatGood.BindData();

            ReSet();
        }

        private bool Vaild()
        {
            // Clears any earlier message first; the account and its item are checked here.
            SetMsg(this.lblTitle, "" , false);

            if (cbxAccGoods.ValidIsNull())
            {
                return false;
            }
            if (cbxGoods.SelectGoods == null)
            {
                SetMsg(this.lblTitle, "资产/项目不能为空，请添加！", true);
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
