using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmTran 转换账户类型
    /// </summary>
    public sealed class FrmTran : Form
    {
        private IAccAddOrEdit _fromFrm;
        /// <summary>
        /// 要转换类型的账户
        /// </summary>
        private AccBrief _oldAcc;

        public FrmTran(IAccAddOrEdit from, AccBrief oldAcc)
        {
            this.InitializeComponent();
            this._fromFrm = from;
            this._oldAcc = oldAcc;
        }

        private void FrmTran_Load(object sender, EventArgs e)
        {
            lblAcc.Text = "将‘" + _oldAcc.Name + "’（" + AccSys.GetAccTypeByType(_oldAcc.AccType, AccUIType.All).Name + "）转换为：";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The conversion itself is done by the chosen type's own form, opened in its convert
            // mode with this account.
            Form frm;
            if (rbtnDepositFixed.Checked)
                frm = new FrmAddDepositFixed(_fromFrm, _oldAcc);
            else if (rbtnOtherFunds.Checked)
                frm = new FrmAddOtherFunds(_fromFrm, _oldAcc);
            else
                frm = new FrmAddCreditCard(_fromFrm, _oldAcc);
            this.Hide();
            frm.ShowDialog(this.Owner);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Designer

        private IContainer components;
        private Button btnCancel;
        private Button btnOk;
        private Label lblAcc;
        private LabelMsg lblMsg;
        private RadioButton rbtnDepositFixed;
        private RadioButton rbtnOtherFunds;
        private RadioButton rbtnCreditCard;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblAcc = new Label();
            this.lblMsg = new LabelMsg();
            this.rbtnDepositFixed = new RadioButton();
            this.rbtnOtherFunds = new RadioButton();
            this.rbtnCreditCard = new RadioButton();
            Label label1 = new Label();
            Panel panel1 = new Panel();
            PictureBox pictureBox1 = new PictureBox();
            panel1.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(31, 7);
            label1.Name = "label1";
            label1.TabIndex = 3;
            label1.Text = "转换账户类型";
            // 
            // panel1
            // 
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(378, 25);
            panel1.TabIndex = 4;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(5, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(18, 18);
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(33, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMsg.Visible = false;
            // 
            // lblAcc
            // 
            this.lblAcc.BackColor = Color.Transparent;
            this.lblAcc.Location = new Point(12, 36);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new Size(345, 20);
            this.lblAcc.TabIndex = 5;
            this.lblAcc.Text = "账户名称";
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
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.Location = new Point(63, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确  定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(241, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmTran
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 147);
            this.Controls.Add(this.rbtnDepositFixed);
            this.Controls.Add(this.rbtnOtherFunds);
            this.Controls.Add(this.rbtnCreditCard);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTran";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "转换账户类型";
            this.Load += new EventHandler(this.FrmTran_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
