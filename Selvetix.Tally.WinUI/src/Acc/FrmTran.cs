/*
 * Offers three target types for converting an existing account and opens the target's add form in
 * convert mode. Load shows the account name and its current type name, looked up in AccUIType.All.
 * OK builds a fixed-deposit, other-funds or credit-card form with the account, hides this dialog,
 * shows that form modally under the same owner, and closes afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmTran 转换账户类型
    /// </summary>
    public sealed class FrmTran : FrmAccDlg
    {
        /// <summary>
        /// The receiver of the converted account, passed through to the target form.
        /// </summary>
        private IAccAddOrEdit _fromFrm;
        /// <summary>
        /// 要转换类型的账户
        /// </summary>
        private AccBrief _oldAcc;

        public FrmTran(IAccAddOrEdit from, AccBrief oldAcc)
        {
            this.InitializeComponent();
            SetDlg("FrmTran", "转换账户类型", 0, this.rbtnDepositFixed, this.rbtnOtherFunds, this.rbtnCreditCard);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Load += new EventHandler(this.FrmTran_Load);
            this._fromFrm = from;
            this._oldAcc = oldAcc;
        }

        private void FrmTran_Load(object sender, EventArgs e)
        {
            // The current type's display name comes from the account-type tree, found by the
            // account's emAccType.
            lblAcc.Text = "将‘" + _oldAcc.Name + "’（" + AccSys.GetAccTypeByType(_oldAcc.AccType, AccUIType.All).Name + "）转换为：";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The conversion itself is done by the chosen type's own form, opened in its convert
            // mode with this account.
            Form frm;
            // Fixed deposit is checked in the designer. The credit-card form is chosen when
            // neither of the first two buttons is checked.
            if (rbtnDepositFixed.Checked)
                frm = new FrmAddDepositFixed(_fromFrm, _oldAcc);
            else if (rbtnOtherFunds.Checked)
                frm = new FrmAddOtherFunds(_fromFrm, _oldAcc);
            else
                frm = new FrmAddCreditCard(_fromFrm, _oldAcc);
            // Hiding first leaves only the target form visible. This dialog closes once that form
            // returns.
            this.Hide();
            frm.ShowDialog(this.Owner);
            this.Close();
        }

        #region Designer

        private RadioButton rbtnDepositFixed;
        private RadioButton rbtnOtherFunds;
        private RadioButton rbtnCreditCard;

        private void InitializeComponent()
        {
            this.rbtnDepositFixed = new RadioButton();
            this.rbtnOtherFunds = new RadioButton();
            this.rbtnCreditCard = new RadioButton();
            // 
            // rbtnDepositFixed
            // 
            this.rbtnDepositFixed.AutoSize = true;
            this.rbtnDepositFixed.Checked = true;
            this.rbtnDepositFixed.Location = new Point(30, 66);
            this.rbtnDepositFixed.Name = "rbtnDepositFixed";
            this.rbtnDepositFixed.TabIndex = 0;
            this.rbtnDepositFixed.TabStop = true;
            this.rbtnDepositFixed.Text = "定期存款";
            // 
            // rbtnOtherFunds
            // 
            this.rbtnOtherFunds.AutoSize = true;
            this.rbtnOtherFunds.Location = new Point(140, 66);
            this.rbtnOtherFunds.Name = "rbtnOtherFunds";
            this.rbtnOtherFunds.TabIndex = 1;
            this.rbtnOtherFunds.Text = "其他资金";
            // 
            // rbtnCreditCard
            // 
            this.rbtnCreditCard.AutoSize = true;
            this.rbtnCreditCard.Location = new Point(250, 66);
            this.rbtnCreditCard.Name = "rbtnCreditCard";
            this.rbtnCreditCard.TabIndex = 2;
            this.rbtnCreditCard.Text = "信用卡";
        }

        #endregion
    }
}
