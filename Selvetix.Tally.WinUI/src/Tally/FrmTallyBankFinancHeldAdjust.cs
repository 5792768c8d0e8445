/*
 * A form records a new held quantity for a bank financing product. Choosing an account in cbxAcc
 * limits cbxFinance to that account and refreshes the account statistics panel. Choosing a product
 * shows its current quantity, rebuilds the remark and binds the product statistics panel. The OK
 * button checks the inputs and passes account, product, new quantity and remark to
 * InvSys.BondsHeldAdjust. On success it logs the change, bumps the shared FrmAdmin.TallyCount,
 * rebinds both panels and clears the inputs; on failure the inputs stay.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 银行理财产品调整持仓
    /// </summary>
    public sealed partial class FrmTallyBankFinancHeldAdjust : FrmTallyBase
    {
        public FrmTallyBankFinancHeldAdjust()
        {
            InitializeComponent();
        }

        // 进入事件 自动获取焦点在记账类型
        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            this.ucToolStripTally.Focus();
        }


        // 银行产品账户改变事件
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief BankAcc = cbxAcc.SelectedAcc;
            cbxFinance.SelectedAcc = BankAcc;
            // Clearing the product keeps a product from the previous account from staying selected
            // under the new one.
            cbxFinance.SelectFinance = null;
            ucAccStatFund.Acc = BankAcc;
            ucAccStatFund.BindData();
        }

        // 银行产品 状态改变
        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            FinanceBondsInfo selectFinance = cbxFinance.SelectFinance;

            // A null selection returns at once, so the held-quantity box and product panel keep
            // their last values.
            if (selectFinance == null) return;

            this.txtHeldOld.Text =
                (selectFinance.Quantity == 0)
                ? "0"
                : selectFinance.Quantity.ToString();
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

        #region ===== 添加操作 =====
        // 设置摘要
        private void SetRemark()
        {
            // Rebuilt on every product or amount change, so the remark tracks what is typed;
            // product "A" with amount 500 gives "调整持仓：A 持仓:500".
            txtRemark.TextRemark = "调整持仓：" + cbxFinance.Text +
                " 持仓:" + this.ctxtMoney.NumText;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Checks run account, then product, then the number, and the first failure stops the
            // save.
            if (!ValidInput()) return;

            string errorCode;
            // The amount from ctxtMoney is sent as the new held quantity, and errorCode is only
            // shown when the call returns false.
            bool flag = new InvSys().BondsHeldAdjust(
                cbxAcc.SelectedAcc,
                cbxFinance.SelectFinance,
                ctxtMoney.Value,
                txtRemark.TextRemark, out errorCode);

            if (!flag)
            {
                SetMsg(lblTitle, "保存失败。" + errorCode, true);
                return;
            }
            LogSys.Add("银行理财产品调整持仓：" + this.cbxAcc.Text + "：" + this.cbxFinance.Text +
                "。新持仓：" + ctxtMoney.NumText, WinUIConfig.UserName);

            ReSet();
            // 记录流水笔数
            SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);

            // 刷新账户统计
            this.ucAccStatFund.BindData();
            this.ucInvBankFnStat.BindData();

            // 清理输入信息 准备下一次输入
            ClearInput();
        }

        // 清理输入信息 准备下一次输入
        private void ClearInput()
        {
            // The chained assignment empties both the amount and the remark.
            this.ctxtMoney.NumText = txtRemark.TextRemark = "";
            cbxFinance.SelectFinance = null;
            cbxFinance.ReDate();
            btnOk.Focus();
        }

        // 判断输入是否符合要求
        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull()) return false;
            if (cbxFinance.ValidIsNull()) return false;
            if (!ctxtMoney.ValidNumText()) return false;
            return true;
        }
        #endregion ===== 添加操作 =====

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}
