/*
 * Records a revaluation of a house asset. Choosing a house account passes its id to the goods box
 * and refreshes the account statistics. Choosing an item shows its stored valuation and refreshes
 * the item statistics. Saving validates the input, sends the new value together with the old one
 * to GoodsSys.Valuation, then logs the change and resets the inputs. The remark is rebuilt
 * whenever the account, the item or the new value changes.
 */
using System;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyHouseValuation : FrmTallyBase
    {
        public FrmTallyHouseValuation()
        {
            InitializeComponent();
        }

        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            this.ucToolStripTally.Focus();
        }

        //账户变化
        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            Selvetix.Tally.DataInfo.AccBrief a = this.cbxAccGoods.SelectedAcc;
            // With no account selected, the goods box gets an empty AccId rather than null.
            this.cbxGoods.AccId = a == null ? "" : a.Id;
            this.ucAccStat.Acc = a;
            this.ucAccStat.BindData();
            this.SetRemark();
        }

        //查看商品原始估值
        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {
            Selvetix.Tally.DataInfo.GoodsInfo g = this.cbxGoods.SelectGoods;
            // Shows the stored valuation with two decimals; under an en-US culture, 1234.5 shows
            // as "1,234.50".
            this.ctxtNow.NumText = g == null ? "0" : g.Valuation.ToString("N2");
            this.SetRemark();
            this.ucStatGood.Goods = g;
            this.ucStatGood.BindData();

        }
        //设置备注
        private void ctxtValaution_ValueChanged(object sender, EventArgs e)
        {
            this.SetRemark();
        }

        private void SetRemark()
        {
            // This overwrites any remark the user typed. For example, a new value of 500000 gives
            // "调整估值|<account text>|500000".
            this.txtRemark.TextRemark = "调整估值|"
                + this.cbxAccGoods.Text
                + "|"
                + this.ctxtValaution.NumText;
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!this.Vaild())
            {
                return;
            }

            // Vaild has already rejected a null item, so g can be dereferenced safely here.
            Selvetix.Tally.DataInfo.GoodsInfo g = this.cbxGoods.SelectGoods;

            Selvetix.Tally.DataInfo.RecGoodsInfo info = new Selvetix.Tally.DataInfo.RecGoodsInfo()
            {
                AccId = g.AccId,
                ProId = g.ProId,
                Out = this.ctxtValaution.Value,
                Remark = this.txtRemark.TextRemark,
            };

            string msg;
            if (!new Selvetix.Tally.Business.GoodsSys().Valuation(info, g.Valuation, out msg))
            {
                this.SetMsg(this.lblTitle, "保存失败。" + msg, true);
                return;
            }

            //日志
            Selvetix.Tally.Business.LogSys.Add("房地产调整估值：" + this.cbxGoods.Text, WinUIConfig.UserName);
            // The pre-increment makes the first successful save report 1 entry.
            SetMsg(this.lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            this.ClearInPut(g);
        }


        //清屏
        private void ClearInPut(Selvetix.Tally.DataInfo.GoodsInfo g)
        {
            // The saved value becomes the current valuation before the entry box is reset to 0.
            this.ctxtNow.NumText = this.ctxtValaution.Value.ToString("N2");
            this.ctxtValaution.NumText = "0";
            // The list is rebound and then g is selected again, so the same item stays chosen with
            // reloaded data.
            this.cbxGoods.BindItem();
            this.cbxGoods.SelectGoods = g;
            this.txtRemark.TextRemark = "";

            this.ucAccStat.BindData();
            this.ucStatGood.BindData();

            this.ReSet();
        }

        private bool Vaild()
        {
            // Clears any earlier message before the checks run.
            this.SetMsg(this.lblTitle, "", false);

            if (this.cbxAccGoods.ValidIsNull())
            {
                return false;
            }
            if (this.cbxGoods.SelectGoods == null)
            {
                this.SetMsg(this.lblTitle, "资产/项目不能为空，请添加！", true);
                return false;
            }

            return true;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.OpenHelp("");
        }
    }
}
