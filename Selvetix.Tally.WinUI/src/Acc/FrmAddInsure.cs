/*
 * Lets the user pick which kind of insurance account to add, then hands off to the matching add
 * form. The constructor builds four radio buttons, registers them with the shared dialog layout
 * and wires OK and Load, and Load fills the label with the insurance type's remark. On OK this
 * dialog hides, shows the chosen form modally under the same owner, and closes once that form
 * returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmAddInsure 选择添加的保险账户类型
    /// </summary>
    public sealed class FrmAddInsure : FrmAccDlg
    {
        /// <summary>
        /// The receiver of the new account, passed on unchanged to whichever add form is opened.
        /// </summary>
        private IAccAddOrEdit _fromFrm;

        public FrmAddInsure(IAccAddOrEdit from)
        {
            this.InitializeComponent();
            SetDlg("FrmAddInsure", "添加保险账户", 0, this.rbtnSocial, this.rbtnPerson, this.rbtnProperty, this.rbtnInvest);
            // The remark label is moved and enlarged to sit above the radio buttons, which start
            // at y=70.
            this.lblAcc.Location = new Point(12, 32);
            this.lblAcc.Size = new Size(354, 30);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Load += new EventHandler(this.FrmAddInsure_Load);
            this._fromFrm = from;
        }

        private void FrmAddInsure_Load(object sender, EventArgs e)
        {
            lblAcc.Text = AccUIType.GetRemark(emAccType.Insure);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Social insurance has its own form with the item accounts; the commercial kinds share
            // one form that takes the kind.
            Form frm;
            if (rbtnSocial.Checked)
                frm = new FrmAddInsureSocial(_fromFrm);
            else
                frm = new FrmAddInsureBus(_fromFrm, rbtnPerson.Checked ? emInsureType.人身保险
                    : rbtnProperty.Checked ? emInsureType.财产保险 : emInsureType.投资分红保险);
            // Hiding first leaves only the new form visible. Close runs only after ShowDialog
            // returns.
            this.Hide();
            frm.ShowDialog(this.Owner);
            this.Close();
        }

        #region Designer

        private RadioButton rbtnSocial;
        private RadioButton rbtnPerson;
        private RadioButton rbtnProperty;
        private RadioButton rbtnInvest;

        /// <summary>
        /// Social insurance is checked here, so one choice is always set when OK is pressed.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbtnSocial = new RadioButton();
            this.rbtnPerson = new RadioButton();
            this.rbtnProperty = new RadioButton();
            this.rbtnInvest = new RadioButton();
            // 
            // rbtnSocial
            // 
            this.rbtnSocial.Location = new Point(30, 70);
            this.rbtnSocial.Name = "rbtnSocial";
            this.rbtnSocial.Size = new Size(140, 16);
            this.rbtnSocial.TabIndex = 0;
            this.rbtnSocial.Checked = true;
            this.rbtnSocial.TabStop = true;
            this.rbtnSocial.Text = "社会保险";
            // 
            // rbtnPerson
            // 
            this.rbtnPerson.Location = new Point(190, 70);
            this.rbtnPerson.Name = "rbtnPerson";
            this.rbtnPerson.Size = new Size(140, 16);
            this.rbtnPerson.TabIndex = 1;
            this.rbtnPerson.Text = "人身保险";
            // 
            // rbtnProperty
            // 
            this.rbtnProperty.Location = new Point(30, 92);
            this.rbtnProperty.Name = "rbtnProperty";
            this.rbtnProperty.Size = new Size(140, 16);
            this.rbtnProperty.TabIndex = 2;
            this.rbtnProperty.Text = "财产保险";
            // 
            // rbtnInvest
            // 
            this.rbtnInvest.Location = new Point(190, 92);
            this.rbtnInvest.Name = "rbtnInvest";
            this.rbtnInvest.Size = new Size(140, 16);
            this.rbtnInvest.TabIndex = 3;
            this.rbtnInvest.Text = "投资分红保险";
        }

        #endregion
    }
}
