/*
 * Records a bond purchase. The user picks a bonds account, and that choice fills in the linked
 * money account and narrows the product list. The user then enters the face value, the actual cost
 * and the date, and the OK button validates the input and hands it with the money account and
 * product to InvSys.BondsIn. When constructed with an existing RecInfo the form edits that record:
 * the side statistics panels are hidden, the record's related records load on Shown, and a
 * successful save closes the hosting form. In add mode the statistics panels follow each selection
 * and date change, and the inputs clear after each add.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed class FrmTallyBondsIn : FrmTallyBase
    {
        private System.ComponentModel.IContainer components;

        public FrmTallyBondsIn()
        {
            InitializeComponent();
        }

        RecInfo _oldRec = null;
        /// <summary>
        /// Edit mode: hides the left statistics column, lets panMain span both columns, locks the
        /// tally-type dropdown and relabels the button as save.
        /// </summary>
        public FrmTallyBondsIn(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            this.tbpanLeft.Visible = false;
            this.tbpMain.SetColumn(this.panMain, 0);
            this.tbpMain.SetColumnSpan(this.panMain, 2);

            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }
        bool _isEdit = false;
        /// <summary>
        /// Filled by BindEdit; entry 0 supplies the investment record id and entry 1 the money
        /// account. It stays null when adding and is passed to BondsIn as it is.
        /// </summary>
        IList<RecInfo> _oldRecLs = null;

        /// <summary>
        /// When adding, focus starts on the tally-type toolbar; when editing, the toolbar leaves
        /// the tab order and the face value field comes first.
        /// </summary>
        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            if (!_isEdit)
            {
                ucToolStripTally.Focus();
                return;
            }
            //编辑状态
            ucToolStripTally.TabStop = false;
            ctxtMoney.TabIndex = 0;
        }

        private void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                BindEdit();
            }
        }

        /// <summary>
        /// Fewer than two related records means a linked account or record is gone, so saving is
        /// disabled and the fields stay empty. The product is assigned after the account because
        /// cbxAcc_SelectedChange resets it to null.
        /// </summary>
        private void BindEdit()
        {
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);

            this.dtpDateCurr.Value = _oldRec.OccuDate;
            this.lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();
            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }
            var invSys = new InvSys();
            var invR = invSys.GetOne(_oldRecLs[0].Id);

            cbxAcc.SelectedAcc = AccSys.AccBriefCache[invR.AccId];
            cbxFinance.SelectFinance = invSys.GetBondsOne(invR.AccId, invR.ProId);
            ctxtMoney.NumText = invR.Quantity.ToString("N2");
            // Set after the face value because ctxtMoney_ValueChanged copies the face value into
            // this field; this restores the stored cost.
            this.ctxtOut.NumText = invR.Ratio.ToString("N2");
            cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            txtRemark.TextRemark = _oldRec.Remark;

            ctxtMoney.Focus();
        }

        #region cbx
        /// <summary>
        /// Passes the account to the product list, selects the account's linked money account and
        /// its allowed currency, and clears any chosen product. The statistics refresh only in add
        /// mode, since their panel is hidden when editing.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            var acc = cbxAcc.SelectedAcc;
            cbxFinance.SelectedAcc = acc;
            if (acc == null)
            {
                cbxAccMoney.SelectedAcc = null;
            }
            else
            {
                var accInfo = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[accInfo.MoneyAccId];
                cbxAccMoney.AllowMoney = accInfo.MoneyName;
                cbxFinance.SelectFinance = null;
            }

            if (_isEdit)
                return;

            this.ucAccStatFund.Acc = acc;
            this.ucAccStatFund.BindData();
        }

        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            SetCreditCardLimitTips(this.cbxAccMoney.SelectedAcc, this.lblTitle);

            if (_isEdit)
                return;

            this.ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            this.ucAccStatMoney.BindData();
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            // ClearInput sets the product to null, so that case must not rebuild the remark.
            if (cbxFinance.SelectFinance==null)
            {
                return;
            }
            SetRemark();
            this.ctxtMoney.Focus();

            if (_isEdit)
                return;

            this.ucInvBankFnStat.Acc = cbxAcc.SelectedAcc;
            this.ucInvBankFnStat.ProInfo = cbxFinance.SelectFinance;
            this.ucInvBankFnStat.BindData();
        }

        /// <summary>
        /// Each face value change rewrites the remark and overwrites the actual cost, so a cost
        /// that differs from the face value must be typed after the face value.
        /// </summary>
        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();            
            ctxtOut.NumText = ctxtMoney.NumText; ;
        }

        /// <summary>
        /// Built from the product text and face value text, so any manual remark is replaced when
        /// either changes.
        /// </summary>
        private void SetRemark()
        {
            this.txtRemark.TextRemark = "买入：" + cbxFinance.Text + " 面值:" + ctxtMoney.NumText;
        }

        #endregion

        /// <summary>
        /// Quantity carries the face value and Ratio the actual cost; the owner of the bonds
        /// account becomes the person on the record. BondsIn returns false with a reason in msg.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput())
                return;
            var inv = new RecInvInfo();
            inv.AccId = cbxAcc.SelectedAcc.Id;
            inv.Quantity = ctxtMoney.Value;
            inv.Ratio = ctxtOut.Value;
            inv.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            inv.OccuDate = dtpDateCurr.Value;
            inv.ProId = cbxFinance.SelectFinance.ProId;
            inv.Remark = txtRemark.TextRemark;

            string msg;
            bool isSucc = new InvSys().BondsIn(_oldRecLs, inv, cbxAccMoney.SelectedAcc,
                cbxFinance.SelectFinance, out msg);

            if (!isSucc)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            LogSys.Add((_isEdit ? "修改债券买入记录：" : "债券买入：") + cbxAcc.Text + "："
                + cbxFinance.Text + "。面值：" + ctxtMoney.NumText, WinUIConfig.UserName);
            ReSet();
            if (_isEdit)
            {
                ((Form)TopLevelControl).Close();
                return;
            }
            // Pre-increment of the shared counter, so the first add in a session shows 1.
            SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);
            ucAccStatMoney.BindData();
            ucAccStatFund.BindData();
            ucInvBankFnStat.BindData();
            ClearInput();
        }

        /// <summary>
        /// The accounts and date are kept so that repeated purchases only need a product and
        /// amounts.
        /// </summary>
        private void ClearInput()
        {
            ctxtMoney.NumText = ctxtOut.NumText = txtRemark.TextRemark = "";
            this.cbxFinance.SelectFinance = null;
            this.btnOk.Focus();
        }

        /// <summary>
        /// Checks run in on-screen order and stop at the first failing control.
        /// </summary>
        private bool ValidInput()
        {
            if (cbxAcc.ValidIsNull())
                return false;
            if (cbxAccMoney.ValidIsNull())
                return false;
            if (cbxFinance.ValidIsNull())
                return false;
            if (!ctxtMoney.ValidNumText())
                return false;
            if (!ctxtOut.ValidNumText())
                return false;

            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // While editing, the date is not pushed to the shared tally date or the hidden
            // statistics panels.
            if (_isEdit)
                return;
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvBankFnStat.DateChange(dtpDateCurr.Value);
            ucAccStatMoney.DateChange(dtpDateCurr.Value);
            ucAccStatFund.DateChange(dtpDateCurr.Value);
        }

        private Label lblUpdate;
        private TableLayoutPanel tbpMain;
        private Panel panMain;
        private Label lblTitle;
        private TableLayoutPanel tbpanLeft;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private ComboBoxAcc cbxAcc;
        private DateTimePicker dtpDateCurr;
        private UcAccFlowStatLineFrame ucAccStatFund;
        private ToolTip toolTip1;
        private CalcEdit ctxtMoney;
        private ComboBoxAcc cbxAccMoney;
        private UcAccFlowStatLineFrame ucAccStatMoney;
        private UcInvBankFnStatFrame ucInvBankFnStat;
        private ComboBoxBonds cbxFinance;
        private CalcEdit ctxtOut;
        
        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cbxAcc is limited to Bonds accounts and cbxAccMoney to the InvMoneyRange types;
        /// cbxAccMoney is skipped by Tab. The three left-side statistics panels cover this week,
        /// the current financial month, and all dates.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyBondsIn));
            System.Windows.Forms.Panel panel10;
            this.ctxtOut = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxFinance = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxBonds();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxAccMoney = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new Selvetix.Tally.WinUI.Tally.UcTxtRemark();
            this.ucToolStripTally = new Selvetix.Tally.WinUI.Tally.UcToolStripTally();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
            System.Windows.Forms.Label tagAccCate;
            System.Windows.Forms.PictureBox picArrow0;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label lblCate;
            System.Windows.Forms.Label lblMainAcc;
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccStatFund = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvBankFnStat = new Selvetix.Tally.WinUI.Stat.UcInvBankFnStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccStatMoney = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            Selvetix.Tally.WinUI.Module.PanelColor panTopTitle;
            System.Windows.Forms.Label lblTally;
            System.Windows.Forms.PictureBox pictureBox1;
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            tagAccCate = new System.Windows.Forms.Label();
            picArrow0 = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lblCate = new System.Windows.Forms.Label();
            lblMainAcc = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            panTopTitle = new Selvetix.Tally.WinUI.Module.PanelColor();
            lblTally = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow0)).BeginInit();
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
            panel10.Controls.Add(this.ctxtOut);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(this.cbxFinance);
            panel10.Controls.Add(this.ctxtMoney);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.cbxAccMoney);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.cbxAcc);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(picArrow0);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblCate);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new System.Drawing.Point(33, 40);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(522, 308);
            panel10.TabIndex = 0;
            // 
            // ctxtOut
            // 
            this.ctxtOut.Location = new System.Drawing.Point(337, 124);
            this.ctxtOut.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtOut.Name = "ctxtOut";
            this.ctxtOut.NullSet0 = false;
            this.ctxtOut.NumText = "";
            this.ctxtOut.Size = new System.Drawing.Size(109, 21);
            this.ctxtOut.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(255, 128);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(77, 12);
            label4.TabIndex = 68;
            label4.Text = "实际花费金额";
            // 
            // cbxFinance
            // 
            this.cbxFinance.AllowAdd = true;
            this.cbxFinance.FinanceType = Selvetix.Tally.DataInfo.emFinanceProType.债卷;
            this.cbxFinance.Location = new System.Drawing.Point(81, 95);
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectedAcc = null;
            this.cbxFinance.SelectFinance = null;
            this.cbxFinance.Size = new System.Drawing.Size(151, 20);
            this.cbxFinance.TabIndex = 3;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(81, 124);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = false;
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(109, 21);
            this.ctxtMoney.TabIndex = 5;
            this.ctxtMoney.ValueChanged += new System.EventHandler(this.ctxtMoney_ValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 128);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 66;
            label3.Text = "买入面值";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 98);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "产品名称";
            // 
            // cbxAccMoney
            // 
            this.cbxAccMoney.DropDownHeight = 1;
            this.cbxAccMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccMoney.FormattingEnabled = true;
            this.cbxAccMoney.IntegralHeight = false;
            this.cbxAccMoney.ItemHeight = 12;
            this.cbxAccMoney.Location = new System.Drawing.Point(337, 66);
            this.cbxAccMoney.MaxDropDownItems = 1;
            this.cbxAccMoney.Name = "cbxAccMoney";
            this.cbxAccMoney.SelectedAcc = null;
            this.cbxAccMoney.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InvMoneyRange);
            this.cbxAccMoney.Size = new System.Drawing.Size(151, 20);
            this.cbxAccMoney.TabIndex = 2;
            this.cbxAccMoney.TabStop = false;
            this.cbxAccMoney.SelectedChange += new System.EventHandler(this.cbxAccMoney_SelectedChange);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 268);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Add;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 219);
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
            btnHelp.Location = new System.Drawing.Point(118, 219);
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
            this.txtRemark.Location = new System.Drawing.Point(81, 164);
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
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(81, 66);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Bonds);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(337, 94);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 4;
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
            // picArrow0
            // 
            picArrow0.Image = global::Selvetix.Tally.WinUI.Properties.Resources.l3;
            picArrow0.Location = new System.Drawing.Point(238, 72);
            picArrow0.Name = "picArrow";
            picArrow0.Size = new System.Drawing.Size(33, 12);
            picArrow0.TabIndex = 60;
            picArrow0.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(24, 169);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(277, 98);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblCate
            // 
            lblCate.AutoSize = true;
            lblCate.Location = new System.Drawing.Point(274, 70);
            lblCate.Name = "lblCate";
            lblCate.Size = new System.Drawing.Size(53, 12);
            lblCate.TabIndex = 55;
            lblCate.Text = "资金账户";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(24, 70);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "债券账户";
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
            this.ucAccStatFund.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisWeek;
            this.ucAccStatFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatFund.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatFund.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatFund.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatFund.Name = "ucAccStatFund";
            this.ucAccStatFund.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatFund.TabIndex = 3;
            // 
            // ucInvBankFnStat
            // 
            this.ucInvBankFnStat.DateRange = Selvetix.Comm.SysComm.emDateRange.All;
            this.ucInvBankFnStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvBankFnStat.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvBankFnStat.Location = new System.Drawing.Point(0, 236);
            this.ucInvBankFnStat.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvBankFnStat.Name = "ucInvBankFnStat";
            this.ucInvBankFnStat.Size = new System.Drawing.Size(254, 145);
            this.ucInvBankFnStat.TabIndex = 0;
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
            this.tbpanLeft.Controls.Add(this.ucInvBankFnStat, 0, 2);
            this.tbpanLeft.Controls.Add(this.ucAccStatFund, 0, 0);
            this.tbpanLeft.Controls.Add(this.ucAccStatMoney, 0, 1);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 3;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tbpanLeft.Size = new System.Drawing.Size(254, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccStatMoney
            // 
            this.ucAccStatMoney.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.ucAccStatMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatMoney.Location = new System.Drawing.Point(0, 118);
            this.ucAccStatMoney.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatMoney.Name = "ucAccStatMoney";
            this.ucAccStatMoney.Size = new System.Drawing.Size(254, 116);
            this.ucAccStatMoney.TabIndex = 4;
            // 
            // FrmTallyBondsIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyBondsIn";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyFundPurchase_Load);
            this.Shown += new System.EventHandler(this.FrmTallyFundPurchase_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picArrow0)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
