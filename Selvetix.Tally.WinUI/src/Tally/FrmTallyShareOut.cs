/*
 * Records a shared (amortized) expense or income. The user enters a total, an installment count
 * and a frequency. On OK, Add builds a PlanInfo holding the per-installment amount and a
 * first-date/count code, and passes it with the chosen account to TallySys.ShareOut or ShareIn,
 * together with a new account name. Load decides once whether the form records an expense or an
 * income and stores this in _isOut, which every later label, budget lookup and save reads. The
 * selection and date handlers rebind the three side stat frames. SetDate must run before
 * SetBudgetMsg, because the budget text reads the finance-month fields that SetDate fills.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Plan;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyShareOut : FrmTallyBase
    {
        public FrmTallyShareOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only in Load; any TallyType other than ShareOut is handled as income.
        /// </summary>
        bool _isOut = true;

        private void FrmTallyOut_Load(object sender, EventArgs e)
        {
            _isOut = TallyType == emTallyType.ShareOut;
            lblMainAcc.Text = (_isOut ? "支出" : "收入") + "账户";
            SetDate();
            // IndexOf gives -1 when the text is missing, which would leave no frequency selected;
            // the designer list contains it at index 10.
            cbxFreq.SelectedIndex = cbxFreq.Items.IndexOf("每月");
            ceMoney.Focus();
            // An expense keeps the designer defaults (the r3 arrow and Out categories); only
            // income swaps them.
            if (_isOut)
                return;
            picArrow.Image = Resources.l3;
            cbxCate.SelectType = Selvetix.Tally.WinUI.Admin.CateInOut.emCateDisType.In;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!VolidInOrOut())
                return;
            Add();
        }

        /// <summary>
        /// decimal.Parse throws on empty or non-numeric NumText, so this relies on VolidInOrOut
        /// having passed first.
        /// </summary>
        private RecInfo GetInfo()
        {
            var info = new RecInfo();
            info.AccId = cbxAcc.SelectedAcc.Id;
            info.CateId = cbxCate.SelectedCate.Id;
            info.OccuDate = dtpDateCurr.Value;
            info.Remark = txtRemark.TextRemark;
            info.OccuPerId = cbxFinance.SelectedID;
            info.OccuPerName = cbxFinance.SelectedName;
            info.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;
            var num = decimal.Parse(ceMoney.NumText);
            if (_isOut)
                info.Out = num;
            else
                info.In = num;
            return info;
        }

        /// <summary>
        /// For account "Cash", category "Rent" and an expense, name becomes "Cash(Rent)支出分摊"; the
        /// plan and the new account both extend it.
        /// </summary>
        private void Add()
        {
            var accBrief = cbxAcc.SelectedAcc;
            var name = accBrief.Name + "(" + cbxCate.Text + ")" + (_isOut ? "支出" : "收入") + "分摊";
            var info = new PlanInfo();
            // Reads back the label that numNum_ValueChanged formats, so the plan stores the
            // rounded per-installment amount, while Amount1 keeps the full total.
            info.Amount = decimal.Parse(lblEveryMoney.Text);
            info.Amount1 = ceMoney.Value;
            info.AutoDo = chkAuto.Checked;
            info.CateId = cbxCate.SelectedCate.Id;
            info.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;
            info.OccuPerId = cbxFinance.SelectedID;
            info.FreqCode = cbxFreq.GetFreq(dtpDateCurr.Value);
            info.Name = name + "计划";
            // The code string is the first date as yyyy-MM-dd, a literal C and the count, for
            // example "2011-01-15|C|12".
            new PlanSys().SetInfoByDateCode(
                dtpDateCurr.Value.ToString("yyyy-MM-dd") + "|C|" + numNum.Value, ref info);
            var value = new AccSys().GetValidName(name + "账户");
            var remark = string.Concat("为", name, " 创建账户，分摊结束自动注销。");
            var accSetRemark = value + " 开户";
            string msg;
            var flag = _isOut ? new TallySys().ShareOut(info, accBrief, value, remark, accSetRemark,
                    txtRemark.TextRemark, out msg) :
                new TallySys().ShareIn(info, accBrief, value, remark, accSetRemark,
                    txtRemark.TextRemark, out msg);
            // On failure nothing is cleared, so the user can correct the input and retry.
            if (!flag)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            LogSys.Add(
                "分摊" + (_isOut ? "支出" : "收入") + "：" + cbxCate.SelectedCate.Name + "，" + cbxAcc.SelectedAcc.Name +
                "。金额：" + ceMoney.NumText, WinUIConfig.UserName);
            SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);
            // cbxAcc_SelectedChange overwrites the person with the account owner, so the user's
            // choice is saved here and restored afterwards; the handlers then refresh all three
            // stat frames to include the new records.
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

        /// <summary>
        /// Checks run in order: account, then category, then amount. A missing category also opens
        /// its drop-down.
        /// </summary>
        private bool VolidInOrOut()
        {
            if (cbxAcc.ValidIsNull())
                return false;
            if (cbxCate.SelectedCate == null)
            {
                cbxCate.ShowDropDown();
                return false;
            }
            if (!ceMoney.ValidNumText())
                return false;
            return true;
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            var accBrief = cbxAcc.SelectedAcc;
            // With no account, the default currency name and an empty person id are shown.
            lblMoneyName.Text = accBrief != null ? accBrief.MoneyName : MoneySys.MoneyDef.Name;
            cbxFinance.SelectedID = accBrief != null ? accBrief.OwnerPerId : "";
            SetCreditCardLimitTips(accBrief, lblTitle);
            ucAccFlowStatFrame.Acc = accBrief;
            ucAccFlowStatFrame.BindData();
        }

        private void cbxCate_SelectedChange(object sender, EventArgs e)
        {
            SetBudgetMsg();
            ucCate.Cate = cbxCate.SelectedCate;
            ucCate.BindData();
        }

        /// <summary>
        /// For "2011-01财月", the split gives "2011" and "01财月"; Substring(0,2) yields "01", which is
        /// sent as "1". The part after '-' must start with two digits.
        /// </summary>
        private void SetBudgetMsg()
        {
            var cateInfo = cbxCate.SelectedCate;
            panBudget.Visible = cateInfo != null;
            if (cateInfo == null) return;
            lblBudgetName.Text = _financeYearMonthStr + " " + cateInfo.Name;
            var curVal = StatSys.CateOneInOutStatDefMn(cateInfo.Id, _financeDate, _isOut == false);
            var strs = _financeYearMonthStr.Split('-');
            var budgetByCate = BudgetSys.GetBudgetByCate(cateInfo.Id, strs[0], int.Parse(strs[1].Substring(0, 2)).ToString());
            lblBudgetInOut.Text = (_isOut ? "支出" : "收入") + "：" + curVal.ToString("F2");
            // An empty string from GetBudgetByCate means no budget is set, and the link then
            // offers to create one.
            if (budgetByCate == string.Empty)
            {
                lblBudget.Text = "预算：无";
                lnkBudgetDiff.Text = "制定预算";
                lnkBudgetDiff.LinkColor = Color.DarkCyan;
            }
            else
            {
                var decimal1 = decimal.Parse(budgetByCate);
                lblBudget.Text = "预算：" + decimal1.ToString("F2");
                // With a budget of 500 and a current value of 600, the link shows over budget
                // 100.00 in red; with 300, it shows a remaining 200.00.
                lnkBudgetDiff.Text = decimal1 <= curVal ? "已超预算：" + (curVal - decimal1).ToString("F2") : "预算差额：" + (decimal1 - curVal).ToString("F2");
                lnkBudgetDiff.LinkColor = decimal1 <= curVal ? Color.Red : Color.DarkCyan;
            }
        }

        /// <summary>
        /// Opens budget admin for the category's year inside the main window's panel. Any previous
        /// inner form is closed and replaced.
        /// </summary>
        private void lnkBudgetDiff_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var id = cbxCate.SelectedCate.Id;
            var str = _financeYearMonthStr.Split('-')[0];
            var frmBudgetAdmin = new FrmBudgetAdmin(id, str, TallyType == emTallyType.ShareIn ? emCateType.In : emCateType.Out);
            frmBudgetAdmin.Size = WinUIConfig.MainForm.panMain.Size;
            frmBudgetAdmin.TopLevel = false;
            frmBudgetAdmin.Parent = WinUIConfig.MainForm.panMain;
            frmBudgetAdmin.Dock = DockStyle.Fill;
            frmBudgetAdmin.Show();
            if (WinUIConfig.InnerForm != null)
                WinUIConfig.InnerForm.Close();
            WinUIConfig.InnerForm = frmBudgetAdmin;
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            var selectedID = cbxFinance.SelectedID;
            ucPerInOut.PerId = selectedID;
            // An empty id stands for no specific person and gets a fixed display name.
            ucPerInOut.PerName = selectedID == "" ? "非特定人" : cbxFinance.SelectedName;
            ucPerInOut.BindData();
        }

        /// <summary>
        /// Both stay null until SetDate runs from Load.
        /// </summary>
        private string _financeYearMonthStr;
        private DateTime[] _financeDate;

        private void SetDate()
        {
            _financeDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, dtpDateCurr.Value);
            _financeYearMonthStr = DateTimeExt.GetFinanceYearMonthStr(dtpDateCurr.Value) + "财月";
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // SetDate runs first so that SetBudgetMsg uses the new finance month.
            SetDate();
            SetBudgetMsg();
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucAccFlowStatFrame.DateChange(dtpDateCurr.Value);
            ucCate.DateChange(dtpDateCurr.Value);
            ucPerInOut.DateChange(dtpDateCurr.Value);
        }

        /// <summary>
        /// Also wired to ceMoney.ValueChanged. numNum's minimum of 1 keeps the divisor non-zero;
        /// for example, 1000 / 12 shows 83.33.
        /// </summary>
        private void numNum_ValueChanged(object sender, EventArgs e)
        {
            if (ceMoney.NumText == string.Empty)
            {
                lblEveryMoney.Text = @"0.00";
                return;
            }
            lblEveryMoney.Text = (ceMoney.Value / numNum.Value).ToString("N2");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens help under this form's key.
            OpenHelp("Tally.FrmTallyShareOut");
        }
    }
}
