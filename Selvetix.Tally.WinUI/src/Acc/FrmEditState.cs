/*
 * Switches an account between logged-out and open. Load reads the account from
 * AccSys.AccBriefCache, records whether it is logged out, and sets the text and button caption. OK
 * calls Open or Close on that basis, logs the action and closes with OK, or shows a failure
 * message. The state is read once at load, so OK acts on what was shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmEditState 注销/启用账户
    /// </summary>
    public sealed class FrmEditState : FrmAccDlg
    {
        /// <summary>
        /// 要注销或启用的账户Id
        /// </summary>
        private string _accId;
        /// <summary>
        /// True when the account was logged out at load. It picks the label, the button caption,
        /// the service call and the log text.
        /// </summary>
        private bool _isLogout;

        public FrmEditState(string accId)
        {
            SetDlg("FrmEditState", "注销/启用账户", 0);
            this.lblAcc.Size = new Size(345, 50);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Load += new EventHandler(this.FrmEditState_Load);
            this._accId = accId;
        }

        private void FrmEditState_Load(object sender, EventArgs e)
        {
            AccBrief acc = AccSys.AccBriefCache[_accId];
            _isLogout = acc.State == emAccState.Logout;
            // A logged-out account can only be opened again, an open one only logged out; closing
            // also closes its child accounts.
            lblAcc.Text = _isLogout ? "启用已注销的账户‘" + acc.Name + "’。"
                : "注销账户‘" + acc.Name + "’及其子账户。注销后的账户不再出现在记账的账户选择中。";
            btnOk.Text = _isLogout ? "启  用" : "注  销";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The name comes from the cache, the same source Load used.
            string name = AccSys.AccBriefCache[_accId].Name;
            AccSys sys = new AccSys();
            // Open is called when the account was logged out; every other state counts as open and
            // calls Close.
            if (_isLogout ? sys.Open(_accId) : sys.Close(_accId))
            {
                LogSys.Add((_isLogout ? "启用账户：" : "注销账户：") + name, WinUIConfig.UserName);
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            lblMsg.DisMsg((_isLogout ? "启用" : "注销") + "失败！");
        }
    }
}
