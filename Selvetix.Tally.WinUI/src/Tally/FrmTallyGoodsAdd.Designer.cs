using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally{
	public sealed partial class FrmTallyGoodsAdd :FrmTallyBase{
		private IContainer components = null;
		private ButtonIcon btnOk;
		private UcTxtRemark txtRemark;
		private CalcEdit ctxtCost;
		private ComboBoxAcc cbxAccGoods;
		private DateTimePicker dtpDateCurr;
		private RadioButton rbtnRecType11;
		private RadioButton rbtnRecType0;
		private Label lblTitle;
		private ComboBoxAcc cbxAccOut;
		private UcAccFlowStatLineFrame ucAccFlowStatOut;

		private UcGoodsStatLineFrame ucStatGood;
		private TableLayoutPanel tbpMain;
		private TableLayoutPanel tbpanLeft;
		private Panel panMain;

        private UcToolStripTally ucToolStripTally;
		private Label lblUpdate;
		private Label lblGoodsAcc;
		private ComboBoxPerOrg cbxPer;
		private CalcEdit ctxtValaution;
		private MyNumericUpDown numSum;
		private ComboBox cbxUnit;
		private ComboBox cbxClass;
		private RadioButton rbtnAddZy;
        private RadioButton rbtnAddDj;
		private RadioButton rbtnAddGr;
		private Panel panel1;
		private ComboBoxGoods cbxGoods;
		private Panel panRecType;
        private Label lblGoodsName;
        private RadioButton rbtnAddOther;
        private ComboBoxCate cbxCate;
        private UcPerInOutStatLineFrame ucPerInOut;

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
			Panel panel10;
			Label label5;
			Label label9;
			Label label8;
			Label label7;
			Label label6;
			Label label4;
			Label label1;
			Label lblOtherAcc;
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTallyGoodsAdd));
			this.cbxCate = new ComboBoxCate();
			this.panRecType = new Panel();
			this.rbtnRecType0 = new RadioButton();
			this.rbtnRecType11 = new RadioButton();
			this.cbxGoods = new ComboBoxGoods();
			this.panel1 = new Panel();
			this.rbtnAddOther = new RadioButton();
			this.rbtnAddGr = new RadioButton();
			this.rbtnAddDj = new RadioButton();
			this.rbtnAddZy = new RadioButton();
			this.cbxPer = new ComboBoxPerOrg();
			this.ctxtValaution = new CalcEdit();
			this.numSum = new MyNumericUpDown();
			this.cbxUnit = new ComboBox();
			this.lblGoodsName = new Label();
			this.cbxClass = new ComboBox();
			this.lblUpdate = new Label();
			this.cbxAccOut = new ComboBoxAcc();
			this.btnOk = new ButtonIcon();
			this.txtRemark = new UcTxtRemark();
			this.ucToolStripTally = new UcToolStripTally();
			this.ctxtCost = new CalcEdit();
			this.cbxAccGoods = new ComboBoxAcc();
			this.dtpDateCurr = new DateTimePicker();
			this.lblGoodsAcc = new Label();
			this.lblTitle = new Label();
			this.tbpMain = new TableLayoutPanel();
			this.panMain = new Panel();
			this.tbpanLeft = new TableLayoutPanel();
			this.ucStatGood = new UcGoodsStatLineFrame();
			this.ucAccFlowStatOut = new UcAccFlowStatLineFrame();
			this.ucPerInOut = new UcPerInOutStatLineFrame();
			panel10 = new Panel();
			label5 = new Label();
			label9 = new Label();
			label8 = new Label();
			label7 = new Label();
			label6 = new Label();
			label4 = new Label();
			label1 = new Label();
			lblOtherAcc = new Label();
			ButtonIcon btnHelp = new ButtonIcon();
			Label label2 = new Label();
			Label label17 = new Label();
			Label lblMoney = new Label();
			Label label14 = new Label();
			PanelColor panTopTitle = new PanelColor();
			Label label3 = new Label();
			PictureBox pictureBox1 = new PictureBox();
			panel10.SuspendLayout();
			this.panRecType.SuspendLayout();
			this.panel1.SuspendLayout();
			((ISupportInitialize)(this.numSum)).BeginInit();
			panTopTitle.SuspendLayout();
			((ISupportInitialize)(pictureBox1)).BeginInit();
			this.tbpMain.SuspendLayout();
			this.panMain.SuspendLayout();
			this.tbpanLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel10
			// 
			panel10.Anchor = AnchorStyles.Top;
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
			panel10.Location = new Point(27, 36);
			panel10.Name = "panel10";
			panel10.Size = new Size(522, 318);
			panel10.TabIndex = 0;
			// 
			// cbxCate
			// 
			this.cbxCate.DropDownHeight = 1;
			this.cbxCate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxCate.FormattingEnabled = true;
			this.cbxCate.IntegralHeight = false;
			this.cbxCate.ItemHeight = 12;
			this.cbxCate.Location = new Point(336, 195);
			this.cbxCate.MaxDropDownItems = 1;
			this.cbxCate.Name = "cbxCate";
			this.cbxCate.SelectedCate = null;
			this.cbxCate.SelectType = emCateDisType.Out;
			this.cbxCate.Size = new Size(148, 20);
			this.cbxCate.TabIndex = 81;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new Point(277, 199);
			label5.Name = "label5";
			label5.Size = new Size(53, 12);
			label5.TabIndex = 80;
			label5.Text = "支出分类";
			// 
			// panRecType
			// 
			this.panRecType.Controls.Add(this.rbtnRecType0);
			this.panRecType.Controls.Add(label9);
			this.panRecType.Controls.Add(this.rbtnRecType11);
			this.panRecType.Location = new Point(273, 169);
			this.panRecType.Name = "panRecType";
			this.panRecType.Size = new Size(200, 21);
			this.panRecType.TabIndex = 11;
			// 
			// rbtnRecType0
			// 
			this.rbtnRecType0.AutoSize = true;
			this.rbtnRecType0.Location = new Point(69, 3);
			this.rbtnRecType0.Name = "rbtnRecType0";
			this.rbtnRecType0.Size = new Size(47, 16);
			this.rbtnRecType0.TabIndex = 0;
			this.rbtnRecType0.Text = "常规";
			this.rbtnRecType0.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new Point(5, 5);
			label9.Name = "label9";
			label9.Size = new Size(53, 12);
			label9.TabIndex = 82;
			label9.Text = "收支类型";
			// 
			// rbtnRecType11
			// 
			this.rbtnRecType11.AutoSize = true;
			this.rbtnRecType11.Checked = true;
			this.rbtnRecType11.Location = new Point(139, 3);
			this.rbtnRecType11.Name = "rbtnRecType11";
			this.rbtnRecType11.Size = new Size(47, 16);
			this.rbtnRecType11.TabIndex = 1;
			this.rbtnRecType11.TabStop = true;
			this.rbtnRecType11.Text = "偶然";
			this.rbtnRecType11.UseVisualStyleBackColor = true;
			// 
			// cbxGoods
			// 
			this.cbxGoods.AccId = null;
			this.cbxGoods.AllowAdd = true;
			this.cbxGoods.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cbxGoods.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cbxGoods.Enabled = false;
			this.cbxGoods.FormattingEnabled = true;
			this.cbxGoods.Location = new Point(80, 88);
			this.cbxGoods.Name = "cbxGoods";
			this.cbxGoods.Size = new Size(162, 20);
			this.cbxGoods.TabIndex = 3;
			this.cbxGoods.TextChanged += new EventHandler(this.cbxGoods_TextChanged);
			this.cbxGoods.Validated += new EventHandler(this.cbxGoods_TextChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rbtnAddOther);
			this.panel1.Controls.Add(this.rbtnAddGr);
			this.panel1.Controls.Add(this.rbtnAddDj);
			this.panel1.Controls.Add(this.rbtnAddZy);
			this.panel1.Location = new Point(80, 34);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(297, 23);
			this.panel1.TabIndex = 0;
			// 
			// rbtnAddOther
			// 
			this.rbtnAddOther.AutoSize = true;
			this.rbtnAddOther.Location = new Point(218, 4);
			this.rbtnAddOther.Name = "rbtnAddOther";
			this.rbtnAddOther.Size = new Size(71, 16);
			this.rbtnAddOther.TabIndex = 3;
			this.rbtnAddOther.Text = "其他增加";
			this.rbtnAddOther.UseVisualStyleBackColor = true;
			this.rbtnAddOther.Click += new EventHandler(this.rbtnAddGr_Click);
			// 
			// rbtnAddGr
			// 
			this.rbtnAddGr.AutoSize = true;
			this.rbtnAddGr.Checked = true;
			this.rbtnAddGr.Location = new Point(11, 4);
			this.rbtnAddGr.Name = "rbtnAddGr";
			this.rbtnAddGr.Size = new Size(47, 16);
			this.rbtnAddGr.TabIndex = 0;
			this.rbtnAddGr.TabStop = true;
			this.rbtnAddGr.Text = "购入";
			this.rbtnAddGr.UseVisualStyleBackColor = true;
			this.rbtnAddGr.Click += new EventHandler(this.rbtnAddGr_Click);
			// 
			// rbtnAddDj
			// 
			this.rbtnAddDj.AutoSize = true;
			this.rbtnAddDj.Location = new Point(64, 4);
			this.rbtnAddDj.Name = "rbtnAddDj";
			this.rbtnAddDj.Size = new Size(71, 16);
			this.rbtnAddDj.TabIndex = 1;
			this.rbtnAddDj.Text = "初始登记";
			this.rbtnAddDj.UseVisualStyleBackColor = true;
			this.rbtnAddDj.Click += new EventHandler(this.rbtnAddGr_Click);
			// 
			// rbtnAddZy
			// 
			this.rbtnAddZy.AutoSize = true;
			this.rbtnAddZy.Location = new Point(141, 4);
			this.rbtnAddZy.Name = "rbtnAddZy";
			this.rbtnAddZy.Size = new Size(71, 16);
			this.rbtnAddZy.TabIndex = 2;
			this.rbtnAddZy.Text = "他人赠与";
			this.rbtnAddZy.UseVisualStyleBackColor = true;
			this.rbtnAddZy.Click += new EventHandler(this.rbtnAddGr_Click);
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new Point(276, 150);
			label8.Name = "label8";
			label8.Size = new Size(53, 12);
			label8.TabIndex = 79;
			label8.Text = "发生人员";
			// 
			// cbxPer
			// 
			this.cbxPer.DropDownHeight = 350;
			this.cbxPer.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxPer.FormattingEnabled = true;
			this.cbxPer.IntegralHeight = false;
			this.cbxPer.Location = new Point(336, 146);
			this.cbxPer.MaxDropDownItems = 20;
			this.cbxPer.Name = "cbxPer";
			this.cbxPer.SelectType = emPerOrgSelectType.Finance;
			this.cbxPer.Size = new Size(148, 20);
			this.cbxPer.TabIndex = 9;
			this.cbxPer.SelectedChange += new EventHandler(this.cbxPer_SelectedChange);
			// 
			// ctxtValaution
			// 
			this.ctxtValaution.Location = new Point(336, 114);
			this.ctxtValaution.Margin = new Padding(0);
			this.ctxtValaution.Name = "ctxtValaution";
			this.ctxtValaution.NullSet0 = true;
			this.ctxtValaution.NumText = "0";
			this.ctxtValaution.Size = new Size(147, 21);
			this.ctxtValaution.TabIndex = 7;
			this.ctxtValaution.ValueChanged += new EventHandler(this.ctxtCost_ValueChanged);
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new Point(276, 117);
			label7.Name = "label7";
			label7.Size = new Size(53, 12);
			label7.TabIndex = 76;
			label7.Text = "目前估值";
			// 
			// numSum
			// 
			this.numSum.Location = new Point(336, 87);
			this.numSum.Maximum = new decimal(new int[] {
			1410065408,
			2,
			0,
			0});
			this.numSum.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numSum.Name = "numSum";
			this.numSum.Size = new Size(85, 21);
			this.numSum.TabIndex = 4;
			this.numSum.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// cbxUnit
			// 
			this.cbxUnit.FormattingEnabled = true;
			this.cbxUnit.Location = new Point(435, 87);
			this.cbxUnit.Name = "cbxUnit";
			this.cbxUnit.Size = new Size(49, 20);
			this.cbxUnit.TabIndex = 5;
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new Point(276, 91);
			label6.Name = "label6";
			label6.Size = new Size(53, 12);
			label6.TabIndex = 73;
			label6.Text = "数    量";
			// 
			// lblGoodsName
			// 
			this.lblGoodsName.AutoSize = true;
			this.lblGoodsName.Location = new Point(23, 92);
			this.lblGoodsName.Name = "lblGoodsName";
			this.lblGoodsName.Size = new Size(53, 12);
			this.lblGoodsName.TabIndex = 72;
			this.lblGoodsName.Text = "项目名称";
			// 
			// cbxClass
			// 
			this.cbxClass.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxClass.FormattingEnabled = true;
			this.cbxClass.Location = new Point(336, 62);
			this.cbxClass.Name = "cbxClass";
			this.cbxClass.Size = new Size(148, 20);
			this.cbxClass.TabIndex = 2;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new Point(276, 66);
			label4.Name = "label4";
			label4.Size = new Size(53, 12);
			label4.TabIndex = 70;
			label4.Text = "类    型";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(23, 39);
			label1.Name = "label1";
			label1.Size = new Size(53, 12);
			label1.TabIndex = 65;
			label1.Text = "增加方式";
			// 
			// lblUpdate
			// 
			this.lblUpdate.AutoSize = true;
			this.lblUpdate.ForeColor = Color.DimGray;
			this.lblUpdate.Location = new Point(25, 300);
			this.lblUpdate.Name = "lblUpdate";
			this.lblUpdate.Size = new Size(0, 12);
			this.lblUpdate.TabIndex = 54;
			// 
			// cbxAccOut
			// 
			this.cbxAccOut.DropDownHeight = 1;
			this.cbxAccOut.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxAccOut.FormattingEnabled = true;
			this.cbxAccOut.IntegralHeight = false;
			this.cbxAccOut.ItemHeight = 12;
			this.cbxAccOut.Location = new Point(80, 196);
			this.cbxAccOut.MaxDropDownItems = 1;
			this.cbxAccOut.Name = "cbxAccOut";
			this.cbxAccOut.SelectedAcc = null;
			this.cbxAccOut.SelectRange.Add(emAccType.InOutRange);
			this.cbxAccOut.Size = new Size(162, 20);
			this.cbxAccOut.TabIndex = 10;
			this.cbxAccOut.SelectedChange += new EventHandler(this.cbxAccOut_SelectedChange);
			// 
			// lblOtherAcc
			// 
			lblOtherAcc.AutoSize = true;
			lblOtherAcc.Location = new Point(23, 199);
			lblOtherAcc.Name = "lblOtherAcc";
			lblOtherAcc.Size = new Size(53, 12);
			lblOtherAcc.TabIndex = 64;
			lblOtherAcc.Text = "付款账户";
			// 
			// btnOk
			// 
			this.btnOk.BackColor = SystemColors.Control;
			this.btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
			this.btnOk.Image = ((Image)(resources.GetObject("btnOk.Image")));
			this.btnOk.Location = new Point(373, 271);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 13;
			this.btnOk.Text = " 添 加";
			this.btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnHelp
			// 
			btnHelp.BackColor = SystemColors.Control;
			btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
			btnHelp.Image = ((Image)(resources.GetObject("btnHelp.Image")));
			btnHelp.Location = new Point(118, 271);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new Size(75, 23);
			btnHelp.TabIndex = 14;
			btnHelp.Text = " 帮 助";
			btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnHelp.UseVisualStyleBackColor = false;
			btnHelp.Click += new EventHandler(this.btnHelp_Click);
			// 
			// txtRemark
			// 
			this.txtRemark.BackColor = Color.Transparent;
			this.txtRemark.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
			this.txtRemark.Location = new Point(80, 222);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new Size(429, 42);
			this.txtRemark.TabIndex = 12;
			this.txtRemark.TextRemark = "";
			// 
			// ucToolStripTally
			// 
			this.ucToolStripTally.AllowDropDown = true;
			this.ucToolStripTally.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
			this.ucToolStripTally.Location = new Point(80, 5);
			this.ucToolStripTally.Name = "ucToolStripTally";
			this.ucToolStripTally.Size = new Size(130, 25);
			this.ucToolStripTally.TabIndex = 10;
			// 
			// ctxtCost
			// 
			this.ctxtCost.Location = new Point(80, 114);
			this.ctxtCost.Margin = new Padding(0);
			this.ctxtCost.Name = "ctxtCost";
			this.ctxtCost.NullSet0 = true;
			this.ctxtCost.NumText = "0";
			this.ctxtCost.Size = new Size(162, 21);
			this.ctxtCost.TabIndex = 6;
			this.ctxtCost.ValueChanged += new EventHandler(this.ctxtCost_ValueChanged);
			// 
			// cbxAccGoods
			// 
			this.cbxAccGoods.DropDownHeight = 1;
			this.cbxAccGoods.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxAccGoods.FormattingEnabled = true;
			this.cbxAccGoods.IncGoods = true;
			this.cbxAccGoods.IntegralHeight = false;
			this.cbxAccGoods.ItemHeight = 12;
			this.cbxAccGoods.Location = new Point(80, 62);
			this.cbxAccGoods.MaxDropDownItems = 1;
			this.cbxAccGoods.Name = "cbxAccGoods";
			this.cbxAccGoods.SelectedAcc = null;
			this.cbxAccGoods.SelectRange.Add(emAccType.OtherInvest);
			this.cbxAccGoods.Size = new Size(162, 20);
			this.cbxAccGoods.TabIndex = 1;
			this.cbxAccGoods.SelectedChange += new EventHandler(this.cbxAccIn_SelectedChange);
			// 
			// dtpDateCurr
			// 
			this.dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
			this.dtpDateCurr.Format = DateTimePickerFormat.Custom;
			this.dtpDateCurr.Location = new Point(80, 145);
			this.dtpDateCurr.Name = "dtpDateCurr";
			this.dtpDateCurr.Size = new Size(162, 21);
			this.dtpDateCurr.TabIndex = 8;
			this.dtpDateCurr.ValueChanged += new EventHandler(this.dtpDateCurr_ValueChanged);
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(23, 13);
			label2.Name = "label2";
			label2.Size = new Size(53, 12);
			label2.TabIndex = 61;
			label2.Text = "记账类型";
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.Location = new Point(23, 226);
			label17.Name = "label17";
			label17.Size = new Size(53, 12);
			label17.TabIndex = 59;
			label17.Text = "备    注";
			// 
			// lblMoney
			// 
			lblMoney.AutoSize = true;
			lblMoney.Location = new Point(23, 119);
			lblMoney.Name = "lblMoney";
			lblMoney.Size = new Size(53, 12);
			lblMoney.TabIndex = 58;
			lblMoney.Text = "花费成本";
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Location = new Point(23, 149);
			label14.Name = "label14";
			label14.Size = new Size(53, 12);
			label14.TabIndex = 56;
			label14.Text = "发生日期";
			// 
			// lblGoodsAcc
			// 
			this.lblGoodsAcc.AutoSize = true;
			this.lblGoodsAcc.Location = new Point(23, 65);
			this.lblGoodsAcc.Name = "lblGoodsAcc";
			this.lblGoodsAcc.Size = new Size(53, 12);
			this.lblGoodsAcc.TabIndex = 54;
			this.lblGoodsAcc.Text = "投资账户";
			// 
			// panTopTitle
			// 
			panTopTitle.BackColor = Color.WhiteSmoke;
			panTopTitle.Controls.Add(this.lblTitle);
			panTopTitle.Controls.Add(label3);
			panTopTitle.Controls.Add(pictureBox1);
			panTopTitle.Dock = DockStyle.Top;
			panTopTitle.Location = new Point(0, 0);
			panTopTitle.Name = "panTopTitle";
			panTopTitle.Size = new Size(577, 30);
			panTopTitle.TabIndex = 1;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.ForeColor = Color.DimGray;
			this.lblTitle.Location = new Point(81, 10);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(0, 12);
			this.lblTitle.TabIndex = 2;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new Point(40, 10);
			label3.Name = "label3";
			label3.Size = new Size(35, 12);
			label3.TabIndex = 1;
			label3.Text = "记 账";
			// 
			// pictureBox1
			// 
			pictureBox1.BackgroundImage = Properties.Resources.tally;
			pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
			pictureBox1.Location = new Point(9, 5);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(20, 20);
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			// 
			// tbpMain
			// 
			this.tbpMain.ColumnCount = 2;
			this.tbpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
			this.tbpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
			this.tbpMain.Controls.Add(this.panMain, 1, 0);
			this.tbpMain.Controls.Add(this.tbpanLeft, 0, 0);
			this.tbpMain.Dock = DockStyle.Fill;
			this.tbpMain.Location = new Point(0, 0);
			this.tbpMain.Name = "tbpMain";
			this.tbpMain.RowCount = 1;
			this.tbpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tbpMain.Size = new Size(832, 368);
			this.tbpMain.TabIndex = 2;
			// 
			// panMain
			// 
			this.panMain.AutoScroll = true;
			this.panMain.Controls.Add(panel10);
			this.panMain.Controls.Add(panTopTitle);
			this.panMain.Dock = DockStyle.Fill;
			this.panMain.Location = new Point(252, 0);
			this.panMain.Margin = new Padding(3, 0, 3, 3);
			this.panMain.Name = "panMain";
			this.panMain.Size = new Size(577, 365);
			this.panMain.TabIndex = 1;
			// 
			// tbpanLeft
			// 
			this.tbpanLeft.ColumnCount = 1;
			this.tbpanLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tbpanLeft.Controls.Add(this.ucStatGood, 0, 0);
			this.tbpanLeft.Controls.Add(this.ucAccFlowStatOut, 0, 2);
			this.tbpanLeft.Controls.Add(this.ucPerInOut, 0, 1);
			this.tbpanLeft.Dock = DockStyle.Fill;
			this.tbpanLeft.Location = new Point(0, 0);
			this.tbpanLeft.Margin = new Padding(0);
			this.tbpanLeft.Name = "tbpanLeft";
			this.tbpanLeft.RowCount = 3;
			this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
			this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
			this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
			this.tbpanLeft.Size = new Size(249, 368);
			this.tbpanLeft.TabIndex = 2;
			// 
			// ucStatGood
			// 
			this.ucStatGood.DateRange = emDateRange.All;
			this.ucStatGood.Dock = DockStyle.Fill;
			this.ucStatGood.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
			this.ucStatGood.Location = new Point(0, 0);
			this.ucStatGood.Margin = new Padding(0);
			this.ucStatGood.Name = "ucStatGood";
			this.ucStatGood.Size = new Size(249, 128);
			this.ucStatGood.TabIndex = 0;
			// 
			// ucAccFlowStatOut
			// 
			this.ucAccFlowStatOut.DateRange = emDateRange.ThisFnMonth;
			this.ucAccFlowStatOut.Dock = DockStyle.Fill;
			this.ucAccFlowStatOut.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
			this.ucAccFlowStatOut.Location = new Point(0, 256);
			this.ucAccFlowStatOut.Margin = new Padding(0);
			this.ucAccFlowStatOut.Name = "ucAccFlowStatOut";
			this.ucAccFlowStatOut.Padding = new Padding(0, 2, 0, 0);
			this.ucAccFlowStatOut.Size = new Size(249, 112);
			this.ucAccFlowStatOut.TabIndex = 1;
			// 
			// ucPerInOut
			// 
			this.ucPerInOut.DateRange = emDateRange.ThisFnMonth;
			this.ucPerInOut.Dock = DockStyle.Fill;
			this.ucPerInOut.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
			this.ucPerInOut.Location = new Point(0, 128);
			this.ucPerInOut.Margin = new Padding(0);
			this.ucPerInOut.Name = "ucPerInOut";
			this.ucPerInOut.Padding = new Padding(0, 2, 0, 0);
			this.ucPerInOut.Size = new Size(249, 128);
			this.ucPerInOut.TabIndex = 2;
			// 
			// FrmTallyGoodsAdd
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(832, 368);
			this.Controls.Add(this.tbpMain);
			this.Name = "FrmTallyGoodsAdd";
			this.Text = "FrmTallyTran";
			this.Load += new EventHandler(this.FrmTallyTran_Load);
			this.Shown += new EventHandler(this.FrmTallyTran_Shown);
			panel10.ResumeLayout(false);
			panel10.PerformLayout();
			this.panRecType.ResumeLayout(false);
			this.panRecType.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)(this.numSum)).EndInit();
			panTopTitle.ResumeLayout(false);
			panTopTitle.PerformLayout();
			((ISupportInitialize)(pictureBox1)).EndInit();
			this.tbpMain.ResumeLayout(false);
			this.panMain.ResumeLayout(false);
			this.tbpanLeft.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
