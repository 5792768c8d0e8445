/*
 * Records interest earned on a foreign-currency account: the user picks an account, currency,
 * date, amount and remark, and the form shows the amount converted into the default currency. The
 * parameterless constructor opens an add form whose left-hand statistics panels are rebound
 * whenever the account, date or currency changes. The RecInfo constructor opens an edit form that
 * hides those panels and loads the existing record when the form is shown. Saving validates the
 * input, builds a RecForCurrInfo with GetInfo, and passes it with the old record to
 * ForCurrSys.ForCurrInterest. After a save, edit mode closes the form, while add mode clears the
 * amount and remark for the next entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin.Money;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 外汇投资利息记账
    /// </summary>
    public sealed class FrmTallyForCurrInterest : FrmTallyBase
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Tally.WinUI.Stat.UcAccForCurrFlowStatLineFrame ucAccFlowStatFm;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private UcToolStripTally ucToolStripTally;
        private System.Windows.Forms.Label lblUpdate;
        private Selvetix.Tally.WinUI.Admin.Money.ComboBoxFroCurrMoney cbxMoney;
        private System.Windows.Forms.Label lblCost;
        private Selvetix.Tally.WinUI.Stat.UcForCurrMoneyFlowLineFrame ucMoneyStat;
        private System.Windows.Forms.LinkLabel lnkRate;
        /// <summary>
        /// Record being edited. It stays null in add mode and is passed to ForCurrInterest as null.
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// Set only by the edit constructor. Handlers check it so they skip rebinding the
        /// statistics panels, which are hidden in edit mode.
        /// </summary>
        private bool _isEdit;

        #region 卸载
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Limits cbxAcc to foreign-currency accounts. Sets btnOk as AcceptButton, so pressing
        /// Enter saves. Loading runs from the Shown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panTallyInfo;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyForCurrInterest));
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label26 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPer = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCate = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMainAcc = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label lblTally = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucMoneyStat = new Selvetix.Tally.WinUI.Stat.UcForCurrMoneyFlowLineFrame();
            this.panMain = new System.Windows.Forms.Panel();
            this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxFroCurrMoney();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblCost = new System.Windows.Forms.Label();
            this.ucAccFlowStatFm = new Selvetix.Tally.WinUI.Stat.UcAccForCurrFlowStatLineFrame();
            this.lnkRate = new System.Windows.Forms.LinkLabel();
            panTallyInfo = new System.Windows.Forms.Panel();
            panTallyInfo.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpanLeft.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel10
            // 
            panTallyInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panTallyInfo.Controls.Add(this.lnkRate);
            panTallyInfo.Controls.Add(this.lblCost);
            panTallyInfo.Controls.Add(this.cbxMoney);
            panTallyInfo.Controls.Add(this.lblUpdate);
            panTallyInfo.Controls.Add(this.btnOk);
            panTallyInfo.Controls.Add(btnHelp);
            panTallyInfo.Controls.Add(this.txtRemark);
            panTallyInfo.Controls.Add(this.ucToolStripTally);
            panTallyInfo.Controls.Add(this.ctxtMoney);
            panTallyInfo.Controls.Add(this.cbxAcc);
            panTallyInfo.Controls.Add(this.dtpDateCurr);
            panTallyInfo.Controls.Add(label2);
            panTallyInfo.Controls.Add(label17);
            panTallyInfo.Controls.Add(label26);
            panTallyInfo.Controls.Add(lblPer);
            panTallyInfo.Controls.Add(label14);
            panTallyInfo.Controls.Add(lblCate);
            panTallyInfo.Controls.Add(lblMainAcc);
            panTallyInfo.Location = new System.Drawing.Point(26, 64);
            panTallyInfo.Name = "panel10";
            panTallyInfo.Size = new System.Drawing.Size(522, 289);
            panTallyInfo.TabIndex = 0;
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(81, 75);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(151, 20);
            this.cbxMoney.TabIndex = 0;
            this.cbxMoney.SelectedIndexChanged += new System.EventHandler(this.cbxMoney_SelectedIndexChanged);
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.ForeColor = System.Drawing.Color.DimGray;
            this.lblCost.Location = new System.Drawing.Point(362, 107);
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
            this.btnOk.TabIndex = 6;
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
            btnHelp.TabIndex = 7;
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
            this.txtRemark.TabIndex = 5;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134))); this.ucToolStripTally.Location = new System.Drawing.Point(81, 13);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 2;
            // 
            // ctxtMoney
            //
            this.ctxtMoney.Location = new System.Drawing.Point(361, 76);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(121, 21);
            this.ctxtMoney.TabIndex = 3;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // cbxAcc
            //
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(81, 49);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.ForeignCurrency);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            //
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(361, 48);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(121, 21);
            this.dtpDateCurr.TabIndex = 2;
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
            // label26
            //
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(302, 80);
            label26.Name = "lblMoney";
            label26.Size = new System.Drawing.Size(53, 12);
            label26.TabIndex = 58;
            label26.Text = "利息金额";
            // 
            // lblPer
            //
            lblPer.AutoSize = true;
            lblPer.Location = new System.Drawing.Point(302, 107);
            lblPer.Name = "lblPer";
            lblPer.Size = new System.Drawing.Size(53, 12);
            lblPer.TabIndex = 57;
            lblPer.Text = "折    算";
            // 
            // label14
            //
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(302, 52);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCate
            //
            lblCate.AutoSize = true;
            lblCate.Location = new System.Drawing.Point(22, 78);
            lblCate.Name = "lblCate";
            lblCate.Size = new System.Drawing.Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "利息币种";
            // 
            // lblMainAcc
            //
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(21, 53);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "外汇账户";
            // 
            // panTopTitle
            //
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(lblTally);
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
            // lblTally
            //
            lblTally.AutoSize = true;
            lblTally.Location = new System.Drawing.Point(40, 10);
            lblTally.Name = "lblTally";
            lblTally.Size = new System.Drawing.Size(35, 12);
            lblTally.TabIndex = 1;
            lblTally.Text = "记 账";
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

            // lnkRate
            this.lnkRate.AutoSize = true;
            this.lnkRate.Location = new System.Drawing.Point(79, 107);
            this.lnkRate.Name = "lnkRate";
            this.lnkRate.Size = new System.Drawing.Size(53, 12);
            this.lnkRate.TabIndex = 74;
            this.lnkRate.TabStop = true;
            this.lnkRate.Text = "设置汇率";
            this.lnkRate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRate_LinkClicked);
            // 
            // ucAccFlowStatFm
            //
            this.ucAccFlowStatFm.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccFlowStatFm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccFlowStatFm.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134))); this.ucAccFlowStatFm.Location = new System.Drawing.Point(0, 0);
            this.ucAccFlowStatFm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccFlowStatFm.Name = "ucAccFlowStatFm";
            this.ucAccFlowStatFm.Size = new System.Drawing.Size(249, 188);
            this.ucAccFlowStatFm.TabIndex = 3;
            // 
            // tbpanLeft
            //
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatFm, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucMoneyStat, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.Size = new System.Drawing.Size(249, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucMoneyStat
            // 
            this.ucMoneyStat.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucMoneyStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoneyStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134))); this.ucMoneyStat.Location = new System.Drawing.Point(0, 190);
            this.ucMoneyStat.Margin = new System.Windows.Forms.Padding(0);
            this.ucMoneyStat.Name = "ucMoneyStat";
            this.ucMoneyStat.Size = new System.Drawing.Size(249, 191);
            this.ucMoneyStat.TabIndex = 4;
            // 
            // panMain
            //
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panTallyInfo);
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
            // FrmTallyForCurrInterest
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyForCurrInterest";
            this.Text = "FrmTallyOut";
            this.Shown += new System.EventHandler(this.FrmTallyOut_Shown);
            panTallyInfo.ResumeLayout(false);
            panTallyInfo.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpanLeft.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        // 添加
        public FrmTallyForCurrInterest()
        {
            InitializeComponent();
        }

        // 编辑
        public FrmTallyForCurrInterest(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            // Hides the left column and stretches panMain across both columns, so the edit form
            // uses the full width.
            this.tbpanLeft.Visible = false;
            this.tbpMain.SetColumn(this.panMain, 0);
            this.tbpMain.SetColumnSpan(this.panMain, 2);
            this.ucToolStripTally.AllowDropDown = false;
            this.btnOk.Text = " 保 存";
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void FrmTallyOut_Shown(object sender, System.EventArgs e)
        {
            if (_isEdit)
            {
                BindEdit();
                return;
            }
            this.cbxMoney.Focus();
        }

        /// <summary>
        /// 绑定编辑信息
        /// </summary>
        private void BindEdit()
        {
            this.txtRemark.TextRemark = this._oldRec.Remark;
            this.cbxAcc.SelectedAcc = AccSys.AccBriefCache[this._oldRec.AccId];
            this.dtpDateCurr.Value = _oldRec.OccuDate;

            // The currency and amounts come from the foreign-currency record returned by GetOne,
            // not from _oldRec. N2 formats 1234.5 as "1,234.50".
            RecForCurrInfo intersetRec = new ForCurrSys().GetOne(this._oldRec);
            this.cbxMoney.Text = intersetRec.InMoney;
            this.ctxtMoney.NumText = intersetRec.In.Value.ToString("N2");
            // This runs after the currency and amount are set. Any cost the change handlers
            // computed meanwhile is replaced by the stored default-currency value.
            this.lblCost.Text = intersetRec.InDef.Value.ToString("N2") + "(" + MoneySys.MoneyDef.Name + ")";

            this.lblUpdate.Text = "录入/修改：" + this._oldRec.UpdateTime.ToString();

            this.ctxtMoney.SelectAll();
        }

        /// <summary>
        /// 点击保存按钮
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (!VolidInOrOut()) return;

            string msg;
            // A failed call returns false with a reason in msg, which is shown in lblTitle.
            // Nothing is logged in that case.
            if (!new ForCurrSys().ForCurrInterest(this._oldRec, this.GetInfo(), out msg))
            {
                this.SetMsg(this.lblTitle, "保存失败。" + msg, true);
                return;
            }
            // The log uses the current control values and adds the edit prefix only in edit mode.
            LogSys.Add((_isEdit ? "修改" : "") + "外汇投资利息：" + cbxAcc.SelectedAcc.Name + "  " +
                ctxtMoney.NumText + " " + cbxMoney.Text, WinUIConfig.UserName);

            if (_isEdit)
            {
                this.ReSet();
                ((Form)this.TopLevelControl).Close();
            }
            else
            {
                // TallyCount is incremented before it is shown: a count of 3 displays "添加成功 4 笔".
                this.SetMsg(this.lblTitle, "添加成功 " + (++this.FrmAdmin.TallyCount).ToString() + " 笔", false);

                // Calls the handler directly to rebind both statistics panels after the save.
                this.cbxAcc_SelectedChange(this, EventArgs.Empty);

                this.ClearInput();
                this.ReSet();
            }
        }

        /// <summary>
        /// 获得录入信息
        /// </summary>
        private RecForCurrInfo GetInfo()
        {
            // Relies on an account being selected, which VolidInOrOut has already checked. The
            // person comes from the account owner.
            RecForCurrInfo rec = new RecForCurrInfo();
            AccBrief acc = this.cbxAcc.SelectedAcc;
            rec.AccId = acc.Id;
            rec.OccuDate = dtpDateCurr.Value;
            rec.Remark = this.txtRemark.TextRemark;
            rec.OccuPerId = acc.OwnerPerId;
            rec.OccuPerName = PerOrgSys.GetFinanceName(acc.OwnerPerId);

            #region 收入
            rec.In = this.ctxtMoney.Value;
            rec.InMoney = cbxMoney.Text;
            #endregion
            return rec;
        }

        // 清空录入表单
        private void ClearInput()
        {
            // The account, currency and date are kept, so several entries can be made in a row.
            // Focus returns to the amount.
            this.ctxtMoney.NumText = "";
            this.txtRemark.TextRemark = "";
            this.lblCost.Text = "";
            this.ctxtMoney.Focus();
        }

        // 验证
        private bool VolidInOrOut()
        {
            // Checks run in order: account, then currency, then amount. The first failure stops
            // the save, and an empty currency opens its drop-down as a prompt.
            if (this.cbxAcc.ValidIsNull())
            {
                return false;
            }
            if (this.cbxMoney.Text == string.Empty)
            {
                this.cbxMoney.DroppedDown = true;
                return false;
            }
            if (!this.ctxtMoney.ValidNumText())
            {
                return false;
            }

            return true;
        }

        private void cbxAcc_SelectedChange(object sender, System.EventArgs e)
        {
            if (_isEdit) return;

            AccBrief acc = this.cbxAcc.SelectedAcc;
            this.ucAccFlowStatFm.Acc = acc;
            this.ucAccFlowStatFm.BindData();
            this.ucMoneyStat.Acc = acc;
            this.ucMoneyStat.BindData();
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit) return;

            // Passes the new date to FormTally and to both panels.
            this.FormTally.OccuDateChange(this.dtpDateCurr.Value);
            this.ucAccFlowStatFm.DateChange(this.dtpDateCurr.Value);
            this.ucMoneyStat.DateChange(this.dtpDateCurr.Value);
        }

        private void cbxMoney_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs in both modes, before the edit-mode check.
            SetCost();

            if (_isEdit) return;

            this.ucMoneyStat.MoneyName = this.cbxMoney.Text;
            this.ucMoneyStat.BindData();
        }

        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetCost();
        }

        private void SetCost()
        {
            // Clears the label if either field is empty. Otherwise, if GetDefConvert returns
            // 712.5, the label shows "712.50(" plus the default currency name plus ")".
            if (this.ctxtMoney.NumText == string.Empty || this.cbxMoney.Text == string.Empty)
            {
                lblCost.Text = "";
                return;
            }
            lblCost.Text = MoneySys.GetDefConvert(this.cbxMoney.Text, this.ctxtMoney.Value).ToString("N2") + "(" + MoneySys.MoneyDef.Name + ")";
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.OpenHelp("");
        }

        private void lnkRate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The rate dialog is modal. SetCost runs after it closes, so a changed rate shows up
            // at once.
            WinUI.Admin.Money.FrmSet frm = new Selvetix.Tally.WinUI.Admin.Money.FrmSet();
            frm.ShowDialog();
            // 刷新
            SetCost();
        }
    }
}
