/*
 * Shows an investment account across tabs. On load it builds the sensitive-info panel for the
 * account type and passes the form's Acc to every chart, plan and record control. It binds the
 * month-flow chart, then either fills the fee-rate tab or removes it. Acc must be set before Load,
 * since BindMsg reads Acc.AccType before anything else.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 投资账户信息
    /// </summary>
    internal sealed partial class FrmAccInfoInv : FrmAccInfo
    {
        /// <summary>
        /// Holds the info control now in panMsg, so SetMsgUc can dispose it before creating a
        /// replacement.
        /// </summary>
        private UcAccMsgBase _msgUc;

        /// <summary>
        /// 投资账户信息
        /// </summary>
        public FrmAccInfoInv()
        {
            this.InitializeComponent();
        }

        private void FrmAccInfoMoney_Load(object sender, EventArgs e)
        {
            this.BindMsg();

            // All six child controls get the same account, but only the month-flow chart is bound
            // here.
            ucAccPlan.Acc = ucAccRec.Acc = this.ucAccMonthFlowColumn.Acc = this.ucInvProList.Acc = this.ucInvCostMarketStatPie.Acc = this.ucInvCMProLossColumn.Acc = this.Acc;
            //结余
            this.ucAccMonthFlowColumn.BindData();

            // Only stock accounts keep the fee-rate tab. CanChangeAcc is false so the embedded
            // control stays on this account.
            if ((this.Acc != null) && (this.Acc.AccType == emAccType.Stock))
            {
                UcStockTaxFreeSet ucSet = new UcStockTaxFreeSet();
                this.tpFees.Controls.Add(ucSet);
                ucSet.Dock = DockStyle.Fill;
                ucSet.Acc = this.Acc;
                ucSet.CanChangeAcc = false;
            }
            else
            {
                this.ftbMain.TabPages.Remove(this.tpFees);
            }
        }

        /// <summary>
        /// 绑定敏感信息
        /// </summary>
        private void BindMsg()
        {
            string ucName;
            // Stock maps to UcAccMsgStock, and every other type falls back to UcAccMsgFund.
            switch (this.Acc.AccType)
            {
                case emAccType.Stock:
                    ucName = "Stock";
                    break;
      
                default:
                    ucName = "Fund";
                    break;
            }
            this.SetMsgUc("UcAccMsg" + ucName);
        }

        /// <summary>
        /// 使用用户控件设置敏感账户信息的界面
        /// </summary>
        /// <param name="ucName"></param>
        private void SetMsgUc(string ucName)
        {
            if (string.IsNullOrEmpty(ucName))
            {
                return;
            }
            if (this._msgUc != null)
            {
                this._msgUc.Dispose();
                this.panMsg.Controls.Clear();
            }

            // The name is resolved by reflection, so it must match a UcAccMsgBase subclass in this
            // namespace that Type.GetType can find. Acc is assigned before BindData runs.
            UcAccMsgBase ucMsg = (UcAccMsgBase)Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Acc." + ucName));
            ucMsg.Acc = this.Acc;
            ucMsg.Size = this.panMsg.ClientSize;
            this.panMsg.Controls.Add(ucMsg);
            ucMsg.Dock = DockStyle.Fill;
            this._msgUc = ucMsg;

            ucMsg.BindData();
        }

    }
}
