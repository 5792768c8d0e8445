/*
 * Records money collected back on a claims account, either as a new entry or as an edit of an
 * existing one, and saves it through DebtSys.ClaimsIn. The constructor chosen sets the mode: with
 * a RecInfo the form loads the related records in BindEdit on Load and closes after saving, and
 * without one it stays open and resets for the next entry. Choosing a claims account loads
 * _debtAcc, which SetAccMoney uses to prefill principal, interest and date. SetMoneyCount and
 * SetRemark keep the total label and the remark in step with the inputs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed class FrmTallyClaimsIn : FrmTallyBase
    {
        #region 字段

        /// <summary>
        /// Record being edited; BindEdit reads only its Id and UpdateTime.
        /// </summary>
        private RecInfo _oldRec;
        /// <summary>
        /// True only when built with a record; it gates BindEdit, skips the statistics refreshes
        /// and picks Edit over Add after a save.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// Filled by BindEdit, where index 0 is read as the claims-side record and index 1, if
        /// present, gives the receiving account; it stays null when adding and is passed to
        /// ClaimsIn as is.
        /// </summary>
        private IList<RecInfo> _oldRecLs;
        /// <summary>
        /// Details of the selected claims account; null until one is chosen, and SetAccMoney does
        /// nothing while it is null.
        /// </summary>
        private AccDebtInfo _debtAcc;

        #endregion

        #region 构造方法

        public FrmTallyClaimsIn ()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Edit mode hides the left statistics column, stretches panMain over both columns and
		/// relabels the button as save.
		/// </summary>
		public FrmTallyClaimsIn (RecInfo r)
		{
			InitializeComponent ();
			this._oldRec = r;
			this._isEdit = true;
			this.tbpanLeft.Visible = false;
			this.tbpMain.SetColumn (this.panMain, 0);
			this.tbpMain.SetColumnSpan (this.panMain, 2);
			this.ucToolStripTally.AllowDropDown = false;
			this.btnOk.Text = " 保 存";
		}

		#endregion

		#region 事件

		private void FrmTally_Load ( object sender, EventArgs e )
		{
			// BindEdit sets control values, which fires the change handlers wired in
			// InitializeComponent; this is why several handlers return early when _isEdit is set.
			if (this._isEdit) {
				this.BindEdit ();
			}
		}

        private void FrmTally_Shown(object sender, EventArgs e)
		{
			if (this._isEdit) { //修改，
				this.ctxtPrnp.SelectAll ();
			}
			else {
				this.ucToolStripTally.Focus ();
			}
		}

		#region 表单内部（账户）事件

		/// <summary>
		/// Clears the receiving account first, then limits it to the claims account's currency,
		/// loads _debtAcc and prefills the amounts; the close checkbox shows only while an account
		/// is selected.
		/// </summary>
		private void cbxAccDebt_SelectedChange ( object sender, EventArgs e )
		{
            AccBrief an = this.cbxAccClaims.SelectedAcc;
			this.cbxAccOut.SelectedAcc = null;
			this.chkClose.Visible = ( null != an );
			if (null != an) { //设置收款账户的币种，并读取债权账户
				this.cbxAccOut.AllowMoney = an.MoneyName;
				this._debtAcc = new AccDebtSys ().GetOne (an.Id);
				this.SetAccMoney ();
			}
			this.SetRemark ();

			if (this._isEdit) { return; }
            this.ucAccFlowStatDebt.Acc = an;
            this.ucAccFlowStatDebt.BindData ();
		}

        /// <summary>
        /// Switches the prefill between the full balance and the scheduled payment, and ticks the
        /// close checkbox to match.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            this.SetAccMoney();
            this.chkClose.Checked = this.chkAll.Checked;
            this.SetRemark();
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
		{
			base.SetCreditCardLimitTips (this.cbxAccOut.SelectedAcc, this.lblTitle);

			this.SetRemark ();
			if (this._isEdit) { return; }
            this.ucAccFlowStatOut.Acc = this.cbxAccOut.SelectedAcc;
            this.ucAccFlowStatOut.BindData ();
		}

		#endregion

		/// <summary>
		/// Only in add mode is the date passed on to the host and to both statistics frames.
		/// </summary>
		private void dtpDateCurr_ValueChanged ( object sender, EventArgs e )
		{
			if (this._isEdit) { return; }
			this.FormTally.OccuDateChange (this.dtpDateCurr.Value);
			this.ucAccFlowStatDebt.DateChange (this.dtpDateCurr.Value);
			this.ucAccFlowStatOut.DateChange (this.dtpDateCurr.Value);
		}

		private void ctxtPrnp_ValueChanged ( object sender, EventArgs e )
		{
			this.SetMoneyCount ();
            this.SetRemark();
		}

		/// <summary>
		/// 保存记录
		/// </summary>
		private void btnOk_Click ( object sender, EventArgs e )
		{
			if (!this.Vaild ()) { return; }
			//调用业务保存
			RecDebtInfo info = new RecDebtInfo ();
			info.OccuDate = this.dtpDateCurr.Value;
			info.Out = this.ctxtPrnp.Value;
            info.Interest = this.ctxtIst.Value;
			info.Remark = this.txtRemark.TextRemark;
			// The first radio button gives General, and any other choice gives Chance.
			info.RecType = this.rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;

			string err;
            // The receiving account may be null, because Vaild allows it; on failure err holds the
            // reason shown to the user.
            bool isSuc = new DebtSys().ClaimsIn(this._oldRecLs, this._debtAcc, this.cbxAccOut.SelectedAcc, info, this.chkClose.Checked, out  err);

			if (!isSuc) {
				this.SetMsg (this.lblTitle, "保存失败。" + err, true);
				return;
			}
            LogSys.Add((this._isEdit ? "修改债权收款记录：" : "债权收款：") + this.cbxAccClaims.SelectedAcc.Name + "。金额：" + this.ctxtPrnp.NumText
                + "，利息：" + this.ctxtIst.NumText, WinUIConfig.UserName);
			if (this._isEdit) {
				this.Edit ();
			}
			else {
				this.Add ();
			}
		}

		/// <summary>
		/// 添加记录页面效果
		/// </summary>
		private void Add ()
		{
			// Increments the host's TallyCount before showing it, so the third save in a session
			// shows 3.
			this.SetMsg (this.lblTitle, "添加成功 " + ( ++(this.FrmAdmin as ITallyChanged).TallyCount ).ToString () + " 笔", false);
            this.ctxtPrnp.NumText = "";
            this.ctxtIst.NumText = "0";
			this.txtRemark.TextRemark = "";
            // Once the account is closed, its selection is cleared and the close option hidden.
            if (this.chkClose.Checked) {
                this.cbxAccClaims.SelectedAcc = null;
                this.chkClose.Checked = this.chkClose.Visible = false;
            }
            // Unchecking chkAll here fires chkAll_CheckedChanged, which reruns SetAccMoney with
            // the still-loaded _debtAcc.
            this.chkAll.Checked = this.chkClose.Checked = false;
            this.lblCount.Text = "0";
            this.ctxtPrnp.Focus();
			this.ucAccFlowStatDebt.BindData ();
			this.ucAccFlowStatOut.BindData ();
			this.ReSet ();
		}

		/// <summary>
		/// 修改记录页面效果
		/// </summary>
		private void Edit ()
		{
			this.ReSet ();
			( this.TopLevelControl as Form ).Close ();
		}

		/// <summary>
		/// 窗体验证
		/// </summary>
		private bool Vaild ()
		{
			this.SetMsg (this.lblTitle, "", false);

			if (this.cbxAccClaims.ValidIsNull ()) {
				return false;
			}
			if (null != this.cbxAccOut.SelectedAcc && this.cbxAccClaims.SelectedAcc.Id == this.cbxAccOut.SelectedAcc.Id) {
				SetMsg (this.lblTitle, "账户不能相同，请重新选择！", true);
				return false;
			}

			DateTime dt = this.dtpDateCurr.Value;
			// Dates are compared without time and must be strictly later: with an opening date of
			// 1 March, 1 March is rejected and 2 March is accepted.
			if (dt.Date <= this._debtAcc.BeginDate.Date) {
				SetMsg (this.lblTitle, "还款日期必须大于开户日期", true); this.dtpDateCurr.Focus (); return false;
			}
			if (!this.ctxtPrnp.ValidNumText ()) {
				return false;
			}

			return ( true );
		}

		/// <summary>
		/// 帮助
		/// </summary>
		private void btnHelp_Click ( object sender, EventArgs e )
		{
			base.OpenHelp ("Tally.Debt");
		}

        #endregion

        #region 方法

        private void BindEdit()//绑定当前的记账主记录及关联记录
        {
            this._oldRecLs = new RecSys().GetAboutByID(this._oldRec.Id);
            this.lblUpdate.Text = "录入/修改：" + this._oldRec.UpdateTime.ToString();
            this.rbtnRecType11.Checked = this._oldRecLs[0].RecType == emRecType.Chance;
            // When record 0 is no longer the main record, saving is disabled, but the date,
            // receiving account and remark are still shown.
            if (!this._oldRecLs[0].IsMain)//如果主记录删除了，禁用按钮。
            {
                this.btnOk.Enabled = false;
                this.SetMsg(this.lblTitle, "主记录已删除，禁止修改，可以删除此记录后重新添加！", true);
            }
            else
            {
                //本页的绑定
                AccBrief debtAcc = AccSys.AccBriefCache[this._oldRecLs[0].AccId];//能到这是,debtacc不可能为null;
                this._debtAcc = new AccDebtSys().GetOne(debtAcc.Id);//上次选择账户
                this.cbxAccClaims.SelectedAcc = debtAcc;
                // Amounts are set after selecting the account because that selection's handler
                // runs SetAccMoney, which overwrites them and the date.
                RecDebtInfo recDebt = new DebtSys().GetRecOne(this._oldRecLs[0].Id);
                this.ctxtPrnp.NumText = recDebt.Out.Value.ToString("N2");
                this.ctxtIst.NumText = recDebt.Interest.Value.ToString("N2");
                this.chkAll.Visible = this.chkClose.Visible = false;
            }
            this.dtpDateCurr.Value = this._oldRecLs[0].OccuDate;
            this.SetMoneyCount();
            // Set after the claims account because the claims handler clears cbxAccOut.
            if (this._oldRecLs.Count > 1)
            {
                this.cbxAccOut.SelectedAcc = AccSys.AccBriefCache[this._oldRecLs[1].AccId];
            }
            this.txtRemark.TextRemark = this._oldRecLs[0].Remark;
        }

        private void SetRemark()
		{
			// Rebuilds the whole remark, replacing any typed text whenever an account or an amount
			// changes.
			this.txtRemark.TextRemark = "债权收款：" + this.cbxAccClaims.Text + " --> " + this.cbxAccOut.Text + " 总额：" + this.lblCount.Text;
		}

        /// <summary>
        /// With chkAll ticked, it takes the whole balance plus CompInterest on that balance, and
        /// the date falls back to now. Otherwise GetDebtDoPrnpIst returns principal at index 0,
        /// interest at index 1, and the next due date.
        /// </summary>
        private void SetAccMoney()//设置还款金额
        {
            if (null == this._debtAcc) { return; }
            DateTime nextIoDate = DateTime.Now;
            if (this.chkAll.Checked)//收清全部余额及利息
            {
                this.ctxtPrnp.NumText = this._debtAcc.Balance.ToString("N2");
                this.ctxtIst.NumText = DebtSys.CompInterest(this._debtAcc.IoMode, this._debtAcc.Balance, this._debtAcc.Rates, this._debtAcc.IoCycle, this._debtAcc.IoCycleType).ToString("N2");
            }
            else
            {
                decimal[] prnpIst = DebtSys.GetDebtDoPrnpIst(this._debtAcc, out nextIoDate);
                this.ctxtPrnp.NumText = prnpIst[0].ToString("N2");
                this.ctxtIst.NumText = prnpIst[1].ToString("N2");
            }
            // Setting the date fires dtpDateCurr_ValueChanged, so the statistics frames follow in
            // add mode.
            this.dtpDateCurr.Value = nextIoDate;//预定的还款日期
            this.SetMoneyCount();
        }

        private void SetMoneyCount()
        {
            // An empty principal shows "0"; otherwise the total is principal plus interest, for
            // example 1,000.00 + 25.50 gives "1,025.50".
            this.lblCount.Text = this.ctxtPrnp.NumText == string.Empty ? "0" : ( this.ctxtPrnp.Value + this.ctxtIst.Value ).ToString("N2");
        }
		#endregion

        #region 窗体设计器生成的代码

        private IContainer components;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private CalcEdit ctxtPrnp;
        private ComboBoxAcc cbxAccClaims;
        private DateTimePicker dtpDateCurr;
        private RadioButton rbtnRecType11;
        private RadioButton rbtnRecType0;
        private Label lblTitle;
        private ComboBoxAcc cbxAccOut;
        private UcAccFlowStatLineFrame ucAccFlowStatOut;
        private UcAccDebtFlowStatLineFrame ucAccFlowStatDebt;
        private TableLayoutPanel tbpMain;
        private TableLayoutPanel tbpanLeft;
        private Panel panMain;
        private UcToolStripTally ucToolStripTally;
        private Label lblUpdate;
        private CalcEdit ctxtIst;
        private CheckBox chkClose;
        private Label lblCount;
        private CheckBox chkAll;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both amount editors share ctxtPrnp_ValueChanged. The left column takes 30% and stacks
        /// the claims and receiving statistics frames, and the entry panel takes the other 70%.
        /// </summary>
        private void InitializeComponent()
        {
            Panel panel10;
            Label label4;
            Label label1;
            Label label5;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTallyClaimsIn));
            this.chkAll = new CheckBox();
            this.lblCount = new Label();
            this.ctxtIst = new CalcEdit();
            this.lblUpdate = new Label();
            this.cbxAccOut = new ComboBoxAcc();
            this.btnOk = new ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.ctxtPrnp = new CalcEdit();
            this.cbxAccClaims = new ComboBoxAcc();
            this.dtpDateCurr = new DateTimePicker();
            this.rbtnRecType11 = new RadioButton();
            this.rbtnRecType0 = new RadioButton();
            this.lblTitle = new Label();
            this.tbpMain = new TableLayoutPanel();
            this.panMain = new Panel();
            this.chkClose = new CheckBox();
            this.tbpanLeft = new TableLayoutPanel();
            this.ucAccFlowStatOut = new UcAccFlowStatLineFrame();
            this.ucAccFlowStatDebt = new UcAccDebtFlowStatLineFrame();
            panel10 = new Panel();
            label4 = new Label();
            label1 = new Label();
            label5 = new Label();
            ButtonIcon btnHelp = new ButtonIcon();
            Label label2 = new Label();
            PictureBox picArrow = new PictureBox();
            Label label17 = new Label();
            Label lblMoney = new Label();
            Label label14 = new Label();
            Label lblMainAcc = new Label();
            PanelColor panTopTitle = new PanelColor();
            Label label3 = new Label();
            PictureBox pictureBox1 = new PictureBox();
            panel10.SuspendLayout();
            ((ISupportInitialize)(picArrow)).BeginInit();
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
            panel10.Controls.Add(this.chkAll);
            panel10.Controls.Add(this.lblCount);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(this.ctxtIst);
            panel10.Controls.Add(label1);
            panel10.Controls.Add(this.lblUpdate);
            panel10.Controls.Add(this.cbxAccOut);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(this.btnOk);
            panel10.Controls.Add(btnHelp);
            panel10.Controls.Add(this.txtRemark);
            panel10.Controls.Add(this.ucToolStripTally);
            panel10.Controls.Add(this.ctxtPrnp);
            panel10.Controls.Add(this.cbxAccClaims);
            panel10.Controls.Add(this.dtpDateCurr);
            panel10.Controls.Add(this.rbtnRecType11);
            panel10.Controls.Add(this.rbtnRecType0);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(picArrow);
            panel10.Controls.Add(label17);
            panel10.Controls.Add(lblMoney);
            panel10.Controls.Add(label14);
            panel10.Controls.Add(lblMainAcc);
            panel10.Location = new Point(28, 59);
            panel10.Name = "panel10";
            panel10.Size = new Size(522, 288);
            panel10.TabIndex = 0;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new Point(81, 134);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new Size(72, 16);
            this.chkAll.TabIndex = 6;
            this.chkAll.Text = "收清欠款";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = Color.DarkGreen;
            this.lblCount.Location = new Point(333, 109);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(29, 12);
            this.lblCount.TabIndex = 71;
            this.lblCount.Text = "0.00";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = Color.DimGray;
            label4.Location = new Point(273, 109);
            label4.Name = "label4";
            label4.Size = new Size(53, 12);
            label4.TabIndex = 68;
            label4.Text = "收款总额";
            // 
            // ctxtIst
            // 
            this.ctxtIst.Location = new Point(331, 77);
            this.ctxtIst.Margin = new Padding(0);
            this.ctxtIst.Name = "ctxtIst";
            this.ctxtIst.NullSet0 = true;
            this.ctxtIst.NumText = "0";
            this.ctxtIst.Size = new Size(157, 21);
            this.ctxtIst.TabIndex = 4;
            this.ctxtIst.ValueChanged += new EventHandler(this.ctxtPrnp_ValueChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(271, 80);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 66;
            label1.Text = "收取利息";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = Color.DimGray;
            this.lblUpdate.Location = new Point(25, 263);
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
            this.cbxAccOut.Location = new Point(331, 49);
            this.cbxAccOut.MaxDropDownItems = 1;
            this.cbxAccOut.Name = "cbxAccOut";
            this.cbxAccOut.SelectedAcc = null;
            this.cbxAccOut.SelectRange.Add(emAccType.InOutRange);
            this.cbxAccOut.Size = new Size(157, 20);
            this.cbxAccOut.TabIndex = 2;
            this.cbxAccOut.SelectedChange += new EventHandler(this.cbxAccOut_SelectedChange);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(271, 53);
            label5.Name = "label5";
            label5.Size = new Size(53, 12);
            label5.TabIndex = 64;
            label5.Text = "收款账户";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = ((Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new Point(373, 230);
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
            btnHelp.Image = ((Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new Point(118, 230);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 9;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = Color.Transparent;
            this.txtRemark.Location = new Point(80, 158);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(429, 66);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Location = new Point(81, 16);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // ctxtPrnp
            // 
            this.ctxtPrnp.Location = new Point(81, 77);
            this.ctxtPrnp.Margin = new Padding(0);
            this.ctxtPrnp.Name = "ctxtPrnp";
            this.ctxtPrnp.NullSet0 = false;
            this.ctxtPrnp.NumText = "";
            this.ctxtPrnp.Size = new Size(151, 21);
            this.ctxtPrnp.TabIndex = 3;
            this.ctxtPrnp.ValueChanged += new EventHandler(this.ctxtPrnp_ValueChanged);
            // 
            // cbxAccClaims
            // 
            this.cbxAccClaims.DropDownHeight = 1;
            this.cbxAccClaims.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxAccClaims.FormattingEnabled = true;
            this.cbxAccClaims.IntegralHeight = false;
            this.cbxAccClaims.ItemHeight = 12;
            this.cbxAccClaims.Location = new Point(81, 49);
            this.cbxAccClaims.MaxDropDownItems = 1;
            this.cbxAccClaims.Name = "cbxAccClaims";
            this.cbxAccClaims.SelectedAcc = null;
            this.cbxAccClaims.SelectRange.Add(emAccType.Claims);
            this.cbxAccClaims.Size = new Size(151, 20);
            this.cbxAccClaims.TabIndex = 1;
            this.cbxAccClaims.SelectedChange += new EventHandler(this.cbxAccDebt_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy'年'M'月'd'日'";
            this.dtpDateCurr.Format = DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new Point(81, 106);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new Size(151, 21);
            this.dtpDateCurr.TabIndex = 5;
            this.dtpDateCurr.ValueChanged += new EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new Point(412, 26);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new Size(47, 16);
            this.rbtnRecType11.TabIndex = 11;
            this.rbtnRecType11.Text = "偶然";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new Point(331, 26);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new Size(47, 16);
            this.rbtnRecType0.TabIndex = 10;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(21, 24);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 61;
            label2.Text = "记账类型";
            // 
            // picArrow
            // 
            picArrow.Image = Properties.Resources.r3;
            picArrow.Location = new Point(236, 55);
            picArrow.Name = "picArrow";
            picArrow.Size = new Size(33, 12);
            picArrow.TabIndex = 60;
            picArrow.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(21, 162);
            label17.Name = "label17";
            label17.Size = new Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new Point(21, 81);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new Size(53, 12);
            lblMoney.TabIndex = 58;
            lblMoney.Text = "收回本金";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(21, 109);
            label14.Name = "label14";
            label14.Size = new Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new Point(21, 53);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "债权账户";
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
            panTopTitle.Size = new Size(578, 30);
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
            this.tbpMain.Size = new Size(833, 359);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(this.chkClose);
            this.panMain.Controls.Add(panel10);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = DockStyle.Fill;
            this.panMain.Location = new Point(252, 0);
            this.panMain.Margin = new Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new Size(578, 356);
            this.panMain.TabIndex = 1;
            // 
            // chkClose
            // 
            this.chkClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkClose.AutoSize = true;
            this.chkClose.BackColor = Color.Yellow;
            this.chkClose.ForeColor = Color.Black;
            this.chkClose.Location = new Point(195, 31);
            this.chkClose.Name = "chkClose";
            this.chkClose.Padding = new Padding(10, 2, 0, 2);
            this.chkClose.Size = new Size(382, 20);
            this.chkClose.TabIndex = 52;
            this.chkClose.Text = "注销此债权账户【收款完毕后可注销，在账户管理中可重新启用】";
            this.chkClose.UseVisualStyleBackColor = false;
            this.chkClose.Visible = false;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatOut, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccFlowStatDebt, 0, 0);
            this.tbpanLeft.Dock = DockStyle.Fill;
            this.tbpanLeft.Location = new Point(0, 0);
            this.tbpanLeft.Margin = new Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tbpanLeft.Size = new Size(249, 359);
            this.tbpanLeft.TabIndex = 2;
            // 
            // ucAccFlowStatOut
            // 
            this.ucAccFlowStatOut.DateRange = emDateRange.ThisFnMonth;
            this.ucAccFlowStatOut.Dock = DockStyle.Fill;
            this.ucAccFlowStatOut.Location = new Point(0, 179);
            this.ucAccFlowStatOut.Margin = new Padding(0);
            this.ucAccFlowStatOut.Name = "ucAccFlowStatOut";
            this.ucAccFlowStatOut.Padding = new Padding(0, 2, 0, 0);
            this.ucAccFlowStatOut.Size = new Size(249, 180);
            this.ucAccFlowStatOut.TabIndex = 1;
            // 
            // ucAccFlowStatDebt
            // 
            this.ucAccFlowStatDebt.DateRange = emDateRange.All;
            this.ucAccFlowStatDebt.Dock = DockStyle.Fill;
            this.ucAccFlowStatDebt.Location = new Point(0, 0);
            this.ucAccFlowStatDebt.Margin = new Padding(0);
            this.ucAccFlowStatDebt.Name = "ucAccFlowStatDebt";
            this.ucAccFlowStatDebt.Size = new Size(249, 179);
            this.ucAccFlowStatDebt.TabIndex = 0;
            // 
            // FrmTallyClaimsIn
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(833, 359);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyClaimsIn";
            this.Text = "FrmTallyTran";
            this.Load += new EventHandler(this.FrmTally_Load);
            this.Shown += new EventHandler(this.FrmTally_Shown);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ((ISupportInitialize)(picArrow)).EndInit();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
