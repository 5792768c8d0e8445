namespace Selvetix.Tally.WinUI.Acc
{
    partial class FrmAddCreditCard
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.GroupBox groupBox2;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddCreditCard));
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblRemark = new System.Windows.Forms.Label();
            this.numFixBillDate = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.rbtnLastDayBill = new System.Windows.Forms.RadioButton();
            this.rbtnFixBillDate = new System.Windows.Forms.RadioButton();
            this.numFixPaymentDay = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.numPaymentAfter = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.rbtnFixPaymnet = new System.Windows.Forms.RadioButton();
            this.rbtnPaymentAfter = new System.Windows.Forms.RadioButton();
            this.lblMoney1 = new System.Windows.Forms.Label();
            this.panMain = new Selvetix.Comm.WinControlComm.PanelBorder();
            this.chkIsTwo = new System.Windows.Forms.CheckBox();
            this.panPlan = new System.Windows.Forms.Panel();
            this.chkAutoTran = new System.Windows.Forms.CheckBox();
            this.cbxAccTran1 = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.panMoney2 = new System.Windows.Forms.Panel();
            this.cbxAccTran2 = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.ctxtLimitMoney2 = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxMoney2 = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
            this.ctxtMoney2 = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtLimitMoney1 = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.txtNO = new System.Windows.Forms.TextBox();
            this.cbxOrg = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.cbxMoney1 = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.ctxtMoney1 = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label12 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label14 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFixBillDate)).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFixPaymentDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaymentAfter)).BeginInit();
            this.panMain.SuspendLayout();
            this.panPlan.SuspendLayout();
            this.panMoney2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblRemark);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(547, 30);
            panel1.TabIndex = 10;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 8;
            this.lblMsg.Location = new System.Drawing.Point(51, 6);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(74, 17);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Location = new System.Drawing.Point(55, 11);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(49, 13);
            this.lblRemark.TabIndex = 1;
            this.lblRemark.Text = "label1";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.m2;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(10, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(35, 26);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(231, 37);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(33, 13);
            label12.TabIndex = 22;
            label12.Text = "帐号";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(13, 36);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(59, 13);
            label16.TabIndex = 19;
            label16.Text = "开户机构";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Red;
            label10.Location = new System.Drawing.Point(327, 14);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(14, 13);
            label10.TabIndex = 13;
            label10.Text = "*";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(217, 301);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(59, 13);
            label7.TabIndex = 7;
            label7.Text = "还款账户";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(13, 85);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(46, 13);
            label6.TabIndex = 6;
            label6.Text = "所有者";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(231, 85);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(59, 13);
            label5.TabIndex = 5;
            label5.Text = "开户日期";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(217, 273);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 13);
            label3.TabIndex = 3;
            label3.Text = "当前余额";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 61);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(33, 13);
            label2.TabIndex = 2;
            label2.Text = "说明";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(59, 13);
            label1.TabIndex = 1;
            label1.Text = "账户名称";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(this.numFixBillDate);
            groupBox1.Controls.Add(this.rbtnLastDayBill);
            groupBox1.Controls.Add(this.rbtnFixBillDate);
            groupBox1.Location = new System.Drawing.Point(88, 104);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(331, 62);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(221, 15);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(20, 13);
            label11.TabIndex = 26;
            label11.Text = "日";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(129, 15);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(33, 13);
            label9.TabIndex = 25;
            label9.Text = "每月";
            // 
            // numFixBillDate
            // 
            this.numFixBillDate.Location = new System.Drawing.Point(164, 10);
            this.numFixBillDate.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numFixBillDate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFixBillDate.Name = "numFixBillDate";
            this.numFixBillDate.Size = new System.Drawing.Size(51, 21);
            this.numFixBillDate.TabIndex = 0;
            this.numFixBillDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFixBillDate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rbtnLastDayBill
            // 
            this.rbtnLastDayBill.AutoSize = true;
            this.rbtnLastDayBill.Location = new System.Drawing.Point(15, 36);
            this.rbtnLastDayBill.Name = "rbtnLastDayBill";
            this.rbtnLastDayBill.Size = new System.Drawing.Size(178, 19);
            this.rbtnLastDayBill.TabIndex = 1;
            this.rbtnLastDayBill.Text = "每月最后一天是账单日";
            this.rbtnLastDayBill.UseVisualStyleBackColor = true;
            // 
            // rbtnFixBillDate
            // 
            this.rbtnFixBillDate.AutoSize = true;
            this.rbtnFixBillDate.Checked = true;
            this.rbtnFixBillDate.Location = new System.Drawing.Point(15, 14);
            this.rbtnFixBillDate.Name = "rbtnFixBillDate";
            this.rbtnFixBillDate.Size = new System.Drawing.Size(103, 19);
            this.rbtnFixBillDate.TabIndex = 0;
            this.rbtnFixBillDate.TabStop = true;
            this.rbtnFixBillDate.Text = "固定账单日";
            this.rbtnFixBillDate.UseVisualStyleBackColor = true;
            this.rbtnFixBillDate.CheckedChanged += new System.EventHandler(this.rbtnFixBillDate_CheckedChanged);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(13, 114);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(46, 13);
            label8.TabIndex = 24;
            label8.Text = "账单日";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(label17);
            groupBox2.Controls.Add(this.numFixPaymentDay);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(this.numPaymentAfter);
            groupBox2.Controls.Add(this.rbtnFixPaymnet);
            groupBox2.Controls.Add(this.rbtnPaymentAfter);
            groupBox2.Location = new System.Drawing.Point(88, 165);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(331, 62);
            groupBox2.TabIndex = 27;
            groupBox2.TabStop = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(220, 39);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(20, 13);
            label14.TabIndex = 29;
            label14.Text = "日";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(135, 39);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(33, 13);
            label17.TabIndex = 28;
            label17.Text = "每月";
            // 
            // numFixPaymentDay
            // 
            this.numFixPaymentDay.Enabled = false;
            this.numFixPaymentDay.Location = new System.Drawing.Point(168, 35);
            this.numFixPaymentDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numFixPaymentDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFixPaymentDay.Name = "numFixPaymentDay";
            this.numFixPaymentDay.Size = new System.Drawing.Size(51, 21);
            this.numFixPaymentDay.TabIndex = 3;
            this.numFixPaymentDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFixPaymentDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(224, 14);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(20, 13);
            label13.TabIndex = 26;
            label13.Text = "天";
            // 
            // numPaymentAfter
            // 
            this.numPaymentAfter.Location = new System.Drawing.Point(168, 10);
            this.numPaymentAfter.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numPaymentAfter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPaymentAfter.Name = "numPaymentAfter";
            this.numPaymentAfter.Size = new System.Drawing.Size(51, 21);
            this.numPaymentAfter.TabIndex = 1;
            this.numPaymentAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPaymentAfter.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // rbtnFixPaymnet
            // 
            this.rbtnFixPaymnet.AutoSize = true;
            this.rbtnFixPaymnet.Location = new System.Drawing.Point(15, 38);
            this.rbtnFixPaymnet.Name = "rbtnFixPaymnet";
            this.rbtnFixPaymnet.Size = new System.Drawing.Size(103, 19);
            this.rbtnFixPaymnet.TabIndex = 2;
            this.rbtnFixPaymnet.Text = "固定还款日";
            this.rbtnFixPaymnet.UseVisualStyleBackColor = true;
            // 
            // rbtnPaymentAfter
            // 
            this.rbtnPaymentAfter.AutoSize = true;
            this.rbtnPaymentAfter.Checked = true;
            this.rbtnPaymentAfter.Location = new System.Drawing.Point(15, 13);
            this.rbtnPaymentAfter.Name = "rbtnPaymentAfter";
            this.rbtnPaymentAfter.Size = new System.Drawing.Size(103, 19);
            this.rbtnPaymentAfter.TabIndex = 0;
            this.rbtnPaymentAfter.TabStop = true;
            this.rbtnPaymentAfter.Text = "账单日之后";
            this.rbtnPaymentAfter.UseVisualStyleBackColor = true;
            this.rbtnPaymentAfter.CheckedChanged += new System.EventHandler(this.rbtnPaymentAfter_CheckedChanged);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(13, 174);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(46, 13);
            label15.TabIndex = 28;
            label15.Text = "还款日";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(13, 301);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(59, 13);
            label18.TabIndex = 29;
            label18.Text = "透支限额";
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.DarkGray;
            label19.Location = new System.Drawing.Point(9, 261);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(418, 1);
            label19.TabIndex = 32;
            // 
            // label20
            // 
            label20.BackColor = System.Drawing.Color.DarkGray;
            label20.Location = new System.Drawing.Point(5, 8);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(418, 1);
            label20.TabIndex = 39;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(6, 44);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(59, 13);
            label21.TabIndex = 37;
            label21.Text = "透支限额";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(6, 19);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(46, 13);
            label22.TabIndex = 34;
            label22.Text = "币种二";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(212, 19);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(59, 13);
            label23.TabIndex = 33;
            label23.Text = "当前余额";
            // 
            // label24
            // 
            label24.BackColor = System.Drawing.Color.DarkGray;
            label24.Location = new System.Drawing.Point(5, 12);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(418, 1);
            label24.TabIndex = 34;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(213, 46);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(59, 13);
            label4.TabIndex = 38;
            label4.Text = "还款账户";
            // 
            // lblMoney1
            // 
            this.lblMoney1.AutoSize = true;
            this.lblMoney1.Location = new System.Drawing.Point(13, 276);
            this.lblMoney1.Name = "lblMoney1";
            this.lblMoney1.Size = new System.Drawing.Size(33, 13);
            this.lblMoney1.TabIndex = 4;
            this.lblMoney1.Text = "币种";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.BorderColor = System.Drawing.Color.Silver;
            this.panMain.Controls.Add(this.chkIsTwo);
            this.panMain.Controls.Add(label7);
            this.panMain.Controls.Add(this.panPlan);
            this.panMain.Controls.Add(this.cbxAccTran1);
            this.panMain.Controls.Add(this.panMoney2);
            this.panMain.Controls.Add(label19);
            this.panMain.Controls.Add(this.ctxtLimitMoney1);
            this.panMain.Controls.Add(label18);
            this.panMain.Controls.Add(label15);
            this.panMain.Controls.Add(groupBox2);
            this.panMain.Controls.Add(label8);
            this.panMain.Controls.Add(groupBox1);
            this.panMain.Controls.Add(this.txtNO);
            this.panMain.Controls.Add(label12);
            this.panMain.Controls.Add(this.cbxOrg);
            this.panMain.Controls.Add(label16);
            this.panMain.Controls.Add(this.cbxFinance);
            this.panMain.Controls.Add(label10);
            this.panMain.Controls.Add(this.dtpStartDate);
            this.panMain.Controls.Add(this.cbxMoney1);
            this.panMain.Controls.Add(this.txtRemark);
            this.panMain.Controls.Add(this.txtName);
            this.panMain.Controls.Add(label6);
            this.panMain.Controls.Add(label5);
            this.panMain.Controls.Add(this.lblMoney1);
            this.panMain.Controls.Add(label3);
            this.panMain.Controls.Add(label2);
            this.panMain.Controls.Add(label1);
            this.panMain.Controls.Add(this.ctxtMoney1);
            this.panMain.Location = new System.Drawing.Point(5, 36);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(3);
            this.panMain.Size = new System.Drawing.Size(439, 450);
            this.panMain.TabIndex = 11;
            // 
            // chkIsTwo
            // 
            this.chkIsTwo.AutoSize = true;
            this.chkIsTwo.Location = new System.Drawing.Point(87, 241);
            this.chkIsTwo.Name = "chkIsTwo";
            this.chkIsTwo.Size = new System.Drawing.Size(68, 17);
            this.chkIsTwo.TabIndex = 36;
            this.chkIsTwo.Text = "双币卡";
            this.chkIsTwo.UseVisualStyleBackColor = true;
            this.chkIsTwo.CheckedChanged += new System.EventHandler(this.chkIsTwo_CheckedChanged);
            // 
            // panPlan
            // 
            this.panPlan.Controls.Add(label24);
            this.panPlan.Controls.Add(this.chkAutoTran);
            this.panPlan.Location = new System.Drawing.Point(4, 394);
            this.panPlan.Name = "panPlan";
            this.panPlan.Size = new System.Drawing.Size(430, 50);
            this.panPlan.TabIndex = 35;
            // 
            // chkAutoTran
            // 
            this.chkAutoTran.AutoSize = true;
            this.chkAutoTran.Location = new System.Drawing.Point(272, 25);
            this.chkAutoTran.Name = "chkAutoTran";
            this.chkAutoTran.Size = new System.Drawing.Size(146, 17);
            this.chkAutoTran.TabIndex = 1;
            this.chkAutoTran.Text = "还款日自动还款记账";
            this.chkAutoTran.UseVisualStyleBackColor = true;
            // 
            // cbxAccTran1
            // 
            this.cbxAccTran1.DropDownHeight = 1;
            this.cbxAccTran1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccTran1.FormattingEnabled = true;
            this.cbxAccTran1.IntegralHeight = false;
            this.cbxAccTran1.ItemHeight = 12;
            this.cbxAccTran1.Location = new System.Drawing.Point(276, 297);
            this.cbxAccTran1.MaxDropDownItems = 1;
            this.cbxAccTran1.Name = "cbxAccTran1";
            this.cbxAccTran1.SelectedAcc = null;
            this.cbxAccTran1.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccTran1.Size = new System.Drawing.Size(140, 20);
            this.cbxAccTran1.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cbxAccTran1, "选中自动还款记账时，到期从此账户扣除透支金额");
            this.cbxAccTran1.SelectedChange += new System.EventHandler(this.cbxAccTran_SelectedChange);
            // 
            // panMoney2
            // 
            this.panMoney2.Controls.Add(label4);
            this.panMoney2.Controls.Add(label20);
            this.panMoney2.Controls.Add(this.cbxAccTran2);
            this.panMoney2.Controls.Add(this.ctxtLimitMoney2);
            this.panMoney2.Controls.Add(label21);
            this.panMoney2.Controls.Add(this.cbxMoney2);
            this.panMoney2.Controls.Add(label22);
            this.panMoney2.Controls.Add(label23);
            this.panMoney2.Controls.Add(this.ctxtMoney2);
            this.panMoney2.Location = new System.Drawing.Point(4, 324);
            this.panMoney2.Name = "panMoney2";
            this.panMoney2.Size = new System.Drawing.Size(430, 67);
            this.panMoney2.TabIndex = 33;
            // 
            // cbxAccTran2
            // 
            this.cbxAccTran2.DropDownHeight = 1;
            this.cbxAccTran2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccTran2.FormattingEnabled = true;
            this.cbxAccTran2.IntegralHeight = false;
            this.cbxAccTran2.ItemHeight = 12;
            this.cbxAccTran2.Location = new System.Drawing.Point(272, 42);
            this.cbxAccTran2.MaxDropDownItems = 1;
            this.cbxAccTran2.Name = "cbxAccTran2";
            this.cbxAccTran2.SelectedAcc = null;
            this.cbxAccTran2.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccTran2.Size = new System.Drawing.Size(140, 20);
            this.cbxAccTran2.TabIndex = 37;
            this.toolTip1.SetToolTip(this.cbxAccTran2, "选中自动还款记账时，到期从此账户扣除透支金额");
            this.cbxAccTran2.SelectedChange += new System.EventHandler(this.cbxAccTarn2_SelectedChange);
            // 
            // ctxtLimitMoney2
            // 
            this.ctxtLimitMoney2.Location = new System.Drawing.Point(80, 41);
            this.ctxtLimitMoney2.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtLimitMoney2.Name = "ctxtLimitMoney2";
            this.ctxtLimitMoney2.NullSet0 = false;
            this.ctxtLimitMoney2.NumText = "";
            this.ctxtLimitMoney2.Size = new System.Drawing.Size(110, 21);
            this.ctxtLimitMoney2.TabIndex = 2;
            // 
            // cbxMoney2
            // 
            this.cbxMoney2.DropDownHeight = 250;
            this.cbxMoney2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney2.FormattingEnabled = true;
            this.cbxMoney2.IntegralHeight = false;
            this.cbxMoney2.Location = new System.Drawing.Point(80, 15);
            this.cbxMoney2.MaxDropDownItems = 10;
            this.cbxMoney2.Name = "cbxMoney2";
            this.cbxMoney2.Size = new System.Drawing.Size(111, 20);
            this.cbxMoney2.TabIndex = 0;
            this.cbxMoney2.SelectedChange += new System.EventHandler(this.cbxMoney2_SelectedChange);
            // 
            // ctxtMoney2
            // 
            this.ctxtMoney2.Location = new System.Drawing.Point(272, 15);
            this.ctxtMoney2.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney2.Name = "ctxtMoney2";
            this.ctxtMoney2.NullSet0 = true;
            this.ctxtMoney2.NumText = "0";
            this.ctxtMoney2.Size = new System.Drawing.Size(140, 21);
            this.ctxtMoney2.TabIndex = 1;
            // 
            // ctxtLimitMoney1
            // 
            this.ctxtLimitMoney1.Location = new System.Drawing.Point(88, 297);
            this.ctxtLimitMoney1.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtLimitMoney1.Name = "ctxtLimitMoney1";
            this.ctxtLimitMoney1.NullSet0 = false;
            this.ctxtLimitMoney1.NumText = "";
            this.ctxtLimitMoney1.Size = new System.Drawing.Size(110, 21);
            this.ctxtLimitMoney1.TabIndex = 9;
            // 
            // txtNO
            // 
            this.txtNO.Location = new System.Drawing.Point(288, 33);
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new System.Drawing.Size(132, 21);
            this.txtNO.TabIndex = 2;
            // 
            // cbxOrg
            // 
            this.cbxOrg.DropDownHeight = 350;
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.IntegralHeight = false;
            this.cbxOrg.Location = new System.Drawing.Point(88, 33);
            this.cbxOrg.MaxDropDownItems = 20;
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Org;
            this.cbxOrg.Size = new System.Drawing.Size(135, 20);
            this.cbxOrg.TabIndex = 1;
            this.cbxOrg.SelectedChange += new System.EventHandler(this.cbxOrg_SelectedChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(88, 82);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new System.Drawing.Size(134, 20);
            this.cbxFinance.TabIndex = 4;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(288, 82);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(132, 21);
            this.dtpStartDate.TabIndex = 5;
            // 
            // cbxMoney1
            // 
            this.cbxMoney1.DropDownHeight = 250;
            this.cbxMoney1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney1.FormattingEnabled = true;
            this.cbxMoney1.IntegralHeight = false;
            this.cbxMoney1.Location = new System.Drawing.Point(88, 269);
            this.cbxMoney1.MaxDropDownItems = 10;
            this.cbxMoney1.Name = "cbxMoney1";
            this.cbxMoney1.Size = new System.Drawing.Size(111, 20);
            this.cbxMoney1.TabIndex = 7;
            this.cbxMoney1.SelectedChange += new System.EventHandler(this.cbxMoney1_SelectedChange);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(88, 57);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(331, 21);
            this.txtRemark.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(88, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(234, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // ctxtMoney1
            // 
            this.ctxtMoney1.Location = new System.Drawing.Point(276, 269);
            this.ctxtMoney1.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney1.Name = "ctxtMoney1";
            this.ctxtMoney1.NullSet0 = true;
            this.ctxtMoney1.NumText = "0";
            this.ctxtMoney1.Size = new System.Drawing.Size(143, 21);
            this.ctxtMoney1.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(459, 36);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(459, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(459, 114);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Visible = false;
            // 
            // FrmAddCreditCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(547, 495);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.panMain);
            this.Controls.Add(panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddCreditCard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加信用卡";
            this.Load += new System.EventHandler(this.FrmAddCreditCard_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFixBillDate)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFixPaymentDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaymentAfter)).EndInit();
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panPlan.ResumeLayout(false);
            this.panPlan.PerformLayout();
            this.panMoney2.ResumeLayout(false);
            this.panMoney2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.Label lblRemark;
        private Selvetix.Comm.WinControlComm.PanelBorder panMain;
        private System.Windows.Forms.TextBox txtNO;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccTran1;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxOrg;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxFinance;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney cbxMoney1;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtName;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney1;
        private System.Windows.Forms.CheckBox chkAutoTran;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtLimitMoney1;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numFixPaymentDay;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numPaymentAfter;
        private System.Windows.Forms.RadioButton rbtnFixPaymnet;
        private System.Windows.Forms.RadioButton rbtnPaymentAfter;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numFixBillDate;
        private System.Windows.Forms.RadioButton rbtnLastDayBill;
        private System.Windows.Forms.RadioButton rbtnFixBillDate;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private System.Windows.Forms.Panel panMoney2;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtLimitMoney2;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney cbxMoney2;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney2;
        private System.Windows.Forms.CheckBox chkIsTwo;
        private System.Windows.Forms.Panel panPlan;
        private System.Windows.Forms.Label lblMoney1;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccTran2;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
