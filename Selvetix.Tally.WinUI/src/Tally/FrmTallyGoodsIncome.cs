/*
 * Records income earned by a goods-asset or other-investment account, either as a new entry or as
 * an edit of an existing record. On Load, the Tag value "goods" selects asset mode and any other
 * value selects investment mode; SetType then adjusts the labels, the default category and the
 * account range. Changing the account, goods, amount or date rebuilds the remark and, only when
 * adding, refreshes the side statistics panels. On OK, Vaild checks the inputs, a RecGoodsInfo
 * plus an optional deposit-side RecInfo go to GoodsSys.Income with any old records, and then edits
 * close the window while adds clear the inputs for the next entry.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Stat;
#endregion
namespace Selvetix.Tally.WinUI.Tally
{
    public sealed class FrmTallyGoodsIncome : FrmTallyBase
    {
        private IContainer components;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private CalcEdit ctxtMoney;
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
        private ComboBoxGoods cbxGoods;
        private Panel panRecType;
        private Label lblGoodsName;
        private ComboBoxCate cbxCate;
        private UcPerInOutStatLineFrame ucPerInOut;
        /// <summary>
        /// True only when Tag is "goods"; it picks asset mode over investment mode for labels,
        /// category, account range and record type.
        /// </summary>
        private bool _isGoods;
        /// <summary>
        /// Set only by the RecInfo constructor; it skips every statistics refresh and changes the
        /// button, logging and post-save behaviour.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// Null when adding. When editing, BindEdit treats index 0 as the goods-side record and
        /// index 1, if present, as the deposit-side record. It is passed unchanged to
        /// GoodsSys.Income.
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        #region 设计器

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
            var resources = new ComponentResourceManager(typeof(FrmTallyGoodsIncome));
            cbxCate = new ComboBoxCate();
            panRecType = new Panel();
            rbtnRecType0 = new RadioButton();
            rbtnRecType11 = new RadioButton();
            cbxGoods = new ComboBoxGoods();
            cbxPer = new ComboBoxPerOrg();
            lblGoodsName = new Label();
            lblUpdate = new Label();
            cbxAccOut = new ComboBoxAcc();
            btnOk = new ButtonIcon();
            txtRemark = new UcTxtRemark();
            ucToolStripTally = new UcToolStripTally();
            ctxtMoney = new CalcEdit();
            cbxAccGoods = new ComboBoxAcc();
            dtpDateCurr = new DateTimePicker();
            lblGoodsAcc = new Label();
            lblTitle = new Label();
            tbpMain = new TableLayoutPanel();
            panMain = new Panel();
            tbpanLeft = new TableLayoutPanel();
            ucStatGood = new UcGoodsStatLineFrame();
            ucAccFlowStatOut = new UcAccFlowStatLineFrame();
            ucPerInOut = new UcPerInOutStatLineFrame();
            var panel10 = new Panel();
            var label5 = new Label();
            var label9 = new Label();
            var label8 = new Label();
            var lblOtherAcc = new Label();
            var btnHelp = new ButtonIcon();
            var label2 = new Label();
            var label17 = new Label();
            var lblMoney = new Label();
            var label14 = new Label();
            var panTopTitle = new PanelColor();
            var label3 = new Label();
            var pictureBox1 = new PictureBox();
            panel10.SuspendLayout();
            panRecType.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            tbpMain.SuspendLayout();
            panMain.SuspendLayout();
            tbpanLeft.SuspendLayout();
            SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = AnchorStyles.Top;
            panel10.Controls.Add(cbxCate);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(panRecType);
            panel10.Controls.Add(cbxGoods);
            panel10.Controls.Add(label8);
            panel10.Controls.Add(cbxPer);
            panel10.Controls.Add(lblGoodsName);
            panel10.Controls.Add(lblUpdate);
            panel10.Controls.Add(cbxAccOut);
            panel10.Controls.Add(lblOtherAcc);
            panel10.Controls.Add(btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(txtRemark);
            panel10.Controls.Add(ucToolStripTally);
            panel10.Controls.Add(ctxtMoney);
            panel10.Controls.Add(cbxAccGoods);
            panel10.Controls.Add(dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblGoodsAcc);
            panel10.Location = new Point(27, 36);
            panel10.Name = "panel10";
            panel10.Size = new Size(522, 305);
            panel10.TabIndex = 0;
            // 
            // cbxCate
            // 
            cbxCate.DropDownHeight = 1;
            cbxCate.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxCate.FormattingEnabled = true;
            cbxCate.IntegralHeight = false;
            cbxCate.ItemHeight = 12;
            cbxCate.Location = new Point(336, 139);
            cbxCate.MaxDropDownItems = 1;
            cbxCate.Name = "cbxCate";
            cbxCate.SelectedCate = null;
            cbxCate.SelectType = emCateDisType.In;
            cbxCate.Size = new Size(148, 20);
            cbxCate.TabIndex = 8;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(277, 143);
            label5.Name = "label5";
            label5.Size = new Size(53, 12);
            label5.TabIndex = 80;
            label5.Text = "收入分类";
            // 
            // panRecType
            // 
            panRecType.Controls.Add(rbtnRecType0);
            panRecType.Controls.Add(label9);
            panRecType.Controls.Add(rbtnRecType11);
            panRecType.Location = new Point(273, 111);
            panRecType.Name = "panRecType";
            panRecType.Size = new Size(200, 21);
            panRecType.TabIndex = 6;
            // 
            // rbtnRecType0
            // 
            rbtnRecType0.AutoSize = true;
            rbtnRecType0.Location = new Point(69, 3);
            rbtnRecType0.Name = "rbtnRecType0";
            rbtnRecType0.Size = new Size(47, 16);
            rbtnRecType0.TabIndex = 0;
            rbtnRecType0.Text = "常规";
            rbtnRecType0.UseVisualStyleBackColor = true;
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
            rbtnRecType11.AutoSize = true;
            rbtnRecType11.Checked = true;
            rbtnRecType11.Location = new Point(139, 3);
            rbtnRecType11.Name = "rbtnRecType11";
            rbtnRecType11.Size = new Size(47, 16);
            rbtnRecType11.TabIndex = 1;
            rbtnRecType11.TabStop = true;
            rbtnRecType11.Text = "偶然";
            rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // cbxGoods
            // 
            cbxGoods.AccId = null;
            cbxGoods.AllowAdd = false;
            cbxGoods.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxGoods.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxGoods.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxGoods.Enabled = false;
            cbxGoods.FormattingEnabled = true;
            cbxGoods.Location = new Point(336, 53);
            cbxGoods.Name = "cbxGoods";
            cbxGoods.Size = new Size(148, 20);
            cbxGoods.TabIndex = 2;
            cbxGoods.TextChanged += cbxGoods_TextChanged;
            cbxGoods.Validated += cbxGoods_TextChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(276, 86);
            label8.Name = "label8";
            label8.Size = new Size(53, 12);
            label8.TabIndex = 79;
            label8.Text = "发生人员";
            // 
            // cbxPer
            // 
            cbxPer.DropDownHeight = 350;
            cbxPer.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxPer.FormattingEnabled = true;
            cbxPer.IntegralHeight = false;
            cbxPer.Location = new Point(336, 82);
            cbxPer.MaxDropDownItems = 20;
            cbxPer.Name = "cbxPer";
            cbxPer.SelectType = emPerOrgSelectType.Finance;
            cbxPer.Size = new Size(148, 20);
            cbxPer.TabIndex = 4;
            cbxPer.SelectedChange += cbxPer_SelectedChange;
            // 
            // lblGoodsName
            // 
            lblGoodsName.AutoSize = true;
            lblGoodsName.Location = new Point(276, 56);
            lblGoodsName.Name = "lblGoodsName";
            lblGoodsName.Size = new Size(53, 12);
            lblGoodsName.TabIndex = 72;
            lblGoodsName.Text = "项目名称";
            // 
            // lblUpdate
            // 
            lblUpdate.AutoSize = true;
            lblUpdate.ForeColor = Color.DimGray;
            lblUpdate.Location = new Point(25, 261);
            lblUpdate.Name = "lblUpdate";
            lblUpdate.Size = new Size(0, 12);
            lblUpdate.TabIndex = 54;
            // 
            // cbxAccOut
            // 
            cbxAccOut.DropDownHeight = 1;
            cbxAccOut.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxAccOut.FormattingEnabled = true;
            cbxAccOut.IntegralHeight = false;
            cbxAccOut.ItemHeight = 12;
            cbxAccOut.Location = new Point(80, 140);
            cbxAccOut.MaxDropDownItems = 1;
            cbxAccOut.Name = "cbxAccOut";
            cbxAccOut.SelectedAcc = null;
            cbxAccOut.SelectRange.Add(emAccType.Money);
            cbxAccOut.Size = new Size(162, 20);
            cbxAccOut.TabIndex = 7;
            cbxAccOut.SelectedChange += cbxAccOut_SelectedChange;
            // 
            // lblOtherAcc
            // 
            lblOtherAcc.AutoSize = true;
            lblOtherAcc.Location = new Point(23, 143);
            lblOtherAcc.Name = "lblOtherAcc";
            lblOtherAcc.Size = new Size(53, 12);
            lblOtherAcc.TabIndex = 64;
            lblOtherAcc.Text = "存入账户";
            // 
            // btnOk
            // 
            btnOk.BackColor = SystemColors.Control;
            btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
            btnOk.Image = (Image)resources.GetObject("btnOk.Image");
            btnOk.Location = new Point(373, 232);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 10;
            btnOk.Text = " 添 加";
            btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += btnOk_Click;
            // 
            // btnHelp
            // 
            btnHelp.BackColor = SystemColors.Control;
            btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new Point(118, 232);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 11;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += btnHelp_Click;
            // 
            // txtRemark
            // 
            txtRemark.BackColor = Color.Transparent;
            txtRemark.Location = new Point(80, 183);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new Size(429, 42);
            txtRemark.TabIndex = 9;
            txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            ucToolStripTally.AllowDropDown = true;
            ucToolStripTally.Location = new Point(80, 13);
            ucToolStripTally.Name = "ucToolStripTally";
            ucToolStripTally.Size = new Size(130, 25);
            ucToolStripTally.TabIndex = 0;
            // 
            // ctxtMoney
            // 
            ctxtMoney.Location = new Point(80, 110);
            ctxtMoney.Margin = new Padding(0);
            ctxtMoney.Name = "ctxtMoney";
            ctxtMoney.NullSet0 = true;
            ctxtMoney.NumText = "0";
            ctxtMoney.Size = new Size(162, 21);
            ctxtMoney.TabIndex = 5;
            ctxtMoney.ValueChanged += ctxtCost_ValueChanged;
            // 
            // cbxAccGoods
            // 
            cbxAccGoods.AllowAdd = false;
            cbxAccGoods.DropDownHeight = 1;
            cbxAccGoods.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxAccGoods.FormattingEnabled = true;
            cbxAccGoods.IncGoods = true;
            cbxAccGoods.IntegralHeight = false;
            cbxAccGoods.ItemHeight = 12;
            cbxAccGoods.Location = new Point(80, 53);
            cbxAccGoods.MaxDropDownItems = 1;
            cbxAccGoods.Name = "cbxAccGoods";
            cbxAccGoods.SelectedAcc = null;
            cbxAccGoods.SelectRange.Add(emAccType.OtherInvest);
            cbxAccGoods.Size = new Size(162, 20);
            cbxAccGoods.TabIndex = 1;
            cbxAccGoods.SelectedChange += cbxAccIn_SelectedChange;
            // 
            // dtpDateCurr
            // 
            dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
            dtpDateCurr.Format = DateTimePickerFormat.Custom;
            dtpDateCurr.Location = new Point(80, 81);
            dtpDateCurr.Name = "dtpDateCurr";
            dtpDateCurr.Size = new Size(162, 21);
            dtpDateCurr.TabIndex = 3;
            dtpDateCurr.ValueChanged += dtpDateCurr_ValueChanged;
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
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(23, 187);
            label17.Name = "label17";
            label17.Size = new Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "备    注";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new Point(23, 115);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "收    益";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(23, 85);
            label14.Name = "label14";
            label14.Size = new Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblGoodsAcc
            // 
            lblGoodsAcc.AutoSize = true;
            lblGoodsAcc.Location = new Point(23, 56);
            lblGoodsAcc.Name = "lblGoodsAcc";
            lblGoodsAcc.Size = new Size(53, 12);
            lblGoodsAcc.TabIndex = 54;
            lblGoodsAcc.Text = "投资账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = Color.WhiteSmoke;
            panTopTitle.Controls.Add(lblTitle);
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
            lblTitle.AutoSize = true;
            lblTitle.ForeColor = Color.DimGray;
            lblTitle.Location = new Point(81, 10);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(0, 12);
            lblTitle.TabIndex = 2;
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
            pictureBox1.BackgroundImage = Resources.tally;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // tbpMain
            // 
            tbpMain.ColumnCount = 2;
            tbpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tbpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tbpMain.Controls.Add(panMain, 1, 0);
            tbpMain.Controls.Add(tbpanLeft, 0, 0);
            tbpMain.Dock = DockStyle.Fill;
            tbpMain.Location = new Point(0, 0);
            tbpMain.Name = "tbpMain";
            tbpMain.RowCount = 1;
            tbpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbpMain.Size = new Size(832, 368);
            tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            panMain.AutoScroll = true;
            panMain.Controls.Add(panel10);
            panMain.Controls.Add(panTopTitle);
            panMain.Dock = DockStyle.Fill;
            panMain.Location = new Point(252, 0);
            panMain.Margin = new Padding(3, 0, 3, 3);
            panMain.Name = "panMain";
            panMain.Size = new Size(577, 365);
            panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            tbpanLeft.ColumnCount = 1;
            tbpanLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbpanLeft.Controls.Add(ucStatGood, 0, 0);
            tbpanLeft.Controls.Add(ucAccFlowStatOut, 0, 2);
            tbpanLeft.Controls.Add(ucPerInOut, 0, 1);
            tbpanLeft.Dock = DockStyle.Fill;
            tbpanLeft.Location = new Point(0, 0);
            tbpanLeft.Margin = new Padding(0);
            tbpanLeft.Name = "tbpanLeft";
            tbpanLeft.RowCount = 3;
            tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tbpanLeft.Size = new Size(249, 368);
            tbpanLeft.TabIndex = 2;
            // 
            // ucStatGood
            // 
            ucStatGood.DateRange = emDateRange.All;
            ucStatGood.Dock = DockStyle.Fill;
            ucStatGood.Location = new Point(0, 0);
            ucStatGood.Margin = new Padding(0);
            ucStatGood.Name = "ucStatGood";
            ucStatGood.Size = new Size(249, 128);
            ucStatGood.TabIndex = 0;
            // 
            // ucAccFlowStatOut
            // 
            ucAccFlowStatOut.DateRange = emDateRange.ThisFnMonth;
            ucAccFlowStatOut.Dock = DockStyle.Fill;
            ucAccFlowStatOut.Location = new Point(0, 256);
            ucAccFlowStatOut.Margin = new Padding(0);
            ucAccFlowStatOut.Name = "ucAccFlowStatOut";
            ucAccFlowStatOut.Padding = new Padding(0, 2, 0, 0);
            ucAccFlowStatOut.Size = new Size(249, 112);
            ucAccFlowStatOut.TabIndex = 1;
            // 
            // ucPerInOut
            // 
            ucPerInOut.DateRange = emDateRange.ThisFnMonth;
            ucPerInOut.Dock = DockStyle.Fill;
            ucPerInOut.Location = new Point(0, 128);
            ucPerInOut.Margin = new Padding(0);
            ucPerInOut.Name = "ucPerInOut";
            ucPerInOut.Padding = new Padding(0, 2, 0, 0);
            ucPerInOut.Size = new Size(249, 128);
            ucPerInOut.TabIndex = 2;
            // 
            // FrmTallyGoodsIncome
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(832, 368);
            Controls.Add(tbpMain);
            Name = "FrmTallyGoodsIncome";
            Text = "FrmTallyTran";
            Load += FrmTallyTran_Load;
            Shown += FrmTallyTran_Shown;
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panRecType.ResumeLayout(false);
            panRecType.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            tbpMain.ResumeLayout(false);
            panMain.ResumeLayout(false);
            tbpanLeft.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        #region 构造和窗体

        public FrmTallyGoodsIncome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads every record tied to r's id and needs at least one, since index 0 is read at once.
        /// The first record's account type decides Tag, so no caller has to set it. The statistics
        /// column is hidden and panMain is stretched over both columns.
        /// </summary>
        public FrmTallyGoodsIncome(RecInfo r)
        {
            InitializeComponent();

            _oldRecLs = new RecSys().GetAboutByID(r.Id);

            Tag = AccSys.AccBriefCache[_oldRecLs[0].AccId].AccType == emAccType.GoodsAssets
                 ? "goods" : "inv";
            _isEdit = true;

            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        private void FrmTallyTran_Load(object sender, EventArgs e)
        {
            // In add mode the caller must set Tag before the form loads; a null Tag throws here.
            _isGoods = Tag.ToString() == "goods";
            SetType();

            if (_isEdit)
            {
                BindEdit();
            }
        }

        /// <summary>
        /// Sets the default category (id "-25" in asset mode, "-27" in investment mode). Only asset
        /// mode shows the record-type radios and swaps the designer's OtherInvest account range for
        /// GoodsAssets.
        /// </summary>
        private void SetType()
        {
            panRecType.Visible = _isGoods;
            cbxCate.SelectedCate = _isGoods
                    ? new CateInfo("-25", "其它收入") : new CateInfo("-27", "投资收入");

            if (!_isGoods)
            {
                return;
            }

            lblGoodsAcc.Text = "资产账户";
            lblGoodsName.Text = "资产名称";
            var lst = new List<emAccType>();
            lst.Add(emAccType.GoodsAssets);
            cbxAccGoods.SelectRange = lst;

        }

        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                ctxtMoney.Focus();
                return;
            }

            ucToolStripTally.Focus();
        }

        /// <summary>
        /// Must run after SetType, because it overwrites the default category when a second record
        /// exists. If the first record is not the main one, the form is locked and nothing more is
        /// filled in.
        /// </summary>
        private void BindEdit()
        {
            lblUpdate.Text = "录入/修改：" + _oldRecLs[0].UpdateTime;
            dtpDateCurr.Value = _oldRecLs[0].OccuDate;
            if (!_oldRecLs[0].IsMain)
            {
                SetMsg(lblTitle, "主记录已删除，信息不全，禁止修改。可以删除此记录后重新添加！", true);
                ucToolStripTally.Enabled = false;
                btnOk.Enabled = false;
                return;
            }

            var goodsSys = new GoodsSys();
            var r = goodsSys.GetRecOne(_oldRecLs[0]);
            cbxAccGoods.SelectedAcc = AccSys.AccBriefCache[r.AccId];
            cbxGoods.SetSelectedItem(r.ProId);
            goodsSys.GetGoodsOne(r.AccId, r.ProId);
            // The remark is set after the account, goods and amount, so the stored remark replaces
            // the text that SetRemark built from their change events.
            ctxtMoney.NumText = r.In.Value.ToString("N2");
            dtpDateCurr.Value = r.OccuDate;
            cbxPer.SelectedID = r.OccuPerId;
            txtRemark.TextRemark = r.Remark;
            if (_isGoods)
            {
                // Only a General record clears the default "偶然" choice; every other type leaves
                // rbtnRecType11 checked.
                rbtnRecType0.Checked = r.RecType == emRecType.General;
            }
            if (_oldRecLs.Count > 1)
            {
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
                cbxCate.SelectedCate = CateSys.GetCateCache(_oldRecLs[1].CateId);
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Switching the goods account clears the deposit account, limits it to the selected
        /// account's currency and re-scopes the goods list. An empty id is used when no account is
        /// selected.
        /// </summary>
        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            var acc = cbxAccGoods.SelectedAcc;

            cbxAccOut.SelectedAcc = null;
            if (acc != null)
            {
                cbxAccOut.AllowMoney = acc.MoneyName;
            }
            cbxGoods.AccId = acc == null ? "" : acc.Id;
            SetRemark();
        }


        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            SetCreditCardLimitTips(cbxAccOut.SelectedAcc, lblTitle);
            SetStat(cbxAccOut, ucAccFlowStatOut);
        }

        /// <summary>
        /// An empty person id is shown as the "非特定人" placeholder in the statistics panel.
        /// </summary>
        private void cbxPer_SelectedChange(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                return;
            }

            var perId = cbxPer.SelectedID;
            ucPerInOut.PerId = perId;
            ucPerInOut.PerName = perId == "" ? "非特定人" : cbxPer.SelectedName;
            ucPerInOut.BindData();
        }


        /// <summary>
        /// Does nothing in edit mode, where the statistics column is hidden.
        /// </summary>
        private void SetStat(ComboBoxAcc acc, UcAccFlowStatLineFrame ucStat)
        {
            if (_isEdit)
            {
                return;
            }

            ucStat.Acc = acc.SelectedAcc;
            ucStat.BindData();
        }

        /// <summary>
        /// Wired to both TextChanged and Validated, so the remark stays in step even when a
        /// selection is confirmed without any text edit.
        /// </summary>
        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {
            var g = cbxGoods.SelectGoods;
            SetRemark();

            if (_isEdit)
            {
                return;
            }

            ucStatGood.Goods = g;
            ucStatGood.BindData();
        }

        private void ctxtCost_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        /// <summary>
        /// Joins account text, goods text and amount text. For example, account "X", goods "Y" and
        /// amount "100" give "X|Y|收益:100". This replaces any hand-typed remark each time one of
        /// these changes.
        /// </summary>
        private void SetRemark()
        {
            txtRemark.TextRemark = cbxAccGoods.Text + "|" + cbxGoods.Text + "|收益:" + ctxtMoney.NumText;
        }


        /// <summary>
        /// Spreads a new date to the shared tally form and to all three statistics panels, but only
        /// when adding.
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                return;
            }

            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucStatGood.DateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
            ucPerInOut.DateChange(dtpDateCurr.Value);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }

            var g = cbxGoods.SelectGoods;
            // In asset mode the radio chooses General or Chance; investment mode always uses
            // Invest.
            var recGoods = new RecGoodsInfo
                {
                    AccId = g.AccId,
                    ProId = g.ProId,
                    In = ctxtMoney.Value,
                    Remark = txtRemark.TextRemark,
                    RecType = _isGoods ? (rbtnRecType0.Checked ? emRecType.General : emRecType.Chance) : emRecType.Invest,
                    OccuDate = dtpDateCurr.Value,
                    OccuPerId = cbxPer.SelectedID,
                    OccuPerName = cbxPer.SelectedName
                };

            // The deposit-side record is built only when a deposit account is chosen. Vaild has
            // already made sure a category exists in that case.
            RecInfo recOut = null;
            if (cbxAccOut.SelectedAcc != null)
            {
                recOut = new RecInfo
                    {
                        AccId = cbxAccOut.SelectedAcc.Id,
                        CateId = cbxCate.SelectedCate.Id
                    };
            }

            string msg;
            if (!new GoodsSys().Income(_oldRecLs, recGoods, recOut, out msg))
            {
                // On failure the inputs are kept so the user can correct them and save again.
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            var title = _isGoods ? "物品资产收益" : "其他投资收益";
            LogSys.Add((_isEdit ? "修改" : "") + title + "：" + cbxGoods.Text, WinUIConfig.UserName);

            if (_isEdit)
            {
                ReSet();
                ((Form)TopLevelControl).Close();
                return;
            }


            // The shared counter is incremented before it is shown, so the first successful add
            // shows 1.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount) + " 笔", false);
            ClearInPut(g);
        }

        /// <summary>
        /// Resets only the amount and remark; the account, date, person and deposit choices stay
        /// for the next entry. The goods list is rebound, the statistics are refreshed for the
        /// goods just saved, and focus returns to the amount.
        /// </summary>
        private void ClearInPut(GoodsInfo g)
        {
            ctxtMoney.NumText = "0";
            txtRemark.TextRemark = "";

            cbxGoods.BindItem();
            ucStatGood.Goods = g;
            ucStatGood.BindData();

            SetStat(cbxAccOut, ucAccFlowStatOut);
            cbxPer_SelectedChange(this, EventArgs.Empty);

            ctxtMoney.Focus();
            ReSet();
        }




        /// <summary>
        /// Clears the message first, then stops at the first failure: the goods account, then the
        /// goods, then the category. The category is required only when a deposit account is
        /// chosen, and in that case its drop-down is opened.
        /// </summary>
        private bool Vaild()
        {
            SetMsg(lblTitle, "", false);
            if (cbxAccGoods.ValidIsNull())
            {
                return false;
            }


            if (cbxGoods.SelectGoods == null)
            {
                SetMsg(lblTitle, "资产/项目不能为空，请添加！", true);
                return false;
            }

            if (cbxAccOut.SelectedAcc != null)
            {
                if (cbxCate.SelectedCate == null)
                {
                    cbxCate.ShowDropDown();
                    return false;
                }
            }

            return true;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
        #endregion
    }
}
