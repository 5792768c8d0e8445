using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.Wizard;
using Selvetix.Tally.WinUI.Admin.Money;

namespace Selvetix.Tally.WinUI
{
    partial class FrmInit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label11;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInit));
            this.wzdMain = new Wizard();
            this.wpg2 = new WizardPage();
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.ctxtMoney = new CalcEdit();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            this.numBeginDate = new MyNumericUpDown();
            label10 = new System.Windows.Forms.Label();
            this.btnPath = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            this.cbxMoney = new ComboBoxMoney();
            this.wpg1 = new WizardPage();
            label11 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.cbxIme = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            this.txtLogName = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            this.txtPw2 = new System.Windows.Forms.TextBox();
            this.txtPw1 = new System.Windows.Forms.TextBox();
            this.folderDg = new System.Windows.Forms.FolderBrowserDialog();
            this.lblMsg = new LabelMsg();
            this.label18 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            this.wzdMain.SuspendLayout();
            this.wpg2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBeginDate)).BeginInit();
            this.wpg1.SuspendLayout();
            panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // wzdMain
            // 
            this.wzdMain.BackText = "上一步";
            this.wzdMain.CancelText = "取 消";
            this.wzdMain.Controls.Add(this.wpg2);
            this.wzdMain.Controls.Add(this.wpg1);
            this.wzdMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wzdMain.FinishText = "完 成";
            this.wzdMain.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.wzdMain.HelpText = "帮 助";
            this.wzdMain.HelpVisible = false;
            this.wzdMain.Location = new System.Drawing.Point(0, 47);
            this.wzdMain.Name = "wzdMain";
            this.wzdMain.NextText = "下一步";
            this.wzdMain.Pages.AddRange(new WizardPage[] {
			this.wpg1,
			this.wpg2});
            this.wzdMain.Size = new System.Drawing.Size(502, 215);
            this.wzdMain.TabIndex = 0;
            this.wzdMain.Finish += new System.EventHandler(this.wzdMain_Finish);
            // 
            // wpg2
            // 
            this.wpg2.Controls.Add(this.chkUpdate);
            this.wpg2.Controls.Add(this.ctxtMoney);
            this.wpg2.Controls.Add(label8);
            this.wpg2.Controls.Add(label7);
            this.wpg2.Controls.Add(label17);
            this.wpg2.Controls.Add(label16);
            this.wpg2.Controls.Add(this.numBeginDate);
            this.wpg2.Controls.Add(label10);
            this.wpg2.Controls.Add(this.btnPath);
            this.wpg2.Controls.Add(this.txtPath);
            this.wpg2.Controls.Add(label9);
            this.wpg2.Controls.Add(label15);
            this.wpg2.Controls.Add(label14);
            this.wpg2.Controls.Add(this.cbxMoney);
            this.wpg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpg2.IsFinishPage = true;
            this.wpg2.Location = new System.Drawing.Point(0, 0);
            this.wpg2.Name = "wpg2";
            this.wpg2.Size = new System.Drawing.Size(502, 173);
            this.wpg2.TabIndex = 2;
            // 
            // chkUpdate
            // 
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Location = new System.Drawing.Point(107, 150);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(156, 18);
            this.chkUpdate.TabIndex = 69;
            this.chkUpdate.Text = "从 2.0以前版本导入数据";
            this.chkUpdate.UseVisualStyleBackColor = true;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(107, 69);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = true;
            this.ctxtMoney.NumText = "100";
            this.ctxtMoney.Size = new System.Drawing.Size(92, 21);
            this.ctxtMoney.TabIndex = 2;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.DimGray;
            label8.Location = new System.Drawing.Point(206, 73);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(151, 14);
            label8.TabIndex = 68;
            label8.Text = "用于设置一个您的现金账户";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(49, 73);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(55, 14);
            label7.TabIndex = 67;
            label7.Text = "现有现金";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ForeColor = System.Drawing.Color.Teal;
            label17.Location = new System.Drawing.Point(206, 43);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(240, 14);
            label17.TabIndex = 65;
            label17.Text = "您所在国家/地区的主货币，设置后不可更改";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ForeColor = System.Drawing.Color.Teal;
            label16.Location = new System.Drawing.Point(205, 15);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(187, 14);
            label16.TabIndex = 64;
            label16.Text = "财务记录、统计中的每月第一日。";
            // 
            // numBeginDate
            // 
            this.numBeginDate.Location = new System.Drawing.Point(107, 11);
            this.numBeginDate.Maximum = new decimal(new int[] {
			28,
			0,
			0,
			0});
            this.numBeginDate.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
            this.numBeginDate.Name = "numBeginDate";
            this.numBeginDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numBeginDate.Size = new System.Drawing.Size(92, 22);
            this.numBeginDate.TabIndex = 0;
            this.numBeginDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBeginDate.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Teal;
            label10.Location = new System.Drawing.Point(27, 127);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(403, 14);
            label10.TabIndex = 61;
            label10.Text = "为提高数据安全性，自动备份保存目录建议设置到非系统盘、非水滴安装盘";
            // 
            // btnPath
            // 
            this.btnPath.BackColor = System.Drawing.SystemColors.Control;
            this.btnPath.Location = new System.Drawing.Point(329, 102);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(52, 22);
            this.btnPath.TabIndex = 59;
            this.btnPath.Text = "选 择";
            this.btnPath.UseVisualStyleBackColor = false;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(107, 101);
            this.txtPath.MaxLength = 500;
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(216, 22);
            this.txtPath.TabIndex = 3;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(25, 104);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(79, 14);
            label9.TabIndex = 60;
            label9.Text = "自动备份目录";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(59, 43);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(43, 14);
            label15.TabIndex = 57;
            label15.Text = "主货币";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(25, 15);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(79, 14);
            label14.TabIndex = 56;
            label14.Text = "财务月起始日";
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(107, 40);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(93, 22);
            this.cbxMoney.TabIndex = 1;
            // 
            // wpg1
            // 
            this.wpg1.Controls.Add(label11);
            this.wpg1.Controls.Add(label20);
            this.wpg1.Controls.Add(label2);
            this.wpg1.Controls.Add(label1);
            this.wpg1.Controls.Add(this.cbxIme);
            this.wpg1.Controls.Add(label6);
            this.wpg1.Controls.Add(label5);
            this.wpg1.Controls.Add(label3);
            this.wpg1.Controls.Add(this.txtName);
            this.wpg1.Controls.Add(label4);
            this.wpg1.Controls.Add(label12);
            this.wpg1.Controls.Add(this.txtLogName);
            this.wpg1.Controls.Add(label13);
            this.wpg1.Controls.Add(this.txtPw2);
            this.wpg1.Controls.Add(this.txtPw1);
            this.wpg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpg1.IsFinishPage = false;
            this.wpg1.Location = new System.Drawing.Point(0, 0);
            this.wpg1.Name = "wpg1";
            this.wpg1.Size = new System.Drawing.Size(502, 173);
            this.wpg1.TabIndex = 1;
            this.wpg1.CloseFromNext += new PageEventHandler(this.wpg1_CloseFromNext);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.Color.DimGray;
            label11.Location = new System.Drawing.Point(259, 44);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(139, 14);
            label11.TabIndex = 62;
            label11.Text = "密码应使用字母数字组合";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.ForeColor = System.Drawing.Color.DimGray;
            label20.Location = new System.Drawing.Point(323, 128);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(163, 14);
            label20.TabIndex = 61;
            label20.Text = "输入摘要时不用再切换输入法";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(45, 127);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(67, 14);
            label2.TabIndex = 60;
            label2.Text = "摘要输入法";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.DimGray;
            label1.Location = new System.Drawing.Point(259, 70);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(175, 14);
            label1.TabIndex = 59;
            label1.Text = "再次输入登录密码，以防错误。";
            // 
            // cbxIme
            // 
            this.cbxIme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIme.FormattingEnabled = true;
            this.cbxIme.Location = new System.Drawing.Point(121, 124);
            this.cbxIme.Name = "cbxIme";
            this.cbxIme.Size = new System.Drawing.Size(197, 22);
            this.cbxIme.TabIndex = 4;
            this.cbxIme.SelectedIndexChanged += new System.EventHandler(this.cbxIme_SelectedIndexChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.Color.DimGray;
            label6.Location = new System.Drawing.Point(259, 17);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(187, 14);
            label6.TabIndex = 45;
            label6.Text = "登录名和密码只用于安全打开软件";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.DimGray;
            label5.Location = new System.Drawing.Point(259, 98);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(163, 14);
            label5.TabIndex = 44;
            label5.Text = "用于家庭财务中的真实姓名。";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(57, 97);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(55, 14);
            label3.TabIndex = 43;
            label3.Text = "您的姓名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(121, 94);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(120, 22);
            this.txtName.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(57, 44);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(55, 14);
            label4.TabIndex = 42;
            label4.Text = "登录密码";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(69, 18);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(43, 14);
            label12.TabIndex = 40;
            label12.Text = "登录名";
            // 
            // txtLogName
            // 
            this.txtLogName.Location = new System.Drawing.Point(121, 14);
            this.txtLogName.MaxLength = 10;
            this.txtLogName.Name = "txtLogName";
            this.txtLogName.Size = new System.Drawing.Size(120, 22);
            this.txtLogName.TabIndex = 0;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(34, 70);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(79, 14);
            label13.TabIndex = 41;
            label13.Text = "登录密码确认";
            // 
            // txtPw2
            // 
            this.txtPw2.Location = new System.Drawing.Point(121, 66);
            this.txtPw2.MaxLength = 50;
            this.txtPw2.Name = "txtPw2";
            this.txtPw2.Size = new System.Drawing.Size(120, 22);
            this.txtPw2.TabIndex = 2;
            this.txtPw2.UseSystemPasswordChar = true;
            // 
            // txtPw1
            // 
            this.txtPw1.Location = new System.Drawing.Point(121, 40);
            this.txtPw1.MaxLength = 50;
            this.txtPw1.Name = "txtPw1";
            this.txtPw1.Size = new System.Drawing.Size(120, 22);
            this.txtPw1.TabIndex = 1;
            this.txtPw1.UseSystemPasswordChar = true;
            // 
            // folderDg
            // 
            this.folderDg.Description = "选择自动备份保存目录";
            this.folderDg.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(4, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(45, 16);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(25, 27);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(461, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "初次登录，请设置一下基本信息。这些设置除指出不可更改的，以后都可以随意修改。";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitle.Location = new System.Drawing.Point(25, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(167, 12);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "欢迎使用 水滴理财记账软件。";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel2.Controls.Add(this.lblMsg);
            panel2.Controls.Add(this.label18);
            panel2.Controls.Add(this.lblTitle);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(502, 45);
            panel2.TabIndex = 66;
            // 
            // FrmInit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(502, 262);
            this.Controls.Add(panel2);
            this.Controls.Add(this.wzdMain);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInit_FormClosing);
            this.Load += new System.EventHandler(this.FrmInit_Load);
            this.Shown += new System.EventHandler(this.FrmInit_Shown);
            this.wzdMain.ResumeLayout(false);
            this.wpg2.ResumeLayout(false);
            this.wpg2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBeginDate)).EndInit();
            this.wpg1.ResumeLayout(false);
            this.wpg1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Wizard wzdMain;
        private WizardPage wpg1;
        private ComboBox cbxIme;
        private TextBox txtName;
        private TextBox txtLogName;
        private TextBox txtPw2;
        private TextBox txtPw1;
        private FolderBrowserDialog folderDg;
        private WizardPage wpg2;
        private MyNumericUpDown numBeginDate;
        private ComboBoxMoney cbxMoney;
        private Button btnPath;
        private TextBox txtPath;
        private Label label18;
        private LabelMsg lblMsg;        
        private CalcEdit ctxtMoney;
        private Label lblTitle;
        private CheckBox chkUpdate;
    }
}
