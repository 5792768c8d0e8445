namespace Selvetix.Tally.WinUI.Acc
{
    public sealed partial class FrmAddDepositFixed : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Selvetix.Comm.WinControlComm.Wizard.Wizard wzdMain;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpMain;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpZcZq;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpZcLq;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpLcZq;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpDhLb;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpJyCx;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpTzCk;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpConfirm;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpSelect;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsgMain;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtNO;
        private System.Windows.Forms.TextBox txtName;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxOrg;
        private System.Windows.Forms.RadioButton rbtnZcZq;
        private System.Windows.Forms.RadioButton rbtnJyCx;
        private System.Windows.Forms.RadioButton rbtnLcZq;
        private System.Windows.Forms.RadioButton rbtnCbQx;
        private System.Windows.Forms.RadioButton rbtnZcLq;
        private System.Windows.Forms.RadioButton rbtnDhLb;
        private System.Windows.Forms.Label lblSelectRemark;
        private System.Windows.Forms.TextBox txtComfirm;
        private System.Windows.Forms.RadioButton rbtnTzCk;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxFinance;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney cbxMoney;
        private ComboBoxMoreAccCard cbxMoreAccCard;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpCbQx;
        private System.Windows.Forms.DateTimePicker dtpZcZqBegintDate;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcZqMoney;
        private System.Windows.Forms.ComboBox cbxZcZqPeroidType;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcZqRate;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtZcZqSumBx;
        private System.Windows.Forms.CheckBox chkZcZqAutoDe;
        private ComboBoxAcc cbxZcZqAccTran;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numZcZqPeroid;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtLcZqMoney;
        private ComboBoxAcc cbxAccLcZqTran;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkLcZqAutoDe;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numLcZqYjSum;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numLcZqPeroid;
        private ComboBoxAcc cbxAccLcZqTranOpen;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtLcZqBx;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtLcZqRate;
        private System.Windows.Forms.DateTimePicker dtpLcZqStart;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtLcZqMonthMoney;
        private ComboBoxAcc cbxAccZcLqTran;
        private System.Windows.Forms.CheckBox chkZcLqAutoDe;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numZcLqYq;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numZcLqPeroid;
        private ComboBoxAcc cbxAccZcLqTranOpen;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtZcLqRate;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcLqRate;
        private System.Windows.Forms.DateTimePicker dtpZcLqStart;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcLqMoney;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtZcLqYe;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcZqTax;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcLqTax;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtLcZqTax;
        private System.Windows.Forms.ComboBox cbxZcLqZqFreq;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtZcLqEachMoney;
        private System.Windows.Forms.GroupBox gbxDhLbTry;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtDhLbRate;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numDhLbPeroid;
        private System.Windows.Forms.ComboBox cbxDhLbPeroidType;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtDhLbMoney;
        private System.Windows.Forms.DateTimePicker dtpDhLbStart;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtDhLbTax;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtDhLbBx;
        private ComboBoxAcc cbxAccDhLbTran;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtJyCxMoney;
        private System.Windows.Forms.CheckBox chkJyCxAutoDe;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numJyCxYj;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numJyCxPeroid;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtJyCxBx;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtJyCxRate;
        private System.Windows.Forms.DateTimePicker dtpJyCxStart;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtJyCxMonthMoney;
        private ComboBoxAcc cbxAccJyCxTran;
        private ComboBoxAcc cbxAccJyCxTranOpen;
        private ComboBoxAcc cbxAccTzCkTran;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtTzCkRate;
        private System.Windows.Forms.ComboBox cbxTzCkPeroid;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtTzCkMoney;
        private System.Windows.Forms.DateTimePicker dtpTzCkStart;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numCbQxFreq;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtCbQxEachMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtCbQxTax;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtCbQxYq;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtCbQxMoney;
        private System.Windows.Forms.CheckBox chkCbQxAutoDe;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numCbQxYq;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numCbQxPeroid;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtCbQxLxCount;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtCbQxRate;
        private System.Windows.Forms.DateTimePicker dtpCbQxStart;
        private ComboBoxAcc cbxAccCbQxTran;
        private ComboBoxAcc cbxAccCbQxTranOpen;
        private IAccAddOrEdit _fromFrm;
        private Selvetix.Tally.DataInfo.emAccDepositFixedType _DepoType;
        private System.Xml.Linq.XElement _xmlRate;
        private decimal _tax;
        private string _accId;
        private Selvetix.Tally.DataInfo.AccDepositFixedInfo _oldAcc;
        private bool _isEdit;
        private bool _isTran;
        private Selvetix.Tally.DataInfo.AccBrief _tranAcc;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
