namespace Selvetix.Tally.WinUI.Acc
{
    partial class FrmAddDepositFixed
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wzdMain = new Selvetix.Comm.WinControlComm.Wizard.Wizard();
            this.wzpDhLb = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.gbxDhLbTry = new System.Windows.Forms.GroupBox();
            this.ctxtDhLbTax = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.txtDhLbBx = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtDhLbRate = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.numDhLbPeroid = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.cbxDhLbPeroidType = new System.Windows.Forms.ComboBox();
            this.ctxtDhLbMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.dtpDhLbStart = new System.Windows.Forms.DateTimePicker();
            this.cbxAccDhLbTran = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.wzpJyCx = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.txtJyCxMoney = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.chkJyCxAutoDe = new System.Windows.Forms.CheckBox();
            this.numJyCxYj = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.numJyCxPeroid = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.txtJyCxBx = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtJyCxRate = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.dtpJyCxStart = new System.Windows.Forms.DateTimePicker();
            this.ctxtJyCxMonthMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccJyCxTran = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.cbxAccJyCxTranOpen = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.wzpTzCk = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.ctxtTzCkRate = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxTzCkPeroid = new System.Windows.Forms.ComboBox();
            this.ctxtTzCkMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.dtpTzCkStart = new System.Windows.Forms.DateTimePicker();
            this.cbxAccTzCkTran = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.wzpCbQx = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.numCbQxFreq = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.txtCbQxEachMoney = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtCbQxTax = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.txtCbQxYq = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtCbQxMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.chkCbQxAutoDe = new System.Windows.Forms.CheckBox();
            this.numCbQxYq = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.numCbQxPeroid = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.txtCbQxLxCount = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtCbQxRate = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.dtpCbQxStart = new System.Windows.Forms.DateTimePicker();
            this.cbxAccCbQxTran = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.cbxAccCbQxTranOpen = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.wzpConfirm = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.txtComfirm = new System.Windows.Forms.TextBox();
            this.wzpLcZq = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.ctxtLcZqTax = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.txtLcZqMoney = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.chkLcZqAutoDe = new System.Windows.Forms.CheckBox();
            this.numLcZqYjSum = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.numLcZqPeroid = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.txtLcZqBx = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtLcZqRate = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.dtpLcZqStart = new System.Windows.Forms.DateTimePicker();
            this.ctxtLcZqMonthMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccLcZqTran = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.cbxAccLcZqTranOpen = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.wzpZcLq = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.cbxZcLqZqFreq = new System.Windows.Forms.ComboBox();
            this.txtZcLqEachMoney = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtZcLqTax = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.txtZcLqYe = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtZcLqMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.chkZcLqAutoDe = new System.Windows.Forms.CheckBox();
            this.numZcLqYq = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.numZcLqPeroid = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.txtZcLqRate = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.ctxtZcLqRate = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.dtpZcLqStart = new System.Windows.Forms.DateTimePicker();
            this.cbxAccZcLqTran = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.cbxAccZcLqTranOpen = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.wzpZcZq = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.ctxtZcZqTax = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.numZcZqPeroid = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.txtZcZqSumBx = new Selvetix.Comm.WinControlComm.TextBoxNum();
            this.chkZcZqAutoDe = new System.Windows.Forms.CheckBox();
            this.ctxtZcZqRate = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxZcZqPeroidType = new System.Windows.Forms.ComboBox();
            this.dtpZcZqBegintDate = new System.Windows.Forms.DateTimePicker();
            this.ctxtZcZqMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxZcZqAccTran = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.wzpMain = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.cbxMoreAccCard = new Selvetix.Tally.WinUI.Acc.ComboBoxMoreAccCard();
            this.lblMsgMain = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtNO = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
            this.cbxOrg = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.wzpSelect = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.rbtnTzCk = new System.Windows.Forms.RadioButton();
            this.rbtnJyCx = new System.Windows.Forms.RadioButton();
            this.rbtnLcZq = new System.Windows.Forms.RadioButton();
            this.rbtnCbQx = new System.Windows.Forms.RadioButton();
            this.rbtnZcLq = new System.Windows.Forms.RadioButton();
            this.rbtnDhLb = new System.Windows.Forms.RadioButton();
            this.lblSelectRemark = new System.Windows.Forms.Label();
            this.rbtnZcZq = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.PictureBox pictureBox2;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.PictureBox pictureBox3;
            System.Windows.Forms.PictureBox pictureBox4;
            System.Windows.Forms.PictureBox pictureBox5;
            System.Windows.Forms.PictureBox pictureBox6;
            System.Windows.Forms.PictureBox pictureBox7;
            System.Windows.Forms.PictureBox pictureBox8;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.PictureBox pictureBox9;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.PictureBox pictureBox10;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label lblDeDate;
            System.Windows.Forms.Label lblDeMoney;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.Label label30;
            System.Windows.Forms.Label label31;
            System.Windows.Forms.Label label32;
            System.Windows.Forms.Label label35;
            System.Windows.Forms.Label label36;
            System.Windows.Forms.Label label37;
            System.Windows.Forms.ComboBox comboBox1;
            System.Windows.Forms.Label label38;
            System.Windows.Forms.Label label39;
            System.Windows.Forms.Label label40;
            System.Windows.Forms.Label label41;
            System.Windows.Forms.Label label42;
            System.Windows.Forms.Label label43;
            System.Windows.Forms.Label label44;
            System.Windows.Forms.Label label46;
            System.Windows.Forms.Label label47;
            System.Windows.Forms.Label label48;
            System.Windows.Forms.ComboBox comboBox2;
            System.Windows.Forms.Label label49;
            System.Windows.Forms.Label label50;
            System.Windows.Forms.Label label51;
            System.Windows.Forms.Label label52;
            System.Windows.Forms.Label label53;
            System.Windows.Forms.Label label54;
            System.Windows.Forms.Label label55;
            System.Windows.Forms.Label label33;
            System.Windows.Forms.Label label34;
            System.Windows.Forms.Label label45;
            System.Windows.Forms.Label label56;
            System.Windows.Forms.Label label57;
            System.Windows.Forms.Label label58;
            System.Windows.Forms.Label label59;
            System.Windows.Forms.Label label60;
            System.Windows.Forms.Label label61;
            System.Windows.Forms.Label label62;
            System.Windows.Forms.Label label64;
            System.Windows.Forms.Label label65;
            System.Windows.Forms.Label label66;
            System.Windows.Forms.Label label67;
            System.Windows.Forms.Label label68;
            System.Windows.Forms.Label label69;
            System.Windows.Forms.ComboBox comboBox3;
            System.Windows.Forms.Label label70;
            System.Windows.Forms.Label label71;
            System.Windows.Forms.Label label72;
            System.Windows.Forms.Label label63;
            System.Windows.Forms.Label label73;
            System.Windows.Forms.Label label74;
            System.Windows.Forms.Label label75;
            System.Windows.Forms.Label label76;
            System.Windows.Forms.Label label77;
            System.Windows.Forms.Label label78;
            System.Windows.Forms.Label label79;
            System.Windows.Forms.Label label80;
            System.Windows.Forms.Label label81;
            System.Windows.Forms.Label label82;
            System.Windows.Forms.Label label83;
            System.Windows.Forms.Label label84;
            System.Windows.Forms.Label label85;
            System.Windows.Forms.Label label86;
            System.Windows.Forms.Label label87;
            System.Windows.Forms.Label label88;
            System.Windows.Forms.ComboBox comboBox5;
            System.Windows.Forms.Label label89;
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            label8 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            lblDeDate = new System.Windows.Forms.Label();
            lblDeMoney = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label38 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            comboBox2 = new System.Windows.Forms.ComboBox();
            label49 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            comboBox3 = new System.Windows.Forms.ComboBox();
            label70 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label79 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            label81 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            label84 = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            label86 = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            comboBox5 = new System.Windows.Forms.ComboBox();
            label89 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox10)).BeginInit();
            this.wzdMain.SuspendLayout();
            this.wzpDhLb.SuspendLayout();
            this.gbxDhLbTry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDhLbPeroid)).BeginInit();
            this.wzpJyCx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numJyCxYj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJyCxPeroid)).BeginInit();
            this.wzpTzCk.SuspendLayout();
            this.wzpCbQx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCbQxFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCbQxYq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCbQxPeroid)).BeginInit();
            this.wzpConfirm.SuspendLayout();
            this.wzpLcZq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLcZqYjSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLcZqPeroid)).BeginInit();
            this.wzpZcLq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZcLqYq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZcLqPeroid)).BeginInit();
            this.wzpZcZq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZcZqPeroid)).BeginInit();
            this.wzpMain.SuspendLayout();
            this.wzpSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(110, 251);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox2.Location = new System.Drawing.Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(110, 251);
            pictureBox2.TabIndex = 1;
            pictureBox2.TabStop = false;
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.DarkGray;
            label8.Location = new System.Drawing.Point(172, 16);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(315, 1);
            label8.TabIndex = 27;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(149, 155);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(55, 14);
            label5.TabIndex = 25;
            label5.Text = "简要说明";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(149, 52);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(55, 14);
            label4.TabIndex = 24;
            label4.Text = "账户名称";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(149, 130);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(39, 14);
            label3.TabIndex = 23;
            label3.Text = "帐  号";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(149, 104);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 14);
            label2.TabIndex = 21;
            label2.Text = "开户机构";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(116, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(55, 14);
            label1.TabIndex = 19;
            label1.Text = "基本信息";
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.DarkGray;
            label7.Location = new System.Drawing.Point(221, 16);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(270, 1);
            label7.TabIndex = 29;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(116, 9);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(103, 14);
            label9.TabIndex = 28;
            label9.Text = "选择定期存款类型";
            // 
            // pictureBox3
            // 
            pictureBox3.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox3.Location = new System.Drawing.Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(110, 251);
            pictureBox3.TabIndex = 2;
            pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            pictureBox4.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox4.Location = new System.Drawing.Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(110, 251);
            pictureBox4.TabIndex = 2;
            pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            pictureBox5.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox5.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox5.Location = new System.Drawing.Point(0, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(110, 251);
            pictureBox5.TabIndex = 2;
            pictureBox5.TabStop = false;
            // 
            // pictureBox6
            // 
            pictureBox6.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox6.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox6.Location = new System.Drawing.Point(0, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(110, 251);
            pictureBox6.TabIndex = 2;
            pictureBox6.TabStop = false;
            // 
            // pictureBox7
            // 
            pictureBox7.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox7.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox7.Location = new System.Drawing.Point(0, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(110, 251);
            pictureBox7.TabIndex = 2;
            pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            pictureBox8.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox8.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox8.Location = new System.Drawing.Point(0, 0);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(110, 251);
            pictureBox8.TabIndex = 2;
            pictureBox8.TabStop = false;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.DarkGray;
            label11.Location = new System.Drawing.Point(176, 16);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(315, 1);
            label11.TabIndex = 29;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(120, 9);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(55, 14);
            label12.TabIndex = 28;
            label12.Text = "整存整取";
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.DarkGray;
            label13.Location = new System.Drawing.Point(176, 16);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(315, 1);
            label13.TabIndex = 29;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(120, 9);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(55, 14);
            label14.TabIndex = 28;
            label14.Text = "零存整取";
            // 
            // label15
            // 
            label15.BackColor = System.Drawing.Color.DarkGray;
            label15.Location = new System.Drawing.Point(179, 16);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(315, 1);
            label15.TabIndex = 29;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(123, 9);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(55, 14);
            label16.TabIndex = 28;
            label16.Text = "定活两便";
            // 
            // label17
            // 
            label17.BackColor = System.Drawing.Color.DarkGray;
            label17.Location = new System.Drawing.Point(179, 15);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(315, 1);
            label17.TabIndex = 31;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(123, 8);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(55, 14);
            label18.TabIndex = 30;
            label18.Text = "教育储蓄";
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.DarkGray;
            label19.Location = new System.Drawing.Point(178, 14);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(315, 1);
            label19.TabIndex = 31;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(122, 7);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(55, 14);
            label20.TabIndex = 30;
            label20.Text = "通知存款";
            // 
            // label21
            // 
            label21.BackColor = System.Drawing.Color.DarkGray;
            label21.Location = new System.Drawing.Point(320, 14);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(170, 1);
            label21.TabIndex = 31;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(122, 7);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(195, 14);
            label22.TabIndex = 30;
            label22.Text = "请查对以下账户信息后，点击 完成 ";
            // 
            // pictureBox9
            // 
            pictureBox9.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox9.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox9.Location = new System.Drawing.Point(0, 0);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(110, 251);
            pictureBox9.TabIndex = 3;
            pictureBox9.TabStop = false;
            // 
            // label23
            // 
            label23.BackColor = System.Drawing.Color.DarkGray;
            label23.Location = new System.Drawing.Point(180, 16);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(315, 1);
            label23.TabIndex = 31;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(124, 9);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(55, 14);
            label24.TabIndex = 30;
            label24.Text = "整存零取";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(149, 79);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(43, 14);
            label10.TabIndex = 32;
            label10.Text = "所有者";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(324, 78);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(31, 14);
            label25.TabIndex = 29;
            label25.Text = "币种";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(149, 189);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(67, 14);
            label26.TabIndex = 34;
            label26.Text = "加入多户卡";
            // 
            // pictureBox10
            // 
            pictureBox10.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.w130;
            pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox10.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox10.Location = new System.Drawing.Point(0, 0);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(110, 251);
            pictureBox10.TabIndex = 3;
            pictureBox10.TabStop = false;
            // 
            // label27
            // 
            label27.BackColor = System.Drawing.Color.DarkGray;
            label27.Location = new System.Drawing.Point(176, 15);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(315, 1);
            label27.TabIndex = 33;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(120, 8);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(55, 14);
            label28.TabIndex = 32;
            label28.Text = "存本取息";
            // 
            // lblDeDate
            // 
            lblDeDate.AutoSize = true;
            lblDeDate.Location = new System.Drawing.Point(314, 62);
            lblDeDate.Name = "lblDeDate";
            lblDeDate.Size = new System.Drawing.Size(55, 14);
            lblDeDate.TabIndex = 32;
            lblDeDate.Text = "开户日期";
            // 
            // lblDeMoney
            // 
            lblDeMoney.AutoSize = true;
            lblDeMoney.Location = new System.Drawing.Point(138, 62);
            lblDeMoney.Name = "lblDeMoney";
            lblDeMoney.Size = new System.Drawing.Size(55, 14);
            lblDeMoney.TabIndex = 30;
            lblDeMoney.Text = "存款金额";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(138, 89);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(31, 14);
            label29.TabIndex = 41;
            label29.Text = "存期";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(314, 88);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(65, 14);
            label30.TabIndex = 44;
            label30.Text = "年利率(%)";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(138, 116);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(55, 14);
            label31.TabIndex = 48;
            label31.Text = "到期本息";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(138, 153);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(55, 14);
            label32.TabIndex = 51;
            label32.Text = "资金来源";
            this.toolTip1.SetToolTip(label32, "从此账户转出存款金额，整理以前账户时可不选择");
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(133, 180);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(79, 14);
            label35.TabIndex = 69;
            label35.Text = "开户资金来源";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(307, 113);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(55, 14);
            label36.TabIndex = 68;
            label36.Text = "到期利息";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(307, 61);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(65, 14);
            label37.TabIndex = 67;
            label37.Text = "年利率(%)";
            // 
            // comboBox1
            // 
            comboBox1.Enabled = false;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(438, 32);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(40, 22);
            comboBox1.TabIndex = 58;
            comboBox1.Text = "年";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(307, 36);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(31, 14);
            label38.TabIndex = 66;
            label38.Text = "存期";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(133, 35);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(55, 14);
            label39.TabIndex = 65;
            label39.Text = "开户日期";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(133, 88);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(55, 14);
            label40.TabIndex = 64;
            label40.Text = "支取频率";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(133, 114);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(55, 14);
            label41.TabIndex = 71;
            label41.Text = "已取期数";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(133, 203);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(79, 14);
            label42.TabIndex = 74;
            label42.Text = "后期转存账户";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(132, 187);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(79, 14);
            label43.TabIndex = 95;
            label43.Text = "后期转存账户";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(132, 85);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(55, 14);
            label44.TabIndex = 92;
            label44.Text = "已交期数";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(132, 159);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(79, 14);
            label46.TabIndex = 90;
            label46.Text = "开户资金来源";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(304, 111);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(55, 14);
            label47.TabIndex = 89;
            label47.Text = "到期本息";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(304, 59);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(65, 14);
            label48.TabIndex = 88;
            label48.Text = "年利率(%)";
            // 
            // comboBox2
            // 
            comboBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            comboBox2.Enabled = false;
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new System.Drawing.Point(437, 30);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(40, 22);
            comboBox2.TabIndex = 79;
            comboBox2.Text = "年";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(304, 34);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(31, 14);
            label49.TabIndex = 87;
            label49.Text = "存期";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(132, 33);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(55, 14);
            label50.TabIndex = 86;
            label50.Text = "开户日期";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(132, 60);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(55, 14);
            label51.TabIndex = 85;
            label51.Text = "月存金额";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(132, 111);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(55, 14);
            label52.TabIndex = 97;
            label52.Text = "已交金额";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(133, 61);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(55, 14);
            label53.TabIndex = 77;
            label53.Text = "开户金额";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(307, 140);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(55, 14);
            label54.TabIndex = 79;
            label54.Text = "当前余额";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(314, 116);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(77, 14);
            label55.TabIndex = 55;
            label55.Text = "利息税率(%)";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(307, 88);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(77, 14);
            label33.TabIndex = 80;
            label33.Text = "利息税率(%)";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(304, 85);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(77, 14);
            label34.TabIndex = 98;
            label34.Text = "利息税率(%)";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(133, 141);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(55, 14);
            label45.TabIndex = 82;
            label45.Text = "每期取款";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(133, 47);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(55, 14);
            label56.TabIndex = 88;
            label56.Text = "开户日期";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(322, 47);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(55, 14);
            label57.TabIndex = 90;
            label57.Text = "开户金额";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(10, 34);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(31, 14);
            label58.TabIndex = 46;
            label58.Text = "存期";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(198, 34);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(65, 14);
            label59.TabIndex = 90;
            label59.Text = "年利率(%)";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(186, 61);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(77, 14);
            label60.TabIndex = 102;
            label60.Text = "利息税率(%)";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(10, 62);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(55, 14);
            label61.TabIndex = 101;
            label61.Text = "到期本息";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(131, 74);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(79, 14);
            label62.TabIndex = 94;
            label62.Text = "开户资金来源";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(135, 109);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(55, 14);
            label64.TabIndex = 119;
            label64.Text = "已交金额";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(135, 185);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(79, 14);
            label65.TabIndex = 118;
            label65.Text = "后期转存账户";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(135, 83);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(55, 14);
            label66.TabIndex = 117;
            label66.Text = "已交期数";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(135, 157);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(79, 14);
            label67.TabIndex = 116;
            label67.Text = "开户资金来源";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new System.Drawing.Point(307, 109);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(55, 14);
            label68.TabIndex = 115;
            label68.Text = "到期本息";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(307, 57);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(65, 14);
            label69.TabIndex = 114;
            label69.Text = "年利率(%)";
            // 
            // comboBox3
            // 
            comboBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            comboBox3.Enabled = false;
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new System.Drawing.Point(440, 28);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(40, 22);
            comboBox3.TabIndex = 110;
            comboBox3.Text = "年";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(307, 32);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(31, 14);
            label70.TabIndex = 113;
            label70.Text = "存期";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(135, 31);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(55, 14);
            label71.TabIndex = 112;
            label71.Text = "开户日期";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(135, 58);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(55, 14);
            label72.TabIndex = 111;
            label72.Text = "月存金额";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(143, 48);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(55, 14);
            label63.TabIndex = 114;
            label63.Text = "开户日期";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(143, 76);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(55, 14);
            label73.TabIndex = 116;
            label73.Text = "开户金额";
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(315, 47);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(55, 14);
            label74.TabIndex = 117;
            label74.Text = "存款方式";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(315, 76);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(65, 14);
            label75.TabIndex = 120;
            label75.Text = "年利率(%)";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(143, 144);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(79, 14);
            label76.TabIndex = 122;
            label76.Text = "开户资金来源";
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new System.Drawing.Point(136, 137);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(55, 14);
            label77.TabIndex = 107;
            label77.Text = "每期取息";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new System.Drawing.Point(310, 86);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(77, 14);
            label78.TabIndex = 106;
            label78.Text = "利息税率(%)";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(310, 138);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(55, 14);
            label79.TabIndex = 105;
            label79.Text = "已取金额";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(136, 59);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(55, 14);
            label80.TabIndex = 103;
            label80.Text = "开户金额";
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new System.Drawing.Point(136, 201);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(79, 14);
            label81.TabIndex = 102;
            label81.Text = "后期转存账户";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new System.Drawing.Point(136, 112);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(55, 14);
            label82.TabIndex = 101;
            label82.Text = "已取期数";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new System.Drawing.Point(136, 178);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(79, 14);
            label83.TabIndex = 100;
            label83.Text = "开户资金来源";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new System.Drawing.Point(310, 111);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(55, 14);
            label84.TabIndex = 99;
            label84.Text = "利息总额";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(310, 59);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(65, 14);
            label85.TabIndex = 98;
            label85.Text = "年利率(%)";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(310, 34);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(31, 14);
            label86.TabIndex = 97;
            label86.Text = "存期";
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new System.Drawing.Point(136, 33);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(55, 14);
            label87.TabIndex = 96;
            label87.Text = "开户日期";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new System.Drawing.Point(136, 86);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(55, 14);
            label88.TabIndex = 95;
            label88.Text = "支取频率";
            // 
            // comboBox5
            // 
            comboBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            comboBox5.Enabled = false;
            comboBox5.FormattingEnabled = true;
            comboBox5.Location = new System.Drawing.Point(442, 30);
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new System.Drawing.Size(40, 22);
            comboBox5.TabIndex = 111;
            comboBox5.Text = "年";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(265, 85);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(19, 14);
            label89.TabIndex = 113;
            label89.Text = "月";
            // 
            // wzdMain
            // 
            this.wzdMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.wzdMain.BackText = "上一步";
            this.wzdMain.CancelText = "取 消";
            this.wzdMain.Controls.Add(this.wzpMain);
            this.wzdMain.Controls.Add(this.wzpSelect);
            this.wzdMain.Controls.Add(this.wzpConfirm);
            this.wzdMain.Controls.Add(this.wzpCbQx);
            this.wzdMain.Controls.Add(this.wzpTzCk);
            this.wzdMain.Controls.Add(this.wzpJyCx);
            this.wzdMain.Controls.Add(this.wzpDhLb);
            this.wzdMain.Controls.Add(this.wzpLcZq);
            this.wzdMain.Controls.Add(this.wzpZcLq);
            this.wzdMain.Controls.Add(this.wzpZcZq);
            this.wzdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzdMain.FinishText = "完 成";
            this.wzdMain.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.wzdMain.HelpText = " 帮 助";
            this.wzdMain.HelpVisible = true;
            this.wzdMain.Location = new System.Drawing.Point(0, 0);
            this.wzdMain.Name = "wzdMain";
            this.wzdMain.NextText = "下一步";
            this.wzdMain.Pages.AddRange(new Selvetix.Comm.WinControlComm.Wizard.WizardPage[] {
            this.wzpSelect,
            this.wzpMain,
            this.wzpZcZq,
            this.wzpZcLq,
            this.wzpLcZq,
            this.wzpDhLb,
            this.wzpJyCx,
            this.wzpTzCk,
            this.wzpCbQx,
            this.wzpConfirm});
            this.wzdMain.Size = new System.Drawing.Size(504, 293);
            this.wzdMain.TabIndex = 0;
            this.wzdMain.HelpClick += new System.EventHandler(this.wzdMain_HelpClick);
            this.wzdMain.Finish += new System.EventHandler(this.wzdMain_Finish);
            // 
            // wzpDhLb
            // 
            this.wzpDhLb.Controls.Add(label62);
            this.wzpDhLb.Controls.Add(this.gbxDhLbTry);
            this.wzpDhLb.Controls.Add(label57);
            this.wzpDhLb.Controls.Add(this.ctxtDhLbMoney);
            this.wzpDhLb.Controls.Add(this.dtpDhLbStart);
            this.wzpDhLb.Controls.Add(label56);
            this.wzpDhLb.Controls.Add(label15);
            this.wzpDhLb.Controls.Add(label16);
            this.wzpDhLb.Controls.Add(pictureBox6);
            this.wzpDhLb.Controls.Add(this.cbxAccDhLbTran);
            this.wzpDhLb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpDhLb.IsFinishPage = false;
            this.wzpDhLb.Location = new System.Drawing.Point(0, 0);
            this.wzpDhLb.Name = "wzpDhLb";
            this.wzpDhLb.Size = new System.Drawing.Size(504, 251);
            this.wzpDhLb.TabIndex = 0;
            this.wzpDhLb.CloseFromBack += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzp_CloseFromBack);
            this.wzpDhLb.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpDhLb_CloseFromNext);
            this.wzpDhLb.ShowFromNext += new System.EventHandler(this.wzpDhLb_ShowFromNext);
            // 
            // gbxDhLbTry
            // 
            this.gbxDhLbTry.Controls.Add(this.ctxtDhLbTax);
            this.gbxDhLbTry.Controls.Add(label60);
            this.gbxDhLbTry.Controls.Add(label61);
            this.gbxDhLbTry.Controls.Add(this.txtDhLbBx);
            this.gbxDhLbTry.Controls.Add(this.ctxtDhLbRate);
            this.gbxDhLbTry.Controls.Add(label59);
            this.gbxDhLbTry.Controls.Add(this.numDhLbPeroid);
            this.gbxDhLbTry.Controls.Add(this.cbxDhLbPeroidType);
            this.gbxDhLbTry.Controls.Add(label58);
            this.gbxDhLbTry.Location = new System.Drawing.Point(133, 122);
            this.gbxDhLbTry.Name = "gbxDhLbTry";
            this.gbxDhLbTry.Size = new System.Drawing.Size(353, 99);
            this.gbxDhLbTry.TabIndex = 92;
            this.gbxDhLbTry.TabStop = false;
            this.gbxDhLbTry.Text = "试算利息（不保存）";
            // 
            // ctxtDhLbTax
            // 
            this.ctxtDhLbTax.Location = new System.Drawing.Point(263, 57);
            this.ctxtDhLbTax.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtDhLbTax.Name = "ctxtDhLbTax";
            this.ctxtDhLbTax.NullSet0 = true;
            this.ctxtDhLbTax.NumText = "0";
            this.ctxtDhLbTax.Size = new System.Drawing.Size(69, 21);
            this.ctxtDhLbTax.TabIndex = 3;
            this.ctxtDhLbTax.ValueChanged += new System.EventHandler(this.ctxtDhLbMoney_ValueChanged);
            // 
            // txtDhLbBx
            // 
            this.txtDhLbBx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDhLbBx.ForeColor = System.Drawing.Color.Green;
            this.txtDhLbBx.Location = new System.Drawing.Point(71, 59);
            this.txtDhLbBx.Name = "txtDhLbBx";
            this.txtDhLbBx.NullSet0 = false;
            this.txtDhLbBx.ReadOnly = true;
            this.txtDhLbBx.Size = new System.Drawing.Size(91, 22);
            this.txtDhLbBx.TabIndex = 100;
            this.txtDhLbBx.TabStop = false;
            this.txtDhLbBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtDhLbRate
            // 
            this.ctxtDhLbRate.Location = new System.Drawing.Point(263, 30);
            this.ctxtDhLbRate.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtDhLbRate.Name = "ctxtDhLbRate";
            this.ctxtDhLbRate.NullSet0 = true;
            this.ctxtDhLbRate.NumText = "0";
            this.ctxtDhLbRate.Size = new System.Drawing.Size(69, 21);
            this.ctxtDhLbRate.TabIndex = 2;
            this.ctxtDhLbRate.ValueChanged += new System.EventHandler(this.ctxtDhLbMoney_ValueChanged);
            // 
            // numDhLbPeroid
            // 
            this.numDhLbPeroid.Location = new System.Drawing.Point(71, 32);
            this.numDhLbPeroid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDhLbPeroid.Name = "numDhLbPeroid";
            this.numDhLbPeroid.Size = new System.Drawing.Size(51, 22);
            this.numDhLbPeroid.TabIndex = 0;
            this.numDhLbPeroid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDhLbPeroid.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDhLbPeroid.ValueChanged += new System.EventHandler(this.DhLb_GetRate_ValueChanged);
            // 
            // cbxDhLbPeroidType
            // 
            this.cbxDhLbPeroidType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDhLbPeroidType.FormattingEnabled = true;
            this.cbxDhLbPeroidType.Items.AddRange(new object[] {
            "年",
            "月"});
            this.cbxDhLbPeroidType.Location = new System.Drawing.Point(122, 32);
            this.cbxDhLbPeroidType.Name = "cbxDhLbPeroidType";
            this.cbxDhLbPeroidType.Size = new System.Drawing.Size(40, 22);
            this.cbxDhLbPeroidType.TabIndex = 1;
            this.cbxDhLbPeroidType.SelectedIndexChanged += new System.EventHandler(this.DhLb_GetRate_ValueChanged);
            // 
            // ctxtDhLbMoney
            // 
            this.ctxtDhLbMoney.Location = new System.Drawing.Point(381, 44);
            this.ctxtDhLbMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtDhLbMoney.Name = "ctxtDhLbMoney";
            this.ctxtDhLbMoney.NullSet0 = false;
            this.ctxtDhLbMoney.NumText = "";
            this.ctxtDhLbMoney.Size = new System.Drawing.Size(86, 21);
            this.ctxtDhLbMoney.TabIndex = 0;
            this.ctxtDhLbMoney.ValueChanged += new System.EventHandler(this.ctxtDhLbMoney_ValueChanged);
            // 
            // dtpDhLbStart
            // 
            this.dtpDhLbStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDhLbStart.Location = new System.Drawing.Point(193, 44);
            this.dtpDhLbStart.Name = "dtpDhLbStart";
            this.dtpDhLbStart.Size = new System.Drawing.Size(86, 22);
            this.dtpDhLbStart.TabIndex = 1;
            // 
            // cbxAccDhLbTran
            // 
            this.cbxAccDhLbTran.DropDownHeight = 1;
            this.cbxAccDhLbTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccDhLbTran.FormattingEnabled = true;
            this.cbxAccDhLbTran.IntegralHeight = false;
            this.cbxAccDhLbTran.ItemHeight = 14;
            this.cbxAccDhLbTran.Location = new System.Drawing.Point(233, 71);
            this.cbxAccDhLbTran.MaxDropDownItems = 1;
            this.cbxAccDhLbTran.Name = "cbxAccDhLbTran";
            this.cbxAccDhLbTran.SelectedAcc = null;
            this.cbxAccDhLbTran.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccDhLbTran.Size = new System.Drawing.Size(234, 22);
            this.cbxAccDhLbTran.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cbxAccDhLbTran, "由此账户转出开户金额，登记以前的存款可不选择");
            this.cbxAccDhLbTran.SelectedChange += new System.EventHandler(this.cbxAccDhLbTran_SelectedChange);
            // 
            // wzpJyCx
            // 
            this.wzpJyCx.Controls.Add(this.txtJyCxMoney);
            this.wzpJyCx.Controls.Add(label64);
            this.wzpJyCx.Controls.Add(label65);
            this.wzpJyCx.Controls.Add(this.chkJyCxAutoDe);
            this.wzpJyCx.Controls.Add(this.numJyCxYj);
            this.wzpJyCx.Controls.Add(label66);
            this.wzpJyCx.Controls.Add(this.numJyCxPeroid);
            this.wzpJyCx.Controls.Add(label67);
            this.wzpJyCx.Controls.Add(label68);
            this.wzpJyCx.Controls.Add(this.txtJyCxBx);
            this.wzpJyCx.Controls.Add(this.ctxtJyCxRate);
            this.wzpJyCx.Controls.Add(label69);
            this.wzpJyCx.Controls.Add(comboBox3);
            this.wzpJyCx.Controls.Add(label70);
            this.wzpJyCx.Controls.Add(this.dtpJyCxStart);
            this.wzpJyCx.Controls.Add(label71);
            this.wzpJyCx.Controls.Add(label72);
            this.wzpJyCx.Controls.Add(this.ctxtJyCxMonthMoney);
            this.wzpJyCx.Controls.Add(label17);
            this.wzpJyCx.Controls.Add(label18);
            this.wzpJyCx.Controls.Add(pictureBox5);
            this.wzpJyCx.Controls.Add(this.cbxAccJyCxTran);
            this.wzpJyCx.Controls.Add(this.cbxAccJyCxTranOpen);
            this.wzpJyCx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpJyCx.IsFinishPage = false;
            this.wzpJyCx.Location = new System.Drawing.Point(0, 0);
            this.wzpJyCx.Name = "wzpJyCx";
            this.wzpJyCx.Size = new System.Drawing.Size(504, 251);
            this.wzpJyCx.TabIndex = 7;
            this.wzpJyCx.CloseFromBack += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzp_CloseFromBack);
            this.wzpJyCx.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpJyCx_CloseFromNext);
            this.wzpJyCx.ShowFromNext += new System.EventHandler(this.wzpJyCx_ShowFromNext);
            // 
            // txtJyCxMoney
            // 
            this.txtJyCxMoney.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtJyCxMoney.ForeColor = System.Drawing.Color.Green;
            this.txtJyCxMoney.Location = new System.Drawing.Point(196, 106);
            this.txtJyCxMoney.Name = "txtJyCxMoney";
            this.txtJyCxMoney.NullSet0 = false;
            this.txtJyCxMoney.ReadOnly = true;
            this.txtJyCxMoney.Size = new System.Drawing.Size(86, 22);
            this.txtJyCxMoney.TabIndex = 106;
            this.txtJyCxMoney.TabStop = false;
            this.txtJyCxMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkJyCxAutoDe
            // 
            this.chkJyCxAutoDe.AutoSize = true;
            this.chkJyCxAutoDe.Enabled = false;
            this.chkJyCxAutoDe.Location = new System.Drawing.Point(237, 210);
            this.chkJyCxAutoDe.Name = "chkJyCxAutoDe";
            this.chkJyCxAutoDe.Size = new System.Drawing.Size(122, 18);
            this.chkJyCxAutoDe.TabIndex = 109;
            this.chkJyCxAutoDe.Text = "到期自动转存记账";
            this.chkJyCxAutoDe.UseVisualStyleBackColor = true;
            // 
            // numJyCxYj
            // 
            this.numJyCxYj.Location = new System.Drawing.Point(196, 80);
            this.numJyCxYj.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numJyCxYj.Name = "numJyCxYj";
            this.numJyCxYj.Size = new System.Drawing.Size(86, 22);
            this.numJyCxYj.TabIndex = 101;
            this.numJyCxYj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numJyCxYj.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numJyCxYj.ValueChanged += new System.EventHandler(this.JyCx_ValueChanged);
            // 
            // numJyCxPeroid
            // 
            this.numJyCxPeroid.Location = new System.Drawing.Point(385, 28);
            this.numJyCxPeroid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numJyCxPeroid.Name = "numJyCxPeroid";
            this.numJyCxPeroid.Size = new System.Drawing.Size(53, 22);
            this.numJyCxPeroid.TabIndex = 102;
            this.numJyCxPeroid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numJyCxPeroid.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numJyCxPeroid.ValueChanged += new System.EventHandler(this.JyCx_Rate_ValueChanged);
            // 
            // txtJyCxBx
            // 
            this.txtJyCxBx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtJyCxBx.ForeColor = System.Drawing.Color.Green;
            this.txtJyCxBx.Location = new System.Drawing.Point(384, 106);
            this.txtJyCxBx.Name = "txtJyCxBx";
            this.txtJyCxBx.NullSet0 = false;
            this.txtJyCxBx.ReadOnly = true;
            this.txtJyCxBx.Size = new System.Drawing.Size(96, 22);
            this.txtJyCxBx.TabIndex = 105;
            this.txtJyCxBx.TabStop = false;
            this.txtJyCxBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtJyCxRate
            // 
            this.ctxtJyCxRate.Location = new System.Drawing.Point(385, 54);
            this.ctxtJyCxRate.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtJyCxRate.Name = "ctxtJyCxRate";
            this.ctxtJyCxRate.NullSet0 = true;
            this.ctxtJyCxRate.NumText = "0";
            this.ctxtJyCxRate.Size = new System.Drawing.Size(95, 21);
            this.ctxtJyCxRate.TabIndex = 104;
            this.ctxtJyCxRate.ValueChanged += new System.EventHandler(this.JyCx_ValueChanged);
            // 
            // dtpJyCxStart
            // 
            this.dtpJyCxStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpJyCxStart.Location = new System.Drawing.Point(196, 28);
            this.dtpJyCxStart.Name = "dtpJyCxStart";
            this.dtpJyCxStart.Size = new System.Drawing.Size(86, 22);
            this.dtpJyCxStart.TabIndex = 103;
            // 
            // ctxtJyCxMonthMoney
            // 
            this.ctxtJyCxMonthMoney.Location = new System.Drawing.Point(196, 54);
            this.ctxtJyCxMonthMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtJyCxMonthMoney.Name = "ctxtJyCxMonthMoney";
            this.ctxtJyCxMonthMoney.NullSet0 = false;
            this.ctxtJyCxMonthMoney.NumText = "";
            this.ctxtJyCxMonthMoney.Size = new System.Drawing.Size(86, 21);
            this.ctxtJyCxMonthMoney.TabIndex = 100;
            this.ctxtJyCxMonthMoney.ValueChanged += new System.EventHandler(this.JyCx_ValueChanged);
            // 
            // cbxAccJyCxTran
            // 
            this.cbxAccJyCxTran.DropDownHeight = 1;
            this.cbxAccJyCxTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccJyCxTran.FormattingEnabled = true;
            this.cbxAccJyCxTran.IntegralHeight = false;
            this.cbxAccJyCxTran.ItemHeight = 14;
            this.cbxAccJyCxTran.Location = new System.Drawing.Point(237, 183);
            this.cbxAccJyCxTran.MaxDropDownItems = 1;
            this.cbxAccJyCxTran.Name = "cbxAccJyCxTran";
            this.cbxAccJyCxTran.SelectedAcc = null;
            this.cbxAccJyCxTran.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccJyCxTran.Size = new System.Drawing.Size(243, 22);
            this.cbxAccJyCxTran.TabIndex = 108;
            this.toolTip1.SetToolTip(this.cbxAccJyCxTran, "以后每期交款由此账户转出");
            this.cbxAccJyCxTran.SelectedChange += new System.EventHandler(this.cbxAccJyCxTran_SelectedChange);
            // 
            // cbxAccJyCxTranOpen
            // 
            this.cbxAccJyCxTranOpen.DropDownHeight = 1;
            this.cbxAccJyCxTranOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccJyCxTranOpen.FormattingEnabled = true;
            this.cbxAccJyCxTranOpen.IntegralHeight = false;
            this.cbxAccJyCxTranOpen.ItemHeight = 14;
            this.cbxAccJyCxTranOpen.Location = new System.Drawing.Point(237, 154);
            this.cbxAccJyCxTranOpen.MaxDropDownItems = 1;
            this.cbxAccJyCxTranOpen.Name = "cbxAccJyCxTranOpen";
            this.cbxAccJyCxTranOpen.SelectedAcc = null;
            this.cbxAccJyCxTranOpen.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccJyCxTranOpen.Size = new System.Drawing.Size(243, 22);
            this.cbxAccJyCxTranOpen.TabIndex = 107;
            this.toolTip1.SetToolTip(this.cbxAccJyCxTranOpen, "由此账户转出已交金额，登记以前的存款可不选择");
            this.cbxAccJyCxTranOpen.SelectedChange += new System.EventHandler(this.cbxAccJyCxTranOpen_SelectedChange);
            // 
            // wzpTzCk
            // 
            this.wzpTzCk.Controls.Add(label76);
            this.wzpTzCk.Controls.Add(this.ctxtTzCkRate);
            this.wzpTzCk.Controls.Add(label75);
            this.wzpTzCk.Controls.Add(this.cbxTzCkPeroid);
            this.wzpTzCk.Controls.Add(label74);
            this.wzpTzCk.Controls.Add(label73);
            this.wzpTzCk.Controls.Add(this.ctxtTzCkMoney);
            this.wzpTzCk.Controls.Add(this.dtpTzCkStart);
            this.wzpTzCk.Controls.Add(label63);
            this.wzpTzCk.Controls.Add(label19);
            this.wzpTzCk.Controls.Add(label20);
            this.wzpTzCk.Controls.Add(pictureBox4);
            this.wzpTzCk.Controls.Add(this.cbxAccTzCkTran);
            this.wzpTzCk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpTzCk.IsFinishPage = false;
            this.wzpTzCk.Location = new System.Drawing.Point(0, 0);
            this.wzpTzCk.Name = "wzpTzCk";
            this.wzpTzCk.Size = new System.Drawing.Size(504, 251);
            this.wzpTzCk.TabIndex = 8;
            this.wzpTzCk.CloseFromBack += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzp_CloseFromBack);
            this.wzpTzCk.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpTzCk_CloseFromNext);
            this.wzpTzCk.ShowFromNext += new System.EventHandler(this.wzpTzCk_ShowFromNext);
            // 
            // ctxtTzCkRate
            // 
            this.ctxtTzCkRate.Location = new System.Drawing.Point(380, 73);
            this.ctxtTzCkRate.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtTzCkRate.Name = "ctxtTzCkRate";
            this.ctxtTzCkRate.NullSet0 = true;
            this.ctxtTzCkRate.NumText = "0";
            this.ctxtTzCkRate.Size = new System.Drawing.Size(92, 21);
            this.ctxtTzCkRate.TabIndex = 3;
            // 
            // cbxTzCkPeroid
            // 
            this.cbxTzCkPeroid.FormattingEnabled = true;
            this.cbxTzCkPeroid.Items.AddRange(new object[] {
            "001天",
            "007天"});
            this.cbxTzCkPeroid.Location = new System.Drawing.Point(380, 44);
            this.cbxTzCkPeroid.Name = "cbxTzCkPeroid";
            this.cbxTzCkPeroid.Size = new System.Drawing.Size(92, 22);
            this.cbxTzCkPeroid.TabIndex = 1;
            this.cbxTzCkPeroid.SelectedIndexChanged += new System.EventHandler(this.TzCk_GetRate_ValueChanged);
            // 
            // ctxtTzCkMoney
            // 
            this.ctxtTzCkMoney.Location = new System.Drawing.Point(204, 73);
            this.ctxtTzCkMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtTzCkMoney.Name = "ctxtTzCkMoney";
            this.ctxtTzCkMoney.NullSet0 = false;
            this.ctxtTzCkMoney.NumText = "";
            this.ctxtTzCkMoney.Size = new System.Drawing.Size(86, 21);
            this.ctxtTzCkMoney.TabIndex = 0;
            // 
            // dtpTzCkStart
            // 
            this.dtpTzCkStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTzCkStart.Location = new System.Drawing.Point(204, 44);
            this.dtpTzCkStart.Name = "dtpTzCkStart";
            this.dtpTzCkStart.Size = new System.Drawing.Size(86, 22);
            this.dtpTzCkStart.TabIndex = 2;
            // 
            // cbxAccTzCkTran
            // 
            this.cbxAccTzCkTran.DropDownHeight = 1;
            this.cbxAccTzCkTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccTzCkTran.FormattingEnabled = true;
            this.cbxAccTzCkTran.IntegralHeight = false;
            this.cbxAccTzCkTran.ItemHeight = 14;
            this.cbxAccTzCkTran.Location = new System.Drawing.Point(229, 141);
            this.cbxAccTzCkTran.MaxDropDownItems = 1;
            this.cbxAccTzCkTran.Name = "cbxAccTzCkTran";
            this.cbxAccTzCkTran.SelectedAcc = null;
            this.cbxAccTzCkTran.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccTzCkTran.Size = new System.Drawing.Size(243, 22);
            this.cbxAccTzCkTran.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cbxAccTzCkTran, "由此账户转出开户金额，登记以前的存款可不选择");
            this.cbxAccTzCkTran.SelectedChange += new System.EventHandler(this.cbxAccTzCkTran_SelectedChange);
            // 
            // wzpCbQx
            // 
            this.wzpCbQx.Controls.Add(label89);
            this.wzpCbQx.Controls.Add(this.numCbQxFreq);
            this.wzpCbQx.Controls.Add(comboBox5);
            this.wzpCbQx.Controls.Add(this.txtCbQxEachMoney);
            this.wzpCbQx.Controls.Add(label77);
            this.wzpCbQx.Controls.Add(this.ctxtCbQxTax);
            this.wzpCbQx.Controls.Add(label78);
            this.wzpCbQx.Controls.Add(label79);
            this.wzpCbQx.Controls.Add(this.txtCbQxYq);
            this.wzpCbQx.Controls.Add(label80);
            this.wzpCbQx.Controls.Add(this.ctxtCbQxMoney);
            this.wzpCbQx.Controls.Add(label81);
            this.wzpCbQx.Controls.Add(this.chkCbQxAutoDe);
            this.wzpCbQx.Controls.Add(this.numCbQxYq);
            this.wzpCbQx.Controls.Add(label82);
            this.wzpCbQx.Controls.Add(this.numCbQxPeroid);
            this.wzpCbQx.Controls.Add(label83);
            this.wzpCbQx.Controls.Add(label84);
            this.wzpCbQx.Controls.Add(this.txtCbQxLxCount);
            this.wzpCbQx.Controls.Add(this.ctxtCbQxRate);
            this.wzpCbQx.Controls.Add(label85);
            this.wzpCbQx.Controls.Add(label86);
            this.wzpCbQx.Controls.Add(this.dtpCbQxStart);
            this.wzpCbQx.Controls.Add(label87);
            this.wzpCbQx.Controls.Add(label88);
            this.wzpCbQx.Controls.Add(label27);
            this.wzpCbQx.Controls.Add(label28);
            this.wzpCbQx.Controls.Add(pictureBox10);
            this.wzpCbQx.Controls.Add(this.cbxAccCbQxTran);
            this.wzpCbQx.Controls.Add(this.cbxAccCbQxTranOpen);
            this.wzpCbQx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpCbQx.IsFinishPage = false;
            this.wzpCbQx.Location = new System.Drawing.Point(0, 0);
            this.wzpCbQx.Name = "wzpCbQx";
            this.wzpCbQx.Size = new System.Drawing.Size(504, 251);
            this.wzpCbQx.TabIndex = 10;
            this.wzpCbQx.CloseFromBack += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzp_CloseFromBack);
            this.wzpCbQx.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpCbQx_CloseFromNext);
            this.wzpCbQx.ShowFromNext += new System.EventHandler(this.wzpCbQx_ShowFromNext);
            // 
            // numCbQxFreq
            // 
            this.numCbQxFreq.Location = new System.Drawing.Point(197, 82);
            this.numCbQxFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCbQxFreq.Name = "numCbQxFreq";
            this.numCbQxFreq.Size = new System.Drawing.Size(68, 22);
            this.numCbQxFreq.TabIndex = 112;
            this.numCbQxFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCbQxFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCbQxFreq.ValueChanged += new System.EventHandler(this.CbQx_ValueChanged);
            // 
            // txtCbQxEachMoney
            // 
            this.txtCbQxEachMoney.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCbQxEachMoney.ForeColor = System.Drawing.Color.Green;
            this.txtCbQxEachMoney.Location = new System.Drawing.Point(197, 134);
            this.txtCbQxEachMoney.Name = "txtCbQxEachMoney";
            this.txtCbQxEachMoney.NullSet0 = false;
            this.txtCbQxEachMoney.ReadOnly = true;
            this.txtCbQxEachMoney.Size = new System.Drawing.Size(86, 22);
            this.txtCbQxEachMoney.TabIndex = 108;
            this.txtCbQxEachMoney.TabStop = false;
            this.txtCbQxEachMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtCbQxTax
            // 
            this.ctxtCbQxTax.Location = new System.Drawing.Point(385, 83);
            this.ctxtCbQxTax.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtCbQxTax.Name = "ctxtCbQxTax";
            this.ctxtCbQxTax.NullSet0 = true;
            this.ctxtCbQxTax.NumText = "0";
            this.ctxtCbQxTax.Size = new System.Drawing.Size(96, 21);
            this.ctxtCbQxTax.TabIndex = 89;
            this.ctxtCbQxTax.ValueChanged += new System.EventHandler(this.CbQx_ValueChanged);
            // 
            // txtCbQxYq
            // 
            this.txtCbQxYq.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCbQxYq.ForeColor = System.Drawing.Color.Green;
            this.txtCbQxYq.Location = new System.Drawing.Point(385, 134);
            this.txtCbQxYq.Name = "txtCbQxYq";
            this.txtCbQxYq.NullSet0 = false;
            this.txtCbQxYq.ReadOnly = true;
            this.txtCbQxYq.Size = new System.Drawing.Size(96, 22);
            this.txtCbQxYq.TabIndex = 104;
            this.txtCbQxYq.TabStop = false;
            this.txtCbQxYq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtCbQxMoney
            // 
            this.ctxtCbQxMoney.Location = new System.Drawing.Point(197, 56);
            this.ctxtCbQxMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtCbQxMoney.Name = "ctxtCbQxMoney";
            this.ctxtCbQxMoney.NullSet0 = false;
            this.ctxtCbQxMoney.NumText = "";
            this.ctxtCbQxMoney.Size = new System.Drawing.Size(86, 21);
            this.ctxtCbQxMoney.TabIndex = 86;
            this.ctxtCbQxMoney.ValueChanged += new System.EventHandler(this.CbQx_ValueChanged);
            // 
            // chkCbQxAutoDe
            // 
            this.chkCbQxAutoDe.AutoSize = true;
            this.chkCbQxAutoDe.Enabled = false;
            this.chkCbQxAutoDe.Location = new System.Drawing.Point(238, 221);
            this.chkCbQxAutoDe.Name = "chkCbQxAutoDe";
            this.chkCbQxAutoDe.Size = new System.Drawing.Size(122, 18);
            this.chkCbQxAutoDe.TabIndex = 93;
            this.chkCbQxAutoDe.Text = "到期自动转存记账";
            this.chkCbQxAutoDe.UseVisualStyleBackColor = true;
            // 
            // numCbQxYq
            // 
            this.numCbQxYq.Location = new System.Drawing.Point(197, 109);
            this.numCbQxYq.Name = "numCbQxYq";
            this.numCbQxYq.Size = new System.Drawing.Size(86, 22);
            this.numCbQxYq.TabIndex = 90;
            this.numCbQxYq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCbQxYq.ValueChanged += new System.EventHandler(this.CbQx_ValueChanged);
            // 
            // numCbQxPeroid
            // 
            this.numCbQxPeroid.Location = new System.Drawing.Point(386, 30);
            this.numCbQxPeroid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCbQxPeroid.Name = "numCbQxPeroid";
            this.numCbQxPeroid.Size = new System.Drawing.Size(53, 22);
            this.numCbQxPeroid.TabIndex = 85;
            this.numCbQxPeroid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCbQxPeroid.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCbQxPeroid.ValueChanged += new System.EventHandler(this.CbQx_GetRate_ValueChanged);
            // 
            // txtCbQxLxCount
            // 
            this.txtCbQxLxCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCbQxLxCount.ForeColor = System.Drawing.Color.Green;
            this.txtCbQxLxCount.Location = new System.Drawing.Point(386, 109);
            this.txtCbQxLxCount.Name = "txtCbQxLxCount";
            this.txtCbQxLxCount.NullSet0 = false;
            this.txtCbQxLxCount.ReadOnly = true;
            this.txtCbQxLxCount.Size = new System.Drawing.Size(96, 22);
            this.txtCbQxLxCount.TabIndex = 94;
            this.txtCbQxLxCount.TabStop = false;
            this.txtCbQxLxCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtCbQxRate
            // 
            this.ctxtCbQxRate.Location = new System.Drawing.Point(386, 56);
            this.ctxtCbQxRate.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtCbQxRate.Name = "ctxtCbQxRate";
            this.ctxtCbQxRate.NullSet0 = true;
            this.ctxtCbQxRate.NumText = "0";
            this.ctxtCbQxRate.Size = new System.Drawing.Size(95, 21);
            this.ctxtCbQxRate.TabIndex = 87;
            this.ctxtCbQxRate.ValueChanged += new System.EventHandler(this.CbQx_ValueChanged);
            // 
            // dtpCbQxStart
            // 
            this.dtpCbQxStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCbQxStart.Location = new System.Drawing.Point(197, 30);
            this.dtpCbQxStart.Name = "dtpCbQxStart";
            this.dtpCbQxStart.Size = new System.Drawing.Size(86, 22);
            this.dtpCbQxStart.TabIndex = 84;
            // 
            // cbxAccCbQxTran
            // 
            this.cbxAccCbQxTran.DropDownHeight = 1;
            this.cbxAccCbQxTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccCbQxTran.FormattingEnabled = true;
            this.cbxAccCbQxTran.IntegralHeight = false;
            this.cbxAccCbQxTran.ItemHeight = 14;
            this.cbxAccCbQxTran.Location = new System.Drawing.Point(238, 199);
            this.cbxAccCbQxTran.MaxDropDownItems = 1;
            this.cbxAccCbQxTran.Name = "cbxAccCbQxTran";
            this.cbxAccCbQxTran.SelectedAcc = null;
            this.cbxAccCbQxTran.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccCbQxTran.Size = new System.Drawing.Size(243, 22);
            this.cbxAccCbQxTran.TabIndex = 92;
            this.toolTip1.SetToolTip(this.cbxAccCbQxTran, "每期提取现金存入此账户");
            this.cbxAccCbQxTran.SelectedChange += new System.EventHandler(this.cbxAccCbQxTran_SelectedChange);
            // 
            // cbxAccCbQxTranOpen
            // 
            this.cbxAccCbQxTranOpen.DropDownHeight = 1;
            this.cbxAccCbQxTranOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccCbQxTranOpen.FormattingEnabled = true;
            this.cbxAccCbQxTranOpen.IntegralHeight = false;
            this.cbxAccCbQxTranOpen.ItemHeight = 14;
            this.cbxAccCbQxTranOpen.Location = new System.Drawing.Point(238, 175);
            this.cbxAccCbQxTranOpen.MaxDropDownItems = 1;
            this.cbxAccCbQxTranOpen.Name = "cbxAccCbQxTranOpen";
            this.cbxAccCbQxTranOpen.SelectedAcc = null;
            this.cbxAccCbQxTranOpen.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccCbQxTranOpen.Size = new System.Drawing.Size(243, 22);
            this.cbxAccCbQxTranOpen.TabIndex = 91;
            this.toolTip1.SetToolTip(this.cbxAccCbQxTranOpen, "由此账户转出开户金额，登记以前的存款可不选择");
            this.cbxAccCbQxTranOpen.SelectedChange += new System.EventHandler(this.cbxAccCbQxTranOpen_SelectedChange);
            // 
            // wzpConfirm
            // 
            this.wzpConfirm.Controls.Add(this.txtComfirm);
            this.wzpConfirm.Controls.Add(label21);
            this.wzpConfirm.Controls.Add(label22);
            this.wzpConfirm.Controls.Add(pictureBox3);
            this.wzpConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpConfirm.IsFinishPage = true;
            this.wzpConfirm.Location = new System.Drawing.Point(0, 0);
            this.wzpConfirm.Name = "wzpConfirm";
            this.wzpConfirm.Size = new System.Drawing.Size(504, 251);
            this.wzpConfirm.TabIndex = 9;
            this.wzpConfirm.CloseFromBack += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpConfirm_CloseFromBack);
            this.wzpConfirm.ShowFromNext += new System.EventHandler(this.wzpConfirm_ShowFromNext);
            // 
            // txtComfirm
            // 
            this.txtComfirm.Location = new System.Drawing.Point(138, 33);
            this.txtComfirm.Multiline = true;
            this.txtComfirm.Name = "txtComfirm";
            this.txtComfirm.Size = new System.Drawing.Size(335, 202);
            this.txtComfirm.TabIndex = 32;
            // 
            // wzpLcZq
            // 
            this.wzpLcZq.Controls.Add(this.ctxtLcZqTax);
            this.wzpLcZq.Controls.Add(label34);
            this.wzpLcZq.Controls.Add(this.txtLcZqMoney);
            this.wzpLcZq.Controls.Add(label52);
            this.wzpLcZq.Controls.Add(label43);
            this.wzpLcZq.Controls.Add(this.chkLcZqAutoDe);
            this.wzpLcZq.Controls.Add(this.numLcZqYjSum);
            this.wzpLcZq.Controls.Add(label44);
            this.wzpLcZq.Controls.Add(this.numLcZqPeroid);
            this.wzpLcZq.Controls.Add(label46);
            this.wzpLcZq.Controls.Add(label47);
            this.wzpLcZq.Controls.Add(this.txtLcZqBx);
            this.wzpLcZq.Controls.Add(this.ctxtLcZqRate);
            this.wzpLcZq.Controls.Add(label48);
            this.wzpLcZq.Controls.Add(comboBox2);
            this.wzpLcZq.Controls.Add(label49);
            this.wzpLcZq.Controls.Add(this.dtpLcZqStart);
            this.wzpLcZq.Controls.Add(label50);
            this.wzpLcZq.Controls.Add(label51);
            this.wzpLcZq.Controls.Add(this.ctxtLcZqMonthMoney);
            this.wzpLcZq.Controls.Add(label13);
            this.wzpLcZq.Controls.Add(label14);
            this.wzpLcZq.Controls.Add(pictureBox7);
            this.wzpLcZq.Controls.Add(this.cbxAccLcZqTran);
            this.wzpLcZq.Controls.Add(this.cbxAccLcZqTranOpen);
            this.wzpLcZq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpLcZq.IsFinishPage = false;
            this.wzpLcZq.Location = new System.Drawing.Point(0, 0);
            this.wzpLcZq.Name = "wzpLcZq";
            this.wzpLcZq.Size = new System.Drawing.Size(504, 251);
            this.wzpLcZq.TabIndex = 5;
            this.wzpLcZq.CloseFromBack += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzp_CloseFromBack);
            this.wzpLcZq.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpLcZq_CloseFromNext);
            this.wzpLcZq.ShowFromNext += new System.EventHandler(this.wzpLcZq_ShowFromNext);
            // 
            // ctxtLcZqTax
            // 
            this.ctxtLcZqTax.Location = new System.Drawing.Point(381, 82);
            this.ctxtLcZqTax.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtLcZqTax.Name = "ctxtLcZqTax";
            this.ctxtLcZqTax.NullSet0 = true;
            this.ctxtLcZqTax.NumText = "0";
            this.ctxtLcZqTax.Size = new System.Drawing.Size(96, 23);
            this.ctxtLcZqTax.TabIndex = 99;
            this.ctxtLcZqTax.ValueChanged += new System.EventHandler(this.LcZq_ValueChanged);
            // 
            // txtLcZqMoney
            // 
            this.txtLcZqMoney.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtLcZqMoney.ForeColor = System.Drawing.Color.Green;
            this.txtLcZqMoney.Location = new System.Drawing.Point(193, 108);
            this.txtLcZqMoney.Name = "txtLcZqMoney";
            this.txtLcZqMoney.NullSet0 = false;
            this.txtLcZqMoney.ReadOnly = true;
            this.txtLcZqMoney.Size = new System.Drawing.Size(86, 22);
            this.txtLcZqMoney.TabIndex = 6;
            this.txtLcZqMoney.TabStop = false;
            this.txtLcZqMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkLcZqAutoDe
            // 
            this.chkLcZqAutoDe.AutoSize = true;
            this.chkLcZqAutoDe.Enabled = false;
            this.chkLcZqAutoDe.Location = new System.Drawing.Point(234, 212);
            this.chkLcZqAutoDe.Name = "chkLcZqAutoDe";
            this.chkLcZqAutoDe.Size = new System.Drawing.Size(122, 18);
            this.chkLcZqAutoDe.TabIndex = 11;
            this.chkLcZqAutoDe.Text = "到期自动转存记账";
            this.chkLcZqAutoDe.UseVisualStyleBackColor = true;
            // 
            // numLcZqYjSum
            // 
            this.numLcZqYjSum.Location = new System.Drawing.Point(193, 82);
            this.numLcZqYjSum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLcZqYjSum.Name = "numLcZqYjSum";
            this.numLcZqYjSum.Size = new System.Drawing.Size(86, 22);
            this.numLcZqYjSum.TabIndex = 1;
            this.numLcZqYjSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLcZqYjSum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLcZqYjSum.ValueChanged += new System.EventHandler(this.LcZq_ValueChanged);
            // 
            // numLcZqPeroid
            // 
            this.numLcZqPeroid.Location = new System.Drawing.Point(382, 30);
            this.numLcZqPeroid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLcZqPeroid.Name = "numLcZqPeroid";
            this.numLcZqPeroid.Size = new System.Drawing.Size(53, 22);
            this.numLcZqPeroid.TabIndex = 2;
            this.numLcZqPeroid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLcZqPeroid.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLcZqPeroid.ValueChanged += new System.EventHandler(this.LcZq_Rate_ValueChanged);
            // 
            // txtLcZqBx
            // 
            this.txtLcZqBx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtLcZqBx.ForeColor = System.Drawing.Color.Green;
            this.txtLcZqBx.Location = new System.Drawing.Point(381, 108);
            this.txtLcZqBx.Name = "txtLcZqBx";
            this.txtLcZqBx.NullSet0 = false;
            this.txtLcZqBx.ReadOnly = true;
            this.txtLcZqBx.Size = new System.Drawing.Size(96, 22);
            this.txtLcZqBx.TabIndex = 5;
            this.txtLcZqBx.TabStop = false;
            this.txtLcZqBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtLcZqRate
            // 
            this.ctxtLcZqRate.Location = new System.Drawing.Point(382, 56);
            this.ctxtLcZqRate.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtLcZqRate.Name = "ctxtLcZqRate";
            this.ctxtLcZqRate.NullSet0 = true;
            this.ctxtLcZqRate.NumText = "0";
            this.ctxtLcZqRate.Size = new System.Drawing.Size(95, 21);
            this.ctxtLcZqRate.TabIndex = 4;
            this.ctxtLcZqRate.ValueChanged += new System.EventHandler(this.LcZq_ValueChanged);
            // 
            // dtpLcZqStart
            // 
            this.dtpLcZqStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLcZqStart.Location = new System.Drawing.Point(193, 30);
            this.dtpLcZqStart.Name = "dtpLcZqStart";
            this.dtpLcZqStart.Size = new System.Drawing.Size(86, 22);
            this.dtpLcZqStart.TabIndex = 3;
            // 
            // ctxtLcZqMonthMoney
            // 
            this.ctxtLcZqMonthMoney.Location = new System.Drawing.Point(193, 56);
            this.ctxtLcZqMonthMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtLcZqMonthMoney.Name = "ctxtLcZqMonthMoney";
            this.ctxtLcZqMonthMoney.NullSet0 = false;
            this.ctxtLcZqMonthMoney.NumText = "";
            this.ctxtLcZqMonthMoney.Size = new System.Drawing.Size(86, 21);
            this.ctxtLcZqMonthMoney.TabIndex = 0;
            this.ctxtLcZqMonthMoney.ValueChanged += new System.EventHandler(this.LcZq_ValueChanged);
            // 
            // cbxAccLcZqTran
            // 
            this.cbxAccLcZqTran.DropDownHeight = 1;
            this.cbxAccLcZqTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccLcZqTran.FormattingEnabled = true;
            this.cbxAccLcZqTran.IntegralHeight = false;
            this.cbxAccLcZqTran.ItemHeight = 14;
            this.cbxAccLcZqTran.Location = new System.Drawing.Point(234, 185);
            this.cbxAccLcZqTran.MaxDropDownItems = 1;
            this.cbxAccLcZqTran.Name = "cbxAccLcZqTran";
            this.cbxAccLcZqTran.SelectedAcc = null;
            this.cbxAccLcZqTran.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccLcZqTran.Size = new System.Drawing.Size(243, 22);
            this.cbxAccLcZqTran.TabIndex = 10;
            this.toolTip1.SetToolTip(this.cbxAccLcZqTran, "以后每期交款由此账户转出");
            this.cbxAccLcZqTran.SelectedChange += new System.EventHandler(this.cbxAccLcZqTran_SelectedChange);
            // 
            // cbxAccLcZqTranOpen
            // 
            this.cbxAccLcZqTranOpen.DropDownHeight = 1;
            this.cbxAccLcZqTranOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccLcZqTranOpen.FormattingEnabled = true;
            this.cbxAccLcZqTranOpen.IntegralHeight = false;
            this.cbxAccLcZqTranOpen.ItemHeight = 14;
            this.cbxAccLcZqTranOpen.Location = new System.Drawing.Point(234, 156);
            this.cbxAccLcZqTranOpen.MaxDropDownItems = 1;
            this.cbxAccLcZqTranOpen.Name = "cbxAccLcZqTranOpen";
            this.cbxAccLcZqTranOpen.SelectedAcc = null;
            this.cbxAccLcZqTranOpen.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccLcZqTranOpen.Size = new System.Drawing.Size(243, 22);
            this.cbxAccLcZqTranOpen.TabIndex = 9;
            this.toolTip1.SetToolTip(this.cbxAccLcZqTranOpen, "由此账户转出已交金额，登记以前的存款可不选择");
            this.cbxAccLcZqTranOpen.SelectedChange += new System.EventHandler(this.cbxAccLcZqTranOpen_SelectedChange);
            // 
            // wzpZcLq
            // 
            this.wzpZcLq.Controls.Add(this.cbxZcLqZqFreq);
            this.wzpZcLq.Controls.Add(this.txtZcLqEachMoney);
            this.wzpZcLq.Controls.Add(label45);
            this.wzpZcLq.Controls.Add(this.ctxtZcLqTax);
            this.wzpZcLq.Controls.Add(label33);
            this.wzpZcLq.Controls.Add(label54);
            this.wzpZcLq.Controls.Add(this.txtZcLqYe);
            this.wzpZcLq.Controls.Add(label53);
            this.wzpZcLq.Controls.Add(this.ctxtZcLqMoney);
            this.wzpZcLq.Controls.Add(label42);
            this.wzpZcLq.Controls.Add(this.chkZcLqAutoDe);
            this.wzpZcLq.Controls.Add(this.numZcLqYq);
            this.wzpZcLq.Controls.Add(label41);
            this.wzpZcLq.Controls.Add(this.numZcLqPeroid);
            this.wzpZcLq.Controls.Add(label35);
            this.wzpZcLq.Controls.Add(label36);
            this.wzpZcLq.Controls.Add(this.txtZcLqRate);
            this.wzpZcLq.Controls.Add(this.ctxtZcLqRate);
            this.wzpZcLq.Controls.Add(label37);
            this.wzpZcLq.Controls.Add(comboBox1);
            this.wzpZcLq.Controls.Add(label38);
            this.wzpZcLq.Controls.Add(this.dtpZcLqStart);
            this.wzpZcLq.Controls.Add(label39);
            this.wzpZcLq.Controls.Add(label40);
            this.wzpZcLq.Controls.Add(label23);
            this.wzpZcLq.Controls.Add(label24);
            this.wzpZcLq.Controls.Add(pictureBox9);
            this.wzpZcLq.Controls.Add(this.cbxAccZcLqTran);
            this.wzpZcLq.Controls.Add(this.cbxAccZcLqTranOpen);
            this.wzpZcLq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpZcLq.IsFinishPage = false;
            this.wzpZcLq.Location = new System.Drawing.Point(0, 0);
            this.wzpZcLq.Name = "wzpZcLq";
            this.wzpZcLq.Size = new System.Drawing.Size(504, 251);
            this.wzpZcLq.TabIndex = 4;
            this.wzpZcLq.CloseFromBack += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzp_CloseFromBack);
            this.wzpZcLq.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpZcLq_CloseFromNext);
            this.wzpZcLq.ShowFromNext += new System.EventHandler(this.wzpZcLq_ShowFromNext);
            // 
            // cbxZcLqZqFreq
            // 
            this.cbxZcLqZqFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxZcLqZqFreq.FormattingEnabled = true;
            this.cbxZcLqZqFreq.Items.AddRange(new object[] {
            "每月",
            "三个月",
            "六个月"});
            this.cbxZcLqZqFreq.Location = new System.Drawing.Point(194, 84);
            this.cbxZcLqZqFreq.Name = "cbxZcLqZqFreq";
            this.cbxZcLqZqFreq.Size = new System.Drawing.Size(86, 22);
            this.cbxZcLqZqFreq.TabIndex = 4;
            this.cbxZcLqZqFreq.SelectedIndexChanged += new System.EventHandler(this.ctxtZcLqMoney_ValueChanged);
            // 
            // txtZcLqEachMoney
            // 
            this.txtZcLqEachMoney.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtZcLqEachMoney.ForeColor = System.Drawing.Color.Green;
            this.txtZcLqEachMoney.Location = new System.Drawing.Point(194, 136);
            this.txtZcLqEachMoney.Name = "txtZcLqEachMoney";
            this.txtZcLqEachMoney.NullSet0 = false;
            this.txtZcLqEachMoney.ReadOnly = true;
            this.txtZcLqEachMoney.Size = new System.Drawing.Size(86, 22);
            this.txtZcLqEachMoney.TabIndex = 83;
            this.txtZcLqEachMoney.TabStop = false;
            this.txtZcLqEachMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtZcLqTax
            // 
            this.ctxtZcLqTax.Location = new System.Drawing.Point(382, 84);
            this.ctxtZcLqTax.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtZcLqTax.Name = "ctxtZcLqTax";
            this.ctxtZcLqTax.NullSet0 = true;
            this.ctxtZcLqTax.NumText = "0";
            this.ctxtZcLqTax.Size = new System.Drawing.Size(96, 21);
            this.ctxtZcLqTax.TabIndex = 5;
            this.ctxtZcLqTax.ValueChanged += new System.EventHandler(this.ZcLq_Rate_ValueChanged);
            // 
            // txtZcLqYe
            // 
            this.txtZcLqYe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtZcLqYe.ForeColor = System.Drawing.Color.Green;
            this.txtZcLqYe.Location = new System.Drawing.Point(382, 136);
            this.txtZcLqYe.Name = "txtZcLqYe";
            this.txtZcLqYe.NullSet0 = false;
            this.txtZcLqYe.ReadOnly = true;
            this.txtZcLqYe.Size = new System.Drawing.Size(96, 22);
            this.txtZcLqYe.TabIndex = 78;
            this.txtZcLqYe.TabStop = false;
            this.txtZcLqYe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtZcLqMoney
            // 
            this.ctxtZcLqMoney.Location = new System.Drawing.Point(194, 58);
            this.ctxtZcLqMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtZcLqMoney.Name = "ctxtZcLqMoney";
            this.ctxtZcLqMoney.NullSet0 = false;
            this.ctxtZcLqMoney.NumText = "";
            this.ctxtZcLqMoney.Size = new System.Drawing.Size(86, 21);
            this.ctxtZcLqMoney.TabIndex = 2;
            this.ctxtZcLqMoney.ValueChanged += new System.EventHandler(this.ctxtZcLqMoney_ValueChanged);
            // 
            // chkZcLqAutoDe
            // 
            this.chkZcLqAutoDe.AutoSize = true;
            this.chkZcLqAutoDe.Enabled = false;
            this.chkZcLqAutoDe.Location = new System.Drawing.Point(235, 223);
            this.chkZcLqAutoDe.Name = "chkZcLqAutoDe";
            this.chkZcLqAutoDe.Size = new System.Drawing.Size(122, 18);
            this.chkZcLqAutoDe.TabIndex = 9;
            this.chkZcLqAutoDe.Text = "到期自动转存记账";
            this.chkZcLqAutoDe.UseVisualStyleBackColor = true;
            // 
            // numZcLqYq
            // 
            this.numZcLqYq.Location = new System.Drawing.Point(194, 111);
            this.numZcLqYq.Name = "numZcLqYq";
            this.numZcLqYq.Size = new System.Drawing.Size(86, 22);
            this.numZcLqYq.TabIndex = 6;
            this.numZcLqYq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numZcLqYq.ValueChanged += new System.EventHandler(this.numZcLqYq_ValueChanged);
            // 
            // numZcLqPeroid
            // 
            this.numZcLqPeroid.Location = new System.Drawing.Point(383, 32);
            this.numZcLqPeroid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numZcLqPeroid.Name = "numZcLqPeroid";
            this.numZcLqPeroid.Size = new System.Drawing.Size(53, 22);
            this.numZcLqPeroid.TabIndex = 1;
            this.numZcLqPeroid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numZcLqPeroid.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numZcLqPeroid.ValueChanged += new System.EventHandler(this.ZcLq_GetRate_ValueChanged);
            // 
            // txtZcLqRate
            // 
            this.txtZcLqRate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtZcLqRate.ForeColor = System.Drawing.Color.Green;
            this.txtZcLqRate.Location = new System.Drawing.Point(383, 111);
            this.txtZcLqRate.Name = "txtZcLqRate";
            this.txtZcLqRate.NullSet0 = false;
            this.txtZcLqRate.ReadOnly = true;
            this.txtZcLqRate.Size = new System.Drawing.Size(96, 22);
            this.txtZcLqRate.TabIndex = 60;
            this.txtZcLqRate.TabStop = false;
            this.txtZcLqRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctxtZcLqRate
            // 
            this.ctxtZcLqRate.Location = new System.Drawing.Point(383, 58);
            this.ctxtZcLqRate.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtZcLqRate.Name = "ctxtZcLqRate";
            this.ctxtZcLqRate.NullSet0 = true;
            this.ctxtZcLqRate.NumText = "0";
            this.ctxtZcLqRate.Size = new System.Drawing.Size(95, 21);
            this.ctxtZcLqRate.TabIndex = 3;
            this.ctxtZcLqRate.ValueChanged += new System.EventHandler(this.ZcLq_Rate_ValueChanged);
            // 
            // dtpZcLqStart
            // 
            this.dtpZcLqStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpZcLqStart.Location = new System.Drawing.Point(194, 32);
            this.dtpZcLqStart.Name = "dtpZcLqStart";
            this.dtpZcLqStart.Size = new System.Drawing.Size(86, 22);
            this.dtpZcLqStart.TabIndex = 0;
            // 
            // cbxAccZcLqTran
            // 
            this.cbxAccZcLqTran.DropDownHeight = 1;
            this.cbxAccZcLqTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccZcLqTran.FormattingEnabled = true;
            this.cbxAccZcLqTran.IntegralHeight = false;
            this.cbxAccZcLqTran.ItemHeight = 14;
            this.cbxAccZcLqTran.Location = new System.Drawing.Point(235, 201);
            this.cbxAccZcLqTran.MaxDropDownItems = 1;
            this.cbxAccZcLqTran.Name = "cbxAccZcLqTran";
            this.cbxAccZcLqTran.SelectedAcc = null;
            this.cbxAccZcLqTran.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccZcLqTran.Size = new System.Drawing.Size(243, 22);
            this.cbxAccZcLqTran.TabIndex = 8;
            this.toolTip1.SetToolTip(this.cbxAccZcLqTran, "每期提取现金存入此账户");
            this.cbxAccZcLqTran.SelectedChange += new System.EventHandler(this.cbxAccZcLqTran_SelectedChange);
            // 
            // cbxAccZcLqTranOpen
            // 
            this.cbxAccZcLqTranOpen.DropDownHeight = 1;
            this.cbxAccZcLqTranOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccZcLqTranOpen.FormattingEnabled = true;
            this.cbxAccZcLqTranOpen.IntegralHeight = false;
            this.cbxAccZcLqTranOpen.ItemHeight = 14;
            this.cbxAccZcLqTranOpen.Location = new System.Drawing.Point(235, 177);
            this.cbxAccZcLqTranOpen.MaxDropDownItems = 1;
            this.cbxAccZcLqTranOpen.Name = "cbxAccZcLqTranOpen";
            this.cbxAccZcLqTranOpen.SelectedAcc = null;
            this.cbxAccZcLqTranOpen.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxAccZcLqTranOpen.Size = new System.Drawing.Size(243, 22);
            this.cbxAccZcLqTranOpen.TabIndex = 7;
            this.toolTip1.SetToolTip(this.cbxAccZcLqTranOpen, "由此账户转出开户金额，登记以前的存款可不选择");
            this.cbxAccZcLqTranOpen.SelectedChange += new System.EventHandler(this.cbxAccZcLqTranOpen_SelectedChange);
            // 
            // wzpZcZq
            // 
            this.wzpZcZq.Controls.Add(this.ctxtZcZqTax);
            this.wzpZcZq.Controls.Add(label55);
            this.wzpZcZq.Controls.Add(this.numZcZqPeroid);
            this.wzpZcZq.Controls.Add(label32);
            this.wzpZcZq.Controls.Add(label31);
            this.wzpZcZq.Controls.Add(this.txtZcZqSumBx);
            this.wzpZcZq.Controls.Add(this.chkZcZqAutoDe);
            this.wzpZcZq.Controls.Add(this.ctxtZcZqRate);
            this.wzpZcZq.Controls.Add(label30);
            this.wzpZcZq.Controls.Add(this.cbxZcZqPeroidType);
            this.wzpZcZq.Controls.Add(label29);
            this.wzpZcZq.Controls.Add(this.dtpZcZqBegintDate);
            this.wzpZcZq.Controls.Add(lblDeDate);
            this.wzpZcZq.Controls.Add(lblDeMoney);
            this.wzpZcZq.Controls.Add(this.ctxtZcZqMoney);
            this.wzpZcZq.Controls.Add(label11);
            this.wzpZcZq.Controls.Add(label12);
            this.wzpZcZq.Controls.Add(pictureBox8);
            this.wzpZcZq.Controls.Add(this.cbxZcZqAccTran);
            this.wzpZcZq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpZcZq.IsFinishPage = false;
            this.wzpZcZq.Location = new System.Drawing.Point(0, 0);
            this.wzpZcZq.Name = "wzpZcZq";
            this.wzpZcZq.Size = new System.Drawing.Size(504, 251);
            this.wzpZcZq.TabIndex = 3;
            this.wzpZcZq.CloseFromBack += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzp_CloseFromBack);
            this.wzpZcZq.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpZcZq_CloseFromNext);
            this.wzpZcZq.ShowFromNext += new System.EventHandler(this.wzpZcZq_ShowFromNext);
            // 
            // ctxtZcZqTax
            // 
            this.ctxtZcZqTax.Location = new System.Drawing.Point(388, 113);
            this.ctxtZcZqTax.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtZcZqTax.Name = "ctxtZcZqTax";
            this.ctxtZcZqTax.NullSet0 = true;
            this.ctxtZcZqTax.NumText = "0";
            this.ctxtZcZqTax.Size = new System.Drawing.Size(86, 21);
            this.ctxtZcZqTax.TabIndex = 56;
            this.ctxtZcZqTax.ValueChanged += new System.EventHandler(this.ctxtZcZqMoney_ValueChanged);
            // 
            // numZcZqPeroid
            // 
            this.numZcZqPeroid.Location = new System.Drawing.Point(199, 86);
            this.numZcZqPeroid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numZcZqPeroid.Name = "numZcZqPeroid";
            this.numZcZqPeroid.Size = new System.Drawing.Size(56, 22);
            this.numZcZqPeroid.TabIndex = 2;
            this.numZcZqPeroid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numZcZqPeroid.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numZcZqPeroid.ValueChanged += new System.EventHandler(this.ZcZqRate_Changed);
            // 
            // txtZcZqSumBx
            // 
            this.txtZcZqSumBx.Location = new System.Drawing.Point(199, 113);
            this.txtZcZqSumBx.Name = "txtZcZqSumBx";
            this.txtZcZqSumBx.NullSet0 = false;
            this.txtZcZqSumBx.Size = new System.Drawing.Size(100, 22);
            this.txtZcZqSumBx.TabIndex = 5;
            this.txtZcZqSumBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkZcZqAutoDe
            // 
            this.chkZcZqAutoDe.AutoSize = true;
            this.chkZcZqAutoDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkZcZqAutoDe.Location = new System.Drawing.Point(199, 177);
            this.chkZcZqAutoDe.Name = "chkZcZqAutoDe";
            this.chkZcZqAutoDe.Size = new System.Drawing.Size(122, 18);
            this.chkZcZqAutoDe.TabIndex = 9;
            this.chkZcZqAutoDe.Text = "本息到期自动续存";
            this.chkZcZqAutoDe.UseVisualStyleBackColor = true;
            // 
            // ctxtZcZqRate
            // 
            this.ctxtZcZqRate.Location = new System.Drawing.Point(388, 86);
            this.ctxtZcZqRate.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtZcZqRate.Name = "ctxtZcZqRate";
            this.ctxtZcZqRate.NullSet0 = true;
            this.ctxtZcZqRate.NumText = "0";
            this.ctxtZcZqRate.Size = new System.Drawing.Size(86, 21);
            this.ctxtZcZqRate.TabIndex = 4;
            this.ctxtZcZqRate.ValueChanged += new System.EventHandler(this.ctxtZcZqMoney_ValueChanged);
            // 
            // cbxZcZqPeroidType
            // 
            this.cbxZcZqPeroidType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxZcZqPeroidType.FormattingEnabled = true;
            this.cbxZcZqPeroidType.Items.AddRange(new object[] {
            "年",
            "月"});
            this.cbxZcZqPeroidType.Location = new System.Drawing.Point(258, 86);
            this.cbxZcZqPeroidType.Name = "cbxZcZqPeroidType";
            this.cbxZcZqPeroidType.Size = new System.Drawing.Size(40, 22);
            this.cbxZcZqPeroidType.TabIndex = 3;
            this.cbxZcZqPeroidType.SelectedIndexChanged += new System.EventHandler(this.ZcZqRate_Changed);
            // 
            // dtpZcZqBegintDate
            // 
            this.dtpZcZqBegintDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpZcZqBegintDate.Location = new System.Drawing.Point(388, 59);
            this.dtpZcZqBegintDate.Name = "dtpZcZqBegintDate";
            this.dtpZcZqBegintDate.Size = new System.Drawing.Size(86, 22);
            this.dtpZcZqBegintDate.TabIndex = 1;
            // 
            // ctxtZcZqMoney
            // 
            this.ctxtZcZqMoney.Location = new System.Drawing.Point(199, 59);
            this.ctxtZcZqMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtZcZqMoney.Name = "ctxtZcZqMoney";
            this.ctxtZcZqMoney.NullSet0 = false;
            this.ctxtZcZqMoney.NumText = "";
            this.ctxtZcZqMoney.Size = new System.Drawing.Size(100, 21);
            this.ctxtZcZqMoney.TabIndex = 0;
            this.ctxtZcZqMoney.ValueChanged += new System.EventHandler(this.ctxtZcZqMoney_ValueChanged);
            // 
            // cbxZcZqAccTran
            // 
            this.cbxZcZqAccTran.DropDownHeight = 1;
            this.cbxZcZqAccTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxZcZqAccTran.FormattingEnabled = true;
            this.cbxZcZqAccTran.IntegralHeight = false;
            this.cbxZcZqAccTran.ItemHeight = 14;
            this.cbxZcZqAccTran.Location = new System.Drawing.Point(199, 150);
            this.cbxZcZqAccTran.MaxDropDownItems = 1;
            this.cbxZcZqAccTran.Name = "cbxZcZqAccTran";
            this.cbxZcZqAccTran.SelectedAcc = null;
            this.cbxZcZqAccTran.SelectRange.Add(((Selvetix.Tally.DataInfo.emAccType)(245)));
            this.cbxZcZqAccTran.Size = new System.Drawing.Size(275, 22);
            this.cbxZcZqAccTran.TabIndex = 8;
            this.toolTip1.SetToolTip(this.cbxZcZqAccTran, "由此账户转出存款金额。登记以前的存款可选择无");
            this.cbxZcZqAccTran.SelectedChange += new System.EventHandler(this.cbxZcZqAccTran_SelectedChange);
            // 
            // wzpMain
            // 
            this.wzpMain.Controls.Add(this.cbxMoreAccCard);
            this.wzpMain.Controls.Add(label26);
            this.wzpMain.Controls.Add(label10);
            this.wzpMain.Controls.Add(label25);
            this.wzpMain.Controls.Add(this.lblMsgMain);
            this.wzpMain.Controls.Add(label8);
            this.wzpMain.Controls.Add(this.label6);
            this.wzpMain.Controls.Add(this.txtRemark);
            this.wzpMain.Controls.Add(this.txtNO);
            this.wzpMain.Controls.Add(this.txtName);
            this.wzpMain.Controls.Add(label5);
            this.wzpMain.Controls.Add(label4);
            this.wzpMain.Controls.Add(label3);
            this.wzpMain.Controls.Add(label2);
            this.wzpMain.Controls.Add(label1);
            this.wzpMain.Controls.Add(pictureBox2);
            this.wzpMain.Controls.Add(this.cbxFinance);
            this.wzpMain.Controls.Add(this.cbxMoney);
            this.wzpMain.Controls.Add(this.cbxOrg);
            this.wzpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpMain.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.wzpMain.IsFinishPage = false;
            this.wzpMain.Location = new System.Drawing.Point(0, 0);
            this.wzpMain.Name = "wzpMain";
            this.wzpMain.Size = new System.Drawing.Size(504, 251);
            this.wzpMain.TabIndex = 2;
            this.wzpMain.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpMain_CloseFromNext);
            this.wzpMain.ShowFromBack += new System.EventHandler(this.wzpMain_ShowFromBack);
            this.wzpMain.ShowFromNext += new System.EventHandler(this.wzpMain_ShowFromNext);
            // 
            // cbxMoreAccCard
            // 
            this.cbxMoreAccCard.DropDownHeight = 350;
            this.cbxMoreAccCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoreAccCard.FormattingEnabled = true;
            this.cbxMoreAccCard.IntegralHeight = false;
            this.cbxMoreAccCard.Location = new System.Drawing.Point(218, 186);
            this.cbxMoreAccCard.MaxDropDownItems = 20;
            this.cbxMoreAccCard.Name = "cbxMoreAccCard";
            this.cbxMoreAccCard.SelectedAcc = null;
            this.cbxMoreAccCard.Size = new System.Drawing.Size(243, 22);
            this.cbxMoreAccCard.TabIndex = 33;
            // 
            // lblMsgMain
            // 
            this.lblMsgMain.AutoSize = true;
            this.lblMsgMain.BackColor = System.Drawing.Color.Yellow;
            this.lblMsgMain.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsgMain.DisSec = 3;
            this.lblMsgMain.Location = new System.Drawing.Point(116, 5);
            this.lblMsgMain.Name = "lblMsgMain";
            this.lblMsgMain.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsgMain.Size = new System.Drawing.Size(63, 18);
            this.lblMsgMain.TabIndex = 28;
            this.lblMsgMain.Text = "labelMsg1";
            this.lblMsgMain.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsgMain.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(466, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 14);
            this.label6.TabIndex = 26;
            this.label6.Text = "*";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(218, 152);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(243, 22);
            this.txtRemark.TabIndex = 22;
            // 
            // txtNO
            // 
            this.txtNO.Location = new System.Drawing.Point(218, 127);
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new System.Drawing.Size(243, 22);
            this.txtNO.TabIndex = 20;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(218, 50);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(243, 22);
            this.txtName.TabIndex = 18;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(218, 75);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new System.Drawing.Size(100, 22);
            this.cbxFinance.TabIndex = 31;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(365, 75);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(96, 22);
            this.cbxMoney.TabIndex = 30;
            this.cbxMoney.SelectedChange += new System.EventHandler(this.cbxMoney_SelectedChange);
            // 
            // cbxOrg
            // 
            this.cbxOrg.DropDownHeight = 350;
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.IntegralHeight = false;
            this.cbxOrg.Location = new System.Drawing.Point(218, 101);
            this.cbxOrg.MaxDropDownItems = 20;
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Org;
            this.cbxOrg.Size = new System.Drawing.Size(243, 22);
            this.cbxOrg.TabIndex = 17;
            this.cbxOrg.SelectedChange += new System.EventHandler(this.cbxOrg_SelectedChange);
            // 
            // wzpSelect
            // 
            this.wzpSelect.Controls.Add(this.rbtnTzCk);
            this.wzpSelect.Controls.Add(this.rbtnJyCx);
            this.wzpSelect.Controls.Add(this.rbtnLcZq);
            this.wzpSelect.Controls.Add(this.rbtnCbQx);
            this.wzpSelect.Controls.Add(this.rbtnZcLq);
            this.wzpSelect.Controls.Add(this.rbtnDhLb);
            this.wzpSelect.Controls.Add(this.lblSelectRemark);
            this.wzpSelect.Controls.Add(this.rbtnZcZq);
            this.wzpSelect.Controls.Add(label7);
            this.wzpSelect.Controls.Add(label9);
            this.wzpSelect.Controls.Add(pictureBox1);
            this.wzpSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzpSelect.IsFinishPage = false;
            this.wzpSelect.Location = new System.Drawing.Point(0, 0);
            this.wzpSelect.Name = "wzpSelect";
            this.wzpSelect.Size = new System.Drawing.Size(504, 251);
            this.wzpSelect.TabIndex = 1;
            this.wzpSelect.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wzpSelect_CloseFromNext);
            this.wzpSelect.ShowFromBack += new System.EventHandler(this.wzpSelect_ShowFromBack);
            // 
            // rbtnTzCk
            // 
            this.rbtnTzCk.AutoSize = true;
            this.rbtnTzCk.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnTzCk.Location = new System.Drawing.Point(159, 173);
            this.rbtnTzCk.Name = "rbtnTzCk";
            this.rbtnTzCk.Size = new System.Drawing.Size(253, 18);
            this.rbtnTzCk.TabIndex = 6;
            this.rbtnTzCk.Tag = "";
            this.rbtnTzCk.Text = "通知存款（不约定存钱，支取前通知银行）";
            this.rbtnTzCk.UseVisualStyleBackColor = true;
            // 
            // rbtnJyCx
            // 
            this.rbtnJyCx.AutoSize = true;
            this.rbtnJyCx.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnJyCx.Location = new System.Drawing.Point(159, 150);
            this.rbtnJyCx.Name = "rbtnJyCx";
            this.rbtnJyCx.Size = new System.Drawing.Size(253, 18);
            this.rbtnJyCx.TabIndex = 5;
            this.rbtnJyCx.Tag = "";
            this.rbtnJyCx.Text = "教育储蓄（零存整取的一种，免扣利息税）";
            this.rbtnJyCx.UseVisualStyleBackColor = true;
            // 
            // rbtnLcZq
            // 
            this.rbtnLcZq.AutoSize = true;
            this.rbtnLcZq.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnLcZq.Location = new System.Drawing.Point(159, 58);
            this.rbtnLcZq.Name = "rbtnLcZq";
            this.rbtnLcZq.Size = new System.Drawing.Size(253, 18);
            this.rbtnLcZq.TabIndex = 1;
            this.rbtnLcZq.Tag = "";
            this.rbtnLcZq.Text = "零存整取（每月存入，到期一次支取本息）";
            this.rbtnLcZq.UseVisualStyleBackColor = true;
            // 
            // rbtnCbQx
            // 
            this.rbtnCbQx.AutoSize = true;
            this.rbtnCbQx.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnCbQx.Location = new System.Drawing.Point(159, 81);
            this.rbtnCbQx.Name = "rbtnCbQx";
            this.rbtnCbQx.Size = new System.Drawing.Size(289, 18);
            this.rbtnCbQx.TabIndex = 2;
            this.rbtnCbQx.Tag = "";
            this.rbtnCbQx.Text = "存本取息（一次存本，分次取息，到期支取本金）";
            this.rbtnCbQx.UseVisualStyleBackColor = true;
            // 
            // rbtnZcLq
            // 
            this.rbtnZcLq.AutoSize = true;
            this.rbtnZcLq.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnZcLq.Location = new System.Drawing.Point(159, 104);
            this.rbtnZcLq.Name = "rbtnZcLq";
            this.rbtnZcLq.Size = new System.Drawing.Size(289, 18);
            this.rbtnZcLq.TabIndex = 3;
            this.rbtnZcLq.Tag = "";
            this.rbtnZcLq.Text = "整存零取（一次存本，分次取本，到期支取利息）";
            this.rbtnZcLq.UseVisualStyleBackColor = true;
            // 
            // rbtnDhLb
            // 
            this.rbtnDhLb.AutoSize = true;
            this.rbtnDhLb.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnDhLb.Location = new System.Drawing.Point(159, 127);
            this.rbtnDhLb.Name = "rbtnDhLb";
            this.rbtnDhLb.Size = new System.Drawing.Size(301, 18);
            this.rbtnDhLb.TabIndex = 4;
            this.rbtnDhLb.Tag = "";
            this.rbtnDhLb.Text = "定活两便（不约定存期，根据支取时实际存期计算）";
            this.rbtnDhLb.UseVisualStyleBackColor = true;
            // 
            // lblSelectRemark
            // 
            this.lblSelectRemark.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSelectRemark.ForeColor = System.Drawing.Color.Green;
            this.lblSelectRemark.Location = new System.Drawing.Point(124, 207);
            this.lblSelectRemark.Name = "lblSelectRemark";
            this.lblSelectRemark.Size = new System.Drawing.Size(367, 39);
            this.lblSelectRemark.TabIndex = 31;
            this.lblSelectRemark.Text = "说明：";
            // 
            // rbtnZcZq
            // 
            this.rbtnZcZq.AutoSize = true;
            this.rbtnZcZq.Checked = true;
            this.rbtnZcZq.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnZcZq.Location = new System.Drawing.Point(159, 35);
            this.rbtnZcZq.Name = "rbtnZcZq";
            this.rbtnZcZq.Size = new System.Drawing.Size(253, 18);
            this.rbtnZcZq.TabIndex = 0;
            this.rbtnZcZq.TabStop = true;
            this.rbtnZcZq.Tag = "";
            this.rbtnZcZq.Text = "整存整取（一次存入，到期一次支取本息）";
            this.rbtnZcZq.UseVisualStyleBackColor = true;
            // 
            // FrmAddDepositFixed
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(504, 293);
            this.Controls.Add(this.wzdMain);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddDepositFixed";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "定期存款账户";
            this.Load += new System.EventHandler(this.FrmAddDepositFixed_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox10)).EndInit();
            this.wzdMain.ResumeLayout(false);
            this.wzpDhLb.ResumeLayout(false);
            this.wzpDhLb.PerformLayout();
            this.gbxDhLbTry.ResumeLayout(false);
            this.gbxDhLbTry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDhLbPeroid)).EndInit();
            this.wzpJyCx.ResumeLayout(false);
            this.wzpJyCx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numJyCxYj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJyCxPeroid)).EndInit();
            this.wzpTzCk.ResumeLayout(false);
            this.wzpTzCk.PerformLayout();
            this.wzpCbQx.ResumeLayout(false);
            this.wzpCbQx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCbQxFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCbQxYq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCbQxPeroid)).EndInit();
            this.wzpConfirm.ResumeLayout(false);
            this.wzpConfirm.PerformLayout();
            this.wzpLcZq.ResumeLayout(false);
            this.wzpLcZq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLcZqYjSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLcZqPeroid)).EndInit();
            this.wzpZcLq.ResumeLayout(false);
            this.wzpZcLq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZcLqYq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZcLqPeroid)).EndInit();
            this.wzpZcZq.ResumeLayout(false);
            this.wzpZcZq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZcZqPeroid)).EndInit();
            this.wzpMain.ResumeLayout(false);
            this.wzpMain.PerformLayout();
            this.wzpSelect.ResumeLayout(false);
            this.wzpSelect.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.Wizard.Wizard wzdMain;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpSelect;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpMain;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpZcZq;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpZcLq;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpLcZq;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpDhLb;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpJyCx;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtNO;
        private System.Windows.Forms.TextBox txtName;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney cbxMoney;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxOrg;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpTzCk;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxFinance;
        private System.Windows.Forms.Label lblSelectRemark;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsgMain;
        private System.Windows.Forms.RadioButton rbtnZcZq;
        private System.Windows.Forms.RadioButton rbtnTzCk;
        private System.Windows.Forms.RadioButton rbtnJyCx;
        private System.Windows.Forms.RadioButton rbtnLcZq;
        private System.Windows.Forms.RadioButton rbtnCbQx;
        private System.Windows.Forms.RadioButton rbtnZcLq;
        private System.Windows.Forms.RadioButton rbtnDhLb;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtCbQxYq;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComboBoxAcc cbxZcZqAccTran;
        private ComboBoxAcc cbxAccZcLqTran;
        private ComboBoxAcc cbxAccZcLqTranOpen;
        private ComboBoxAcc cbxAccCbQxTran;
        private ComboBoxAcc cbxAccCbQxTranOpen;
        private ComboBoxAcc cbxAccTzCkTran;
        private ComboBoxAcc cbxAccDhLbTran;
        private ComboBoxAcc cbxAccJyCxTran;
        private ComboBoxAcc cbxAccJyCxTranOpen;
        private ComboBoxAcc cbxAccLcZqTran;
        private ComboBoxAcc cbxAccLcZqTranOpen;
        private System.Windows.Forms.ComboBox cbxZcZqPeroidType;
        private System.Windows.Forms.DateTimePicker dtpZcZqBegintDate;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtZcZqSumBx;
        private System.Windows.Forms.CheckBox chkZcZqAutoDe;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcZqRate;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcZqMoney;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numZcZqPeroid;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtZcLqYe;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcLqMoney;
        private System.Windows.Forms.CheckBox chkZcLqAutoDe;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numZcLqYq;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numZcLqPeroid;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtZcLqRate;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcLqRate;
        private System.Windows.Forms.DateTimePicker dtpZcLqStart;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtLcZqMoney;
        private System.Windows.Forms.CheckBox chkLcZqAutoDe;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numLcZqYjSum;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numLcZqPeroid;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtLcZqBx;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtLcZqRate;
        private System.Windows.Forms.DateTimePicker dtpLcZqStart;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtLcZqMonthMoney;
        private System.Windows.Forms.DateTimePicker dtpJyCxStart;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtJyCxMonthMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtDhLbMoney;
        private System.Windows.Forms.DateTimePicker dtpDhLbStart;
        private System.Windows.Forms.DateTimePicker dtpTzCkStart;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numJyCxYj;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numJyCxPeroid;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtJyCxBx;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtJyCxRate;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtTzCkRate;
        private System.Windows.Forms.ComboBox cbxTzCkPeroid;
        private System.Windows.Forms.ComboBox cbxDhLbPeroidType;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtDhLbRate;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numDhLbPeroid;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtDhLbBx;
        private System.Windows.Forms.GroupBox gbxDhLbTry;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtCbQxTax;
        private System.Windows.Forms.CheckBox chkCbQxAutoDe;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numCbQxYq;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numCbQxPeroid;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtCbQxLxCount;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtCbQxRate;
        private System.Windows.Forms.DateTimePicker dtpCbQxStart;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtCbQxMoney;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtCbQxEachMoney;
        private System.Windows.Forms.TextBox txtComfirm;
        private System.Windows.Forms.ComboBox cbxZcLqZqFreq;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtZcLqEachMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcLqTax;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtLcZqTax;
        private Selvetix.Tally.WinUI.Acc.ComboBoxMoreAccCard cbxMoreAccCard;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtZcZqTax;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numCbQxFreq;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpCbQx;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wzpConfirm;
        private Selvetix.Comm.WinControlComm.TextBoxNum txtJyCxMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtTzCkMoney;
        private System.Windows.Forms.Label label6;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtDhLbTax;
        private System.Windows.Forms.CheckBox chkJyCxAutoDe;
    }
}
