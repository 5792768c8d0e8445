/*
 * Sets or clears an account's off-balance-sheet flag. Load reads the account from
 * AccSys.AccBriefCache and checks the box only when its StatBit equals StatOut. OK writes StatOut
 * when the box is checked and Normol otherwise, logs the account name and closes with OK, or shows
 * a failure message.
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
    ///  窗体:FrmSetStat 设置账户表外状态
    /// </summary>
    public sealed class FrmSetStat : FrmAccDlg
    {
        /// <summary>
        /// 要设置的账户Id
        /// </summary>
        private string _accId;

        public FrmSetStat(string accId)
        {
            this.InitializeComponent();
            SetDlg("FrmSetStat", "设置账户表外状态", 0, this.chkStatOut);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Load += new EventHandler(this.FrmSetStat_Load);
            this._accId = accId;
        }

        private void FrmSetStat_Load(object sender, EventArgs e)
        {
            AccBrief acc = AccSys.AccBriefCache[_accId];
            lblAcc.Text = "账户：" + acc.Name;
            // This is an equality test, so any StatBit other than StatOut leaves the box clear.
            // Saving unchecked then writes Normol.
            chkStatOut.Checked = acc.StatBit == emAccStat.StatOut;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The checkbox alone decides the value written; the dialog does not check whether it
            // changed.
            if (new AccSys().SetStat(_accId, chkStatOut.Checked ? emAccStat.StatOut : emAccStat.Normol))
            {
                LogSys.Add("设置账户表外状态：" + AccSys.AccBriefCache[_accId].Name, WinUIConfig.UserName);
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            lblMsg.DisMsg("设置失败！");
        }

        #region Designer

        private CheckBox chkStatOut;

        private void InitializeComponent()
        {
            this.chkStatOut = new CheckBox();
            // 
            // chkStatOut
            // 
            this.chkStatOut.Location = new Point(30, 66);
            this.chkStatOut.Name = "chkStatOut";
            this.chkStatOut.Size = new Size(320, 16);
            this.chkStatOut.TabIndex = 0;
            this.chkStatOut.Text = "表外账户（不计入资产负债统计）";
        }

        #endregion
    }
}
