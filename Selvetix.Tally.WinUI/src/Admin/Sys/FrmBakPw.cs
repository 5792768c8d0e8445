/*
 * Password prompt shown before an encrypted backup is restored. OK checks the typed password
 * against the backup at the path given to the constructor. It closes with OK only on a match, and
 * Cancel returns Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Sys
{
    /// <summary>
    /// 恢复加密备份时输入备份密码，密码正确返回OK
    /// </summary>
    public sealed class FrmBakPw : Form
    {
        private string _bakPath;

        public FrmBakPw(string bakPath)
        {
            InitializeComponent();
            _bakPath = bakPath;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty password is rejected before the file is checked. On failure the text is
            // selected, so the next typing replaces it.
            if (txtPw.Text == string.Empty || !new AdminHelper().ValidBakPw(_bakPath, txtPw.Text))
            {
                lblMsg.DisMsg("密码错误！");
                txtPw.Focus();
                txtPw.SelectAll();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        #region 窗体设计器生成的代码

        private Button btnCancel;
        private Button btnOk;
        private LabelMsg lblMsg;
        private TextBox txtPw;

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new LabelMsg();
            this.txtPw = new TextBox();
            Label lblPw = new Label();
            this.SuspendLayout();
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(12, 8);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            lblPw.Location = new Point(12, 40);
            lblPw.Size = new Size(90, 20);
            lblPw.Text = "备份文件密码:";
            this.txtPw.Location = new Point(105, 37);
            this.txtPw.PasswordChar = '*';
            this.txtPw.Size = new Size(160, 21);
            this.txtPw.TabIndex = 0;
            this.btnOk.Location = new Point(50, 75);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确  定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(160, 75);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(285, 110);
            this.Controls.AddRange(new Control[] { this.lblMsg, lblPw, this.txtPw, this.btnOk, this.btnCancel });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBakPw";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "输入备份密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
