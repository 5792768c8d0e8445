/*
 * Records a fund dividend that is reinvested as new shares. The user picks a fund account, a fund,
 * the dividend amount and the unit net value; the share count and the remark are then filled in
 * from those. The OK button builds a RecInvInfo and passes it, together with _oldRec, to
 * InvSys.FundBonusInv. The no-argument constructor opens the form for adding, with the statistics
 * panel on the left refreshed after each save or date change. The RecInfo constructor opens it for
 * editing: the panel is hidden, the stored record is loaded when the form is shown, and the
 * hosting form closes after a save.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Tally.Stock;
using Selvetix.Tally.WinUI.Acc;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 基金分红录入-投入新增
    /// </summary>
    public sealed class FrmTallyFundBonusInv : FrmTallyBase
    {
        /// <summary>
        /// Null when adding. It is passed unchanged to FundBonusInv, so a non-null value marks the
        /// save as an update of this record.
        /// </summary>
        private RecInfo _oldRec = null;
        /// <summary>
        /// Set only by the edit constructor. It controls focus handling, statistics refreshes, date
        /// propagation and what happens after a save.
        /// </summary>
        private bool _isEdit = false;

        #region Load

        public FrmTallyFundBonusInv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the statistics column and spans panMain across both columns (30% + 70%), so the
        /// entry panel fills the full width.
        /// </summary>
        public FrmTallyFundBonusInv(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            tbpanLeft.Visible = false;

            //panMain 占整个行，30->100
            tbpMain.SetColumn(panMain, 0); tbpMain.SetColumnSpan(panMain, 2);

            //记账类型 不能修改
            this.ucToolStripTally.AllowDropDown = false;

            btnOk.Text = " 保 存";
        }

        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            // In edit mode the tally-type strip leaves the tab order and price gets the first tab
            // index.
            if (_isEdit)
            {
                //修改
                ucToolStripTally.TabStop = false;
                ctxtPrice.TabIndex = 0;
            }
            else
            {
                //新增
                ucToolStripTally.Focus();

            }
        }

        private void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                // The stored record is loaded only in edit mode.
                BindEdit();
            }
        }

        /// <summary>
        /// BindData Edit
        /// </summary>
        private void BindEdit()
        {
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;

            InvSys sys = new InvSys();
            RecInvInfo rec = sys.GetOne(_oldRec.Id);

            // If assigning the account raises SelectedChange, its handler clears the fund
            // selection, so the fund must be assigned after the account.
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[rec.AccId];
            cbxFund.SelectFinance = sys.GetTransPro(rec.AccId, rec.ProId);

            ctxtNum.NumText = rec.Quantity.ToString();
            ctxtPrice.NumText = rec.Price.ToString();
            // The amount is derived, e.g. 120.5 shares × 1.2345 = 148.75725, shown as "148.76".
            ctxtMoney.NumText = (rec.Quantity * rec.Price).ToString("N2");

            // Assigned last, so the stored remark replaces any summary written by SetRemark when
            // the fields above raised their change events.
            txtRemark.TextRemark = _oldRec.Remark;

            ctxtMoney.Focus();

        }

        #endregion Load

        #region Event

        #region SelectedInfo

        /// <summary>
        /// 账户改变，基金产品初始化
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            // The fund list follows the new account and any previous fund is dropped. In edit mode
            // the statistics panel is hidden, so it is not rebound.
            cbxFund.SelectedAcc = cbxAcc.SelectedAcc;
            cbxFund.SelectFinance = null;

            if (_isEdit) return;
            
            ucAccStatFund.Acc = cbxAcc.SelectedAcc;
            ucAccStatFund.BindData();
        }

        /// <summary>
        /// 基金产品改变
        /// </summary>
        private void cbxFund_SelectedChange(object sender, EventArgs e)
        {
            // Null after an account change or ClearInput, and then the entry fields are left as
            // they are.
            if (cbxFund.SelectFinance == null) return;

            // The price is prefilled from the fund's own price at four decimals. Shares and remark
            // are then derived from it.
            ctxtPrice.NumText = cbxFund.SelectFinance.Price.ToString("N4");
            SetNum();
            SetRemark();
            ctxtMoney.Focus();

            if (_isEdit) return;

            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxFund.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }

        /// <summary>
        /// 金额更改
        /// </summary>
        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            // Also wired to ctxtPrice.ValueChanged, so editing either the amount or the price
            // recomputes shares and remark.
            SetNum();
            SetRemark();
        }
        #endregion SelectedInfo

        /// <summary>
        /// 自动设置份额
        /// </summary>
        private void SetNum()
        {
            // An empty amount, an empty price or a zero price gives 0 shares instead of dividing
            // by zero.
            if (ctxtMoney.NumText == string.Empty || ctxtPrice.NumText == string.Empty || ctxtPrice.Value == 0)
            {
                ctxtNum.NumText = "0";
                return;
            }

            // Example: 100 / 1.2345 ≈ 81.0045, rounded to 81.00.
            ctxtNum.NumText = Math.Round(ctxtMoney.Value / ctxtPrice.Value, 2).ToString();
        }

        /// <summary>
        /// 自动填摘要
        /// </summary>
        private void SetRemark()
        {
            txtRemark.TextRemark = "基金再投资：" + cbxFund.Text + " (金额:" + ctxtMoney.NumText
                                   + " 数量:" + ctxtNum.NumText + ")";
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only price and shares are saved. The amount appears only in the remark and the log.
            if (!ValidInput()) return;

            RecInvInfo rec = new RecInvInfo();
            rec.AccId = cbxAcc.SelectedAcc.Id;
            rec.Price = ctxtPrice.Value;
            rec.Quantity = ctxtNum.Value;

            rec.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;

            rec.OccuDate = dtpDateCurr.Value;

            rec.ProId = cbxFund.SelectFinance.ProId;
            rec.Remark = txtRemark.TextRemark;

            string strErr;
            // On failure the reason from strErr is shown and every input is kept, so the user can
            // correct it and save again.
            bool res = new InvSys().FundBonusInv(_oldRec, rec, out strErr);

            if (!res)
            {
                SetMsg(lblTitle, "保存失败。" + strErr, true);
                return;
            }
            LogSys.Add((_isEdit ? "修改基金再投资记录：" : "基金再投资：") + cbxAcc.Text + "：" + cbxFund.Text + "。金额："
                       + ctxtMoney.NumText, WinUIConfig.UserName);

            this.ReSet();

            // In edit mode this control's hosting form closes, so no success message or refresh
            // follows.
            if (_isEdit)
            {
                ((Form)this.TopLevelControl).Close();
                return;
            }

            // The counter is incremented before it is shown, so the message includes this save.
            SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);

            ucAccStatFund.BindData();    //账户统计
            ucInvInOutStatFrame.BindData();   //投资统计

            ClearInput();

        }

        /// <summary>
        /// 清空输入
        /// </summary>
        private void ClearInput()
        {
            // The account and date are kept, so consecutive entries go to the same account.
            ctxtMoney.NumText = txtRemark.TextRemark = ctxtPrice.NumText = ctxtNum.NumText = "";

            cbxFund.SelectFinance = null;

            btnOk.Focus();
        }

        /// <summary>
        /// 输入检验
        /// </summary>
        private bool ValidInput()
        {
            // Validation stops at the first empty selection or invalid number.
            if (cbxAcc.ValidIsNull()) return false;

            if (cbxFund.ValidIsNull()) return false;

            if (!ctxtPrice.ValidNumText()) return false;

            if (!ctxtNum.ValidNumText()) return false;

            return true;
        }

        /// <summary>
        /// 更改记账日期
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // In edit mode the date only changes this record. When adding, the new date is also
            // pushed to FormTally and both statistics panels.
            if (_isEdit) return;

            FormTally.OccuDateChange(dtpDateCurr.Value);

            ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
            ucAccStatFund.DateChange(dtpDateCurr.Value);        //账户

        }

        #endregion Event

        #region 其它

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        #endregion 其它

        #region Designer

        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel10;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyFundBonusInv));
            this.cbxFund = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock();
            this.ctxtNum = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtPrice = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccStatFund = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvInOutStatFrame = new Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel10 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMainAcc = new System.Windows.Forms.Label();
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            System.Windows.Forms.Label lblTally = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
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
            panel10.Controls.Add(this.cbxFund);
            panel10.Controls.Add(this.ctxtNum);
            panel10.Controls.Add(label7);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtPrice);
            panel10.Controls.Add(this.cbxAcc);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(33, 40);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 308);
            panel10.TabIndex = 0;
            // 
            // cbxFund
            // 
            this.cbxFund.AllowAdd = false;
            this.cbxFund.FinanceClass = Selvetix.Tally.DataInfo.emFinanceProClass.Fund;
            this.cbxFund.Location = new System.Drawing.Point(81, 80);
            this.cbxFund.Name = "cbxFund";
            this.cbxFund.SelectedAcc = null;
            this.cbxFund.SelectFinance = null;
            this.cbxFund.Size = new System.Drawing.Size(151, 20);
            this.cbxFund.TabIndex = 3;
            this.cbxFund.SelectedChange += new System.EventHandler(this.cbxFund_SelectedChange);
            // 
            // ctxtNum
            // 
            this.ctxtNum.Location = new System.Drawing.Point(81, 142);
            this.ctxtNum.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtNum.Name = "ctxtNum";
            this.ctxtNum.NullSet0 = false;
            this.ctxtNum.NumText = "";
            this.ctxtNum.Size = new System.Drawing.Size(109, 21);
            this.ctxtNum.TabIndex = 6;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(25, 146);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 74;
            label7.Text = "份    数";
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(81, 116);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(109, 21);
            this.ctxtMoney.TabIndex = 4;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(25, 120);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 66;
            label3.Text = "分红金额";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(25, 84);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "基金名称";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 287);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 245);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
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
            btnHelp.Location = new System.Drawing.Point(118, 245);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 9;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 190);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 46);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 21);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtPrice
            // 
            this.ctxtPrice.Location = new System.Drawing.Point(337, 116);
            this.ctxtPrice.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtPrice.Name = "ctxtPrice";
            this.ctxtPrice.NullSet0 = false;
            this.ctxtPrice.NumText = "";
            this.ctxtPrice.Size = new System.Drawing.Size(109, 21);
            this.ctxtPrice.TabIndex = 5;
            this.ctxtPrice.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(81, 56);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Fund);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(337, 57);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 2;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 29);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(24, 195);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(280, 120);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "单位净值";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(280, 61);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(25, 60);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "基金账户";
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
            panTopTitle.Size = new System.Drawing.Size(588, 30);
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
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // ucAccStatFund
            // 
            this.ucAccStatFund.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucAccStatFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatFund.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatFund.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatFund.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatFund.Name = "ucAccStatFund";
            this.ucAccStatFund.Size = new System.Drawing.Size(254, 188);
            this.ucAccStatFund.TabIndex = 3;
            // 
            // ucInvInOutStatFrame
            // 
            this.ucInvInOutStatFrame.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucInvInOutStatFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvInOutStatFrame.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvInOutStatFrame.Location = new System.Drawing.Point(0, 190);
            this.ucInvInOutStatFrame.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvInOutStatFrame.Name = "ucInvInOutStatFrame";
            this.ucInvInOutStatFrame.Size = new System.Drawing.Size(254, 191);
            this.ucInvInOutStatFrame.TabIndex = 0;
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
            this.tbpMain.Size = new System.Drawing.Size(848, 381);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(257, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(588, 378);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.BackColor = System.Drawing.Color.White;
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucInvInOutStatFrame, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccStatFund, 0, 0);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpanLeft.Size = new System.Drawing.Size(254, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // FrmTallyFundBonusInv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyFundBonusInv";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyFundPurchase_Load);
            this.Shown += new System.EventHandler(this.FrmTallyFundPurchase_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblUpdate;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtPrice;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame ucAccStatFund;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
        private Selvetix.Comm.WinControlComm.CalcEdit ctxtNum;
        private Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock cbxFund;
        private Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame ucInvInOutStatFrame;

        #endregion Designer
    }
}
