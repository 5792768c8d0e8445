namespace Selvetix.Tally.WinUI.Admin.Sys
{
	internal sealed partial class FrmSysSet
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnDataBak;
		private System.Windows.Forms.TextBox txtBakPath;
		private System.Windows.Forms.Button btnBakPathSelect;
		private System.Windows.Forms.ComboBox cbxBakSaveSum;
		private System.Windows.Forms.RadioButton rbtnAutoBakClose;
		private System.Windows.Forms.RadioButton rbtnAutoBakOpen;
		private System.Windows.Forms.FolderBrowserDialog folderDg;
		private System.Windows.Forms.Button btnReSys;
		private System.Windows.Forms.CheckBox chkReSys;
		private System.Windows.Forms.ProgressBar pbarBak;
		private System.Windows.Forms.SaveFileDialog saveDg;
		private System.Windows.Forms.CheckBox chkAutoSysUpdate;
		private System.Windows.Forms.ComboBox cbxIme;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.CheckBox chkBakEntry;
		private System.Windows.Forms.TextBox txtBakPw;
		private System.Windows.Forms.Label lblBakPw;
		private System.Windows.Forms.ToolTip toolTip1;
		private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
		private System.Windows.Forms.CheckBox chkInfo;
		private System.Windows.Forms.LinkLabel lnklx;
		private System.Windows.Forms.Label lblPro;
		private System.Windows.Forms.Button btnFirstDay;
		private System.Windows.Forms.ComboBox cbxFirstDay;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.cbxFirstDay = new System.Windows.Forms.ComboBox();
			this.btnFirstDay = new System.Windows.Forms.Button();
			this.pbarBak = new System.Windows.Forms.ProgressBar();
			this.chkReSys = new System.Windows.Forms.CheckBox();
			this.btnReSys = new System.Windows.Forms.Button();
			this.cbxIme = new System.Windows.Forms.ComboBox();
			this.chkInfo = new System.Windows.Forms.CheckBox();
			this.btnUp = new System.Windows.Forms.Button();
			this.chkAutoSysUpdate = new System.Windows.Forms.CheckBox();
			this.lblBakPw = new System.Windows.Forms.Label();
			this.txtBakPw = new System.Windows.Forms.TextBox();
			this.chkBakEntry = new System.Windows.Forms.CheckBox();
			this.rbtnAutoBakClose = new System.Windows.Forms.RadioButton();
			this.rbtnAutoBakOpen = new System.Windows.Forms.RadioButton();
			this.btnBakPathSelect = new System.Windows.Forms.Button();
			this.cbxBakSaveSum = new System.Windows.Forms.ComboBox();
			this.btnDataBak = new System.Windows.Forms.Button();
			this.txtBakPath = new System.Windows.Forms.TextBox();
			this.lnklx = new System.Windows.Forms.LinkLabel();
			this.lblPro = new System.Windows.Forms.Label();
			this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
			this.folderDg = new System.Windows.Forms.FolderBrowserDialog();
			this.saveDg = new System.Windows.Forms.SaveFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
			System.Windows.Forms.GroupBox groupBox6 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
			System.Windows.Forms.GroupBox groupBox2 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			System.Windows.Forms.GroupBox groupBox4 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.GroupBox groupBox5 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
			System.Windows.Forms.GroupBox groupBox3 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
			System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
			System.Windows.Forms.Panel panTop = new System.Windows.Forms.Panel();
			Selvetix.Comm.WinControlComm.LabelPic picLabel1 = new Selvetix.Comm.WinControlComm.LabelPic();
			panel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			groupBox6.SuspendLayout();
			groupBox2.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			groupBox4.SuspendLayout();
			groupBox5.SuspendLayout();
			groupBox3.SuspendLayout();
			groupBox1.SuspendLayout();
			panTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			panel1.AutoScroll = true;
			panel1.BackColor = System.Drawing.Color.White;
			panel1.Controls.Add(this.tableLayoutPanel2);
			panel1.Controls.Add(tableLayoutPanel1);
			panel1.Controls.Add(groupBox3);
			panel1.Controls.Add(groupBox1);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(0, 30);
			panel1.Name = "panel1";
			panel1.Padding = new System.Windows.Forms.Padding(10, 15, 10, 5);
			panel1.Size = new System.Drawing.Size(857, 495);
			panel1.TabIndex = 8;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel2.Controls.Add(groupBox6, 1, 0);
			this.tableLayoutPanel2.Controls.Add(groupBox2, 0, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 338);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(845, 111);
			this.tableLayoutPanel2.TabIndex = 8;
			// 
			// groupBox6
			// 
			groupBox6.Controls.Add(label12);
			groupBox6.Controls.Add(this.cbxFirstDay);
			groupBox6.Controls.Add(this.btnFirstDay);
			groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox6.Location = new System.Drawing.Point(510, 3);
			groupBox6.Name = "groupBox6";
			groupBox6.Size = new System.Drawing.Size(332, 105);
			groupBox6.TabIndex = 7;
			groupBox6.TabStop = false;
			groupBox6.Text = "设置每月起始日期";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(54, 52);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(65, 12);
			label12.TabIndex = 7;
			label12.Text = "每月起始日";
			// 
			// cbxFirstDay
			// 
			this.cbxFirstDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxFirstDay.Location = new System.Drawing.Point(122, 49);
			this.cbxFirstDay.Name = "cbxFirstDay";
			this.cbxFirstDay.Size = new System.Drawing.Size(42, 20);
			this.cbxFirstDay.TabIndex = 5;
			this.toolTip1.SetToolTip(this.cbxFirstDay, "每月首日必须在 1-28 间");
			// 
			// btnFirstDay
			// 
			this.btnFirstDay.BackColor = System.Drawing.SystemColors.Control;
			this.btnFirstDay.Location = new System.Drawing.Point(170, 47);
			this.btnFirstDay.Name = "btnFirstDay";
			this.btnFirstDay.Size = new System.Drawing.Size(75, 23);
			this.btnFirstDay.TabIndex = 6;
			this.btnFirstDay.Text = "保 存";
			this.btnFirstDay.UseVisualStyleBackColor = false;
			this.btnFirstDay.Click += new System.EventHandler(this.btnFirstDay_Click);
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(this.pbarBak);
			groupBox2.Controls.Add(this.chkReSys);
			groupBox2.Controls.Add(label9);
			groupBox2.Controls.Add(this.btnReSys);
			groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox2.Location = new System.Drawing.Point(5, 3);
			groupBox2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(499, 105);
			groupBox2.TabIndex = 3;
			groupBox2.TabStop = false;
			groupBox2.Text = "系统重置";
			// 
			// pbarBak
			// 
			this.pbarBak.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pbarBak.Location = new System.Drawing.Point(29, 76);
			this.pbarBak.Name = "pbarBak";
			this.pbarBak.Size = new System.Drawing.Size(310, 17);
			this.pbarBak.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.pbarBak.TabIndex = 10;
			this.pbarBak.Visible = false;
			// 
			// chkReSys
			// 
			this.chkReSys.AutoSize = true;
			this.chkReSys.Location = new System.Drawing.Point(29, 54);
			this.chkReSys.Name = "chkReSys";
			this.chkReSys.Size = new System.Drawing.Size(204, 16);
			this.chkReSys.TabIndex = 0;
			this.chkReSys.Text = "确定重置系统【财务数据将清空】";
			this.chkReSys.UseVisualStyleBackColor = true;
			this.chkReSys.CheckedChanged += new System.EventHandler(this.chkReSys_CheckedChanged);
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			label9.Location = new System.Drawing.Point(27, 25);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(413, 24);
			label9.TabIndex = 5;
			label9.Text = "系统重置首先备份数据库到您指定的目录，以备恢复。\r\n然后将删除所有账户、交易记录、计划及记事，保留收支分类、人员等信息。";
			// 
			// btnReSys
			// 
			this.btnReSys.BackColor = System.Drawing.SystemColors.Control;
			this.btnReSys.Enabled = false;
			this.btnReSys.Location = new System.Drawing.Point(387, 70);
			this.btnReSys.Name = "btnReSys";
			this.btnReSys.Size = new System.Drawing.Size(75, 23);
			this.btnReSys.TabIndex = 1;
			this.btnReSys.Text = "重置系统";
			this.btnReSys.UseVisualStyleBackColor = false;
			this.btnReSys.Click += new System.EventHandler(this.btnReSys_Click);
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel1.Controls.Add(groupBox4, 1, 0);
			tableLayoutPanel1.Controls.Add(groupBox5, 0, 0);
			tableLayoutPanel1.Location = new System.Drawing.Point(5, 253);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.Size = new System.Drawing.Size(845, 80);
			tableLayoutPanel1.TabIndex = 4;
			// 
			// groupBox4
			// 
			groupBox4.Controls.Add(this.cbxIme);
			groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox4.Location = new System.Drawing.Point(510, 3);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new System.Drawing.Size(332, 74);
			groupBox4.TabIndex = 2;
			groupBox4.TabStop = false;
			groupBox4.Text = "摘要、记事输入法";
			// 
			// cbxIme
			// 
			this.cbxIme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIme.FormattingEnabled = true;
			this.cbxIme.Location = new System.Drawing.Point(29, 26);
			this.cbxIme.Name = "cbxIme";
			this.cbxIme.Size = new System.Drawing.Size(187, 20);
			this.cbxIme.TabIndex = 0;
			this.cbxIme.SelectedIndexChanged += new System.EventHandler(this.cbxIme_SelectedIndexChanged);
			// 
			// groupBox5
			// 
			groupBox5.Controls.Add(label10);
			groupBox5.Controls.Add(label8);
			groupBox5.Controls.Add(this.chkInfo);
			groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox5.Location = new System.Drawing.Point(5, 3);
			groupBox5.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
			groupBox5.Name = "groupBox5";
			groupBox5.Size = new System.Drawing.Size(499, 74);
			groupBox5.TabIndex = 4;
			groupBox5.TabStop = false;
			groupBox5.Text = "金融信息自动更新";
			// 
			// label10
			// 
			label10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			label10.Location = new System.Drawing.Point(34, 55);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(305, 12);
			label10.TabIndex = 14;
			label10.Text = "每 7日自动更新一次利率、证券周末收盘价及代码";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			label8.Location = new System.Drawing.Point(34, 38);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(305, 12);
			label8.TabIndex = 13;
			label8.Text = "已有交易记录的证券、基金每次软件启动时自动更新现价";
			// 
			// chkInfo
			// 
			this.chkInfo.AutoSize = true;
			this.chkInfo.Location = new System.Drawing.Point(36, 19);
			this.chkInfo.Name = "chkInfo";
			this.chkInfo.Size = new System.Drawing.Size(204, 16);
			this.chkInfo.TabIndex = 1;
			this.chkInfo.Text = "自动更新以下资料【需访问网络】";
			this.chkInfo.UseVisualStyleBackColor = true;
			this.chkInfo.CheckedChanged += new System.EventHandler(this.chkInfo_CheckedChanged);
			// 
			// groupBox3
			// 
			groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			groupBox3.Controls.Add(label11);
			groupBox3.Controls.Add(label7);
			groupBox3.Controls.Add(this.btnUp);
			groupBox3.Controls.Add(this.chkAutoSysUpdate);
			groupBox3.Location = new System.Drawing.Point(10, 159);
			groupBox3.Margin = new System.Windows.Forms.Padding(8, 15, 8, 8);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new System.Drawing.Size(837, 83);
			groupBox3.TabIndex = 1;
			groupBox3.TabStop = false;
			groupBox3.Text = "软件升级更新";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.ForeColor = System.Drawing.Color.DarkGreen;
			label11.Location = new System.Drawing.Point(35, 56);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(509, 12);
			label11.TabIndex = 13;
			label11.Text = "点击‘现在更新’，如更新失败，请检查网络连接，及杀毒软件、防火墙设置允许水滴访问网络";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			label7.Location = new System.Drawing.Point(35, 38);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(365, 12);
			label7.TabIndex = 12;
			label7.Text = "每隔10天检查系统升级及更新，有则提醒您，根据您的选择进行更新";
			// 
			// btnUp
			// 
			this.btnUp.BackColor = System.Drawing.SystemColors.Control;
			this.btnUp.Location = new System.Drawing.Point(585, 19);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(83, 39);
			this.btnUp.TabIndex = 1;
			this.btnUp.Text = "现在更新";
			this.btnUp.UseVisualStyleBackColor = false;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// chkAutoSysUpdate
			// 
			this.chkAutoSysUpdate.AutoSize = true;
			this.chkAutoSysUpdate.Location = new System.Drawing.Point(36, 18);
			this.chkAutoSysUpdate.Name = "chkAutoSysUpdate";
			this.chkAutoSysUpdate.Size = new System.Drawing.Size(180, 16);
			this.chkAutoSysUpdate.TabIndex = 0;
			this.chkAutoSysUpdate.Text = "自动更新系统【需访问网络】";
			this.chkAutoSysUpdate.UseVisualStyleBackColor = true;
			this.chkAutoSysUpdate.CheckedChanged += new System.EventHandler(this.chkAutoSysUpdate_CheckedChanged);
			// 
			// groupBox1
			// 
			groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			groupBox1.Controls.Add(this.lblBakPw);
			groupBox1.Controls.Add(this.txtBakPw);
			groupBox1.Controls.Add(this.chkBakEntry);
			groupBox1.Controls.Add(label6);
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(this.rbtnAutoBakClose);
			groupBox1.Controls.Add(this.rbtnAutoBakOpen);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(this.btnBakPathSelect);
			groupBox1.Controls.Add(this.cbxBakSaveSum);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(this.btnDataBak);
			groupBox1.Controls.Add(this.txtBakPath);
			groupBox1.Location = new System.Drawing.Point(10, 8);
			groupBox1.Margin = new System.Windows.Forms.Padding(8);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(837, 140);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "自动备份设置 ";
			// 
			// lblBakPw
			// 
			this.lblBakPw.AutoSize = true;
			this.lblBakPw.Location = new System.Drawing.Point(192, 112);
			this.lblBakPw.Name = "lblBakPw";
			this.lblBakPw.Size = new System.Drawing.Size(29, 12);
			this.lblBakPw.TabIndex = 14;
			this.lblBakPw.Text = "密码";
			// 
			// txtBakPw
			// 
			this.txtBakPw.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBakPw.Location = new System.Drawing.Point(226, 108);
			this.txtBakPw.Name = "txtBakPw";
			this.txtBakPw.ShortcutsEnabled = false;
			this.txtBakPw.Size = new System.Drawing.Size(78, 21);
			this.txtBakPw.TabIndex = 6;
			this.toolTip1.SetToolTip(this.txtBakPw, "字母和数字");
			// 
			// chkBakEntry
			// 
			this.chkBakEntry.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.chkBakEntry.AutoSize = true;
			this.chkBakEntry.Location = new System.Drawing.Point(110, 111);
			this.chkBakEntry.Name = "chkBakEntry";
			this.chkBakEntry.Size = new System.Drawing.Size(72, 16);
			this.chkBakEntry.TabIndex = 5;
			this.chkBakEntry.Text = "加密备份";
			this.chkBakEntry.UseVisualStyleBackColor = true;
			this.chkBakEntry.CheckedChanged += new System.EventHandler(this.chkBakEntry_CheckedChanged);
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.ForeColor = System.Drawing.Color.Green;
			label6.Location = new System.Drawing.Point(106, 45);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(365, 12);
			label6.TabIndex = 11;
			label6.Text = "为加强备份数据安全，备份目录建议设置到非系统盘、非水滴安装盘";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			label5.Location = new System.Drawing.Point(211, 66);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(185, 12);
			label5.TabIndex = 10;
			label5.Text = "【退出此软件时，自动备份数据】";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(179, 89);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(233, 12);
			label4.TabIndex = 9;
			label4.Text = "次以前的备份【只在启用自动备份时有效】";
			// 
			// rbtnAutoBakClose
			// 
			this.rbtnAutoBakClose.AutoSize = true;
			this.rbtnAutoBakClose.Location = new System.Drawing.Point(158, 64);
			this.rbtnAutoBakClose.Name = "rbtnAutoBakClose";
			this.rbtnAutoBakClose.Size = new System.Drawing.Size(47, 16);
			this.rbtnAutoBakClose.TabIndex = 3;
			this.rbtnAutoBakClose.Text = "关闭";
			this.rbtnAutoBakClose.UseVisualStyleBackColor = true;
			// 
			// rbtnAutoBakOpen
			// 
			this.rbtnAutoBakOpen.AutoSize = true;
			this.rbtnAutoBakOpen.Checked = true;
			this.rbtnAutoBakOpen.Location = new System.Drawing.Point(110, 64);
			this.rbtnAutoBakOpen.Name = "rbtnAutoBakOpen";
			this.rbtnAutoBakOpen.Size = new System.Drawing.Size(47, 16);
			this.rbtnAutoBakOpen.TabIndex = 2;
			this.rbtnAutoBakOpen.TabStop = true;
			this.rbtnAutoBakOpen.Text = "启用";
			this.rbtnAutoBakOpen.UseVisualStyleBackColor = true;
			this.rbtnAutoBakOpen.CheckedChanged += new System.EventHandler(this.rbtnAutoBakOpen_CheckedChanged);
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(51, 65);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(53, 12);
			label3.TabIndex = 6;
			label3.Text = "自动备份";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(27, 88);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(77, 12);
			label2.TabIndex = 5;
			label2.Text = "自动删除最近";
			// 
			// btnBakPathSelect
			// 
			this.btnBakPathSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btnBakPathSelect.BackColor = System.Drawing.SystemColors.Control;
			this.btnBakPathSelect.Location = new System.Drawing.Point(486, 20);
			this.btnBakPathSelect.Name = "btnBakPathSelect";
			this.btnBakPathSelect.Size = new System.Drawing.Size(45, 23);
			this.btnBakPathSelect.TabIndex = 0;
			this.btnBakPathSelect.Text = "选 择";
			this.btnBakPathSelect.UseVisualStyleBackColor = false;
			this.btnBakPathSelect.Click += new System.EventHandler(this.btnBakPathSelect_Click);
			// 
			// cbxBakSaveSum
			// 
			this.cbxBakSaveSum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBakSaveSum.FormattingEnabled = true;
			this.cbxBakSaveSum.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"10",
			"15",
			"30",
			"45",
			"50",
			"60",
			"100"});
			this.cbxBakSaveSum.Location = new System.Drawing.Point(110, 84);
			this.cbxBakSaveSum.Name = "cbxBakSaveSum";
			this.cbxBakSaveSum.Size = new System.Drawing.Size(67, 20);
			this.cbxBakSaveSum.TabIndex = 4;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(27, 24);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(77, 12);
			label1.TabIndex = 2;
			label1.Text = "备份保存目录";
			// 
			// btnDataBak
			// 
			this.btnDataBak.BackColor = System.Drawing.SystemColors.Control;
			this.btnDataBak.Location = new System.Drawing.Point(585, 26);
			this.btnDataBak.Name = "btnDataBak";
			this.btnDataBak.Size = new System.Drawing.Size(83, 89);
			this.btnDataBak.TabIndex = 7;
			this.btnDataBak.Text = "保 存\r\n\r\n备份设置";
			this.btnDataBak.UseVisualStyleBackColor = false;
			this.btnDataBak.Click += new System.EventHandler(this.btnDataBak_Click);
			// 
			// txtBakPath
			// 
			this.txtBakPath.Location = new System.Drawing.Point(110, 20);
			this.txtBakPath.Name = "txtBakPath";
			this.txtBakPath.Size = new System.Drawing.Size(361, 21);
			this.txtBakPath.TabIndex = 1;
			// 
			// panTop
			// 
			panTop.BackColor = System.Drawing.Color.WhiteSmoke;
			panTop.Controls.Add(this.lnklx);
			panTop.Controls.Add(this.lblPro);
			panTop.Controls.Add(this.lblMsg);
			panTop.Controls.Add(picLabel1);
			panTop.Dock = System.Windows.Forms.DockStyle.Top;
			panTop.Location = new System.Drawing.Point(0, 0);
			panTop.Name = "panTop";
			panTop.Size = new System.Drawing.Size(857, 30);
			panTop.TabIndex = 6;
			// 
			// lnklx
			// 
			this.lnklx.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lnklx.AutoSize = true;
			this.lnklx.Location = new System.Drawing.Point(797, 11);
			this.lnklx.Name = "lnklx";
			this.lnklx.Size = new System.Drawing.Size(53, 12);
			this.lnklx.TabIndex = 6;
			this.lnklx.TabStop = true;
			this.lnklx.Text = "联系我们";
			this.lnklx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklx_LinkClicked);
			// 
			// lblPro
			// 
			this.lblPro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblPro.AutoSize = true;
			this.lblPro.ForeColor = System.Drawing.Color.Navy;
			this.lblPro.Location = new System.Drawing.Point(564, 11);
			this.lblPro.Name = "lblPro";
			this.lblPro.Size = new System.Drawing.Size(47, 12);
			this.lblPro.TabIndex = 5;
			this.lblPro.Text = "label12";
			// 
			// lblMsg
			// 
			this.lblMsg.AutoSize = true;
			this.lblMsg.BackColor = System.Drawing.Color.Yellow;
			this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
			this.lblMsg.DisSec = 3;
			this.lblMsg.Location = new System.Drawing.Point(89, 8);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
			this.lblMsg.Size = new System.Drawing.Size(63, 16);
			this.lblMsg.TabIndex = 4;
			this.lblMsg.Text = "labelMsg1";
			this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblMsg.Visible = false;
			// 
			// picLabel1
			// 
			picLabel1.AutoSize = true;
			picLabel1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			picLabel1.BackColor = System.Drawing.Color.Transparent;
			picLabel1.CausesValidation = false;
			picLabel1.Location = new System.Drawing.Point(10, 9);
			picLabel1.Margin = new System.Windows.Forms.Padding(0);
			picLabel1.Name = "picLabel1";
			picLabel1.Size = new System.Drawing.Size(99, 18);
			picLabel1.TabIndex = 3;
			picLabel1.TextTitle = "系统设置";
			// 
			// folderDg
			// 
			this.folderDg.Description = "选择备份保存目录";
			// 
			// saveDg
			// 
			this.saveDg.DefaultExt = "bak";
			this.saveDg.Filter = "备份文件|*.bak";
			this.saveDg.Title = "选择备份保存地址";
			// 
			// FrmSysSet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(857, 525);
			this.Controls.Add(panel1);
			this.Controls.Add(panTop);
			this.Name = "FrmSysSet";
			this.Text = "frmSysSet";
			this.Load += new System.EventHandler(this.frmSysSet_Load);
			panel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			groupBox6.ResumeLayout(false);
			groupBox6.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			groupBox4.ResumeLayout(false);
			groupBox5.ResumeLayout(false);
			groupBox5.PerformLayout();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			panTop.ResumeLayout(false);
			panTop.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
