/*
 * Gives account dialogs a shared layout: a header strip with a logo, a title and a hidden message
 * label, an lblAcc line, and OK and Cancel buttons. SetDlg names the form, sets its title and
 * makes room for added controls below the description.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  账户操作的对话框：标题栏、说明 lblAcc、确定和取消。删除、注销、合并等账户窗体由此派生，
    ///  各自加上说明下的控件和确定的处理。
    /// </summary>
    public class FrmAccDlg : Form
    {
        protected FrmAccDlg()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 窗体名和标题；说明下另有控件时，按钮下移、窗体加高 height
        /// </summary>
        protected void SetDlg(string name, string title, int height, params Control[] ctls)
        {
            this.Name = name;
            this.Text = this.label1.Text = title;
            this.btnOk.Top += height;
            this.btnCancel.Top += height;
            // 147 is the base client height from InitializeComponent, so height moves both buttons
            // and the form bottom by the same amount; a second call would move the buttons again
            // but set the height from 147 only once.
            this.ClientSize = new Size(378, 147 + height);
            this.Controls.AddRange(ctls);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Designer

        private IContainer components;
        protected Button btnCancel;
        protected Button btnOk;
        protected Label lblAcc;
        protected LabelMsg lblMsg;
        private Label label1;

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
            this.label1 = new Label();
            Panel panel1 = new Panel();
            PictureBox pictureBox1 = new PictureBox();
            panel1.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(31, 7);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            // 
            // panel1
            // 
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(this.label1);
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
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.Location = new Point(63, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确  定";
            this.btnOk.UseVisualStyleBackColor = false;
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
            // FrmAccDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 147);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAccDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
