/*
 * Records a transfer of a foreign-currency holding out of a foreign-currency account into a second
 * account. Choosing the out account fills the currency list with held currencies. Choosing a
 * currency limits the in account to that currency and shows the amount's cost in the default
 * currency. OK validates, builds a RecForCurrInfo and hands it to ForCurrSys.ForCurrOut along with
 * the in account and any records being edited. The RecInfo constructor switches to edit mode: the
 * stat column is hidden, Shown loads the old record, and the handlers stop refreshing the stat
 * panels.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 外汇转出窗体
    /// </summary>
    public sealed class FrmTallyForCurrOut : FrmTallyBase
    {
        private IContainer components;
        private Label lblTitle;
        private DateTimePicker dtpDateCurr;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private CalcEdit ctxtMoney;
        private Acc.ComboBoxAcc cbxAccOut;
        private ToolTip toolTip1;
        private Stat.UcAccForCurrFlowStatLineFrame ucAccFlowStatFm;
        private TableLayoutPanel tbpMain;
        private Panel panMain;
        private TableLayoutPanel tbpanLeft;
        private UcToolStripTally ucToolStripTally;
        private Label lblUpdate;
        private Label lblCost;
        private Acc.ComboBoxAcc cbxAccIn;
        private LinkLabel lnkRate;
        private Stat.UcAccFlowStatLineFrame ucAccStat;
        private Stat.UcForCurrMoneyFlowLineFrame ucMoneyStat;
        private ComboBox cbxMoneyOut;

        #region 构造函数
        public FrmTallyForCurrOut()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Edit mode hides the left stat column and widens panMain across both table columns, so
        /// the form shows only the entry fields.
        /// </summary>
        public FrmTallyForCurrOut(RecInfo r)
        {
            InitializeComponent();

            this._oldRec = r;
            this._isEdit = true;
            this.tbpanLeft.Visible = false;
            this.tbpMain.SetColumn(this.panMain, 0);
            this.tbpMain.SetColumnSpan(this.panMain, 2);
            this.ucToolStripTally.AllowDropDown = false;
            this.btnOk.Text = " 保 存";
        }
        #endregion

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
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyForCurrOut));
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Panel panTopTitle;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.PictureBox pictureBox1;
            this.cbxMoneyOut = new System.Windows.Forms.ComboBox();
            this.lnkRate = new System.Windows.Forms.LinkLabel();
            this.cbxAccIn = new Acc.ComboBoxAcc();
            this.lblCost = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccOut = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccFlowStatFm = new Selvetix.Tally.WinUI.Stat.UcAccForCurrFlowStatLineFrame();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccStat = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucMoneyStat = new Selvetix.Tally.WinUI.Stat.UcForCurrMoneyFlowLineFrame();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel10 = new System.Windows.Forms.Panel();
            label17 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new ButtonIcon();
            label14 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPer = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCateOut = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAccOut = new System.Windows.Forms.Label();
            panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            label11 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpanLeft.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel10.Controls.Add(this.cbxMoneyOut);
            panel10.Controls.Add(this.lnkRate);
            panel10.Controls.Add(this.cbxAccIn);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.lblCost);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(this.cbxAccOut);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(lblPer);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblCateOut);
            panel10.Controls.Add(lblAccOut);
            panel10.Location = new System.Drawing.Point(26, 64);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 289);
            panel10.TabIndex = 0;
            // 
            // cbxMoneyOut
            // 
            this.cbxMoneyOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoneyOut.FormattingEnabled = true;
            this.cbxMoneyOut.Location = new System.Drawing.Point(81, 70);
            this.cbxMoneyOut.Name = "cbxMoneyOut";
            this.cbxMoneyOut.Size = new System.Drawing.Size(151, 20);
            this.cbxMoneyOut.TabIndex = 0;
            this.cbxMoneyOut.SelectedIndexChanged += new System.EventHandler(this.cbxMoneyOut_SelectedIndexChanged);
            // 
            // lnkRate
            // 
            this.lnkRate.AutoSize = true;
            this.lnkRate.Location = new System.Drawing.Point(81, 124);
            this.lnkRate.Name = "lnkRate";
            this.lnkRate.Size = new System.Drawing.Size(53, 12);
            this.lnkRate.TabIndex = 73;
            this.lnkRate.TabStop = true;
            this.lnkRate.Text = "设置汇率";
            this.lnkRate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRate_LinkClicked);
            // 
            // cbxAccIn
            // 
            this.cbxAccIn.DropDownHeight = 1;
            this.cbxAccIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccIn.FormattingEnabled = true;
            this.cbxAccIn.IntegralHeight = false;
            this.cbxAccIn.ItemHeight = 12;
            this.cbxAccIn.Location = new System.Drawing.Point(81, 97);
            this.cbxAccIn.MaxDropDownItems = 1;
            this.cbxAccIn.Name = "cbxAccIn";
            this.cbxAccIn.SelectedAcc = null;
            this.cbxAccIn.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccIn.Size = new System.Drawing.Size(151, 20);
            this.cbxAccIn.TabIndex = 5;
            this.cbxAccIn.SelectedChange += new System.EventHandler(this.cbxAccIn_SelectedChange);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(23, 101);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 72;
            label1.Text = "转入账户";
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.ForeColor = System.Drawing.Color.DimGray;
            this.lblCost.Location = new System.Drawing.Point(362, 102);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(0, 12);
            this.lblCost.TabIndex = 71;
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 257);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 227);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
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
            btnHelp.Location = new System.Drawing.Point(118, 227);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 8;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 157);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 55);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 13);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 1;
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(361, 71);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(121, 21);
            this.ctxtMoney.TabIndex = 4;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // cbxAccOut
            // 
            this.cbxAccOut.DropDownHeight = 1;
            this.cbxAccOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOut.FormattingEnabled = true;
            this.cbxAccOut.IntegralHeight = false;
            this.cbxAccOut.ItemHeight = 12;
            this.cbxAccOut.Location = new System.Drawing.Point(81, 44);
            this.cbxAccOut.MaxDropDownItems = 1;
            this.cbxAccOut.Name = "cbxAccOut";
            this.cbxAccOut.SelectedAcc = null;
            this.cbxAccOut.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.ForeignCurrency);
            this.cbxAccOut.Size = new System.Drawing.Size(151, 20);
            this.cbxAccOut.TabIndex = 2;
            this.cbxAccOut.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(361, 43);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(121, 21);
            this.dtpDateCurr.TabIndex = 3;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(23, 160);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(302, 75);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "转出金额";
            // 
            // lblPer
            // 
            lblPer.AutoSize = true;
            lblPer.Location = new System.Drawing.Point(302, 102);
            lblPer.Name = "lblPer";
            lblPer.Size = new System.Drawing.Size(53, 12);
            lblPer.TabIndex = 57;
            lblPer.Text = "折算成本";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(302, 47);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCateOut
            // 
            lblCateOut.AutoSize = true;
            lblCateOut.Location = new System.Drawing.Point(22, 73);
            lblCateOut.Name = "lblCate";
            lblCateOut.Size = new System.Drawing.Size(53, 12);
            lblCateOut.TabIndex = 55;
            lblCateOut.Text = "转出币种";
            // 
            // lblAccOut
            // 
            lblAccOut.AutoSize = true;
            lblAccOut.Location = new System.Drawing.Point(21, 48);
            lblAccOut.Name = "lblMainAcc";
            lblAccOut.Size = new System.Drawing.Size(53, 12);
            lblAccOut.TabIndex = 54;
            lblAccOut.Text = "转出账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(label11);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(575, 30);
            panTopTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(81, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 2;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(40, 10);
            label11.Name = "lblTally";
            label11.Size = new System.Drawing.Size(35, 12);
            label11.TabIndex = 1;
            label11.Text = "记 账";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // ucAccFlowStatFm
            // 
            this.ucAccFlowStatFm.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccFlowStatFm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatFm.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccFlowStatFm.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStatFm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccFlowStatFm.Name = "ucAccFlowStatFm";
            this.ucAccFlowStatFm.Size = new System.Drawing.Size(249, 123);
            this.ucAccFlowStatFm.TabIndex = 3;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatFm, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucAccStat, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucMoneyStat, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tbpanLeft.Size = new System.Drawing.Size(249, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccStat
            // 
            this.ucAccStat.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStat.Location = new System.Drawing.Point(0, 254);
            this.ucAccStat.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccStat.Name = "ucAccStat";
            this.ucAccStat.Size = new System.Drawing.Size(249, 127);
            this.ucAccStat.TabIndex = 5;
            // 
            // ucMoneyStat
            // 
            this.ucMoneyStat.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucMoneyStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoneyStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucMoneyStat.Location = new System.Drawing.Point(0, 125);
            this.ucMoneyStat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucMoneyStat.Name = "ucMoneyStat";
            this.ucMoneyStat.Size = new System.Drawing.Size(249, 127);
            this.ucMoneyStat.TabIndex = 4;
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
            this.panMain.Size = new System.Drawing.Size(575, 378);
            this.panMain.TabIndex = 1;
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
            this.tbpMain.Size = new System.Drawing.Size(830, 381);
            this.tbpMain.TabIndex = 1;
            // 
            // FrmTallyForCurrOut
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyForCurrOut";
            this.Text = "FrmTallyOut";
            this.Shown += new System.EventHandler(this.FrmTallyOut_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpanLeft.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion



        /// <summary>
        /// Record being edited; it stays null when the form is adding.
        /// </summary>
        private RecInfo _oldRec;

        /// <summary>
        /// Records tied to the edited record, loaded by BindEdit; in add mode it stays null and is
        /// passed to ForCurrOut as null.
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        /// <summary>
        /// Only the RecInfo constructor sets this, so it also marks that _oldRec is non-null.
        /// </summary>
        private bool _isEdit;





        private void FrmTallyOut_Shown(object sender, EventArgs e)
        {
            if (this._isEdit)
            {
                BindEdit();
            }
        }
        /// <summary>
        /// The list is cleared first so a previous account's currencies never remain. Currencies
        /// with a balance of zero or less are skipped, so an account holding only a zero balance
        /// gives an empty list and a warning.
        /// </summary>
        private void BindAccPro()
        {
            this.cbxMoneyOut.Items.Clear();
            AccBrief acc = this.cbxAccOut.SelectedAcc;
            if (acc == null) return;
            IList<ForCurrProInfo> ls = new ForCurrSys().GetForCurrProByAcc(acc.Id);
            foreach (ForCurrProInfo info in ls)
            {
                if (info.MoneyBalance <= 0) continue;
                this.cbxMoneyOut.Items.Add(info.MoneyName);
            }
            if (this.cbxMoneyOut.Items.Count < 1)
            {
                SetMsg(this.lblTitle, "此账户没有持仓币种，请先做外汇转入操作！", true);
            }
        }


        /// <summary>
        /// The first related record supplies the out account and the second, if present, the in
        /// account, so the list must hold at least one record.
        /// </summary>
        private void BindEdit()
        {
            this._oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            this.txtRemark.TextRemark = this._oldRec.Remark;
            this.cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[0].AccId];

            this.dtpDateCurr.Value = this._oldRec.OccuDate;

            RecForCurrInfo oldinfo = new ForCurrSys().GetOne(_oldRecLs[0]);
            // Only the stored currency is offered and the combo is disabled, so an edit cannot
            // change the currency.
            this.cbxMoneyOut.Items.Add(oldinfo.OutMoney);
            this.cbxMoneyOut.SelectedIndex = 0;
            this.cbxMoneyOut.Enabled = false;

            this.ctxtMoney.NumText = oldinfo.Out.Value.ToString("N2");
            // The cost shows the stored OutDef value, not a figure recomputed at the current rate.
            this.lblCost.Text = oldinfo.OutDef.Value.ToString("N2") + "(" + MoneySys.MoneyDef.Name + ")";
            this.lblUpdate.Text = "录入/修改：" + this._oldRec.UpdateTime.ToString();

            // The in account is set after the currency is selected, because the currency handler
            // clears cbxAccIn.
            if (this._oldRecLs.Count > 1)
            {
                this.cbxAccIn.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            }
            ctxtMoney.SelectAll();
        }
        /// <summary>
        /// 添加汇出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!VolidInOrOut()) return;
            RecForCurrInfo info = GetInfo();
            string msg;
            bool blnSucceed = new ForCurrSys().ForCurrOut(_oldRecLs, info, cbxAccIn.SelectedAcc, out msg);
            if (!blnSucceed)
            {
                SetMsg(this.lblTitle, "保存失败。" + msg, true); return;
            }
            else
            {
                // The log line puts a modify prefix only when editing.
                LogSys.Add((_isEdit ? "修改" : "") + "外汇投资转出：" + this.cbxAccOut.SelectedAcc.Name
                    + "  " + this.ctxtMoney.NumText + " " + this.cbxMoneyOut.Text,
                    WinUI.Comm.WinUIConfig.UserName);
            }
            if (_isEdit)
            {
                // An edit saves once, then closes the whole top-level window.
                ReSet();
                ((Form)this.TopLevelControl).Close(); return;
            }

            // Adding bumps the shared TallyCount on FrmAdmin, so the message shows a running
            // count.
            this.SetMsg(lblTitle, "添加成功 " + (++((ITallyChanged)FrmAdmin).TallyCount) + " 笔", false);
            cbxAcc_SelectedChange(this, EventArgs.Empty);
            ClearInput();
            // Rebuilding the currency list after a transfer drops any currency whose balance has
            // reached zero.
            BindAccPro();
            ReSet();
        }
        /// <summary>
        /// The person is the out account's owner. The in account is not stored here; btnOk_Click
        /// passes it to ForCurrOut separately.
        /// </summary>
        private RecForCurrInfo GetInfo()
        {
            RecForCurrInfo info = new RecForCurrInfo();
            AccBrief accOut = cbxAccOut.SelectedAcc;
            info.AccId = accOut.Id;
            info.OccuDate = this.dtpDateCurr.Value;
            info.Remark = this.txtRemark.TextRemark;
            info.OccuPerId = accOut.OwnerPerId;
            info.OccuPerName = PerOrgSys.GetFinanceName(accOut.OwnerPerId);
            info.Out = ctxtMoney.Value;
            info.OutMoney = cbxMoneyOut.Text;
            return info;
        }




        /// <summary>
        /// The out account and date are kept, so the next entry starts from the same account.
        /// </summary>
        private void ClearInput()
        {
            cbxAccIn.SelectedAcc = null;
            ctxtMoney.NumText = "";
            txtRemark.TextRemark = "";
            lblCost.Text = "";
            cbxMoneyOut.Focus();
        }










        /// <summary>
        /// Checks run in order: account, currency, amount. A missing currency opens its drop-down
        /// to prompt a choice.
        /// </summary>
        private bool VolidInOrOut()
        {
            if (cbxAccOut.ValidIsNull()) return false;
            if (cbxMoneyOut.Text == string.Empty)
            {
                cbxMoneyOut.DroppedDown = true; return false;
            }
            if (!ctxtMoney.ValidNumText()) return false;
            return true;
        }

        /// <summary>
        /// In edit mode this returns early, so the single fixed currency set by BindEdit is not
        /// replaced.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            if (this._isEdit) return;
            BindAccPro();

            AccBrief acc = this.cbxAccOut.SelectedAcc;
            this.ucAccFlowStatFm.Acc = acc;
            this.ucAccFlowStatFm.BindData();

            this.ucMoneyStat.Acc = acc;
            this.ucMoneyStat.BindData();
        }

        /// <summary>
        /// In add mode the date is passed to the parent tally form and to all three stat panels.
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (this._isEdit) return;

            this.FormTally.OccuDateChange(this.dtpDateCurr.Value);

            this.ucAccFlowStatFm.DateChange(this.dtpDateCurr.Value);
            this.ucMoneyStat.DateChange(this.dtpDateCurr.Value);
            this.ucAccStat.DateChange(this.dtpDateCurr.Value);

        }

        /// <summary>
        /// A currency change always clears the in account and limits it to accounts allowing that
        /// currency. Cost is recalculated before the edit check, so this happens in both modes.
        /// </summary>
        private void cbxMoneyOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            string money = this.cbxMoneyOut.Text;
            this.cbxAccIn.SelectedAcc = null;
            this.cbxAccIn.AllowMoney = money;
            SetCost();

            if (this._isEdit) return;

            this.ucMoneyStat.MoneyName = money;
            this.ucMoneyStat.BindData();
        }

        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            if (this._isEdit) return;

            this.ucAccStat.Acc = this.cbxAccIn.SelectedAcc;
            this.ucAccStat.BindData();
        }


        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetCost();
        }


        /// <summary>
        /// An empty amount or currency blanks the label. Otherwise the amount is converted to the
        /// default currency and shown as N2 plus the currency name; for example, a converted 1234.5
        /// shows as "1,234.50(name)", with separators set by culture.
        /// </summary>
        private void SetCost()
        {
            if (ctxtMoney.NumText == string.Empty || cbxMoneyOut.Text == string.Empty)
            { lblCost.Text = ""; return; }
            lblCost.Text = MoneySys.GetDefConvert(cbxMoneyOut.Text, ctxtMoney.Value)
                .ToString("N2") + "(" + MoneySys.MoneyDef.Name + ")"
            ;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        /// <summary>
        /// The cost is recomputed after the rate dialog closes, so a newly set rate shows at once.
        /// </summary>
        private void lnkRate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WinUI.Admin.Money.FrmSet frm = new WinUI.Admin.Money.FrmSet();
            frm.ShowDialog();
            SetCost();
        }

    }
}
