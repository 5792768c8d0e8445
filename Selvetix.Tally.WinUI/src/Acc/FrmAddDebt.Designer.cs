namespace Selvetix.Tally.WinUI.Acc
{
    partial class FrmAddDebt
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddDebt));
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblIODate = new System.Windows.Forms.Label();
            this.lblEvBx = new System.Windows.Forms.Label();
            this.dtpOccuDate = new System.Windows.Forms.DateTimePicker();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.panMain = new Selvetix.Comm.WinControlComm.PanelBorder();
            this.cbxAccTran = new ComboBoxAcc();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.panInOut = new System.Windows.Forms.Panel();
            this.chkTally = new System.Windows.Forms.CheckBox();
            this.chkAwake = new System.Windows.Forms.CheckBox();
            this.panIOPer = new System.Windows.Forms.Panel();
            this.txtPrdMoney = new System.Windows.Forms.TextBox();
            this.numSumTotal = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.cbxIOCycleType = new Selvetix.Tally.WinUI.Module.ComboBoxPeriodType();
            this.numPeriod = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.cbxPeriodType = new Selvetix.Tally.WinUI.Module.ComboBoxPeriodType();
            this.ctxtBalance = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.numSumAlready = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.numIOCycle = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.cbxAccIO = new ComboBoxAcc();
            this.dtpIOFistDate = new System.Windows.Forms.DateTimePicker();
            this.ctxtRates = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxIOType = new System.Windows.Forms.ComboBox();
            this.cbxPerOther = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.panMain.SuspendLayout();
            this.panInOut.SuspendLayout();
            this.panIOPer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSumTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSumAlready)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIOCycle)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(234, 100);
            label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 7;
            label7.Text = "借入账户";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(234, 37);
            label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 6;
            label6.Text = "债权人";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(13, 99);
            label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 5;
            label5.Text = "借入日期";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(13, 125);
            label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(29, 12);
            label4.TabIndex = 4;
            label4.Text = "币种";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(234, 125);
            label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 3;
            label3.Text = "借入金额";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 64);
            label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 12);
            label2.TabIndex = 2;
            label2.Text = "说明";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 13);
            label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "债务名称";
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
            panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(535, 29);
            panel1.TabIndex = 9;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new System.Drawing.Point(55, 5);
            this.lblMsg.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblMsg.Size = new System.Drawing.Size(63, 18);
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
            this.lblRemark.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            pictureBox1.Location = new System.Drawing.Point(10, 3);
            pictureBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(35, 27);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(13, 37);
            label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(41, 12);
            label16.TabIndex = 19;
            label16.Text = "债务人";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(14, 152);
            label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 21;
            label17.Text = "还款方式";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(220, 35);
            label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(53, 12);
            label11.TabIndex = 23;
            label11.Text = "已还期数";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(2, 7);
            label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 12);
            label12.TabIndex = 24;
            label12.Text = "贷款期限";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(220, 7);
            label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(53, 12);
            label13.TabIndex = 25;
            label13.Text = "还款频率";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(2, 35);
            label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(65, 12);
            label15.TabIndex = 27;
            label15.Text = "还款总期数";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(220, 61);
            label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(53, 12);
            label18.TabIndex = 28;
            label18.Text = "剩余本金";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(8, 157);
            label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 40;
            label10.Text = "还款账户";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = System.Drawing.Color.DimGray;
            label19.Location = new System.Drawing.Point(2, 5);
            label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(41, 12);
            label19.TabIndex = 42;
            label19.Text = "还  款";
            // 
            // label20
            // 
            label20.BackColor = System.Drawing.Color.Gray;
            label20.Location = new System.Drawing.Point(48, 11);
            label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(365, 1);
            label20.TabIndex = 43;
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(234, 152);
            this.lblRate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(41, 12);
            this.lblRate.TabIndex = 23;
            this.lblRate.Text = "利率 %";
            // 
            // lblIODate
            // 
            this.lblIODate.AutoSize = true;
            this.lblIODate.Location = new System.Drawing.Point(8, 29);
            this.lblIODate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblIODate.Name = "lblIODate";
            this.lblIODate.Size = new System.Drawing.Size(65, 12);
            this.lblIODate.TabIndex = 22;
            this.lblIODate.Text = "首次还款日";
            // 
            // lblEvBx
            // 
            this.lblEvBx.AutoSize = true;
            this.lblEvBx.Location = new System.Drawing.Point(2, 61);
            this.lblEvBx.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblEvBx.Name = "lblEvBx";
            this.lblEvBx.Size = new System.Drawing.Size(65, 12);
            this.lblEvBx.TabIndex = 26;
            this.lblEvBx.Text = "每期还本息";
            // 
            // dtpOccuDate
            // 
            this.dtpOccuDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOccuDate.Location = new System.Drawing.Point(88, 96);
            this.dtpOccuDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dtpOccuDate.Name = "dtpOccuDate";
            this.dtpOccuDate.Size = new System.Drawing.Size(132, 21);
            this.dtpOccuDate.TabIndex = 4;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(88, 60);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(330, 21);
            this.txtRemark.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(88, 9);
            this.txtName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(330, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.BorderColor = System.Drawing.Color.Silver;
            this.panMain.Controls.Add(this.cbxAccTran);
            this.panMain.Controls.Add(this.ctxtMoney);
            this.panMain.Controls.Add(this.panInOut);
            this.panMain.Controls.Add(this.ctxtRates);
            this.panMain.Controls.Add(this.lblRate);
            this.panMain.Controls.Add(this.cbxIOType);
            this.panMain.Controls.Add(label17);
            this.panMain.Controls.Add(this.cbxPerOther);
            this.panMain.Controls.Add(label16);
            this.panMain.Controls.Add(this.cbxFinance);
            this.panMain.Controls.Add(this.dtpOccuDate);
            this.panMain.Controls.Add(this.cbxMoney);
            this.panMain.Controls.Add(this.txtRemark);
            this.panMain.Controls.Add(this.txtName);
            this.panMain.Controls.Add(label7);
            this.panMain.Controls.Add(label6);
            this.panMain.Controls.Add(label5);
            this.panMain.Controls.Add(label4);
            this.panMain.Controls.Add(label3);
            this.panMain.Controls.Add(label2);
            this.panMain.Controls.Add(label1);
            this.panMain.Location = new System.Drawing.Point(7, 39);
            this.panMain.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panMain.Size = new System.Drawing.Size(439, 360);
            this.panMain.TabIndex = 0;
            // 
            // cbxAccTran
            // 
            this.cbxAccTran.DropDownHeight = 1;
            this.cbxAccTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccTran.FormattingEnabled = true;
            this.cbxAccTran.IntegralHeight = false;
            this.cbxAccTran.ItemHeight = 12;
            this.cbxAccTran.Location = new System.Drawing.Point(290, 96);
            this.cbxAccTran.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbxAccTran.MaxDropDownItems = 1;
            this.cbxAccTran.Name = "cbxAccTran";
            this.cbxAccTran.SelectedAcc = null;
            this.cbxAccTran.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccTran.Size = new System.Drawing.Size(129, 20);
            this.cbxAccTran.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cbxAccTran, "借入金额转入此账户。登记以前的债务时可不选择");
            this.cbxAccTran.SelectedChange += new System.EventHandler(this.cbxAccTran_SelectedChange);
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(290, 121);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(128, 21);
            this.ctxtMoney.TabIndex = 7;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // panInOut
            // 
            this.panInOut.Controls.Add(this.chkTally);
            this.panInOut.Controls.Add(this.chkAwake);
            this.panInOut.Controls.Add(this.panIOPer);
            this.panInOut.Controls.Add(label20);
            this.panInOut.Controls.Add(label19);
            this.panInOut.Controls.Add(label10);
            this.panInOut.Controls.Add(this.cbxAccIO);
            this.panInOut.Controls.Add(this.dtpIOFistDate);
            this.panInOut.Controls.Add(this.lblIODate);
            this.panInOut.Location = new System.Drawing.Point(8, 175);
            this.panInOut.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panInOut.Name = "panInOut";
            this.panInOut.Size = new System.Drawing.Size(422, 180);
            this.panInOut.TabIndex = 10;
            // 
            // chkTally
            // 
            this.chkTally.AutoSize = true;
            this.chkTally.Location = new System.Drawing.Point(229, 133);
            this.chkTally.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkTally.Name = "chkTally";
            this.chkTally.Size = new System.Drawing.Size(96, 16);
            this.chkTally.TabIndex = 45;
            this.chkTally.Text = "到期自动记账";
            this.chkTally.UseVisualStyleBackColor = true;
            this.chkTally.CheckedChanged += new System.EventHandler(this.chkTally_CheckedChanged);
            // 
            // chkAwake
            // 
            this.chkAwake.AutoSize = true;
            this.chkAwake.Location = new System.Drawing.Point(80, 133);
            this.chkAwake.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAwake.Name = "chkAwake";
            this.chkAwake.Size = new System.Drawing.Size(126, 16);
            this.chkAwake.TabIndex = 44;
            this.chkAwake.Text = "到期提醒(提前3天)";
            this.chkAwake.UseVisualStyleBackColor = true;
            // 
            // panIOPer
            // 
            this.panIOPer.Controls.Add(this.txtPrdMoney);
            this.panIOPer.Controls.Add(this.numSumTotal);
            this.panIOPer.Controls.Add(label11);
            this.panIOPer.Controls.Add(label12);
            this.panIOPer.Controls.Add(label13);
            this.panIOPer.Controls.Add(this.lblEvBx);
            this.panIOPer.Controls.Add(label15);
            this.panIOPer.Controls.Add(label18);
            this.panIOPer.Controls.Add(this.cbxIOCycleType);
            this.panIOPer.Controls.Add(this.numPeriod);
            this.panIOPer.Controls.Add(this.cbxPeriodType);
            this.panIOPer.Controls.Add(this.ctxtBalance);
            this.panIOPer.Controls.Add(this.numSumAlready);
            this.panIOPer.Controls.Add(this.numIOCycle);
            this.panIOPer.Location = new System.Drawing.Point(6, 49);
            this.panIOPer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panIOPer.Name = "panIOPer";
            this.panIOPer.Size = new System.Drawing.Size(408, 80);
            this.panIOPer.TabIndex = 24;
            // 
            // txtPrdMoney
            // 
            this.txtPrdMoney.Enabled = false;
            this.txtPrdMoney.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtPrdMoney.Location = new System.Drawing.Point(74, 57);
            this.txtPrdMoney.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtPrdMoney.Name = "txtPrdMoney";
            this.txtPrdMoney.Size = new System.Drawing.Size(132, 21);
            this.txtPrdMoney.TabIndex = 7;
            this.txtPrdMoney.Text = "0";
            this.txtPrdMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numSumTotal
            // 
            this.numSumTotal.Location = new System.Drawing.Point(74, 29);
            this.numSumTotal.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numSumTotal.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numSumTotal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSumTotal.Name = "numSumTotal";
            this.numSumTotal.Size = new System.Drawing.Size(132, 21);
            this.numSumTotal.TabIndex = 5;
            this.numSumTotal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSumTotal.ValueChanged += new System.EventHandler(this.numSumTotal_ValueChanged);
            // 
            // cbxIOCycleType
            // 
            this.cbxIOCycleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIOCycleType.FormattingEnabled = true;
            this.cbxIOCycleType.Items.AddRange(new object[] {
            "日",
            "月",
            "季度",
            "年"});
            this.cbxIOCycleType.Location = new System.Drawing.Point(347, 3);
            this.cbxIOCycleType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbxIOCycleType.Name = "cbxIOCycleType";
            this.cbxIOCycleType.SelectPerType = Selvetix.Tally.DataInfo.emPeriodType.Month;
            this.cbxIOCycleType.Size = new System.Drawing.Size(58, 20);
            this.cbxIOCycleType.TabIndex = 4;
            this.cbxIOCycleType.SelectedIndexChanged += new System.EventHandler(this.numPeriod_ValueChanged);
            // 
            // numPeriod
            // 
            this.numPeriod.Location = new System.Drawing.Point(74, 3);
            this.numPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numPeriod.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPeriod.Name = "numPeriod";
            this.numPeriod.Size = new System.Drawing.Size(74, 21);
            this.numPeriod.TabIndex = 1;
            this.numPeriod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPeriod.ValueChanged += new System.EventHandler(this.numPeriod_ValueChanged);
            // 
            // cbxPeriodType
            // 
            this.cbxPeriodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPeriodType.FormattingEnabled = true;
            this.cbxPeriodType.Items.AddRange(new object[] {
            "日",
            "月",
            "季度",
            "年"});
            this.cbxPeriodType.Location = new System.Drawing.Point(154, 3);
            this.cbxPeriodType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbxPeriodType.Name = "cbxPeriodType";
            this.cbxPeriodType.SelectPerType = Selvetix.Tally.DataInfo.emPeriodType.Year;
            this.cbxPeriodType.Size = new System.Drawing.Size(53, 20);
            this.cbxPeriodType.TabIndex = 2;
            this.cbxPeriodType.SelectedIndexChanged += new System.EventHandler(this.numPeriod_ValueChanged);
            // 
            // ctxtBalance
            // 
            this.ctxtBalance.Location = new System.Drawing.Point(276, 57);
            this.ctxtBalance.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtBalance.Name = "ctxtBalance";
            this.ctxtBalance.NullSet0 = false;
            this.ctxtBalance.NumText = "";
            this.ctxtBalance.Size = new System.Drawing.Size(128, 21);
            this.ctxtBalance.TabIndex = 8;
            // 
            // numSumAlready
            // 
            this.numSumAlready.Location = new System.Drawing.Point(276, 29);
            this.numSumAlready.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numSumAlready.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numSumAlready.Name = "numSumAlready";
            this.numSumAlready.Size = new System.Drawing.Size(129, 21);
            this.numSumAlready.TabIndex = 6;
            this.numSumAlready.ValueChanged += new System.EventHandler(this.numSumTotal_ValueChanged);
            // 
            // numIOCycle
            // 
            this.numIOCycle.Location = new System.Drawing.Point(276, 3);
            this.numIOCycle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numIOCycle.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numIOCycle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numIOCycle.Name = "numIOCycle";
            this.numIOCycle.Size = new System.Drawing.Size(65, 21);
            this.numIOCycle.TabIndex = 3;
            this.numIOCycle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numIOCycle.ValueChanged += new System.EventHandler(this.numPeriod_ValueChanged);
            // 
            // cbxAccIO
            // 
            this.cbxAccIO.DropDownHeight = 1;
            this.cbxAccIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccIO.Enabled = false;
            this.cbxAccIO.FormattingEnabled = true;
            this.cbxAccIO.IntegralHeight = false;
            this.cbxAccIO.ItemHeight = 12;
            this.cbxAccIO.Location = new System.Drawing.Point(80, 155);
            this.cbxAccIO.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbxAccIO.MaxDropDownItems = 1;
            this.cbxAccIO.Name = "cbxAccIO";
            this.cbxAccIO.SelectedAcc = null;
            this.cbxAccIO.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccIO.Size = new System.Drawing.Size(250, 20);
            this.cbxAccIO.TabIndex = 11;
            this.toolTip1.SetToolTip(this.cbxAccIO, "选择到期自动记账时，到期将从此账户扣款偿还债务。");
            // 
            // dtpIOFistDate
            // 
            this.dtpIOFistDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIOFistDate.Location = new System.Drawing.Point(80, 25);
            this.dtpIOFistDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dtpIOFistDate.Name = "dtpIOFistDate";
            this.dtpIOFistDate.Size = new System.Drawing.Size(132, 21);
            this.dtpIOFistDate.TabIndex = 0;
            // 
            // ctxtRates
            // 
            this.ctxtRates.Location = new System.Drawing.Point(290, 148);
            this.ctxtRates.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtRates.Name = "ctxtRates";
            this.ctxtRates.NullSet0 = true;
            this.ctxtRates.NumText = "0";
            this.ctxtRates.Size = new System.Drawing.Size(128, 21);
            this.ctxtRates.TabIndex = 9;
            this.ctxtRates.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // cbxIOType
            // 
            this.cbxIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIOType.FormattingEnabled = true;
            this.cbxIOType.Items.AddRange(new object[] {
            "不定",
            "一次性",
            "等额本息",
            "等额本金"});
            this.cbxIOType.Location = new System.Drawing.Point(88, 148);
            this.cbxIOType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbxIOType.Name = "cbxIOType";
            this.cbxIOType.Size = new System.Drawing.Size(132, 20);
            this.cbxIOType.TabIndex = 8;
            this.toolTip1.SetToolTip(this.cbxIOType, "等额本息：每期以相同的金额偿还/收回本息\r\n等额本金：每期等额偿还/收回本金，利息随本金递减");
            this.cbxIOType.SelectedIndexChanged += new System.EventHandler(this.cbxIOType_SelectedIndexChanged);
            // 
            // cbxPerOther
            // 
            this.cbxPerOther.DropDownHeight = 350;
            this.cbxPerOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPerOther.FormattingEnabled = true;
            this.cbxPerOther.IntegralHeight = false;
            this.cbxPerOther.Location = new System.Drawing.Point(284, 35);
            this.cbxPerOther.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbxPerOther.MaxDropDownItems = 20;
            this.cbxPerOther.Name = "cbxPerOther";
            this.cbxPerOther.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.PerOrg;
            this.cbxPerOther.Size = new System.Drawing.Size(135, 20);
            this.cbxPerOther.TabIndex = 2;
            this.cbxPerOther.SelectedChange += new System.EventHandler(this.cbxOrg_SelectedChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(88, 35);
            this.cbxFinance.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new System.Drawing.Size(131, 20);
            this.cbxFinance.TabIndex = 1;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(88, 123);
            this.cbxMoney.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(132, 20);
            this.cbxMoney.TabIndex = 6;
            this.cbxMoney.SelectedChange += new System.EventHandler(this.cbxMoney_SelectedChange);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(452, 41);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 1;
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
            this.btnCancel.Location = new System.Drawing.Point(452, 80);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 2;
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
            this.btnHelp.Location = new System.Drawing.Point(452, 119);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Visible = false;
            // 
            // FrmAddDebt
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(535, 408);
            this.Controls.Add(this.panMain);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddDebt";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " 添加债务";
            this.Load += new System.EventHandler(this.FrmAddLend_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panInOut.ResumeLayout(false);
            this.panInOut.PerformLayout();
            this.panIOPer.ResumeLayout(false);
            this.panIOPer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSumTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSumAlready)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIOCycle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxFinance;
        private System.Windows.Forms.DateTimePicker dtpOccuDate;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney cbxMoney;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtName;
        private Selvetix.Comm.WinControlComm.PanelBorder panMain;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.Label lblRemark;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxPerOther;
        private System.Windows.Forms.Panel panInOut;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numSumAlready;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numSumTotal;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numIOCycle;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtBalance;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numPeriod;
        private System.Windows.Forms.DateTimePicker dtpIOFistDate;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtRates;
        private System.Windows.Forms.ComboBox cbxIOType;
        private Selvetix.Tally.WinUI.Module.ComboBoxPeriodType cbxIOCycleType;
        private Selvetix.Tally.WinUI.Module.ComboBoxPeriodType cbxPeriodType;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private ComboBoxAcc cbxAccTran;
        private ComboBoxAcc cbxAccIO;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtPrdMoney;
        private System.Windows.Forms.Label lblEvBx;
        private System.Windows.Forms.Label lblIODate;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.Panel panIOPer;
        private System.Windows.Forms.CheckBox chkTally;
        private System.Windows.Forms.CheckBox chkAwake;
    }
}
