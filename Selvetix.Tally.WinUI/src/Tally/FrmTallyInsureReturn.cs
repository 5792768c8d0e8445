/*
 * Records money returned from an insurance account into another account, either as a new entry
 * (parameterless constructor) or as an edit of an existing record (RecInfo constructor, which
 * hides the left statistics panel and widens the main panel). In edit mode, Load calls BindEdit to
 * fetch the related records and fill the inputs. Account changes rebuild the remark and, only when
 * adding, rebind the statistics panels. Saving validates the inputs, builds a RecInsureInfo and
 * hands it to InsureSys.InsureReturn together with the loaded related records, the insurance
 * account details and the target account.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
	public sealed partial class FrmTallyInsureReturn : FrmTallyBase
	{
		/// <summary>
		/// Insurance account details, reloaded each time an insurance account is selected and
		/// passed to InsureReturn on save; null until an account is chosen.
		/// </summary>
		AccInsureInfo _iseAcc = null;

		public FrmTallyInsureReturn()
		{
			InitializeComponent();
		}

		RecInfo _oldRec;
		bool _isEdit = false;

		public FrmTallyInsureReturn(RecInfo r)
		{
			InitializeComponent();

			_oldRec = r;
			_isEdit = true;

			tbpanLeft.Visible = false;
			tbpMain.SetColumn(panMain, 0);
			tbpMain.SetColumnSpan(panMain, 2);

			ucToolStripTally.AllowDropDown = false;

			btnOk.Text = " 保 存";
		}

		private void FrmTally_Load(object sender, EventArgs e)
		{
			if (_isEdit)
			{
				BindEdit();
			}
		}

		private void FrmTally_Shown(object sender, EventArgs e)
		{
			ctxtMoney.SelectAll();
		}

		/// <summary>
		/// Records related to the edited one; index 0 is read as the main record. Stays null when
		/// adding and is passed as null to InsureReturn.
		/// </summary>
		IList<RecInfo> _oldRecLs = null;
		private void BindEdit()
		{
			_oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
			lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;
			dtpDateCurr.Value = _oldRecLs[0].OccuDate;

			// When the first related record is not the main one, saving is disabled and the fields
			// are left unfilled.
			if (!_oldRecLs[0].IsMain)
			{
				btnOk.Enabled = false;
				SetMsg(lblTitle, "主记录已删除，禁止修改，可以删除此记录后重新添加！", true);
				return;
			}

			cbxAccInsure.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[0].AccId];
			ctxtMoney.NumText = _oldRecLs[0].Out.Value.ToString("N2");

			// A second related record, when present, supplies the account the money went into.
			if (_oldRecLs.Count > 1)
				cbxAccIn.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];

			txtRemark.TextRemark = _oldRecLs[0].Remark;
		}

		private void cbxAccDebt_SelectedChange(object sender, System.EventArgs e)
		{
			var acc = cbxAccInsure.SelectedAcc;
			cbxAccIn.SelectedAcc = null;

			SetRemark();
			if (acc != null)
			{
				cbxAccIn.AllowMoney = acc.MoneyName;
				_iseAcc = new AccInsureSys().GetOne(acc.Id);
			}

			// In edit mode the statistics panels are hidden, so they are not rebound.
			if (_isEdit)
				return;

			ucAccStatInsure.Acc = cbxAccInsure.SelectedAcc;
			ucAccStatInsure.BindData();
		}

		private void cbxAccOut_SelectedChange(object sender, System.EventArgs e)
		{
			SetRemark();

			if (_isEdit)
				return;

			ucAccFlowStatOut.Acc = cbxAccIn.SelectedAcc;
			ucAccFlowStatOut.BindData();
		}

		private void SetRemark()
		{
			txtRemark.TextRemark = "保险返还：" + cbxAccInsure.Text + (cbxAccIn.SelectedAcc == null ? "" : " --> " + cbxAccIn.Text);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (!Vaild()) return;

			RecInsureInfo r = new RecInsureInfo();
			r.OccuDate = dtpDateCurr.Value;
			r.Out = ctxtMoney.Value;
			r.Remark = txtRemark.TextRemark;

			string rsg;
			if (!new InsureSys().InsureReturn(_oldRecLs, _iseAcc, r, cbxAccIn.SelectedAcc, out rsg))
			{
				SetMsg(lblTitle, "保存失败。" + rsg, true);
				return;
			}

			LogSys.Add((_isEdit ? "修改保险返还记录：" : "保险返还：") + cbxAccInsure.Text + "。金额：" + ctxtMoney.NumText, WinUIConfig.UserName);
			
			// Editing closes the hosting top-level form; adding keeps it open for the next entry.
			if (_isEdit)
			{
				ReSet();
				((Form)this.TopLevelControl).Close();
			}
			else
				AddAfter();
		}

		private void AddAfter()
		{
			// Pre-increments the admin form's shared counter, e.g. 2 becomes 3 and the message
			// reports 3 entries.
			SetMsg(lblTitle, "添加成功 " + (++this.FrmAdmin.TallyCount).ToString() + " 笔", false);
			ctxtMoney.NumText = "";
			txtRemark.TextRemark = "";
			ctxtMoney.Focus();

			ucAccStatInsure.BindData();
			ucAccFlowStatOut.BindData();

			ReSet();
		}

		private bool Vaild()
		{
			SetMsg(lblTitle, "", false);

			if (cbxAccInsure.ValidIsNull())
				return false;
			if (cbxAccIn.ValidIsNull())
				return false;

			// Both null checks run first, so both SelectedAcc values are non-null here.
			if (cbxAccInsure.SelectedAcc.Id == cbxAccIn.SelectedAcc.Id)
			{
				SetMsg(lblTitle, "账户不能相同，请重新选择！", true);
				return false;
			}

			if (!ctxtMoney.ValidNumText())
				return false;

			return true;
		}

		private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
		{
			// Date changes reach the tally form and both statistics panels only when adding.
			if (_isEdit)
				return;

			FormTally.OccuDateChange(dtpDateCurr.Value);
			ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
			ucAccStatInsure.DateChange(dtpDateCurr.Value);
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			this.OpenHelp("Tally.Insure");
		}
	}
}
