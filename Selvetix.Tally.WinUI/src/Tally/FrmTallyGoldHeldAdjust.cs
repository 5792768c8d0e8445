/*
 * Records a correction of the held quantity and cost of one gold product. Picking an account
 * limits the product list to it and refreshes the account stats panel. Picking a product loads its
 * current quantity and remaining cost from StatSys into two editable fields. Any edit rebuilds the
 * remark. Saving validates, calls InvSys.HeldAdjust, logs the change, raises the shared tally
 * count, rebinds both stats panels and clears the entry fields.
 */
#region using

using System;
using System.Windows.Forms;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.Business;

using Selvetix.Tally.WinUI.Tally.Stock;
using Selvetix.Comm.SysComm;

#endregion

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyGoldHeldAdjust : FrmTallyBase
    {
        #region ctor

        public FrmTallyGoldHeldAdjust()
        {
            InitializeComponent();
        }

        #endregion

        #region Event

        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            ucToolStripTally.Focus();
        }

        /// <summary>
        /// Clearing SelectFinance makes the user choose a product again within the newly selected
        /// account.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief selectedAcc = cbxAcc.SelectedAcc;
            cbxStock.SelectedAcc = selectedAcc;
            cbxStock.SelectFinance = null;
            ucAccStatStock.Acc = selectedAcc;
            ucAccStatStock.BindData();
        }

        /// <summary>
        /// If the account or product is missing, both number fields are emptied and the flow-stats
        /// panel keeps its old data. Otherwise cost is formatted with N2, so 1234.5 shows as
        /// "1,234.50" under a culture using comma grouping.
        /// </summary>
        private void cbxRight_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAcc.SelectedAcc == null || cbxStock.SelectFinance == null)
            {
                ctxtNum.NumText = ctxtCost.NumText = "";
                return;
            }
            InvProInfo proInfo = StatSys.GetInvProStat(cbxAcc.SelectedAcc.Id, cbxStock.SelectFinance.ProId);
            ctxtNum.NumText = proInfo.Quantity.ToString();
            ctxtCost.NumText = proInfo.SurplusCost.ToString("N2");
            SetRemark();
            ctxtNum.Focus();

            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxStock.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }


        /// <summary>
        /// The designer wires both the quantity and cost fields to this handler, so any edit
        /// replaces the remark, including text typed by hand.
        /// </summary>
        private void ctxtNum_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        #endregion

        #region Function

        void SetRemark()
        {
            txtRemark.TextRemark = "调整持仓：" + cbxStock.Text + " 持仓：" + ctxtNum.NumText + "成本：" + ctxtCost.NumText;
        }

        /// <summary>
        /// On failure, input stays in place for retry. On success, FrmAdmin.TallyCount is
        /// incremented before it is shown, so a count of 0 displays as 1.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput())
            {
                return;
            }
            string msg;
            bool ok = new InvSys().HeldAdjust(cbxAcc.SelectedAcc, cbxStock.SelectFinance, ctxtNum.Value, ctxtCost.Value, txtRemark.TextRemark, TallyType, out msg);
            if (!ok)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            string logMsg = "调整贵金属持仓：" + cbxAcc.Text + "：" + cbxStock.Text + "。持仓：" + ctxtNum.NumText + "成本：" + ctxtCost.NumText;
            LogSys.Add(logMsg, Comm.WinUIConfig.UserName);
            ReSet();
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            ucAccStatStock.BindData();
            ucInvInOutStatFrame.BindData();
            ClearInput();
        }

        void ClearInput()
        {
            ctxtNum.NumText = txtRemark.TextRemark = ctxtCost.NumText = "";
            cbxStock.SelectFinance = null;
            cbxStock.ReData();
            ucToolStripTally.Focus();
        }

        /// <summary>
        /// Checks run in order and stop at the first one that fails.
        /// </summary>
        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull())
            {
                return false;
            }
            if (cbxStock.ValidIsNull())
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

        #endregion

    }
}
