/*
 * Page where the logged-in user changes their own login name and password. Load maps the login
 * name from WinUIConfig.UserName to a member id through PerOrgSys.GetFinanceId. It then loads that
 * member's user record with AdminHelper.CryptKey and fills the boxes. Save validates the name,
 * then the passwords, and calls UserSys.Edit keyed by the same id. The page stays open and reports
 * the result in lblMsg. The controls are built by InitializeComponent in this class.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Admin.User
{
    /// <summary>
    /// 用户修改个人登录名和密码窗
    /// </summary>
    internal sealed class FrmRePw : FrmInnerBase
    {

        /// <summary>
        /// Set in Load and used by the name check and by Edit, so save depends on Load having run.
        /// </summary>
        string _perId;

        /// <summary>
        /// 构造函数
        /// 初始化form窗体控件
        /// </summary>
        public FrmRePw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form_Load事件
        /// </summary>
        private void frmRePW_Load(object sender, EventArgs e)
        {
            string loginName = WinUIConfig.UserName;
            lblName.Text = loginName;

            _perId = PerOrgSys.GetFinanceId(loginName);

            UserInfo info = new UserSys().GetOne(_perId, AdminHelper.CryptKey);
            // With no record, Save is disabled, so Edit never runs against an unresolved id.
            if (info == null)
            {
                lblMsg.Text = "未能取得用户信息";
                btnSave.Enabled = false;
                return;
            }

            txtLogName.Text = info.LogonName;
            txtPw1.Text = info.Pw;
            txtPw2.Text = info.Pw;

            WinUIComm.SetStatus("就绪");
            txtLogName.Focus();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string logName = txtLogName.Text.Trim();
            // Passwords are checked only after the name passes.
            if (!ValidLogName(logName)) return;

            string pw1 = txtPw1.Text.Trim();
            string pw2 = txtPw2.Text.Trim();

            if (!ValidPw(pw1, pw2)) return;
            // Clears any earlier message before saving.
            lblMsg.Text = "";

            UserInfo info = new UserInfo();
            info.PerId = this._perId;
            info.LogonName = logName;
            info.Pw = pw1;

            // A result of 1 means success and -2 means the name is taken; any other value counts
            // as failure. Unlike the add dialog, the page stays open after success.
            int nR = new UserSys().Edit(info, AdminHelper.CryptKey);
            switch (nR)
            {
                case -2:
                    txtLogName.SelectAll();
                    lblMsg.DisMsg("此登录名已使用，请更换！");
                    break;
                case 1:
                    LogSys.Add("用户修改个人密码", WinUIConfig.UserName);
                    lblMsg.DisMsg("修改成功");
                    break;
                default:
                    lblMsg.DisMsg("保存失败！");
                    break;
            }
        }

        /// <summary>
        /// 验证密码
        /// </summary>
        private bool ValidPw(string pw1, string pw2)
        {
            // Receives trimmed values, so surrounding spaces do not count and an all-space entry
            // counts as empty.
            if (pw1 == string.Empty)
            {
                lblMsg.DisMsg("请填写密码");
                txtPw1.Focus();
                return false;
            }
            if (pw2 == string.Empty)
            {
                lblMsg.DisMsg("请填写密码确认");
                txtPw2.Focus();
                return false;
            }
            if (pw1 != pw2)
            {
                lblMsg.DisMsg("密码与确认密码不一致");
                txtPw2.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证登录名
        /// </summary>
        private bool ValidLogName(string name)
        {
            if (name == string.Empty)
            {
                lblMsg.DisMsg("请输入登录名");
                txtLogName.SelectAll();
                return false;
            }
            // Checks the store before Edit; Edit can still return -2, which btnSave_Click handles.
            if (new UserSys().IsHasLogoName(name, this._perId))
            {
                lblMsg.DisMsg("已存在此登录名，请更换");
                txtLogName.Focus();
                txtLogName.SelectAll();
                return false;
            }
            return true;
        }

        private void frmRePW_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) is turned into Tab. KeyPreview is set in InitializeComponent, so the
            // form sees the key first.
            if (e.KeyChar == 13)
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private TextBox txtLogName;
        private TextBox txtPw2;
        private TextBox txtPw1;
        private Button btnSave;
        private Label lblName;
        private LabelMsg lblMsg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupBox1 is anchored only to Top. When the page is resized, it keeps its relative
        /// horizontal place instead of sticking to the left edge. lblMsg starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.lblName = new Label();
            this.btnSave = new Button();
            this.txtLogName = new TextBox();
            this.txtPw2 = new TextBox();
            this.txtPw1 = new TextBox();
            this.lblMsg = new LabelMsg();
            Panel panTop = new Panel();
            LabelPic picLabel1 = new LabelPic();
            Label label2 = new Label();
            Label label4 = new Label();
            Label label3 = new Label();
            Label label1 = new Label();
            panTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            panTop.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop.Controls.Add(this.lblMsg);
            panTop.Controls.Add(picLabel1);
            panTop.Dock = DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Margin = new Padding(0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(622, 31);
            panTop.TabIndex = 8;
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.AutoValidate = AutoValidate.Disable;
            picLabel1.BackColor = System.Drawing.Color.Transparent;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 7);
            picLabel1.Margin = new Padding(0);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(153, 18);
            picLabel1.TabIndex = 3;
            picLabel1.TextTitle = "修改自己的登录名和密码";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(91, 48);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(41, 12);
            label2.TabIndex = 12;
            label2.Text = "登录名";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(79, 105);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 13;
            label4.Text = "密码确认";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(103, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(29, 12);
            label3.TabIndex = 14;
            label3.Text = "密码";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(79, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 19;
            label1.Text = "用户姓名";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top;
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(this.txtLogName);
            this.groupBox1.Controls.Add(this.txtPw2);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.txtPw1);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Location = new System.Drawing.Point(88, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 182);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(138, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(29, 12);
            this.lblName.TabIndex = 18;
            this.lblName.Text = "姓名";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Location = new System.Drawing.Point(136, 149);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 21);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // txtLogName
            // 
            this.txtLogName.Location = new System.Drawing.Point(136, 44);
            this.txtLogName.MaxLength = 10;
            this.txtLogName.Name = "txtLogName";
            this.txtLogName.Size = new System.Drawing.Size(193, 21);
            this.txtLogName.TabIndex = 0;
            // 
            // txtPw2
            // 
            this.txtPw2.Location = new System.Drawing.Point(136, 101);
            this.txtPw2.MaxLength = 50;
            this.txtPw2.Name = "txtPw2";
            this.txtPw2.Size = new System.Drawing.Size(193, 21);
            this.txtPw2.TabIndex = 2;
            this.txtPw2.UseSystemPasswordChar = true;
            // 
            // txtPw1
            // 
            this.txtPw1.Location = new System.Drawing.Point(136, 72);
            this.txtPw1.MaxLength = 50;
            this.txtPw1.Name = "txtPw1";
            this.txtPw1.Size = new System.Drawing.Size(193, 21);
            this.txtPw1.TabIndex = 1;
            this.txtPw1.UseSystemPasswordChar = true;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(162, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // FrmRePw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(622, 355);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(panTop);
            this.KeyPreview = true;
            this.Name = "FrmRePw";
            this.Text = "frmRePW";
            this.Load += new EventHandler(this.frmRePW_Load);
            this.KeyPress += new KeyPressEventHandler(this.frmRePW_KeyPress);
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
