namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyGoodsCut
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label lblOtherAcc;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyGoodsCut));
            this.cbxCate = new Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate();
            this.panRecType = new System.Windows.Forms.Panel();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.cbxGoods = new Selvetix.Tally.WinUI.Module.ComboBoxGoods();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnAddOther = new System.Windows.Forms.RadioButton();
            this.rbtnAddGr = new System.Windows.Forms.RadioButton();
            this.rbtnAddDj = new System.Windows.Forms.RadioButton();
            this.rbtnAddZy = new System.Windows.Forms.RadioButton();
            this.cbxPer = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.ctxtValaution = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.numSum = new Selvetix.Comm.WinControlComm.MyNumericUpDown();
            this.cbxUnit = new System.Windows.Forms.ComboBox();
            this.lblGoodsName = new System.Windows.Forms.Label();
            this.cbxClass = new System.Windows.Forms.ComboBox();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.cbxAccOut = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtCost = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccGoods = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblGoodsAcc = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucStatGood = new Selvetix.Tally.WinUI.Stat.UcGoodsStatLineFrame();
            this.ucAccFlowStatOut = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucPerInOut = new Selvetix.Tally.WinUI.Stat.UcPerInOutStatLineFrame();
            panel10 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblOtherAcc = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            this.panRecType.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSum)).BeginInit();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.cbxCate);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(this.panRecType);
            panel10.Controls.Add(this.cbxGoods);
            panel10.Controls.Add(this.panel1);
            panel10.Controls.Add(label8);
            panel10.Controls.Add(this.cbxPer);
            panel10.Controls.Add(this.ctxtValaution);
            panel10.Controls.Add(label7);
            panel10.Controls.Add(this.numSum);
            panel10.Controls.Add(this.cbxUnit);
            panel10.Controls.Add(label6);
            panel10.Controls.Add(this.lblGoodsName);
            panel10.Controls.Add(this.cbxClass);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.cbxAccOut);
            panel10.Controls.Add(lblOtherAcc);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtCost);
            panel10.Controls.Add(this.cbxAccGoods);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(this.lblGoodsAcc);
            panel10.Location = new System.Drawing.Point(27, 36);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 318);
            panel10.TabIndex = 0;
            // 
            // cbxCate
            // 
            this.cbxCate.DropDownHeight = 1;
            this.cbxCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCate.FormattingEnabled = true;
            this.cbxCate.IntegralHeight = false;
            this.cbxCate.ItemHeight = 12;
            this.cbxCate.Location = new System.Drawing.Point(336, 195);
            this.cbxCate.MaxDropDownItems = 1;
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.SelectedCate = null;
            this.cbxCate.SelectType = Selvetix.Tally.WinUI.Admin.CateInOut.emCateDisType.In;
            this.cbxCate.Size = new System.Drawing.Size(148, 20);
            this.cbxCate.TabIndex = 81;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(277, 199);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 80;
            label5.Text = "收入分类";
            // 
            // panRecType
            // 
            this.panRecType.Controls.Add(this.rbtnRecType0);
            this.panRecType.Controls.Add(label9);
            this.panRecType.Controls.Add(this.rbtnRecType11);
            this.panRecType.Location = new System.Drawing.Point(273, 169);
            this.panRecType.Name = "panRecType";
            this.panRecType.Size = new System.Drawing.Size(200, 21);
            this.panRecType.TabIndex = 11;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Location = new System.Drawing.Point(69, 3);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType0.TabIndex = 0;
            this.rbtnRecType0.Text = "常规";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(5, 5);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 82;
            label9.Text = "收支类型";
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Checked = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(139, 3);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType11.TabIndex = 1;
            this.rbtnRecType11.TabStop = true;
            this.rbtnRecType11.Text = "偶然";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // cbxGoods
            // 
            this.cbxGoods.AccId = null;
            this.cbxGoods.AllowAdd = false;
            this.cbxGoods.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxGoods.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxGoods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGoods.Enabled = false;
            this.cbxGoods.FormattingEnabled = true;
            this.cbxGoods.Location = new System.Drawing.Point(80, 88);
            this.cbxGoods.Name = "cbxGoods";
            this.cbxGoods.Size = new System.Drawing.Size(162, 20);
            this.cbxGoods.TabIndex = 3;
            this.cbxGoods.TextChanged += new System.EventHandler(this.cbxGoods_TextChanged);
            this.cbxGoods.Validated += new System.EventHandler(this.cbxGoods_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnAddOther);
            this.panel1.Controls.Add(this.rbtnAddGr);
            this.panel1.Controls.Add(this.rbtnAddDj);
            this.panel1.Controls.Add(this.rbtnAddZy);
            this.panel1.Location = new System.Drawing.Point(80, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(297, 23);
            this.panel1.TabIndex = 0;
            // 
            // rbtnAddOther
            // 
            this.rbtnAddOther.AutoSize = true;
            this.rbtnAddOther.Location = new System.Drawing.Point(218, 4);
            this.rbtnAddOther.Name = "rbtnAddOther";
            this.rbtnAddOther.Size = new System.Drawing.Size(71, 16);
            this.rbtnAddOther.TabIndex = 3;
            this.rbtnAddOther.Text = "其他减少";
            this.rbtnAddOther.UseVisualStyleBackColor = true;
            this.rbtnAddOther.Click += new System.EventHandler(this.rbtnAddGr_Click);
            // 
            // rbtnAddGr
            // 
            this.rbtnAddGr.AutoSize = true;
            this.rbtnAddGr.Checked = true;
            this.rbtnAddGr.Location = new System.Drawing.Point(11, 4);
            this.rbtnAddGr.Name = "rbtnAddGr";
            this.rbtnAddGr.Size = new System.Drawing.Size(47, 16);
            this.rbtnAddGr.TabIndex = 0;
            this.rbtnAddGr.TabStop = true;
            this.rbtnAddGr.Text = "卖出";
            this.rbtnAddGr.UseVisualStyleBackColor = true;
            this.rbtnAddGr.Click += new System.EventHandler(this.rbtnAddGr_Click);
            // 
            // rbtnAddDj
            // 
            this.rbtnAddDj.AutoSize = true;
            this.rbtnAddDj.Location = new System.Drawing.Point(80, 4);
            this.rbtnAddDj.Name = "rbtnAddDj";
            this.rbtnAddDj.Size = new System.Drawing.Size(47, 16);
            this.rbtnAddDj.TabIndex = 1;
            this.rbtnAddDj.Text = "报废";
            this.rbtnAddDj.UseVisualStyleBackColor = true;
            this.rbtnAddDj.Click += new System.EventHandler(this.rbtnAddGr_Click);
            // 
            // rbtnAddZy
            // 
            this.rbtnAddZy.AutoSize = true;
            this.rbtnAddZy.Location = new System.Drawing.Point(149, 4);
            this.rbtnAddZy.Name = "rbtnAddZy";
            this.rbtnAddZy.Size = new System.Drawing.Size(47, 16);
            this.rbtnAddZy.TabIndex = 2;
            this.rbtnAddZy.Text = "赠送";
            this.rbtnAddZy.UseVisualStyleBackColor = true;
            this.rbtnAddZy.Click += new System.EventHandler(this.rbtnAddGr_Click);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(276, 150);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 79;
            label8.Text = "发生人员";
            // 
            // cbxPer
            // 
            this.cbxPer.DropDownHeight = 350;
            this.cbxPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPer.FormattingEnabled = true;
            this.cbxPer.IntegralHeight = false;
            this.cbxPer.Location = new System.Drawing.Point(336, 146);
            this.cbxPer.MaxDropDownItems = 20;
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxPer.Size = new System.Drawing.Size(148, 20);
            this.cbxPer.TabIndex = 9;
            this.cbxPer.SelectedChange += new System.EventHandler(this.cbxPer_SelectedChange);
            // 
            // ctxtValaution
            // 
            this.ctxtValaution.Location = new System.Drawing.Point(336, 114);
            this.ctxtValaution.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtValaution.Name = "ctxtValaution";
            this.ctxtValaution.NullSet0 = true;
            this.ctxtValaution.NumText = "0";
            this.ctxtValaution.Size = new System.Drawing.Size(147, 21);
            this.ctxtValaution.TabIndex = 7;
            this.ctxtValaution.ValueChanged += new System.EventHandler(this.ctxtCost_ValueChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(276, 117);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 76;
            label7.Text = "减少估值";
            // 
            // numSum
            // 
            this.numSum.Location = new System.Drawing.Point(336, 87);
            this.numSum.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numSum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSum.Name = "numSum";
            this.numSum.Size = new System.Drawing.Size(85, 21);
            this.numSum.TabIndex = 4;
            this.numSum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSum.ValueChanged += new System.EventHandler(this.numSum_ValueChanged);
            // 
            // cbxUnit
            // 
            this.cbxUnit.Enabled = false;
            this.cbxUnit.FormattingEnabled = true;
            this.cbxUnit.Location = new System.Drawing.Point(435, 87);
            this.cbxUnit.Name = "cbxUnit";
            this.cbxUnit.Size = new System.Drawing.Size(49, 20);
            this.cbxUnit.TabIndex = 5;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(276, 91);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 12);
            label6.TabIndex = 73;
            label6.Text = "数    量";
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.Location = new System.Drawing.Point(23, 92);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsName.TabIndex = 72;
            this.lblGoodsName.Text = "项目名称";
            // 
            // cbxClass
            // 
            this.cbxClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxClass.Enabled = false;
            this.cbxClass.FormattingEnabled = true;
            this.cbxClass.Location = new System.Drawing.Point(336, 62);
            this.cbxClass.Name = "cbxClass";
            this.cbxClass.Size = new System.Drawing.Size(148, 20);
            this.cbxClass.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(276, 66);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 70;
            label4.Text = "类    型";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(23, 39);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "减少方式";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(25, 300);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 54;
            // 
            // cbxAccOut
            // 
            this.cbxAccOut.DropDownHeight = 1;
            this.cbxAccOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOut.FormattingEnabled = true;
            this.cbxAccOut.IntegralHeight = false;
            this.cbxAccOut.ItemHeight = 12;
            this.cbxAccOut.Location = new System.Drawing.Point(80, 196);
            this.cbxAccOut.MaxDropDownItems = 1;
            this.cbxAccOut.Name = "cbxAccOut";
            this.cbxAccOut.SelectedAcc = null;
            this.cbxAccOut.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccOut.Size = new System.Drawing.Size(162, 20);
            this.cbxAccOut.TabIndex = 10;
            this.cbxAccOut.SelectedChange += new System.EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // lblOtherAcc
            // 
            lblOtherAcc.AutoSize = true;
            lblOtherAcc.Location = new System.Drawing.Point(23, 199);
            lblOtherAcc.Name = "lblOtherAcc";
            lblOtherAcc.Size = new System.Drawing.Size(53, 12);
            lblOtherAcc.TabIndex = 64;
            lblOtherAcc.Text = "收款账户";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 271);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(118, 271);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 14;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(80, 222);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 42);
            this.txtRemark.TabIndex = 12;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(80, 5);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 10;
            // 
            // ctxtCost
            // 
            this.ctxtCost.Location = new System.Drawing.Point(80, 114);
            this.ctxtCost.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtCost.Name = "ctxtCost";
            this.ctxtCost.NullSet0 = true;
            this.ctxtCost.NumText = "0";
            this.ctxtCost.Size = new System.Drawing.Size(162, 21);
            this.ctxtCost.TabIndex = 6;
            this.ctxtCost.ValueChanged += new System.EventHandler(this.ctxtCost_ValueChanged);
            // 
            // cbxAccGoods
            // 
            this.cbxAccGoods.AllowAdd = false;
            this.cbxAccGoods.DropDownHeight = 1;
            this.cbxAccGoods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccGoods.FormattingEnabled = true;
            this.cbxAccGoods.IncGoods = true;
            this.cbxAccGoods.IntegralHeight = false;
            this.cbxAccGoods.ItemHeight = 12;
            this.cbxAccGoods.Location = new System.Drawing.Point(80, 62);
            this.cbxAccGoods.MaxDropDownItems = 1;
            this.cbxAccGoods.Name = "cbxAccGoods";
            this.cbxAccGoods.SelectedAcc = null;
            this.cbxAccGoods.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.OtherInvest);
            this.cbxAccGoods.Size = new System.Drawing.Size(162, 20);
            this.cbxAccGoods.TabIndex = 1;
            this.cbxAccGoods.SelectedChange += new System.EventHandler(this.cbxAccIn_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(80, 145);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(162, 21);
            this.dtpDateCurr.TabIndex = 8;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(23, 13);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(23, 226);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "备    注";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(23, 119);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "收回金额";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(23, 149);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblGoodsAcc
            // 
            this.lblGoodsAcc.AutoSize = true;
            this.lblGoodsAcc.Location = new System.Drawing.Point(23, 65);
            this.lblGoodsAcc.Name = "lblGoodsAcc";
            this.lblGoodsAcc.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsAcc.TabIndex = 54;
            this.lblGoodsAcc.Text = "投资账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(label3);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(577, 30);
            panTopTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(81, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(40, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 12);
            label3.TabIndex = 1;
            label3.Text = "记 账";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // tbpMain
            // 
            this.tbpMain.ColumnCount = 2;
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tbpMain.Controls.Add(this.panMain, 1, 0);
            this.tbpMain.Controls.Add(this.tbpanLeft, 0, 0);
            this.tbpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpMain.Location = new System.Drawing.Point(0, 0);
            this.tbpMain.Name = "tbpMain";
            this.tbpMain.RowCount = 1;
            this.tbpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpMain.Size = new System.Drawing.Size(832, 368);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(252, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(577, 365);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucStatGood, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatOut, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucPerInOut, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbpanLeft.Size = new System.Drawing.Size(249, 368);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucStatGood
            // 
            this.ucStatGood.DateRange = Selvetix.Comm.SysComm.emDateRange.All;
            this.ucStatGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStatGood.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucStatGood.Location = new System.Drawing.Point(0, 0);
            this.ucStatGood.Margin = new System.Windows.Forms.Padding(0);
            this.ucStatGood.Name = "ucStatGood";
            this.ucStatGood.Size = new System.Drawing.Size(249, 128);
            this.ucStatGood.TabIndex = 0;
            // 
            // ucAccFlowStatOut
            // 
            this.ucAccFlowStatOut.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccFlowStatOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatOut.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccFlowStatOut.Location = new System.Drawing.Point(0, 256);
            this.ucAccFlowStatOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccFlowStatOut.Name = "ucAccFlowStatOut";
            this.ucAccFlowStatOut.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucAccFlowStatOut.Size = new System.Drawing.Size(249, 112);
            this.ucAccFlowStatOut.TabIndex = 1;
            // 
            // ucPerInOut
            // 
            this.ucPerInOut.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucPerInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPerInOut.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucPerInOut.Location = new System.Drawing.Point(0, 128);
            this.ucPerInOut.Margin = new System.Windows.Forms.Padding(0);
            this.ucPerInOut.Name = "ucPerInOut";
            this.ucPerInOut.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucPerInOut.Size = new System.Drawing.Size(249, 128);
            this.ucPerInOut.TabIndex = 2;
            // 
            // FrmTallyGoodsCut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 368);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyGoodsCut";
            this.Text = "FrmTallyTran";
            this.Load += new System.EventHandler(this.FrmTallyTran_Load);
            this.Shown += new System.EventHandler(this.FrmTallyTran_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            this.panRecType.ResumeLayout(false);
            this.panRecType.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSum)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtCost;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccGoods;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.RadioButton rbtnRecType0;
        private System.Windows.Forms.Label lblTitle;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAccOut;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccFlowStatOut;
        private Selvetix.Tally.WinUI.Stat.UcGoodsStatLineFrame ucStatGood;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private System.Windows.Forms.Panel panMain;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Label lblGoodsAcc;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxPer;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtValaution;
        private Selvetix.Comm.WinControlComm.MyNumericUpDown numSum;
        private System.Windows.Forms.ComboBox cbxUnit;
        private System.Windows.Forms.ComboBox cbxClass;
        private System.Windows.Forms.RadioButton rbtnAddZy;
        private System.Windows.Forms.RadioButton rbtnAddDj;
        private System.Windows.Forms.RadioButton rbtnAddGr;
        private System.Windows.Forms.Panel panel1;
        private Selvetix.Tally.WinUI.Module.ComboBoxGoods cbxGoods;
        private System.Windows.Forms.Panel panRecType;
        private System.Windows.Forms.Label lblGoodsName;
        private System.Windows.Forms.RadioButton rbtnAddOther;
        private Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate cbxCate;
        private Selvetix.Tally.WinUI.Stat.UcPerInOutStatLineFrame ucPerInOut;
    }
}
