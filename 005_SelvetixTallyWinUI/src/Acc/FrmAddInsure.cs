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
    ///  窗体:FrmAddInsure 选择添加的保险账户类型
    /// </summary>
    public sealed class FrmAddInsure : Form
    {
        private IAccAddOrEdit _fromFrm;

        public FrmAddInsure(IAccAddOrEdit from)
        {
            this.InitializeComponent();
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
        private RadioButton rbtnSocial;
        private RadioButton rbtnPerson;
        private RadioButton rbtnProperty;
        private RadioButton rbtnInvest;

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
            this.rbtnSocial = new RadioButton();
            this.rbtnPerson = new RadioButton();
            this.rbtnProperty = new RadioButton();
            this.rbtnInvest = new RadioButton();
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
            label1.Text = "添加保险账户";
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
            this.lblAcc.Location = new Point(12, 32);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new Size(354, 30);
            this.lblAcc.Text = "";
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
            // FrmAddInsure
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 147);
            this.Controls.Add(this.rbtnSocial);
            this.Controls.Add(this.rbtnPerson);
            this.Controls.Add(this.rbtnProperty);
            this.Controls.Add(this.rbtnInvest);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddInsure";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加保险账户";
            this.Load += new EventHandler(this.FrmAddInsure_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
