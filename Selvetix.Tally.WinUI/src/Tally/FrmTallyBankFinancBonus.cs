/*
 * Records a bonus paid by a bank wealth-management product. The user picks a financing account,
 * which fills in its linked money account and limits the product list, then enters the amount,
 * date and remark. Saving builds a RecInvInfo and passes it, together with the money account, to
 * InvSys.MoneyBonus. When adding, each selection refreshes the left-side stat panels and a
 * successful save clears the input for the next entry. When editing, the constructor hides those
 * panels, Shown loads the stored record and its related records into the controls, and a
 * successful save closes the top-level form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
namespace Selvetix.Tally.WinUI.Tally
{
	public sealed partial class FrmTallyBankFinancBonus : FrmTallyBase
	{
		#region 初始化
		/// <summary>
		/// Record being edited; only the editing constructor sets it.
		/// </summary>
		private RecInfo _oldRec = null;//编辑时用到
		private Boolean _isEdit;//正在编辑
		/// <summary>
		/// Filled only by BindEdit, so it stays null when adding; index 0 is read as the investment
		/// record and index 1 supplies the money account.
		/// </summary>
		private IList<RecInfo> _oldRecLs;

		public FrmTallyBankFinancBonus()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Edit mode: panMain spans both columns in place of the hidden stat column, the tally-type
		/// dropdown is locked and the button reads as save.
		/// </summary>
		public FrmTallyBankFinancBonus(RecInfo r)
		{
			InitializeComponent();
			_oldRec = r;
			_isEdit = true;
			this.tbpanLeft.Visible = false;
			this.tbpMain.SetColumn(this.panMain, 0);
			this.tbpMain.SetColumnSpan(this.panMain, 2);
			this.ucToolStripTally.AllowDropDown = false;
			this.btnOk.Text = " 保 存";
		}
		private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
		{
			if (!_isEdit)
			{
				this.ucToolStripTally.Focus();
				return;
			}

			this.ucToolStripTally.TabStop = false;
			this.ctxtMoney.TabIndex = 0;
		}
		private void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
		{
			if (!_isEdit)
				return;

			this.BindEdit();
		}
		private void BindEdit()
		{
			_oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);

			this.dtpDateCurr.Value = this._oldRec.OccuDate;
			this.lblUpdate.Text = "录入/修改：" + this._oldRec.UpdateTime.ToString();
			// With fewer than two related records, one side of the pair is missing, so saving is
			// disabled before [1] would be indexed.
			if (_oldRecLs.Count < 2)
			{
				SetMsg(this.lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
				this.btnOk.Enabled = false;
				return;
			}
			InvSys s = new InvSys();
			RecInvInfo r = s.GetOne(_oldRecLs[0].Id);
			this.cbxAcc.SelectedAcc = AccSys.AccBriefCache[r.AccId];
			// cbxAcc_SelectedChange sets SelectFinance to null, so the product is assigned after
			// the account.
			this.cbxFinance.SelectFinance = s.GetBondsOne(r.AccId, r.ProId);
			// Uses N2 format, e.g. 1234.5 shows as 1,234.50 under an en-US culture.
			this.ctxtMoney.NumText = r.In.Value.ToString("N2");
			this.cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
			this.txtRemark.TextRemark = this._oldRec.Remark;
			this.ctxtMoney.Focus();
		}
		#endregion
		#region 事件函数
		private void cbxAcc_SelectedChange(object sender, EventArgs e)
		{
			AccBrief mainAcc = this.cbxAcc.SelectedAcc;
			cbxFinance.SelectedAcc = mainAcc;
			if (mainAcc == null)
			{
				this.cbxAccMoney.SelectedAcc = null;
			}
			else
			{
				// The financing account's record names its money account and currency, which are
				// forced onto cbxAccMoney; the old product choice belonged to the previous
				// account, so it is cleared.
				AccInvInfo a = new AccInvSys().GetOne(this.cbxAcc.SelectedAcc.Id);
				this.cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[a.MoneyAccId];
				this.cbxAccMoney.AllowMoney = a.MoneyName;
				this.cbxFinance.SelectFinance = null;
			}

			// The stat panels are hidden while editing, so they are not rebound.
			if (_isEdit)
				return;

			ucAccStatFund.Acc = mainAcc;
			this.ucAccStatFund.BindData();
		}
		private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
		{
			this.SetCreditCardLimitTips(this.cbxAccMoney.SelectedAcc, this.lblTitle);

			if (_isEdit)
				return;

			ucAccStatMoney.Acc = this.cbxAccMoney.SelectedAcc;
			this.ucAccStatMoney.BindData();
		}
		private void cbxFinance_SelectedChange(object sender, EventArgs e)
		{
			// Null after ClearInput or an account change, and then there is nothing to update.
			if (this.cbxFinance.SelectFinance == null)
				return;
			this.SetRemark();
			this.ctxtMoney.Focus();
			if (_isEdit)
				return;

			ucInvBankFnStat.Acc = this.cbxAcc.SelectedAcc;
			ucInvBankFnStat.ProInfo = this.cbxFinance.SelectFinance;
			ucInvBankFnStat.BindData();
		}

		private void ctxtMoney_ValueChanged(object sender, EventArgs e)
		{
			this.SetRemark();
		}
		/// <summary>
		/// Rebuilt whenever the product or amount changes, which overwrites any remark the user
		/// typed.
		/// </summary>
		private void SetRemark()
		{
			txtRemark.TextRemark = "红利：" + this.cbxFinance.Text
				 + " 金额:" + this.ctxtMoney.NumText;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (!ValidInput())
				return;

			RecInvInfo r = new RecInvInfo();
			r.AccId = cbxAcc.SelectedAcc.Id;
			r.In = this.ctxtMoney.Value;
			r.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
			r.OccuDate = dtpDateCurr.Value;
			r.ProId = this.cbxFinance.SelectFinance.ProId;
			r.Remark = this.txtRemark.TextRemark;

			String msg = null;
			// _oldRecLs is null when adding; msg receives the failure reason shown in lblTitle.
			Boolean issu = new InvSys().MoneyBonus(this._oldRecLs, r, this.cbxAccMoney.SelectedAcc, TallyType, out msg);
			if (!issu)
			{
				SetMsg(this.lblTitle, "保存失败。" + msg, true);
				return;
			}
			//写日志
			LogSys.Add((this._isEdit ? "修改银行理财产品红利记录：" : "银行理财产品红利：")
				+ cbxAcc.Text + "："
				+ this.cbxFinance.Text + "。金额：" + this.ctxtMoney.NumText, Selvetix.Tally.WinUI.Comm.WinUIConfig.UserName);
			//刷新
			this.ReSet();
			// When editing, the form closes after a successful save instead of preparing another
			// entry.
			if (this._isEdit)
			{
				((Form)this.TopLevelControl).Close();
				return;
			}
			// The counter is incremented before display, e.g. from 2 to 3 shows "添加成功 3 笔".
			this.SetMsg(this.lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
			this.ucAccStatMoney.BindData();
			this.ucAccStatFund.BindData();
			this.ucInvBankFnStat.BindData();

			ClearInput();
		}
		private void ClearInput()
		{
			// Account, money account and date are kept, so consecutive bonuses on one account need
			// only a new product and amount.
			this.ctxtMoney.NumText = this.txtRemark.TextRemark = "";
			this.cbxFinance.SelectFinance = null;
			this.btnOk.Focus();
		}
		private Boolean ValidInput()
		{
			// Stops at the first control that fails its check.
			if (cbxAcc.ValidIsNull())
				return false;

			if (this.cbxAccMoney.ValidIsNull())
				return false;

			if (this.cbxFinance.ValidIsNull())
				return false;

			if (!this.ctxtMoney.ValidNumText())
				return false;

			return true;//验证成功
		}

		private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
		{
			// While editing, date changes are not passed on to the tally form or the hidden
			// panels.
			if (_isEdit)
				return;

			this.FormTally.OccuDateChange(dtpDateCurr.Value);
			this.ucInvBankFnStat.DateChange(dtpDateCurr.Value);
			this.ucAccStatMoney.DateChange(dtpDateCurr.Value);
			this.ucAccStatFund.DateChange(dtpDateCurr.Value);
		}
		private void btnHelp_Click(object sender, EventArgs e)
		{
			this.OpenHelp("");
		}

		#endregion

	}
}
