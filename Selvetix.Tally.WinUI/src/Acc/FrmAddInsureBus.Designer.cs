namespace Selvetix.Tally.WinUI.Acc
{
    partial class FrmAddInsureBus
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            Selvetix.Comm.WinControlComm.PanelBorder panelBorder1;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label8;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddInsureBus));
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblRemark = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cbxAccPay = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.label12 = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.txtWas = new System.Windows.Forms.TextBox();
            this.ctxtReturnMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.numPayYear = new Selvetix.Comm.WinControlComm.MyNumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.cbxPayMode = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chkAwake = new System.Windows.Forms.CheckBox();
            this.ctxtMoneyValue = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.ctxtIseMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.chkInv = new System.Windows.Forms.CheckBox();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            label13 = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.cbxWasIsePer = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.lblWas = new System.Windows.Forms.Label();
            this.cbxOrg = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            label11 = new System.Windows.Forms.Label();
            this.txtNO = new System.Windows.Forms.TextBox();
            this.lblAccNO = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            label9 = new System.Windows.Forms.Label();
            this.ctxtEveryMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.txtRemark = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ctxtPaidMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpPlanEnd = new System.Windows.Forms.DateTimePicker();
            this.cbxAccPlan = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpPlanStart = new System.Windows.Forms.DateTimePicker();
            this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
            this.label17 = new System.Windows.Forms.Label();
            this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            label10 = new System.Windows.Forms.Label();
            this.chkPlanTally = new System.Windows.Forms.CheckBox();
            this.txtName = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panelBorder1 = new Selvetix.Comm.WinControlComm.PanelBorder();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panelBorder1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPayYear)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(222, 134);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(53, 12);
            label13.TabIndex = 72;
            label13.Text = "终止日期";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(10, 39);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(53, 12);
            label11.TabIndex = 67;
            label11.Text = "保险机构";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(11, 134);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 64;
            label9.Text = "生效日期";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 190);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 2;
            label2.Text = "说    明";
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.DarkGray;
            label4.Location = new System.Drawing.Point(51, 250);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(350, 1);
            label4.TabIndex = 57;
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
            panel1.Size = new System.Drawing.Size(421, 30);
            panel1.TabIndex = 9;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 4;
            this.lblMsg.Location = new System.Drawing.Point(55, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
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
            this.lblRemark.Size = new System.Drawing.Size(41, 12);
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
            // panelBorder1
            // 
            panelBorder1.BackColor = System.Drawing.Color.White;
            panelBorder1.BorderColor = System.Drawing.Color.Silver;
            panelBorder1.Controls.Add(this.label22);
            panelBorder1.Controls.Add(this.cbxAccPay);
            panelBorder1.Controls.Add(this.label12);
            panelBorder1.Controls.Add(this.cbxType);
            panelBorder1.Controls.Add(this.txtWas);
            panelBorder1.Controls.Add(this.ctxtReturnMoney);
            panelBorder1.Controls.Add(this.label21);
            panelBorder1.Controls.Add(this.numPayYear);
            panelBorder1.Controls.Add(this.label20);
            panelBorder1.Controls.Add(this.cbxPayMode);
            panelBorder1.Controls.Add(this.label19);
            panelBorder1.Controls.Add(this.chkAwake);
            panelBorder1.Controls.Add(this.ctxtMoneyValue);
            panelBorder1.Controls.Add(this.label15);
            panelBorder1.Controls.Add(this.ctxtIseMoney);
            panelBorder1.Controls.Add(this.label14);
            panelBorder1.Controls.Add(this.chkInv);
            panelBorder1.Controls.Add(this.dtpEndDate);
            panelBorder1.Controls.Add(label13);
            panelBorder1.Controls.Add(this.chkAll);
            panelBorder1.Controls.Add(this.cbxWasIsePer);
            panelBorder1.Controls.Add(this.lblWas);
            panelBorder1.Controls.Add(this.cbxOrg);
            panelBorder1.Controls.Add(label11);
            panelBorder1.Controls.Add(this.txtNO);
            panelBorder1.Controls.Add(this.lblAccNO);
            panelBorder1.Controls.Add(this.dtpStartDate);
            panelBorder1.Controls.Add(label9);
            panelBorder1.Controls.Add(this.ctxtEveryMoney);
            panelBorder1.Controls.Add(this.txtRemark);
            panelBorder1.Controls.Add(label2);
            panelBorder1.Controls.Add(this.label7);
            panelBorder1.Controls.Add(this.ctxtPaidMoney);
            panelBorder1.Controls.Add(this.label5);
            panelBorder1.Controls.Add(label4);
            panelBorder1.Controls.Add(this.label16);
            panelBorder1.Controls.Add(this.dtpPlanEnd);
            panelBorder1.Controls.Add(this.cbxAccPlan);
            panelBorder1.Controls.Add(this.label18);
            panelBorder1.Controls.Add(this.label3);
            panelBorder1.Controls.Add(this.dtpPlanStart);
            panelBorder1.Controls.Add(this.cbxMoney);
            panelBorder1.Controls.Add(this.label17);
            panelBorder1.Controls.Add(this.cbxFinance);
            panelBorder1.Controls.Add(label10);
            panelBorder1.Controls.Add(this.chkPlanTally);
            panelBorder1.Controls.Add(this.txtName);
            panelBorder1.Controls.Add(label6);
            panelBorder1.Controls.Add(label1);
            panelBorder1.Controls.Add(label8);
            panelBorder1.Location = new System.Drawing.Point(8, 37);
            panelBorder1.Name = "panelBorder1";
            panelBorder1.Padding = new System.Windows.Forms.Padding(3);
            panelBorder1.Size = new System.Drawing.Size(406, 428);
            panelBorder1.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(222, 331);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 88;
            this.label22.Text = "付款账户";
            this.toolTip1.SetToolTip(this.label22, "支付已交总额的账户，整理资产时可不选择");
            // 
            // cbxAccPay
            // 
            this.cbxAccPay.DropDownHeight = 1;
            this.cbxAccPay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccPay.FormattingEnabled = true;
            this.cbxAccPay.IntegralHeight = false;
            this.cbxAccPay.ItemHeight = 12;
            this.cbxAccPay.Location = new System.Drawing.Point(278, 327);
            this.cbxAccPay.MaxDropDownItems = 1;
            this.cbxAccPay.Name = "cbxAccPay";
            this.cbxAccPay.SelectedAcc = null;
            this.cbxAccPay.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccPay.Size = new System.Drawing.Size(114, 20);
            this.cbxAccPay.TabIndex = 21;
            this.toolTip1.SetToolTip(this.cbxAccPay, "支付已交总额的账户，登记以前保险时可不选择");
            this.cbxAccPay.SelectedChange += new System.EventHandler(this.cbxAccPlan_SelectedChange);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(222, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 86;
            this.label12.Text = "类    型";
            // 
            // cbxType
            // 
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "人身保险",
            "财产保险",
            "投资分红保险"});
            this.cbxType.Location = new System.Drawing.Point(278, 35);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(114, 20);
            this.cbxType.TabIndex = 2;
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // txtWas
            // 
            this.txtWas.Location = new System.Drawing.Point(277, 84);
            this.txtWas.Name = "txtWas";
            this.txtWas.Size = new System.Drawing.Size(115, 21);
            this.txtWas.TabIndex = 7;
            this.txtWas.Visible = false;
            // 
            // ctxtReturnMoney
            // 
            this.ctxtReturnMoney.Location = new System.Drawing.Point(278, 352);
            this.ctxtReturnMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtReturnMoney.Name = "ctxtReturnMoney";
            this.ctxtReturnMoney.NullSet0 = true;
            this.ctxtReturnMoney.NumText = "0";
            this.ctxtReturnMoney.Size = new System.Drawing.Size(115, 21);
            this.ctxtReturnMoney.TabIndex = 23;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(222, 356);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 84;
            this.label21.Text = "已领总额";
            // 
            // numPayYear
            // 
            this.numPayYear.Location = new System.Drawing.Point(278, 272);
            this.numPayYear.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numPayYear.Name = "numPayYear";
            this.numPayYear.Size = new System.Drawing.Size(115, 21);
            this.numPayYear.TabIndex = 17;
            this.numPayYear.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPayYear.ValueChanged += new System.EventHandler(this.numPayYear_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(222, 277);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 81;
            this.label20.Text = "缴费年限";
            // 
            // cbxPayMode
            // 
            this.cbxPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayMode.FormattingEnabled = true;
            this.cbxPayMode.Items.AddRange(new object[] {
            "一次性缴清",
            "月缴",
            "季缴",
            "年缴"});
            this.cbxPayMode.Location = new System.Drawing.Point(71, 273);
            this.cbxPayMode.Name = "cbxPayMode";
            this.cbxPayMode.Size = new System.Drawing.Size(133, 20);
            this.cbxPayMode.TabIndex = 16;
            this.cbxPayMode.SelectedIndexChanged += new System.EventHandler(this.cbxPayMode_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 277);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 79;
            this.label19.Text = "缴费方式";
            // 
            // chkAwake
            // 
            this.chkAwake.AutoSize = true;
            this.chkAwake.Checked = true;
            this.chkAwake.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAwake.Location = new System.Drawing.Point(71, 402);
            this.chkAwake.Name = "chkAwake";
            this.chkAwake.Size = new System.Drawing.Size(72, 16);
            this.chkAwake.TabIndex = 25;
            this.chkAwake.Text = "到期提醒";
            this.chkAwake.UseVisualStyleBackColor = true;
            // 
            // ctxtMoneyValue
            // 
            this.ctxtMoneyValue.Location = new System.Drawing.Point(278, 160);
            this.ctxtMoneyValue.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoneyValue.Name = "ctxtMoneyValue";
            this.ctxtMoneyValue.NullSet0 = true;
            this.ctxtMoneyValue.NumText = "0";
            this.ctxtMoneyValue.Size = new System.Drawing.Size(111, 21);
            this.ctxtMoneyValue.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(222, 164);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 77;
            this.label15.Text = "现金价值";
            // 
            // ctxtIseMoney
            // 
            this.ctxtIseMoney.Location = new System.Drawing.Point(71, 160);
            this.ctxtIseMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtIseMoney.Name = "ctxtIseMoney";
            this.ctxtIseMoney.NullSet0 = true;
            this.ctxtIseMoney.NumText = "0";
            this.ctxtIseMoney.Size = new System.Drawing.Size(133, 21);
            this.ctxtIseMoney.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 75;
            this.label14.Text = "保险金额";
            // 
            // chkInv
            // 
            this.chkInv.AutoSize = true;
            this.chkInv.Location = new System.Drawing.Point(70, 211);
            this.chkInv.Name = "chkInv";
            this.chkInv.Size = new System.Drawing.Size(222, 16);
            this.chkInv.TabIndex = 15;
            this.chkInv.Text = "投资性质（缴费/领取增减现金价值）";
            this.chkInv.UseVisualStyleBackColor = true;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(278, 130);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(114, 21);
            this.dtpEndDate.TabIndex = 10;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(278, 111);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(72, 16);
            this.chkAll.TabIndex = 9;
            this.chkAll.Text = "终身有效";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // cbxWasIsePer
            // 
            this.cbxWasIsePer.DropDownHeight = 350;
            this.cbxWasIsePer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWasIsePer.FormattingEnabled = true;
            this.cbxWasIsePer.IntegralHeight = false;
            this.cbxWasIsePer.Location = new System.Drawing.Point(278, 85);
            this.cbxWasIsePer.MaxDropDownItems = 20;
            this.cbxWasIsePer.Name = "cbxWasIsePer";
            this.cbxWasIsePer.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxWasIsePer.Size = new System.Drawing.Size(115, 20);
            this.cbxWasIsePer.TabIndex = 6;
            // 
            // lblWas
            // 
            this.lblWas.AutoSize = true;
            this.lblWas.Location = new System.Drawing.Point(222, 88);
            this.lblWas.Name = "lblWas";
            this.lblWas.Size = new System.Drawing.Size(53, 12);
            this.lblWas.TabIndex = 69;
            this.lblWas.Text = "被保险人";
            // 
            // cbxOrg
            // 
            this.cbxOrg.DropDownHeight = 350;
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.IntegralHeight = false;
            this.cbxOrg.Location = new System.Drawing.Point(71, 35);
            this.cbxOrg.MaxDropDownItems = 20;
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Org;
            this.cbxOrg.Size = new System.Drawing.Size(134, 20);
            this.cbxOrg.TabIndex = 1;
            // 
            // txtNO
            // 
            this.txtNO.Location = new System.Drawing.Point(70, 59);
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new System.Drawing.Size(133, 21);
            this.txtNO.TabIndex = 3;
            // 
            // lblAccNO
            // 
            this.lblAccNO.AutoSize = true;
            this.lblAccNO.Location = new System.Drawing.Point(9, 63);
            this.lblAccNO.Name = "lblAccNO";
            this.lblAccNO.Size = new System.Drawing.Size(53, 12);
            this.lblAccNO.TabIndex = 65;
            this.lblAccNO.Text = "保单编号";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(73, 130);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(132, 21);
            this.dtpStartDate.TabIndex = 8;
            // 
            // ctxtEveryMoney
            // 
            this.ctxtEveryMoney.Location = new System.Drawing.Point(70, 353);
            this.ctxtEveryMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtEveryMoney.Name = "ctxtEveryMoney";
            this.ctxtEveryMoney.NullSet0 = true;
            this.ctxtEveryMoney.NumText = "0";
            this.ctxtEveryMoney.Size = new System.Drawing.Size(133, 21);
            this.ctxtEveryMoney.TabIndex = 22;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(70, 187);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(323, 21);
            this.txtRemark.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 355);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 60;
            this.label7.Text = "每期缴费";
            // 
            // ctxtPaidMoney
            // 
            this.ctxtPaidMoney.Location = new System.Drawing.Point(71, 327);
            this.ctxtPaidMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtPaidMoney.Name = "ctxtPaidMoney";
            this.ctxtPaidMoney.NullSet0 = true;
            this.ctxtPaidMoney.NumText = "0";
            this.ctxtPaidMoney.Size = new System.Drawing.Size(133, 21);
            this.ctxtPaidMoney.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 331);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 58;
            this.label5.Text = "已交总额";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 383);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 52;
            this.label16.Text = "缴费账户";
            this.toolTip1.SetToolTip(this.label16, "自动记账的的缴费账户，可不选择");
            // 
            // dtpPlanEnd
            // 
            this.dtpPlanEnd.Location = new System.Drawing.Point(278, 300);
            this.dtpPlanEnd.Name = "dtpPlanEnd";
            this.dtpPlanEnd.Size = new System.Drawing.Size(115, 21);
            this.dtpPlanEnd.TabIndex = 19;
            // 
            // cbxAccPlan
            // 
            this.cbxAccPlan.DropDownHeight = 1;
            this.cbxAccPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccPlan.FormattingEnabled = true;
            this.cbxAccPlan.IntegralHeight = false;
            this.cbxAccPlan.ItemHeight = 12;
            this.cbxAccPlan.Location = new System.Drawing.Point(70, 379);
            this.cbxAccPlan.MaxDropDownItems = 1;
            this.cbxAccPlan.Name = "cbxAccPlan";
            this.cbxAccPlan.SelectedAcc = null;
            this.cbxAccPlan.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccPlan.Size = new System.Drawing.Size(323, 20);
            this.cbxAccPlan.TabIndex = 24;
            this.toolTip1.SetToolTip(this.cbxAccPlan, "自动记账的的缴费账户，可不选择");
            this.cbxAccPlan.SelectedChange += new System.EventHandler(this.cbxAccPlan_SelectedChange);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(222, 303);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 55;
            this.label18.Text = "截止日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(222, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 27;
            this.label3.Text = "币    种";
            // 
            // dtpPlanStart
            // 
            this.dtpPlanStart.Location = new System.Drawing.Point(71, 300);
            this.dtpPlanStart.Name = "dtpPlanStart";
            this.dtpPlanStart.Size = new System.Drawing.Size(133, 21);
            this.dtpPlanStart.TabIndex = 18;
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(278, 59);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(115, 20);
            this.cbxMoney.TabIndex = 4;
            this.cbxMoney.SelectedChange += new System.EventHandler(this.cbxMoney_SelectedChange);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 303);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 53;
            this.label17.Text = "起始日期";
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(71, 85);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new System.Drawing.Size(134, 20);
            this.cbxFinance.TabIndex = 5;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Red;
            label10.Location = new System.Drawing.Point(383, 14);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(11, 12);
            label10.TabIndex = 13;
            label10.Text = "*";
            // 
            // chkPlanTally
            // 
            this.chkPlanTally.AutoSize = true;
            this.chkPlanTally.Location = new System.Drawing.Point(224, 402);
            this.chkPlanTally.Name = "chkPlanTally";
            this.chkPlanTally.Size = new System.Drawing.Size(96, 16);
            this.chkPlanTally.TabIndex = 26;
            this.chkPlanTally.Text = "到期自动记账";
            this.chkPlanTally.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(71, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(305, 21);
            this.txtName.TabIndex = 0;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(10, 89);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 12);
            label6.TabIndex = 6;
            label6.Text = "投 保 人";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "保险名称";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.DimGray;
            label8.Location = new System.Drawing.Point(4, 244);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(41, 12);
            label8.TabIndex = 3;
            label8.Text = "缴  费";
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(18, 471);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(329, 471);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(232, 471);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            // 
            // FrmAddInsureBus
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(421, 502);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(panelBorder1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddInsureBus";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建保险账户";
            this.Load += new System.EventHandler(this.FrmAddInsureBus_Load);

            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panelBorder1.ResumeLayout(false);
            panelBorder1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPayYear)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtNO;
        private System.Windows.Forms.Label lblAccNO;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtEveryMoney;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label7;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPaidMoney;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpPlanEnd;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtpPlanStart;
        private System.Windows.Forms.Label label17;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccPlan;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.Label lblRemark;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney cbxMoney;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private System.Windows.Forms.Label label3;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxFinance;
        private Selvetix.Comm.WinControlComm.MyNumericUpDown numPayYear;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbxPayMode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkAwake;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoneyValue;
        private System.Windows.Forms.Label label15;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtIseMoney;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkInv;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.CheckBox chkAll;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxWasIsePer;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxOrg;
        private System.Windows.Forms.CheckBox chkPlanTally;
        private System.Windows.Forms.TextBox txtName;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtReturnMoney;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtWas;
        private System.Windows.Forms.Label lblWas;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.Label label22;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccPay;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
