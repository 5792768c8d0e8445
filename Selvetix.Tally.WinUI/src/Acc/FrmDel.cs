/*
 * Confirms and performs deletion of an account together with its child accounts. Load fetches the
 * children once and lists their names in the warning. OK passes that same list to the delete
 * service, so the children shown are the ones deleted. Success is logged and closes with OK;
 * failure shows the service's message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmDel 删除账户
    /// </summary>
    public sealed class FrmDel : FrmAccDlg
    {
        private string _accId;
        private string _accName;
        /// <summary>
        /// Filled in Load and reused on OK.
        /// </summary>
        private IList<AccBrief> _childLs;

        public FrmDel(string accId, string accName)
        {
            // No extra controls are registered; the warning label is enlarged to fit the child
            // list.
            SetDlg("FrmDel", "删除账户", 0);
            this.lblAcc.Size = new Size(345, 60);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Load += new EventHandler(this.FrmDel_Load);
            this._accId = accId;
            this._accName = accName;
        }

        private void FrmDel_Load(object sender, EventArgs e)
        {
            _childLs = new AccSys().GetChildAcc(_accId);
            string child = "";
            // Names are joined with an enumeration comma; for example, children A and B give
            // "A、B". With no children the string stays empty and the second warning line is left
            // out.
            foreach (AccBrief a in _childLs) child += (child == "" ? "" : "、") + a.Name;
            lblAcc.Text = "删除账户‘" + _accName + "’及其全部收支记录，删除后不能恢复！"
                + (child == "" ? "" : "\r\n其子账户：" + child + " 一并删除。");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string msg;
            if (new AccSys().Del(_accId, _childLs, out msg))
            {
                LogSys.Add("删除账户：" + _accName, WinUIConfig.UserName);
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            lblMsg.DisMsg("删除失败！" + msg);
        }
    }
}
