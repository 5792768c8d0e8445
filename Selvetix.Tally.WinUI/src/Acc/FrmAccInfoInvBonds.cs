/*
 * On load, builds the message control for the form's account and hands that account to the plan,
 * record, month-flow and product controls before binding the month-flow chart.
 */
using System;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Acc {
    internal sealed partial class FrmAccInfoInvBonds : FrmAccInfo {

        public FrmAccInfoInvBonds() {
            InitializeComponent();
        }

        private UcAccMsgBase _msgUc;

        private void FrmAccInfoMoney_Load(object sender, EventArgs e) {
            BindMsg();
            // The Acc values must be set before BindData below, which binds the month-flow control
            // against its Acc.
            this.ucAccPlan.Acc = ucAccRec.Acc = ucAccMonthFlowColumn.Acc = this.ucInvPro.Acc = this.Acc;
            ucAccMonthFlowColumn.BindData();
        }

        #region 绑定消息界面
        private void BindMsg() {
            // Every AccType currently falls through to default, so the fund message control is
            // always chosen.
            switch (this.Acc.AccType) {
                default:
                    SetMsgUc("UcAccMsgFund");
                    break;
            }
        }

        private void SetMsgUc(string ucName) {
			if (string.IsNullOrEmpty(ucName))
				return;
			// The previous control is disposed and removed before its replacement is added.
			if (this._msgUc != null) {
                _msgUc.Dispose();
                this.panMsg.Controls.Clear();
            }
            // The name is resolved as a type in the Selvetix.Tally.WinUI.Acc namespace.
            UcAccMsgBase uc = (UcAccMsgBase)Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Acc." + ucName));
            uc.Acc = this.Acc;
            uc.Size = panMsg.ClientSize;
            this.panMsg.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
            this._msgUc = uc;
            uc.BindData();
        }

        #endregion
    }
}
