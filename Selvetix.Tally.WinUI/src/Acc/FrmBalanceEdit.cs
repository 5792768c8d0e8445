/*
 * Lets the user set a new balance for one account. Load reloads the full account by the brief's
 * Id, shows its current balance and prefills the input. OK validates the number, asks the account
 * service to apply the new balance with the remark, then logs the change and closes with OK. If
 * the service fails, it shows an error and stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmBalanceEdit 调整账户余额
    /// </summary>
    public sealed class FrmBalanceEdit : FrmAccDlg
    {
        /// <summary>
        /// The brief passed in by the caller; only its Id is used, to reload the account.
        /// </summary>
        private AccBrief _oldAcc;
        private AccInfo _acc;

        public FrmBalanceEdit(AccBrief oldAcc)
        {
            this.InitializeComponent();
            SetDlg("FrmBalanceEdit", "调整账户余额", 20, this.lblNew, this.ctxtBalance, this.lblRemark, this.txtRemark);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Load += new EventHandler(this.FrmBalanceEdit_Load);
            this._oldAcc = oldAcc;
        }

        private void FrmBalanceEdit_Load(object sender, EventArgs e)
        {
            // Reloaded here, so the label, the prefill and the log all use the balance stored at
            // load time.
            _acc = new AccSys().GetOne(_oldAcc.Id);
            lblAcc.Text = "‘" + _acc.Name + "’当前余额：" + _acc.Balance.ToString("N2") + " " + _acc.MoneyName;
            // The label shows the balance with two decimals and separators, while the input gets
            // the plain number. For example, 1234.5 appears as 1,234.50 in the label and 1234.5 in
            // the box.
            ctxtBalance.NumText = _acc.Balance.ToString();
            ctxtBalance.Select();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Invalid text keeps the dialog open and puts focus back in the input.
            if (!ctxtBalance.ValidNumText())
            {
                lblMsg.DisMsg("请填写正确的金额。");
                ctxtBalance.Select();
                return;
            }
            // The difference to the current balance is booked as an adjusting record.
            if (new AccSys().EditBalance(_acc, ctxtBalance.Value, txtRemark.Text.Trim()))
            {
                // On success the log records the account name with the old and new balances, both
                // formatted to two decimals.
                LogSys.Add("调整账户余额：" + _acc.Name + " " + _acc.Balance.ToString("N2") + " -> " + ctxtBalance.Value.ToString("N2"), WinUIConfig.UserName);
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            lblMsg.DisMsg("调整余额失败！");
        }

        #region Designer

        private Label lblNew;
        private CalcEdit ctxtBalance;
        private Label lblRemark;
        private TextBox txtRemark;

        private void InitializeComponent()
        {
            this.lblNew = new Label();
            this.ctxtBalance = new CalcEdit();
            this.lblRemark = new Label();
            this.txtRemark = new TextBox();
            // 
            // lblNew
            // 
            this.lblNew.BackColor = Color.Transparent;
            this.lblNew.Location = new Point(12, 66);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new Size(75, 20);
            this.lblNew.Text = "调整后余额:";
            // 
            // ctxtBalance
            // 
            this.ctxtBalance.Location = new Point(90, 63);
            this.ctxtBalance.Name = "ctxtBalance";
            this.ctxtBalance.Size = new Size(150, 21);
            this.ctxtBalance.TabIndex = 0;
            // 
            // lblRemark
            // 
            this.lblRemark.BackColor = Color.Transparent;
            this.lblRemark.Location = new Point(12, 96);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(75, 20);
            this.lblRemark.Text = "摘要:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(90, 93);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(260, 21);
            this.txtRemark.TabIndex = 1;
        }

        #endregion
    }
}
