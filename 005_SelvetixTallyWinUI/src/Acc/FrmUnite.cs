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
    ///  窗体:FrmUnite 合并账户
    /// </summary>
    public sealed class FrmUnite : Form
    {
        public FrmUnite()
        {
            this.InitializeComponent();
        }

        private void FrmUnite_Load(object sender, EventArgs e)
        {
            lblAcc.Text = "将账户的全部收支记录并入另一账户，并删除原账户。两账户的类型、币种须相同。";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cbxFrom.ValidIsNull() || cbxTo.ValidIsNull()) return;
            if (cbxFrom.SelectedAcc.Id == cbxTo.SelectedAcc.Id)
            {
                lblMsg.DisMsg("不能合并到同一账户！");
                return;
            }
            string msg;
            string name = cbxFrom.SelectedAcc.Name + " --> " + cbxTo.SelectedAcc.Name;
            if (new AccSys().Unite(cbxFrom.SelectedAcc, cbxTo.SelectedAcc, out msg))
            {
                LogSys.Add("合并账户：" + name, WinUIConfig.UserName);
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            lblMsg.DisMsg(cbxFrom.SelectedAcc.AccType == emAccType.Insure ? "保险账户不能合并！" : "账户类型或币种不同，不能合并！");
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
        private Label lblFrom;
        private ComboBoxAcc cbxFrom;
        private Label lblTo;
        private ComboBoxAcc cbxTo;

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
            this.lblFrom = new Label();
            this.cbxFrom = new ComboBoxAcc();
            this.lblTo = new Label();
            this.cbxTo = new ComboBoxAcc();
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
            label1.Text = "合并账户";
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
            this.lblAcc.Size = new Size(345, 30);
            this.lblAcc.Text = "说明";
            // 
            // lblFrom
            // 
            this.lblFrom.BackColor = Color.Transparent;
            this.lblFrom.Location = new Point(12, 76);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(75, 20);
            this.lblFrom.Text = "合并账户:";
            // 
            // cbxFrom
            // 
            this.cbxFrom.Location = new Point(90, 73);
            this.cbxFrom.Name = "cbxFrom";
            this.cbxFrom.Size = new Size(200, 20);
            this.cbxFrom.TabIndex = 0;
            this.cbxFrom.AllowAdd = false;
            this.cbxFrom.IncLogout = true;
            this.cbxFrom.IsDownOnEnter = false;
            // 
            // lblTo
            // 
            this.lblTo.BackColor = Color.Transparent;
            this.lblTo.Location = new Point(12, 106);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(75, 20);
            this.lblTo.Text = "并入账户:";
            // 
            // cbxTo
            // 
            this.cbxTo.Location = new Point(90, 103);
            this.cbxTo.Name = "cbxTo";
            this.cbxTo.Size = new Size(200, 20);
            this.cbxTo.TabIndex = 1;
            this.cbxTo.AllowAdd = false;
            this.cbxTo.IncLogout = true;
            this.cbxTo.IsDownOnEnter = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.Location = new Point(63, 142);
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
            this.btnCancel.Location = new Point(241, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmUnite
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 177);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.cbxFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.cbxTo);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUnite";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "合并账户";
            this.Load += new EventHandler(this.FrmUnite_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
