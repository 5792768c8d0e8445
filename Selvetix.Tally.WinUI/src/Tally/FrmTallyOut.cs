/*
 * Records one income or expense entry, or edits an existing one. Load reads TallyType to set
 * _isOut, and that flag picks the labels, the arrow image, the category filter and whether the
 * amount goes to Out or In. In add mode, changing the account, category, person or date refreshes
 * the three statistic panels and the budget strip. After a successful Add, those same handlers are
 * called again so the panels show the new totals. In edit mode the statistics column is hidden,
 * most handlers return early, the record is bound on Shown, and saving closes the hosting
 * top-level form.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.WinControlComm;
using System.Drawing;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Plan;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyOut : FrmTallyBase
    {
        /// <summary>
        /// The record being edited; it stays null in add mode.
        /// </summary>
        private RecInfo _oldRec;
        private bool _isEdit;
        /// <summary>
        /// Finance-month label with "财月" appended by SetDate. SetBudgetMsg takes the text before
        /// '-' as the year and parses the first two characters after it as the month.
        /// </summary>
        private string _financeYearMonthStr;
        /// <summary>
        /// Start and end of the finance month that holds the picked date, passed to StatSys for
        /// category totals.
        /// </summary>
        private DateTime[] _financeDate;
        /// <summary>
        /// Starts true and is overwritten in Load, before any record is bound.
        /// </summary>
        private bool _isOut = true;
        public FrmTallyOut()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Edit mode: the statistics column is hidden and panMain spans both columns of tbpMain, so
        /// the entry panel takes the full width.
        /// </summary>
        public FrmTallyOut(RecInfo r)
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

        private void FrmTallyOut_Load(object sender, EventArgs e)
        {
            // Any tally type other than In is treated as an expense.
            _isOut = TallyType != emTallyType.In;
            lblMainAcc.Text = (_isOut ? "支出" : "收入") + "账户";
            SetDate();
            ceMoney.Focus();

            // The designer defaults already suit an expense (arrow r3 and the Out category
            // filter), so only income needs changes.
            if (_isOut) return;
            picArrow.Image = Properties.Resources.l3;
            cbxCate.SelectType = Admin.CateInOut.emCateDisType.In;
        }
        private void FrmTallyOut_Shown(object sender, EventArgs e)
        {
            // Binding waits for Shown so that Load has already fixed _isOut, which decides whether
            // Out or In is read.
            if (_isEdit) BindEdit();
        }

        private void BindEdit()
        {
            ceMoney.NumText = (_isOut ? _oldRec.Out : _oldRec.In).ToString();
            txtRemark.TextRemark = _oldRec.Remark;
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[_oldRec.AccId];
            cbxCate.SelectedCate = CateSys.GetCateCache(_oldRec.CateId);
            dtpDateCurr.Value = _oldRec.OccuDate;
            // The person is set after the account, so the stored person overrides the account
            // owner that cbxAcc_SelectedChange would assign.
            cbxFinance.SelectedID = _oldRec.OccuPerId;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();
            rbtnRecType11.Checked = _oldRec.RecType == emRecType.Chance;
            cbxThing.SelectedThing = _oldRec.Thing;
            ceMoney.SelectAll();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // GetInfo dereferences the selected account and category and parses the amount, so it
            // depends on these checks passing first.
            if (!VolidInOrOut()) return;
            if (_isEdit) Edit();
            else Add();
        }

        private void Edit()
        {
            this.Cursor = Cursors.WaitCursor;
            RecInfo newRec = GetInfo();
            string msg;
            // On failure the form stays open with the message; on success it logs the change and
            // closes the top-level form.
            if (!new TallySys().InOutEdit(_oldRec, newRec, out msg))
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                this.Cursor = Cursors.Default;
                return;
            }
            string thing=_isOut?"支出":"收入";
            LogSys.Add("修改" + thing + "财务记录：" + cbxCate.SelectedCate.Name + "，从 " + cbxAcc.SelectedAcc.Name + "。金额：" + (_isOut ? newRec.Out.ToString() : newRec.In.ToString()), WinUIConfig.UserName);
            ReSet();
            ((Form)this.TopLevelControl).Close();
        }

        private RecInfo GetInfo()
        {
            RecInfo rec = new RecInfo();
            rec.AccId = cbxAcc.SelectedAcc.Id;
            rec.CateId = cbxCate.SelectedCate.Id;
            rec.OccuDate = dtpDateCurr.Value;
            rec.Remark = txtRemark.TextRemark;
            rec.OccuPerId = cbxFinance.SelectedID;
            rec.OccuPerName = cbxFinance.SelectedName;
            rec.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;
            rec.Thing = cbxThing.SelectedThing;
            // Parsing is safe only because ValidNumText has already passed; just one of Out or In
            // is set.
            decimal money = decimal.Parse(ceMoney.NumText);
            if (_isOut) rec.Out = money;
            else rec.In = money;
            return rec;
        }

        private void Add()
        {
            RecInfo rec = GetInfo();
            string msg;
            bool ret = _isOut ? TallySys.Out(rec, out msg) : TallySys.In(rec, out msg);
            if (!ret)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            string thing=_isOut?"支出":"收入";
            LogSys.Add("添加" + thing + "：" + cbxCate.SelectedCate.Name + "，从 " + cbxAcc.SelectedAcc.Name + "。金额：" + (_isOut ? rec.Out.ToString() : rec.In.ToString()), WinUIConfig.UserName);

            // The shared counter is pre-incremented, so the first successful add shows 1.
            SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);

            // cbxAcc_SelectedChange resets the person to the account owner, so the current choice
            // is saved here and restored after that call.
            string perId = cbxFinance.SelectedID;
            cbxAcc_SelectedChange(this, EventArgs.Empty);
            cbxFinance.SelectedID = perId;
            cbxFinance_SelectedChange(this, EventArgs.Empty);
            cbxCate_SelectedChange(this, EventArgs.Empty);
            ClearInput();
            ReSet();
        }

        private void ClearInput()
        {
            ceMoney.NumText = "";
            txtRemark.TextRemark = "";
            ceMoney.Focus();
        }

        private bool VolidInOrOut()
        {
            if (cbxAcc.ValidIsNull()) return false;
            if (cbxCate.SelectedCate == null)
            {
                // Opening the drop-down prompts the user to pick a category instead of showing a
                // message.
                cbxCate.ShowDropDown(); return false;
            }
            if (!ceMoney.ValidNumText()) return false;
            return true;
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            // With no account, the default currency name is shown.
            lblMoneyName.Text = acc == null ? MoneySys.MoneyDef.Name : acc.MoneyName;
            cbxFinance.SelectedID = acc == null ? "" : acc.OwnerPerId;
            SetCreditCardLimitTips(acc, lblTitle);//设置信用卡提示信息
            // In edit mode the statistics panels are hidden, so they are not rebound.
            if (_isEdit) return;
            ucAccFlowStatFm.Acc = acc;
            ucAccFlowStatFm.BindData();
        }

        private void cbxCate_SelectedChange(object sender, EventArgs e)
        {
            if (_isEdit) return;
            SetBudgetMsg();
            ucCate.Cate = cbxCate.SelectedCate;
            ucCate.BindData();
        }

        private void SetBudgetMsg()
        {
            CateInfo cate = cbxCate.SelectedCate;
            // The budget strip is visible only while a category is selected, which also keeps
            // lnkBudgetDiff from running without a category.
            panBudget.Visible = cate != null;
            if (cate == null) return;

            lblBudgetName.Text = _financeYearMonthStr + " " + cate.Name;
            // Passing !_isOut requests income totals when the form is in income mode.
            decimal us = StatSys.CateOneInOutStatDefMn(cate.Id, _financeDate, !_isOut);
            string[] ym = _financeYearMonthStr.Split('-');
            string budget = BudgetSys.GetBudgetByCate(cate.Id, ym[0], int.Parse(ym[1].Substring(0, 2)).ToString());
            lblBudgetInOut.Text = (_isOut ? "支出" : "收入") + "：" + us.ToString("F2");
            // An empty string from BudgetSys means no budget exists, so the link becomes a prompt
            // to create one.
            if (budget == string.Empty)
            {
                lblBudget.Text = "预算：无";
                lnkBudgetDiff.Text = "制定预算";
                lnkBudgetDiff.LinkColor = Color.DarkCyan;
                return;
            }
            decimal bg = decimal.Parse(budget);
            lblBudget.Text = "预算：" + bg.ToString("F2");
            // Example: budget 500 and total 620 give "已超预算：120.00" in red; a total of 300 gives
            // "预算差额：200.00" in dark cyan.
            lnkBudgetDiff.Text = bg <= us ? "已超预算：" + (us - bg).ToString("F2") : "预算差额：" + (bg - us).ToString("F2");
            lnkBudgetDiff.LinkColor = bg <= us ? Color.Red : Color.DarkCyan;
        }
        private void lnkBudgetDiff_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string cid = cbxCate.SelectedCate.Id;
            string year = _financeYearMonthStr.Split('-')[0];
            // Opens budget management for this category and year, docked inside the main window's
            // panel. Any previous inner form is closed first, then replaced by this one.
            FrmBudgetAdmin f = new FrmBudgetAdmin(cid, year, TallyType == emTallyType.In ? emCateType.In : emCateType.Out);
            f.Size = WinUIConfig.MainForm.panMain.Size;
            f.TopLevel = false;
            f.Parent = WinUIConfig.MainForm.panMain;
            f.Dock = DockStyle.Fill;
            f.Show();
            if (WinUIConfig.InnerForm != null) WinUIConfig.InnerForm.Close();
            WinUIConfig.InnerForm = f;
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            if (_isEdit) return;
            string finance = cbxFinance.SelectedID;
            ucPerInOut.PerId = finance;
            // An empty person id is shown under the generic label instead of a selected name.
            ucPerInOut.PerName = finance == "" ? "非特定人" : cbxFinance.SelectedName;
            ucPerInOut.BindData();
        }

        private void SetDate()
        {
            // Edit mode leaves the finance range unset; the budget strip is never filled in that
            // mode.
            if (_isEdit) return;
            _financeDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, dtpDateCurr.Value);
            _financeYearMonthStr = DateTimeExt.GetFinanceYearMonthStr(dtpDateCurr.Value) + "财月";
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // SetDate runs first so that the budget and the statistics use the month of the new
            // date.
            SetDate();
            if (_isEdit) return;
            SetBudgetMsg();
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucAccFlowStatFm.DateChange(dtpDateCurr.Value);
            ucCate.DateChange(dtpDateCurr.Value);
            ucPerInOut.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

    }
}
