/*
 * Merges one account into another using the shared two-combo dialog. The constructor sets the
 * title, explanation and field label through the base, turns off adding accounts from the combos,
 * includes logged-out accounts and wires OK. OK requires both selections to be set and different,
 * then calls the merge service and logs the pair of names.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmUnite 合并账户
    /// </summary>
    public sealed class FrmUnite : FrmUniteBase<ComboBoxAcc>
    {
        public FrmUnite()
            : base("合并账户", "将账户的全部收支记录并入另一账户，并删除原账户。两账户的类型、币种须相同。", "账户")
        {
            this.Name = "FrmUnite";
            this.cbxFrom.AllowAdd = this.cbxTo.AllowAdd = false;
            // Logged-out accounts are listed, so they can be merged as well.
            this.cbxFrom.IncLogout = this.cbxTo.IncLogout = true;
            this.cbxFrom.IsDownOnEnter = this.cbxTo.IsDownOnEnter = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // If either combo has no selection, the handler stops here without calling the
            // service.
            if (cbxFrom.ValidIsNull() || cbxTo.ValidIsNull()) return;
            // Accounts are compared by Id, so the same account picked in both boxes is refused.
            if (cbxFrom.SelectedAcc.Id == cbxTo.SelectedAcc.Id)
            {
                lblMsg.DisMsg("不能合并到同一账户！");
                return;
            }
            string msg;
            // The log text is built before the merge, while both selected accounts are still at
            // hand.
            string name = cbxFrom.SelectedAcc.Name + " --> " + cbxTo.SelectedAcc.Name;
            if (new AccSys().Unite(cbxFrom.SelectedAcc, cbxTo.SelectedAcc, out msg))
            {
                LogSys.Add("合并账户：" + name, WinUIConfig.UserName);
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            // The failure text depends only on the source account's type: an insurance source gets
            // its own message, and any other gets the type-or-currency message.
            lblMsg.DisMsg(cbxFrom.SelectedAcc.AccType == emAccType.Insure ? "保险账户不能合并！" : "账户类型或币种不同，不能合并！");
        }
    }
}
