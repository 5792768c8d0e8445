/*
 * Records a new held quantity for a bond product. The user picks a bonds account, then a product
 * within it, and enters the new holding. Picking an account resets the product choice and
 * refreshes the account statistics panel. Picking a product shows its current quantity and
 * refreshes the product statistics. The remark is rebuilt whenever the product or the amount
 * changes. Saving validates the input, calls InvSys.BondsHeldAdjust, and on success logs the
 * change, bumps the shared FrmAdmin.TallyCount, refreshes both panels and clears the inputs.
 */
using System;
using System.Windows.Forms;

using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;

using Selvetix.Tally.DataInfo;

using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;

using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyBondsHeldAdjust : FrmTallyBase
    {

        public FrmTallyBondsHeldAdjust()
        {
            InitializeComponent();
        }

        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            ucToolStripTally.Focus();
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            // The product list follows the chosen account, and the old product is cleared so one
            // from the previous account cannot stay selected.
            cbxFinance.SelectedAcc = acc;
            cbxFinance.SelectFinance = null;
            ucAccStatFund.Acc = acc;
            ucAccStatFund.BindData();
        }

        //2.标的发生变化
        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            FinanceBondsInfo finance = cbxFinance.SelectFinance;
            // A cleared selection, as after an account change or ClearInput, leaves the held text
            // and statistics as they were.
            if (finance == null)
            {
                return;
            }
            txtHeldOld.Text = finance.Quantity == 0 ? "0" : finance.Quantity.ToString();
            SetRemark();
            ctxtMoney.Focus();

            ucInvBankFnStat.Acc = cbxAcc.SelectedAcc;
            ucInvBankFnStat.ProInfo = cbxFinance.SelectFinance;
            ucInvBankFnStat.BindData();
        }

        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        private void SetRemark()
        {
            // For example, product text "X" and amount "100" give "调整持仓：X 持仓:100", replacing any
            // remark the user typed.
            txtRemark.TextRemark = "调整持仓：" + cbxFinance.Text + " 持仓:" + ctxtMoney.NumText;
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput()) return;
            string strMsg;
            //更新数据库
            bool bRet = new InvSys().BondsHeldAdjust(cbxAcc.SelectedAcc, cbxFinance.SelectFinance, ctxtMoney.Value, txtRemark.TextRemark, out strMsg);
            if (!bRet)
            {
                SetMsg(lblTitle, "保存失败。" + strMsg, true);
                return;
            }
            //添加日志
            Business.LogSys.Add("银行理财产品调整持仓：" + cbxAcc.Text + "：" + cbxFinance.Text + "。新持仓：" + ctxtMoney.NumText, WinUIConfig.UserName);
            //提示成功
            ReSet();
            // The prefix increment counts this save, so a count of 4 shows 5.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            ucAccStatFund.BindData();
            ucInvBankFnStat.BindData();

            ClearInput();

        }

        private void ClearInput()
        {
            ctxtMoney.NumText = txtRemark.TextRemark = "";

            cbxFinance.SelectFinance = null;
            cbxFinance.ReDate();


            btnOk.Focus();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: account, then product, then the
        /// amount text.
        /// </summary>
        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull()) return false;
            if (cbxFinance.ValidIsNull()) return false;
            if (!ctxtMoney.ValidNumText()) return false;

            return true;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}
