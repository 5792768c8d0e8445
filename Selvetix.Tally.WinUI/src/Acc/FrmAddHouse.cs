/*
 * Collects the details of a house investment account and either adds it or edits an existing one.
 * The constructor used sets _isEdit. On load, EditBind fills the fields from the stored account
 * and its goods record, or the name box takes focus for a new account. Choosing an owner rewrites
 * the account name, using _oldFinanceName to remember the previous owner's name. Saving builds an
 * AccInvInfo, a GoodsInfo and an optional down-payment RecInfo, sends them to AccInvSys, and on
 * success reports back to the calling form through ReBindAcc.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
	/// <summary>
	/// 添加房地产投资账户
	/// </summary>
	public sealed class FrmAddHouse : Form, IAccAddOrEdit
	{
		#region 字段
		/// <summary>
		/// The form that receives the saved account through ReBindAcc after a successful save.
		/// </summary>
		private IAccAddOrEdit _fromFrm;
		private string _accId;
		private AccInvInfo _oldAcc;
		/// <summary>
		/// True only when the account-id constructor was used; it selects EditBind on load and
		/// HouseAccEdit on save.
		/// </summary>
		private bool _isEdit;

		#endregion


		#region 构造函数


		/// <summary>
		/// Constructor
		/// </summary>
		public FrmAddHouse(IAccAddOrEdit from)
		{
			this.InitializeComponent();

			_fromFrm = from;
		}

		public FrmAddHouse(IAccAddOrEdit from, string accId)
		{
			this.InitializeComponent();

			_fromFrm = from;
			_accId = accId;
			_isEdit = true;
		}
		#endregion


		#region 控件事件
		private void FrmAddStock_Load(object sender, EventArgs e)
		{
			this.cbxAccDebt.SetNullAsText("<无贷款>");

			this.lblRemark.Text = AccUIType.GetRemark(emAccType.House);

			// Both account pickers only offer accounts in the currently shown currency.
			this.cbxAccMoneyOut.AllowMoney = this.cbxAccDebt.AllowMoney = this.cbxMoney.Text;
			
			if (_isEdit)
			{
				EditBind();
			}
			else
			{
				this.txtName.Select();
			}
		}

		/// <summary>
		/// 编辑账户
		/// </summary>
		private void EditBind()
		{
			_oldAcc = new AccInvSys().GetOne(_accId);
			if (_oldAcc == null)
			{
				// The form closes at once when the account no longer exists.
				MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
				this.Close();
				return;
			}

			// Cost, valuation and state are read from the first goods record returned for this
			// account.
			GoodsInfo goods = new GoodsSys().GetGoodsByAcc(_accId)[0];

			this.Text = "修改房地产投资账户";

			// Editing cannot record a down payment, so those controls are hidden, and cost and
			// valuation are read-only.
			this.ctxtMoneyOne.Visible = this.cbxAccMoneyOut.Visible = this.lblAccMoneyOut.Visible = this.lblMoneyOne.Visible = false;
			this.ctxtValua.Enabled = this.ctxtMoney.Enabled = false;
			this.ctxtMoney.NumText = goods.Cost.ToString("N2");
			this.ctxtValua.NumText = goods.Valuation.ToString("N2");

			this.txtName.Text = _oldAcc.Name;
			this.txtRemark.Text =  _oldAcc.Remark;
			// This is set before SelectedID so that any SelectedChange it raises finds the names
			// equal and leaves the stored name alone.
			_oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId);
			this.cbxFinance.SelectedID = _oldAcc.OwnerId;
			this.dtpStartDate.Value = _oldAcc.BeginDate;
			this.cbxMoney.Text = _oldAcc.MoneyName;
			this.cbxMoney.Enabled = false;
			this.cbxStatu.Text = goods.State;

			if (_oldAcc.MoneyAccId != string.Empty)
				this.cbxAccDebt.SelectedAcc = AccSys.AccBriefCache[_oldAcc.MoneyAccId];

			this.txtName.Select();
			// Putting the caret past the end places it after the last character.
			this.txtName.SelectionStart = int.MaxValue;
		}

		/// <summary>
		/// The owner name last applied to the account name; it stays empty until an owner has been
		/// chosen.
		/// </summary>
		private string _oldFinanceName = "";
		private void cbxFinance_SelectedChange(object sender, EventArgs e)
		{
			string fn = this.cbxFinance.SelectedName;
			if (_oldFinanceName == fn)
				return;

			// The last argument is 0 when no owner name was applied before and -1 otherwise.
			this.txtName.Text = new AccHelper().GetAccName(this.txtName.Text.Trim(), _oldFinanceName, fn,
				_oldFinanceName == string.Empty ? 0 : -1);

			_oldFinanceName = fn;
		}

		private void txtName_Leave(object sender, EventArgs e)
		{
			// The check is skipped when focus goes to Cancel or Save; Save reports a duplicate
			// through return code -2 instead.
			if (this.btnCancel.Focused || this.btnSave.Focused)
				return;

			string name = this.txtName.Text.Trim();
			if (name == string.Empty)
				return;

			// When editing, keeping the account's own name is not a duplicate.
			if (_isEdit && name == _oldAcc.Name)
				return;

			if (new AccSys().HaveName(name))
			{
				SetHaveNameMsg();
			}
		}
		
		/// <summary>
		/// 账户已存在 处理
		/// </summary>
		private void SetHaveNameMsg()
		{
			this.lblMsg.DisMsg("已有此名称账户，请更换！");

			this.txtName.Select();
		}

		private void cbxMoney_SelectedChange(object sender, EventArgs e)
		{
			// The old selections may belong to the previous currency, so they are cleared before
			// the filter changes.
			this.cbxAccDebt.SelectedAcc = this.cbxAccMoneyOut.SelectedAcc = null;
			this.cbxAccDebt.AllowMoney = this.cbxAccMoneyOut.AllowMoney = this.cbxMoney.Text;
		}

		private void cbxAccDebt_SelectedChange(object sender, EventArgs e)
		{
			if (this.cbxAccDebt.SelectedAcc == null)
				this.cbxAccDebt.SetNullAsText("<无贷款>");
		}


		/// <summary>
		/// 取消
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Save
		/// </summary>	
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!ValidInput())			
				return;
			
			#region 向账户对象赋值
			AccInvInfo accInfo = new AccInvInfo();
			if (_isEdit)
				accInfo.Id = _oldAcc.Id;
			accInfo.Name = this.txtName.Text.Trim();
			accInfo.Remark = this.txtRemark.Text.Trim();
			accInfo.OwnerId = this.cbxFinance.SelectedID;
			accInfo.MoneyName = this.cbxMoney.Text;
			// The account balance starts at the entered valuation.
			accInfo.Balance = this.ctxtValua.Value;
			accInfo.BeginDate = this.dtpStartDate.Value;
			accInfo.MoneyAccId = this.cbxAccDebt.SelectedAcc == null ? "" : this.cbxAccDebt.SelectedAcc.Id;
			accInfo.AccNO=this.cbxStatu.Text;//状态储存在AccNO里
			GoodsInfo goods = new GoodsInfo();
			goods.Cost = this.ctxtMoney.Value;
			goods.Valuation = this.ctxtValua.Value;

			//流水
			RecInfo recInfo = null;
			// A down-payment record is created only for a non-empty, nonzero amount, for example 0
			// gives no record. ValidInput has already required a payment account in that case.
			if (this.ctxtMoneyOne.NumText != string.Empty && this.ctxtMoneyOne.Value != 0)
			{
				recInfo = new RecInfo();
				recInfo.Out = this.ctxtMoneyOne.Value;
				recInfo.AccId = this.cbxAccMoneyOut.SelectedAcc.Id;
				recInfo.Remark = "首付";
			}
			string returnMsg;			
			#endregion


			// Adding passes accInfo by ref, so ReBindAcc and the log use whatever object the add
			// call leaves in it.
			int iReturn = _isEdit ? new AccInvSys().HouseAccEdit(accInfo, _oldAcc.Name) :
				new AccInvSys().HouseAccAdd(ref accInfo, goods, recInfo, out returnMsg);

			switch (iReturn)
			{
				// -2 means the name already exists, 1 means success, and any other value shows a
				// generic failure.
				case -2:
					SetHaveNameMsg();
					break;
				case 1:
					_fromFrm.ReBindAcc(accInfo);
					LogSys.Add((_isEdit ? "修改" : "添加") + "房地产投资账户：" + accInfo.Name, WinUIConfig.UserName);
					this.Close();
					break;
				default:
					this.lblMsg.DisMsg((_isEdit ? "保存" : "添加") + "失败");
					break;
			}
		}

		#region 数据验证
		private bool ValidInput()
		{
			if (this.txtName.Text.Trim() == string.Empty)
			{
				this.lblMsg.DisMsg("请填写账户名称");
				this.txtName.Select();
				return false;
			}

			// A payment account is needed only when a nonzero down payment is entered.
			if (this.ctxtMoneyOne.NumText != string.Empty && this.ctxtMoneyOne.Value != 0 &&
				this.cbxAccMoneyOut.ValidIsNull()
				)
					return false;
			
			return true;
		}
		#endregion
		#endregion



		#region 接口实现
		private void lblAddDebt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the debt form with the asset name plus a loan suffix as its suggested name,
			// and passes this form so the new debt is selected through ReBindAcc.
			new FrmAddDebt(this, this.txtName.Text.Trim() + "贷款", true).ShowDialog(this);
		}
		public void ReBindAcc(AccInfo c)
		{
			// Selects the given account in the loan picker by looking up its brief in
			// AccSys.AccBriefCache.
			this.cbxAccDebt.SelectedAcc = AccSys.AccBriefCache[c.Id];
		}
		#endregion


		#region Component
	      private System.ComponentModel.IContainer components = null;
	      private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
		private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
		private System.Windows.Forms.Label lblRemark;
		private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
		private ComboBoxPerOrg cbxFinance;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.TextBox txtName;
		private Admin.Money.ComboBoxMoney cbxMoney;
	      protected override void Dispose(bool disposing)
	      {
           // Only the designer's component container is disposed here; the controls are released
           // by the base class.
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
	          System.Windows.Forms.PictureBox pictureBox2;
	          System.Windows.Forms.Label label10;
	          System.Windows.Forms.Label label5;
	          System.Windows.Forms.Label label2;
	         System.Windows.Forms.Label label1;
	          System.Windows.Forms.Panel panel1;
	          System.Windows.Forms.Label label12;
	          Selvetix.Comm.WinControlComm.PanelBorder panelBorder1;
	          System.Windows.Forms.Label label7;
	          System.Windows.Forms.Label label11;
	          System.Windows.Forms.Label label13;
	          System.Windows.Forms.Label label9;
	          System.Windows.Forms.Label label4;
	          System.Windows.Forms.Label label3;
	          System.Windows.Forms.Label label6;
	          System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmAddHouse));
	          this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
	          this.lblRemark = new System.Windows.Forms.Label();
	          this.cbxStatu = new System.Windows.Forms.ComboBox();
	          this.lblAddDebt = new System.Windows.Forms.LinkLabel();
	          this.cbxAccDebt = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
	          this.cbxAccMoneyOut = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
	          this.ctxtMoneyOne = new Selvetix.Comm.WinControlComm.CalcEdit();
	          this.ctxtValua = new Selvetix.Comm.WinControlComm.CalcEdit();
	          this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
	          this.lblAccMoneyOut = new System.Windows.Forms.Label();
	          this.lblMoneyOne = new System.Windows.Forms.Label();
	          this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
	          this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
	          this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
	          this.txtRemark = new System.Windows.Forms.TextBox();
	          this.txtName = new System.Windows.Forms.TextBox();
	          this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
	          this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
	          pictureBox2 = new System.Windows.Forms.PictureBox();
	          label10 = new System.Windows.Forms.Label();
	          label5 = new System.Windows.Forms.Label();
	          label2 = new System.Windows.Forms.Label();
	          label1 = new System.Windows.Forms.Label();
	          panel1 = new System.Windows.Forms.Panel();
	          label12 = new System.Windows.Forms.Label();
	          panelBorder1 = new Selvetix.Comm.WinControlComm.PanelBorder();
	          label7 = new System.Windows.Forms.Label();
	          label11 = new System.Windows.Forms.Label();
	          label13 = new System.Windows.Forms.Label();
	          label9 = new System.Windows.Forms.Label();
	          label4 = new System.Windows.Forms.Label();
	          label3 = new System.Windows.Forms.Label();
	          label6 = new System.Windows.Forms.Label();
	          ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
	          panel1.SuspendLayout();
	          panelBorder1.SuspendLayout();
	          this.SuspendLayout();
	          // 
	          // pictureBox2
	          // 
	          pictureBox2.BackColor = System.Drawing.Color.Transparent;
	          pictureBox2.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.m2;
	          pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	          pictureBox2.Location = new System.Drawing.Point(10, 2);
	          pictureBox2.Name = "pictureBox1";
	          pictureBox2.Size = new System.Drawing.Size(35, 26);
	          pictureBox2.TabIndex = 0;
	          pictureBox2.TabStop = false;
	          // 
	          // label10
	          // 
	          label10.AutoSize = true;
	          label10.ForeColor = System.Drawing.Color.Red;
	          label10.Location = new System.Drawing.Point(414, 12);
	          label10.Name = "label10";
	          label10.Size = new System.Drawing.Size(11, 12);
	          label10.TabIndex = 13;
	          label10.Text = "*";
	          // 
	          // label6
	          // 
	          label6.AutoSize = true;
	          label6.Location = new System.Drawing.Point(209, 85);
	          label6.Name = "label6";
	          label6.Size = new System.Drawing.Size(41, 12);
	          label6.TabIndex = 6;
	          label6.Text = "所有者";
	          // 
	          // label5
	          // 
	          label5.AutoSize = true;
	          label5.Location = new System.Drawing.Point(14, 57);
	          label5.Name = "label5";
	          label5.Size = new System.Drawing.Size(53, 12);
	          label5.TabIndex = 5;
	          label5.Text = "购置日期";
	          // 
	          // label2
	          // 
	          label2.AutoSize = true;
	          label2.Location = new System.Drawing.Point(15, 185);
	          label2.Name = "label2";
	          label2.Size = new System.Drawing.Size(29, 12);
	          label2.TabIndex = 2;
	          label2.Text = "备注";
	          // 
	          // label1
	          // 
	          label1.AutoSize = true;
	          label1.Location = new System.Drawing.Point(14, 12);
	          label1.Name = "label1";
	          label1.Size = new System.Drawing.Size(53, 12);
	          label1.TabIndex = 1;
	          label1.Text = "资产名称";
	          // 
	          // panel1
	          // 
	          panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
	          panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	          panel1.Controls.Add(this.lblMsg);
	          panel1.Controls.Add(this.lblRemark);
	          panel1.Controls.Add(pictureBox2);
	          panel1.Dock = System.Windows.Forms.DockStyle.Top;
	          panel1.Location = new System.Drawing.Point(0, 0);
	          panel1.Name = "panel1";
	          panel1.Size = new System.Drawing.Size(528, 30);
	          panel1.TabIndex = 14;
	          // 
	          // lblMsg
	          // 
	          this.lblMsg.AutoSize = true;
	          this.lblMsg.BackColor = System.Drawing.Color.Yellow;
	          this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
	          this.lblMsg.DisSec = 5;
	          this.lblMsg.Location = new System.Drawing.Point(55, 5);
	          this.lblMsg.Name = "lblMsg";
	          this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
	          this.lblMsg.Size = new System.Drawing.Size(63, 16);
	          this.lblMsg.TabIndex = 2;
	          this.lblMsg.Text = "labelMsg1";
	          this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
	          this.lblMsg.Visible = false;
	          // 
	          // lblRemark
	          // 
	          this.lblRemark.AutoSize = true;
	          this.lblRemark.BackColor = System.Drawing.Color.Transparent;
	          this.lblRemark.Location = new System.Drawing.Point(55, 11);
	          this.lblRemark.Name = "lblRemark";
	          this.lblRemark.Size = new System.Drawing.Size(41, 12);
	          this.lblRemark.TabIndex = 1;
	          this.lblRemark.Text = "label1";
	          // 
	          // label12
	          // 
	          label12.AutoSize = true;
	          label12.Location = new System.Drawing.Point(15, 85);
	          label12.Name = "label12";
	          label12.Size = new System.Drawing.Size(29, 12);
	          label12.TabIndex = 20;
	          label12.Text = "币种";
	          // 
	          // panelBorder1
	          // 
	          panelBorder1.BackColor = System.Drawing.Color.White;
	          panelBorder1.BorderColor = System.Drawing.Color.Silver;
	          panelBorder1.Controls.Add(this.cbxStatu);
	          panelBorder1.Controls.Add(label7);
	          panelBorder1.Controls.Add(this.lblAddDebt);
	          panelBorder1.Controls.Add(label11);
	          panelBorder1.Controls.Add(this.cbxAccDebt);
	          panelBorder1.Controls.Add(this.cbxAccMoneyOut);
	          panelBorder1.Controls.Add(this.ctxtMoneyOne);
	          panelBorder1.Controls.Add(this.ctxtValua);
	          panelBorder1.Controls.Add(this.ctxtMoney);
	          panelBorder1.Controls.Add(label13);
	          panelBorder1.Controls.Add(label9);
	          panelBorder1.Controls.Add(this.lblAccMoneyOut);
	          panelBorder1.Controls.Add(this.lblMoneyOne);
	          panelBorder1.Controls.Add(label4);
	          panelBorder1.Controls.Add(label3);
	          panelBorder1.Controls.Add(this.cbxMoney);
	          panelBorder1.Controls.Add(label12);
	          panelBorder1.Controls.Add(this.cbxFinance);
	          panelBorder1.Controls.Add(label10);
	          panelBorder1.Controls.Add(this.dtpStartDate);
	          panelBorder1.Controls.Add(this.txtRemark);
	          panelBorder1.Controls.Add(this.txtName);
	          panelBorder1.Controls.Add(label6);
	          panelBorder1.Controls.Add(label5);
	          panelBorder1.Controls.Add(label2);
	          panelBorder1.Controls.Add(label1);
	          panelBorder1.Location = new System.Drawing.Point(7, 38);
	          panelBorder1.Name = "panelBorder1";
	          panelBorder1.Padding = new System.Windows.Forms.Padding(3);
	          panelBorder1.Size = new System.Drawing.Size(430, 260);
	          panelBorder1.TabIndex = 0;
	          // 
	          // cbxStatu
	          // 
	          this.cbxStatu.FormattingEnabled = true;
	          this.cbxStatu.Items.AddRange(new object[] {
	                    "出租",
	                    "抵押",
	                    "借出",
	                    "自用"});
	          this.cbxStatu.Location = new System.Drawing.Point(268, 53);
	          this.cbxStatu.Name = "cbxStatu";
	          this.cbxStatu.Size = new System.Drawing.Size(142, 20);
	          this.cbxStatu.TabIndex = 2;
	          // 
	          // label7
	          // 
	          label7.AutoSize = true;
	          label7.Location = new System.Drawing.Point(210, 57);
	          label7.Name = "label7";
	          label7.Size = new System.Drawing.Size(53, 12);
	          label7.TabIndex = 36;
	          label7.Text = "当前状态";
	          // 
	          // lblAddDebt
	          // 
	          this.lblAddDebt.AutoSize = true;
	          this.lblAddDebt.Location = new System.Drawing.Point(280, 239);
	          this.lblAddDebt.Name = "lblAddDebt";
	          this.lblAddDebt.Size = new System.Drawing.Size(29, 12);
	          this.lblAddDebt.TabIndex = 11;
	          this.lblAddDebt.TabStop = true;
	          this.lblAddDebt.Text = "添加";
	          this.lblAddDebt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAddDebt_LinkClicked);
	          // 
	          // label11
	          // 
	          label11.AutoSize = true;
	          label11.ForeColor = System.Drawing.Color.DimGray;
	          label11.Location = new System.Drawing.Point(74, 161);
	          label11.Name = "label11";
	          label11.Size = new System.Drawing.Size(305, 12);
	          label11.TabIndex = 34;
	          label11.Text = "如登记以前资产，或没有首付，则不填写首付、支付账户";
	          // 
	          // cbxAccDebt
	          // 
	          this.cbxAccDebt.DropDownHeight = 1;
	          this.cbxAccDebt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	          this.cbxAccDebt.FormattingEnabled = true;
	          this.cbxAccDebt.IntegralHeight = false;
	          this.cbxAccDebt.ItemHeight = 12;
	          this.cbxAccDebt.Location = new System.Drawing.Point(74, 234);
	          this.cbxAccDebt.MaxDropDownItems = 1;
	          this.cbxAccDebt.Name = "cbxAccDebt";
	          this.cbxAccDebt.SelectedAcc = null;
	          this.cbxAccDebt.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Debt);
	          this.cbxAccDebt.Size = new System.Drawing.Size(200, 20);
	          this.cbxAccDebt.TabIndex = 10;
	          this.cbxAccDebt.SelectedChange += new System.EventHandler(this.cbxAccDebt_SelectedChange);
	          // 
	          // cbxAccMoneyOut
	          // 
	          this.cbxAccMoneyOut.DropDownHeight = 1;
	          this.cbxAccMoneyOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	          this.cbxAccMoneyOut.FormattingEnabled = true;
	          this.cbxAccMoneyOut.IntegralHeight = false;
	          this.cbxAccMoneyOut.ItemHeight = 12;
	          this.cbxAccMoneyOut.Location = new System.Drawing.Point(268, 136);
	          this.cbxAccMoneyOut.MaxDropDownItems = 1;
	          this.cbxAccMoneyOut.Name = "cbxAccMoneyOut";
	          this.cbxAccMoneyOut.SelectedAcc = null;
	          this.cbxAccMoneyOut.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
	          this.cbxAccMoneyOut.Size = new System.Drawing.Size(142, 20);
	          this.cbxAccMoneyOut.TabIndex = 8;
	          // 
	          // ctxtMoneyOne
	          // 
	          this.ctxtMoneyOne.Location = new System.Drawing.Point(74, 136);
	          this.ctxtMoneyOne.Margin = new System.Windows.Forms.Padding(0);
	          this.ctxtMoneyOne.Name = "ctxtMoneyOne";
	          this.ctxtMoneyOne.NullSet0 = false;
	          this.ctxtMoneyOne.NumText = "";
	          this.ctxtMoneyOne.Size = new System.Drawing.Size(120, 21);
	          this.ctxtMoneyOne.TabIndex = 7;
	          // 
	          // ctxtValua
	          // 
	          this.ctxtValua.Location = new System.Drawing.Point(268, 108);
	          this.ctxtValua.Margin = new System.Windows.Forms.Padding(0);
	          this.ctxtValua.Name = "ctxtValua";
	          this.ctxtValua.NullSet0 = true;
	          this.ctxtValua.NumText = "0";
	          this.ctxtValua.Size = new System.Drawing.Size(142, 21);
	          this.ctxtValua.TabIndex = 6;
	          // 
	          // ctxtMoney
	          // 
	          this.ctxtMoney.Location = new System.Drawing.Point(74, 108);
	          this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
	          this.ctxtMoney.Name = "ctxtMoney";
	          this.ctxtMoney.NullSet0 = true;
	          this.ctxtMoney.NumText = "0";
	          this.ctxtMoney.Size = new System.Drawing.Size(120, 21);
	          this.ctxtMoney.TabIndex = 5;
	          // 
	          // label13
	          // 
	          label13.AutoSize = true;
	          label13.Location = new System.Drawing.Point(15, 238);
	          label13.Name = "label13";
	          label13.Size = new System.Drawing.Size(53, 12);
	          label13.TabIndex = 27;
	          label13.Text = "贷款账户";
	          // 
	          // label9
	          // 
	          label9.AutoSize = true;
	          label9.Location = new System.Drawing.Point(209, 112);
	          label9.Name = "label9";
	          label9.Size = new System.Drawing.Size(53, 12);
	          label9.TabIndex = 25;
	          label9.Text = "当前估值";
	          // 
	          // lblAccMoneyOut
	          // 
	          this.lblAccMoneyOut.AutoSize = true;
	          this.lblAccMoneyOut.Location = new System.Drawing.Point(209, 139);
	          this.lblAccMoneyOut.Name = "lblAccMoneyOut";
	          this.lblAccMoneyOut.Size = new System.Drawing.Size(53, 12);
	          this.lblAccMoneyOut.TabIndex = 24;
	          this.lblAccMoneyOut.Text = "支付账户";
	          // 
	          // lblMoneyOne
	          // 
	          this.lblMoneyOne.AutoSize = true;
	          this.lblMoneyOne.Location = new System.Drawing.Point(15, 140);
	          this.lblMoneyOne.Name = "lblMoneyOne";
	          this.lblMoneyOne.Size = new System.Drawing.Size(53, 12);
	          this.lblMoneyOne.TabIndex = 23;
	          this.lblMoneyOne.Text = "首期付款";
	          // 
	          // label4
	          // 
	          label4.AutoSize = true;
	          label4.Location = new System.Drawing.Point(15, 112);
	          label4.Name = "label4";
	          label4.Size = new System.Drawing.Size(53, 12);
	          label4.TabIndex = 22;
	          label4.Text = "购置价格";
	          // 
	          // label3
	          // 
	          label3.AutoSize = true;
	          label3.ForeColor = System.Drawing.Color.DimGray;
	          label3.Location = new System.Drawing.Point(74, 33);
	          label3.Name = "label3";
	          label3.Size = new System.Drawing.Size(113, 12);
	          label3.TabIndex = 21;
	          label3.Text = "如：**市**小区**号";
	          // 
	          // cbxMoney
	          // 
	          this.cbxMoney.DropDownHeight = 250;
	          this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	          this.cbxMoney.FormattingEnabled = true;
	          this.cbxMoney.IntegralHeight = false;
	          this.cbxMoney.Location = new System.Drawing.Point(74, 81);
	          this.cbxMoney.MaxDropDownItems = 10;
	          this.cbxMoney.Name = "cbxMoney";
	          this.cbxMoney.Size = new System.Drawing.Size(119, 20);
	          this.cbxMoney.TabIndex = 3;
	          this.cbxMoney.SelectedChange += new System.EventHandler(this.cbxMoney_SelectedChange);
	          // 
	          // cbxFinance
	          // 
	          this.cbxFinance.DropDownHeight = 350;
	          this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	          this.cbxFinance.FormattingEnabled = true;
	          this.cbxFinance.IntegralHeight = false;
	          this.cbxFinance.Location = new System.Drawing.Point(268, 81);
	          this.cbxFinance.MaxDropDownItems = 20;
	          this.cbxFinance.Name = "cbxFinance";
	          this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
	          this.cbxFinance.Size = new System.Drawing.Size(142, 20);
	          this.cbxFinance.TabIndex = 4;
	          this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
	          // 
	          // dtpStartDate
	          // 
	          this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
	          this.dtpStartDate.Location = new System.Drawing.Point(74, 53);
	          this.dtpStartDate.Name = "dtpStartDate";
	          this.dtpStartDate.Size = new System.Drawing.Size(119, 21);
	          this.dtpStartDate.TabIndex = 1;
	          // 
	          // txtRemark
	          // 
	          this.txtRemark.Location = new System.Drawing.Point(74, 181);
	          this.txtRemark.Multiline = true;
	          this.txtRemark.Name = "txtRemark";
	          this.txtRemark.Size = new System.Drawing.Size(336, 42);
	          this.txtRemark.TabIndex = 9;
	          // 
	          // txtName
	          // 
	          this.txtName.Location = new System.Drawing.Point(74, 8);
	          this.txtName.Name = "txtName";
	          this.txtName.Size = new System.Drawing.Size(336, 21);
	          this.txtName.TabIndex = 0;
	          this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
	          // 
	          // btnCancel
	          // 
	          this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
	          this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.删除;
	          this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	          this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
	          this.btnCancel.Location = new System.Drawing.Point(446, 77);
	          this.btnCancel.Name = "btnCancel";
	          this.btnCancel.Size = new System.Drawing.Size(72, 23);
	          this.btnCancel.TabIndex = 2;
	          this.btnCancel.Text = " 取 消";
	          this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	          this.btnCancel.UseVisualStyleBackColor = false;
	          this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
	          // 
	          // btnSave
	          // 
	          this.btnSave.BackColor = System.Drawing.SystemColors.Control;
	          this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
	          this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
	          this.btnSave.Location = new System.Drawing.Point(446, 38);
	          this.btnSave.Name = "btnSave";
	          this.btnSave.Size = new System.Drawing.Size(72, 23);
	          this.btnSave.TabIndex = 1;
	          this.btnSave.Text = " 保 存";
	          this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	          this.btnSave.UseVisualStyleBackColor = false;
	          this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
	          // 
	          // FrmAddHouse
	          // 
	          this.AcceptButton = this.btnSave;
	          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	          this.BackColor = System.Drawing.Color.WhiteSmoke;
	          this.CancelButton = this.btnCancel;
	          this.ClientSize = new System.Drawing.Size(528, 306);
	          this.Controls.Add(this.btnCancel);
	          this.Controls.Add(this.btnSave);
	          this.Controls.Add(panelBorder1);
	          this.Controls.Add(panel1);
	          this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
	          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	          this.MaximizeBox = false;
	          this.MinimizeBox = false;
	          this.Name = "FrmAddHouse";
	          this.ShowIcon = false;
	          this.ShowInTaskbar = false;
	          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	          this.Text = "添加房地产投资账户";
	          this.Load += new System.EventHandler(this.FrmAddStock_Load);
	          ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
	          panel1.ResumeLayout(false);
	          panel1.PerformLayout();
	          panelBorder1.ResumeLayout(false);
	          panelBorder1.PerformLayout();
	          this.ResumeLayout(false);
	          
	      }
		
		#endregion
		#endregion
      /// <summary>
      /// InitializeComponent limits this picker to Debt accounts and cbxAccMoneyOut to InOutRange
      /// accounts.
      /// </summary>
      private ComboBoxAcc cbxAccDebt;
      private ComboBoxAcc cbxAccMoneyOut;
      private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoneyOne;
      private Selvetix.Comm.WinControlComm.CalcEdit ctxtValua;
      private Selvetix.Comm.WinControlComm.CalcEdit ctxtMoney;
      private System.Windows.Forms.Label lblAccMoneyOut;
      private System.Windows.Forms.Label lblMoneyOne;
      private System.Windows.Forms.LinkLabel lblAddDebt;
      /// <summary>
      /// The state text chosen here is saved into AccNO, and in edit mode it is read back from
      /// goods.State.
      /// </summary>
      private System.Windows.Forms.ComboBox cbxStatu;
	}
}
