/*
 * Shows a confirmation dialog for recalculating the balance of the account passed to the
 * constructor. On confirmation it passes that account to RecSys.ReSetAccRecBalance, logs the
 * action and closes with DialogResult.OK. If that call returns false, it shows an error and leaves
 * the dialog open so the user can retry or cancel.
 */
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
    ///  窗体:FrmReCompBalance
    /// </summary>
    public sealed class FrmReCompBalance : Form
    {
        private AccBrief _oldAcc;

        #region C'tor

        /// <summary>
        ///  构造函数
        /// 初始化各控件的值
        /// </summary>
        public FrmReCompBalance(AccBrief oldAcc)
        {
            this.InitializeComponent();
            // The account must not be null: Load reads its Name and the OK handler passes it to
            // the recalculation.
            this._oldAcc = oldAcc;
        }



        #endregion
        #region event

        private void FrmTran_Load(object sender, EventArgs e)
        {
            lblAcc.Text = "重新计算‘" + _oldAcc.Name  + "’账户及其收支记录余额。";
        }


        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The controls are locked before the synchronous recalculation starts, and unlocked
            // again only on failure, because success closes the form.
            this.SetDo(true);
            if ((new RecSys()).ReSetAccRecBalance(this._oldAcc))
            {
                LogSys.Add("重新计算：" + this._oldAcc.Name +" 账户余额", 
                                            WinUIConfig.UserName);               
                // Setting OK lets the caller's ShowDialog tell success apart from Cancel, which
                // returns DialogResult.Cancel through btnCancel.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                lblMsg.DisMsg("重新计算失败！");
                this.SetDo(false);
            }
        }

        private void SetDo(bool isDo)
        {
            // isDo true shows the wait cursor and the "please wait" label, and disables both
            // buttons so the user cannot click again during the recalculation.
            this.UseWaitCursor = this.lblWrite.Visible = isDo;
            this.btnCancel.Enabled = this.btnOk.Enabled = !isDo;
            // The recalculation runs on the UI thread, so DoEvents lets the cursor and label
            // changes paint before the call blocks the thread.
            Application.DoEvents();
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
        private Label lblWrite;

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
            this.lblWrite = new Label();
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
            label1.Size = new Size(197, 12);
            label1.TabIndex = 3;
            label1.Text = "重新计算账户及其收支记录账户余额";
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
            // lblAcc
            // 
            this.lblAcc.BackColor = Color.Transparent;
            this.lblAcc.Location = new Point(12, 36);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new Size(345, 34);
            this.lblAcc.TabIndex = 5;
            this.lblAcc.Text = "账户名称";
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
            this.lblMsg.Size = new Size(63, 16);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMsg.Visible = false;
            // 
            // lblWrite
            // 
            this.lblWrite.AutoSize = true;
            this.lblWrite.BackColor = Color.Transparent;
            this.lblWrite.Location = new Point(12, 82);
            this.lblWrite.Name = "lblWrite";
            this.lblWrite.Size = new Size(161, 12);
            this.lblWrite.TabIndex = 6;
            this.lblWrite.Text = "正在重新计算，请稍候......";
            this.lblWrite.Visible = false;
            // 
            // FrmReCompBalance
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 147);
            this.Controls.Add(this.lblWrite);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReCompBalance";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "重新计算账户余额";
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
