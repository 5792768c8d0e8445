using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Tally.Stock;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 证券配股或配债
    /// </summary>
    public sealed  class FrmTallyStockAllot : FrmTallyBase
    {
        private IContainer components = null;
        private Label lblUpdate;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private CalcEdit ctxtPrice;
        private ComboBoxAcc cbxAcc;
        private DateTimePicker dtpDateCurr;
        private TableLayoutPanel tbpMain;
        private Panel panMain;
        private Label lblTitle;
        private TableLayoutPanel tbpanLeft;
        private UcAccFlowStatLineFrame ucAccStatStock;
        private ToolTip toolTip1;
        private CalcEdit ctxtNum;
        private ComboBoxAcc cbxAccMoney;
        private CalcEdit ctxtOtherFee;
        private ComboBoxStock cbxStock;
        private Label lblMoneyCount;
        private UcAccFlowStatLineFrame ucAccStatMoney;
        private UcInvInOutStatFrame ucInvInOutStatFrame;
        private CalcEdit ctxtRatio;

        private RecInfo _oldRec;//要修改的记录
        private bool _isEdit;//是否是修改记录页面
        private IList<RecInfo> _oldRecLs;//要修改的记录（出库入库和现金）


        public FrmTallyStockAllot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改股票记录
        /// </summary>
        /// <param name="r"></param>
        public FrmTallyStockAllot(RecInfo r)
        {
            InitializeComponent();

            _oldRec = r;
            _isEdit = true;

            //Panel显示调整

            tbpanLeft.Visible = false;
            // With the left panel hidden, the entry panel takes both columns.
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            this.ucToolStripTally.AllowDropDown = false;
            this.btnOk.Text = " 保 存";
        }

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
            this.components = new Container();
            Panel panel10;
            Label label5, lblMainMoneyAll, label7, label3, label1;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTallyStockAllot));
            this.ctxtRatio = new CalcEdit();
            this.lblMoneyCount = new Label();
            this.cbxStock = new ComboBoxStock();
            this.ctxtOtherFee = new CalcEdit();
            this.ctxtNum = new CalcEdit();
            this.cbxAccMoney = new ComboBoxAcc();
            this.lblUpdate = new Label();
            this.btnOk = new ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtPrice = new CalcEdit();
            this.cbxAcc = new ComboBoxAcc();
            this.dtpDateCurr = new DateTimePicker();
            this.lblTitle = new Label();
            this.ucAccStatStock = new UcAccFlowStatLineFrame();
            this.ucInvInOutStatFrame = new UcInvInOutStatFrame();
            this.tbpMain = new TableLayoutPanel();
            this.panMain = new Panel();
            this.tbpanLeft = new TableLayoutPanel();
            this.ucAccStatMoney = new UcAccFlowStatLineFrame();
            this.toolTip1 = new ToolTip(this.components);
            panel10 = new Panel();
            label5 = new Label();
            lblMainMoneyAll = new Label();
            label7 = new Label();
            label3 = new Label();
            label1 = new Label();
            ButtonIcon btnHelp = new ButtonIcon();
            Label label2 = new Label();
            PictureBox picArrow = new PictureBox();
            Label label17 = new Label();
            Label lblMoney = new Label();
            Label label14 = new Label();
            Label lblCate = new Label();
            Label lblMainAcc = new Label();
            PanelColor panTopTitle = new PanelColor();
            Label lblTally = new Label();
            PictureBox pictureBox1 = new PictureBox();
            panel10.SuspendLayout();
            ((ISupportInitialize)picArrow).BeginInit();
            panTopTitle.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = AnchorStyles.Top;
            panel10.Controls.Add(label5);
            panel10.Controls.Add(this.ctxtRatio);
            panel10.Controls.Add(this.lblMoneyCount);
            panel10.Controls.Add(this.cbxStock);
            panel10.Controls.Add(lblMainMoneyAll);
            panel10.Controls.Add(this.ctxtOtherFee);
            panel10.Controls.Add(label7);
            panel10.Controls.Add(this.ctxtNum);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.cbxAccMoney);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtPrice);
            panel10.Controls.Add(this.cbxAcc);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(picArrow);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblCate);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new Point(25, 40);
            panel10.Name = "panel10";
            panel10.Size = new Size(522, 308);
            panel10.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(23, 105);
            label5.Name = "label5";
            label5.Size = new Size(53, 12);
            label5.TabIndex = 79;
            label5.Text = "每10股配";
            // 
            // ctxtRatio
            // 
            this.ctxtRatio.Location = new Point(81, 101);
            this.ctxtRatio.Margin = new Padding(0);
            this.ctxtRatio.Name = "ctxtRatio";
            this.ctxtRatio.NullSet0 = false;
            this.ctxtRatio.NumText = "1";
            this.ctxtRatio.Size = new Size(109, 21);
            this.ctxtRatio.TabIndex = 3;
            this.ctxtRatio.ValueChanged += new EventHandler(this.ctxtRatio_ValueChanged);
            // 
            // lblMoneyCount
            // 
            this.lblMoneyCount.AutoSize = true;
            this.lblMoneyCount.ForeColor = Color.ForestGreen;
            this.lblMoneyCount.Location = new Point(339, 157);
            this.lblMoneyCount.Name = "lblMoneyCount";
            this.lblMoneyCount.Size = new Size(11, 12);
            this.lblMoneyCount.TabIndex = 77;
            this.lblMoneyCount.Text = "0";
            // 
            // cbxStock
            // 
            this.cbxStock.AllowAdd = false;
            this.cbxStock.FinanceClass = emFinanceProClass.Stock;
            this.cbxStock.Location = new Point(81, 67);
            this.cbxStock.Name = "cbxStock";
            this.cbxStock.SelectedAcc = null;
            this.cbxStock.SelectFinance = null;
            this.cbxStock.Size = new Size(151, 20);
            this.cbxStock.TabIndex = 2;
            this.cbxStock.SelectedChange += new EventHandler(this.cbxStock_SelectedChange);
            // 
            // lblMainMoneyAll
            // 
            lblMainMoneyAll.AutoSize = true;
            lblMainMoneyAll.ForeColor = Color.DimGray;
            lblMainMoneyAll.Location = new Point(279, 157);
            lblMainMoneyAll.Name = "lblMainMoneyAll";
            lblMainMoneyAll.Size = new Size(53, 12);
            lblMainMoneyAll.TabIndex = 76;
            lblMainMoneyAll.Text = "金额合计";
            // 
            // ctxtOtherFee
            // 
            this.ctxtOtherFee.Location = new Point(337, 126);
            this.ctxtOtherFee.Margin = new Padding(0);
            this.ctxtOtherFee.Name = "ctxtOtherFee";
            this.ctxtOtherFee.NullSet0 = true;
            this.ctxtOtherFee.NumText = "0";
            this.ctxtOtherFee.Size = new Size(109, 21);
            this.ctxtOtherFee.TabIndex = 6;
            this.ctxtOtherFee.ValueChanged += new EventHandler(this.ctxtTax_ValueChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(279, 130);
            label7.Name = "label7";
            label7.Size = new Size(53, 12);
            label7.TabIndex = 74;
            label7.Text = "其它费用";
            // 
            // ctxtNum
            // 
            this.ctxtNum.Location = new Point(81, 126);
            this.ctxtNum.Margin = new Padding(0);
            this.ctxtNum.Name = "ctxtNum";
            this.ctxtNum.NullSet0 = false;
            this.ctxtNum.NumText = "";
            this.ctxtNum.Size = new Size(109, 21);
            this.ctxtNum.TabIndex = 4;
            this.ctxtNum.ValueChanged += new EventHandler(this.ctxtPrice_ValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(23, 130);
            label3.Name = "label3";
            label3.Size = new Size(53, 12);
            label3.TabIndex = 66;
            label3.Text = "数    量";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(23, 71);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "证券代码";
            // 
            // cbxAccMoney
            // 
            this.cbxAccMoney.DropDownHeight = 1;
            this.cbxAccMoney.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxAccMoney.FormattingEnabled = true;
            this.cbxAccMoney.IntegralHeight = false;
            this.cbxAccMoney.ItemHeight = 12;
            this.cbxAccMoney.Location = new Point(337, 43);
            this.cbxAccMoney.MaxDropDownItems = 1;
            this.cbxAccMoney.Name = "cbxAccMoney";
            this.cbxAccMoney.SelectedAcc = null;
            this.cbxAccMoney.SelectRange.Add(emAccType.Money);
            this.cbxAccMoney.Size = new Size(151, 20);
            this.cbxAccMoney.TabIndex = 9;
            this.cbxAccMoney.TabStop = false;
            this.cbxAccMoney.SelectedChange += new EventHandler(this.cbxAccMoney_SelectedChange);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = Color.DimGray;
            this.lblUpdate.Location = new Point(24, 279);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = (Image)resources.GetObject("btnOk.Image");
            this.btnOk.Location = new Point(373, 245);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = SystemColors.Control;
            btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new Point(118, 245);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 11;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = Color.Transparent;
            this.txtRemark.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new Point(81, 190);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(429, 46);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new Point(81, 13);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtPrice
            // 
            this.ctxtPrice.Location = new Point(337, 101);
            this.ctxtPrice.Margin = new Padding(0);
            this.ctxtPrice.Name = "ctxtPrice";
            this.ctxtPrice.NullSet0 = false;
            this.ctxtPrice.NumText = "";
            this.ctxtPrice.Size = new Size(109, 21);
            this.ctxtPrice.TabIndex = 5;
            this.ctxtPrice.ValueChanged += new EventHandler(this.ctxtPrice_ValueChanged);
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new Point(81, 43);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(emAccType.Stock);
            this.cbxAcc.Size = new Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
            this.dtpDateCurr.Format = DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new Point(337, 67);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new Size(151, 21);
            this.dtpDateCurr.TabIndex = 10;
            this.dtpDateCurr.ValueChanged += new EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(23, 21);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            picArrow.Image = Properties.Resources.l3;
            picArrow.Location = new Point(238, 49);
            picArrow.Name = "picArrow";
            picArrow.Size = new Size(33, 12);
            picArrow.TabIndex = 60;
            picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(24, 195);
            label17.Name = "label17";
            label17.Size = new Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new Point(279, 105);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "价    格";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(279, 71);
            label14.Name = "label14";
            label14.Size = new Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCate
            // 
            lblCate.AutoSize = true;
            lblCate.Location = new Point(279, 47);
            lblCate.Name = "lblCate";
            lblCate.Size = new Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "资金账户";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new Point(23, 47);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "证券账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(lblTally);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = DockStyle.Top;
            panTopTitle.Location = new Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new Size(573, 30);
            panTopTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.DimGray;
            this.lblTitle.Location = new Point(81, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0, 12);
            this.lblTitle.TabIndex = 2;
            // 
            // lblTally
            // 
            lblTally.AutoSize = true;
            lblTally.Location = new Point(40, 10);
            lblTally.Name = "lblTally";
            lblTally.Size = new Size(35, 12);
            lblTally.TabIndex = 1;
            lblTally.Text = "记 账";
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
            // ucAccStatStock
            // 
            this.ucAccStatStock.DateRange = emDateRange.ThisFnYear;
            this.ucAccStatStock.Dock = DockStyle.Fill;
            this.ucAccStatStock.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatStock.Location = new Point(0, 0);
            this.ucAccStatStock.Margin = new Padding(0, 0, 0, 2);
            this.ucAccStatStock.Name = "ucAccStatStock";
            this.ucAccStatStock.Size = new Size(247, 113);
            this.ucAccStatStock.TabIndex = 3;
            // 
            // ucInvInOutStatFrame
            // 
            this.ucInvInOutStatFrame.DateRange = emDateRange.ThisFnYear;
            this.ucInvInOutStatFrame.Dock = DockStyle.Fill;
            this.ucInvInOutStatFrame.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvInOutStatFrame.Location = new Point(0, 230);
            this.ucInvInOutStatFrame.Margin = new Padding(0);
            this.ucInvInOutStatFrame.Name = "ucInvInOutStatFrame";
            this.ucInvInOutStatFrame.Size = new Size(247, 142);
            this.ucInvInOutStatFrame.TabIndex = 0;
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
            this.tbpMain.Size = new Size(826, 372);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = DockStyle.Fill;
            this.panMain.Location = new Point(250, 0);
            this.panMain.Margin = new Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new Size(573, 369);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.BackColor = Color.White;
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucInvInOutStatFrame, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucAccStatStock, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucAccStatMoney, 0, 1);
            this.tbpanLeft.Dock = DockStyle.Fill;
            this.tbpanLeft.Location = new Point(0, 0);
            this.tbpanLeft.Margin = new Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 38F));
            this.tbpanLeft.Size = new Size(247, 372);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccStatMoney
            // 
            this.ucAccStatMoney.DateRange = emDateRange.ThisFnMonth;
            this.ucAccStatMoney.Dock = DockStyle.Fill;
            this.ucAccStatMoney.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatMoney.Location = new Point(0, 115);
            this.ucAccStatMoney.Margin = new Padding(0, 0, 0, 2);
            this.ucAccStatMoney.Name = "ucAccStatMoney";
            this.ucAccStatMoney.Size = new Size(247, 113);
            this.ucAccStatMoney.TabIndex = 4;
            // 
            // FrmTallyStockAllot
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(826, 372);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyStockAllot";
            this.Text = "FrmTallyStockIn";
            this.Load += new EventHandler(this.FrmTallyStockIn_Load);
            this.Shown += new EventHandler(this.FrmTallyStockIn_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((ISupportInitialize)picArrow).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
            {
                this.ucToolStripTally.Focus();
            }
            else
            {
                // The record type can't be changed while editing, so input starts at the price.
                this.ucToolStripTally.TabStop = false;
                this.ctxtPrice.TabIndex = 0;
            }
        }

        private void FrmTallyStockIn_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                BindEdit();
            }
        }

        /// <summary>
        /// 绑定修改数据
        /// </summary>
        private void BindEdit()
        {
            //获取相关记录
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);

            this.dtpDateCurr.Value = _oldRec.OccuDate;
            this.lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();

            // Editing needs two related records: item 0 is the stock inventory record and item 1
            // is the cash record. Fewer means an account has been deleted, so saving is disabled.
            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户已删除，禁止修改。可以删除此记录后重新添加！", true);
                this.btnOk.Enabled = false;
                return;
            }

            InvSys inv_b = new InvSys();

            //获取股票库存记录
            RecInvInfo inv_r = inv_b.GetOne(_oldRecLs[0].Id);

            //绑定账户和股票
            this.cbxAcc.SelectedAcc = AccSys.AccBriefCache[inv_r.AccId];
            // This runs after cbxAcc is set, because that change fills in the linked cash account.
            // Here it is replaced by the cash account stored in the record.
            this.cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            // This must follow cbxAcc, because changing the securities account clears the stock
            // selection.
            this.cbxStock.SelectFinance = inv_b.GetTransPro(inv_r.AccId, inv_r.ProId);

            //绑定其它信息
            this.ctxtRatio.NumText = inv_r.Ratio.ToString();
            this.ctxtOtherFee.NumText = inv_r.Fees.ToString("N2");
            this.ctxtPrice.NumText = inv_r.Price.ToString("N2");
            this.ctxtNum.NumText = inv_r.Quantity.ToString();
            this.txtRemark.TextRemark = (_oldRec.Remark);
            SetAllCount();
            this.ctxtPrice.Focus();
        }

        //选择证券账户
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = this.cbxAcc.SelectedAcc;
            this.cbxStock.SelectedAcc = acc;

            if (acc == null)
            {
                this.cbxAccMoney.SelectedAcc = null;
            }
            else
            {
                //先获取此账户信息
                AccInvInfo ai = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                // The cash account always follows the one linked to the chosen securities account.
                this.cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[ai.MoneyAccId];
                this.cbxAccMoney.AllowMoney = ai.MoneyName;
                // The stock list depends on the account, so any earlier stock choice is dropped.
                this.cbxStock.SelectFinance = null;
            }

            // In edit mode the left statistics panel is hidden, so binding is skipped.
            if (_isEdit) return;

            //绑定财务统计
            this.ucAccStatStock.Acc = acc;
            this.ucAccStatStock.BindData();
        }

        //选择资金账户
        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            //绑定卡额度提示
            this.SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, lblTitle);

            if (_isEdit) return;

            //绑定财务统计
            this.ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            this.ucAccStatMoney.BindData();
        }

        //选择内部交易（内部交易品种）
        private void cbxStock_SelectedChange(object sender, EventArgs e)
        {
            if (this.cbxStock.SelectFinance != null)
            {
                //设置摘要
                this.SetRemark();

                //设置焦点
                this.ctxtRatio.Focus();
            }
            else
            {
                // A cleared stock leaves the remark and statistics as they were.
                return;
            }

            if (_isEdit) return;

            //绑定统计
            this.ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            this.ucInvInOutStatFrame.ProInfo = cbxStock.SelectFinance;
            this.ucInvInOutStatFrame.BindData();
        }

        /// <summary>
        /// 计算金额合计
        /// </summary>
        private void SetAllCount()
        {
            // The total is shown as 0 until both quantity and price are entered. After that the
            // fee is added, e.g. price 5.00 × 370 + fee 2 = 1,852.00.
            if (this.ctxtNum.NumText == string.Empty || this.ctxtPrice.NumText == string.Empty)
            {
                this.lblMoneyCount.Text = "0";
            }
            else
            {
                this.lblMoneyCount.Text = (this.ctxtPrice.Value * this.ctxtNum.Value + this.ctxtOtherFee.Value).ToString("N2");
            }
        }

        private void ctxtPrice_ValueChanged(object sender, EventArgs e)
        {
            this.SetAllCount();
            //设置摘要
            this.SetRemark();
        }

        private void ctxtRatio_ValueChanged(object sender, EventArgs e)
        {
            //计算数量
            if (!this._isEdit && this.cbxStock.SelectFinance != null && this.ctxtRatio.NumText != "")
            {
                // Quantity is the holding times the allotment per ten shares, truncated to a whole
                // unit. For example, 1234 held at 3 per ten gives 370.2, so 370 is entered. Edit
                // mode skips this so the stored quantity is kept.
                this.ctxtNum.NumText = Math.Truncate(cbxStock.SelectFinance.Quantity * this.ctxtRatio.Value / 10).ToString();
            }
        }

        private void ctxtTax_ValueChanged(object sender, EventArgs e)
        {
            this.SetAllCount();
        }

        //组合摘要
        private void SetRemark()
        {
            this.txtRemark.TextRemark = ("配股配债：" + cbxStock.Text
                + " (数量:" + ctxtNum.NumText
                + " 单价:" + ctxtPrice.NumText + ")");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SetTally();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        /// <summary>
        /// 执行记帐
        /// </summary>
        private void SetTally()
        {
            //检查输入
            if (!this.ValidInput()) return;

            //取得记录信息
            RecInvInfo r = new RecInvInfo();

            r.AccId = this.cbxAcc.SelectedAcc.Id;
            r.Fees = this.ctxtOtherFee.Value;
            r.OccuDate = this.dtpDateCurr.Value;
            r.OccuPerId = this.cbxAcc.SelectedAcc.OwnerPerId;
            r.Price = this.ctxtPrice.Value;
            r.ProId = this.cbxStock.SelectFinance.ProId;
            r.Quantity = this.ctxtNum.Value;
            r.Ratio = this.ctxtRatio.Value;
            r.Remark = this.txtRemark.TextRemark;

            //执行记帐
            string msg;
            // _oldRecLs is only filled by BindEdit, so when adding it is still null.
            if (new InvSys().StockAllot(_oldRecLs, r, cbxAccMoney.SelectedAcc, out msg))
            {
                // This is logged before ReSet and ClearInput, while lblMoneyCount still holds the
                // total.
                LogSys.Add((_isEdit ? "修改配股配债记录：" : "配股配债：") + cbxAcc.Text + "：" + cbxStock.Text + "。数量：" + ctxtNum.NumText + " 总金额：" + lblMoneyCount.Text, WinUIConfig.UserName);
                //清空输入
                ReSet();

                if (_isEdit)
                {
                    ((Form)this.TopLevelControl).Close();
                }
                else
                {
                    //提示
                    SetMsg(lblTitle, "添加成功 " + (++this.FrmAdmin.TallyCount).ToString() + " 笔", false);
                    //重新绑定统计情况
                    this.ucAccStatMoney.BindData();
                    this.ucAccStatStock.BindData();
                    this.ucInvInOutStatFrame.BindData();

                    //清空录入
                    ClearInput();
                }
            }
            else
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
            }
        }

        /// <summary>
        /// 清空输入
        /// </summary>
        private void ClearInput()
        {
            // These match the designer defaults of ratio 1 and fee 0.
            this.ctxtRatio.NumText = "1";
            this.ctxtOtherFee.NumText = "0";
            this.cbxStock.SelectFinance = null;
            // Cleared after the stock, which the ratio box reads to refill the quantity; the remark goes
            // last, since the price and quantity boxes rewrite it as they change.
            this.txtRemark.TextRemark = this.lblMoneyCount.Text = this.ctxtPrice.NumText = this.ctxtNum.NumText = "";
            this.ucToolStripTally.Focus();
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        private bool ValidInput()
        {
            if (this.cbxAcc.ValidIsNull()) return false;
            if (this.cbxAccMoney.ValidIsNull()) return false;
            if (this.cbxStock.ValidIsNull()) return false;
            if (!this.ctxtRatio.ValidNumText()) return false;
            if (!this.ctxtPrice.ValidNumText()) return false;
            if (!this.ctxtNum.ValidNumText()) return false;

            return true;
        }

        /// <summary>
        /// 日期改变时，事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // Edit mode doesn't move the shared date or the statistics.
            if (_isEdit) return;

            //告诉窗体日期改变
            this.FormTally.OccuDateChange(this.dtpDateCurr.Value);
            this.ucInvInOutStatFrame.DateChange(this.dtpDateCurr.Value);
            this.ucAccStatMoney.DateChange(this.dtpDateCurr.Value);
            this.ucAccStatStock.DateChange(this.dtpDateCurr.Value);
        }
    }
}
