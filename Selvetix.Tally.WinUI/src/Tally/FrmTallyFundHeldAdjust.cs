/*
 * Lets the user overwrite the recorded quantity and cost of a fund holding. Picking an account
 * points the fund picker and the account statistics panel at it. Picking a fund loads its current
 * quantity and remaining cost into the two number fields and refreshes the in/out panel. Editing
 * either number rebuilds the remark. Confirming validates the input, saves through
 * InvSys.HeldAdjust, logs the change and clears the entry fields.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyFundHeldAdjust : FrmTallyBase
    {
        public FrmTallyFundHeldAdjust()
        {
            InitializeComponent();
        }
        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            ucToolStripTally.Focus();
        }
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            // The fund picker is limited to the new account, and its selection is cleared so a
            // fund from the previous account cannot remain selected.
            cbxFund.SelectedAcc = acc;
            cbxFund.SelectFinance = null;
            ucAccStatStock.Acc = acc;
            ucAccStatStock.BindData();
        }
        private void cbxRight_SelectedChange(object sender, EventArgs e)
        {
            // Both the account and the fund are needed to look up the holding, so the fields are
            // blanked if either is missing.
            if (cbxAcc.SelectedAcc == null || cbxFund.SelectFinance == null)
            {
                ctxtNum.NumText = ctxtCost.NumText = "";
                return;
            }
            InvProInfo proInv = StatSys.GetInvProStat(cbxAcc.SelectedAcc.Id, cbxFund.SelectFinance.ProId);
            ctxtNum.NumText = proInv.Quantity.ToString();
            // "N2" gives two decimals with group separators, e.g. 1234.5 becomes "1,234.50" in a
            // Chinese locale.
            ctxtCost.NumText = proInv.SurplusCost.ToString("N2");

            SetRemark();

            ctxtNum.Focus();
            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxFund.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }
        private void ctxtNum_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }
        private void SetRemark()
        {
            // With quantity 100 and cost 1,234.50 this reads "调整持仓：X 持仓：100成本：1,234.50", where X
            // is the fund text.
            txtRemark.TextRemark = "调整持仓：" + cbxFund.Text + " 持仓：" + ctxtNum.NumText + "成本：" + ctxtCost.NumText;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput())
            {
                return;
            }
            string err;
            // The numeric Value of each field is saved, while the remark and the log use the
            // displayed text.
            bool isSucess = new InvSys().HeldAdjust(cbxAcc.SelectedAcc, cbxFund.SelectFinance, ctxtNum.Value, ctxtCost.Value, txtRemark.TextRemark, TallyType, out err);
            if (!isSucess)
            {
                SetMsg(lblTitle, "保存失败。" + err, true);
                return;
            }
            LogSys.Add("调整持仓：" + cbxAcc.Text + "：" + cbxFund.Text + "。持仓：" + ctxtNum.NumText + "成本：" + ctxtCost.NumText, WinUIConfig.UserName);
            ReSet();
            // TallyCount is pre-incremented, so a count of 4 before this entry displays as "添加成功 5
            // 笔".
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            ucAccStatStock.BindData();
            ucInvInOutStatFrame.BindData();
            ClearInput();
        }

        private void ClearInput()
        {
            ctxtNum.NumText = txtRemark.TextRemark = ctxtCost.NumText = "";

            cbxFund.SelectFinance = null;
            cbxFund.ReData();
            ucToolStripTally.Focus();
        }

        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull())
            {
                return false;
            }
            if (cbxFund.ValidIsNull())
            {
                return false;
            }
            if (!ctxtNum.ValidNumText())
            {
                return false;
            }
            if (!ctxtCost.ValidNumText())
            {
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
