using System;
using System.ComponentModel;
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
    public sealed class FrmBalanceEdit : Form
    {
        private AccBrief _oldAcc;
        private AccInfo _acc;

        public FrmBalanceEdit(AccBrief oldAcc)
        {
            this.InitializeComponent();
            this._oldAcc = oldAcc;
        }

        private void FrmBalanceEdit_Load(object sender, EventArgs e)
        {
            _acc = new AccSys().GetOne(_oldAcc.Id);
            lblAcc.Text = "‘" + _acc.Name + "’当前余额：" + _acc.Balance.ToString("N2") + " " + _acc.MoneyName;
            ctxtBalance.NumText = _acc.Balance.ToString();
            ctxtBalance.Select();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ctxtBalance.ValidNumText())
            {
                lblMsg.DisMsg("请填写正确的金额。");
                ctxtBalance.Select();
                return;
            }
            // The difference to the current balance is booked as an adjusting record.
            if (new AccSys().EditBalance(_acc, ctxtBalance.Value, txtRemark.Text.Trim()))
            {
                LogSys.Add("调整账户余额：" + _acc.Name + " " + _acc.Balance.ToString("N2") + " -> " + ctxtBalance.Value.ToString("N2"), WinUIConfig.UserName);
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            lblMsg.DisMsg("调整余额失败！");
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
        private Label lblNew;
        private CalcEdit ctxtBalance;
        private Label lblRemark;
        private TextBox txtRemark;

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
            this.lblNew = new Label();
            this.ctxtBalance = new CalcEdit();
            this.lblRemark = new Label();
            this.txtRemark = new TextBox();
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
            label1.Text = "调整账户余额";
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
            // lblAcc
            // 
            this.lblAcc.BackColor = Color.Transparent;
            this.lblAcc.Location = new Point(12, 36);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new Size(345, 20);
            this.lblAcc.Text = "账户名称";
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
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.Location = new Point(63, 132);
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
            this.btnCancel.Location = new Point(241, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmBalanceEdit
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 167);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.ctxtBalance);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBalanceEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "调整账户余额";
            this.Load += new EventHandler(this.FrmBalanceEdit_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
