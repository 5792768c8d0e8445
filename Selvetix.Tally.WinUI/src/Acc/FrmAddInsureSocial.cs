/*
 * Creates or edits a social insurance account made of one main account and a child account for
 * each chosen insurance kind, where each kind is a fixed row in two grids: dvAll holds the amounts
 * already paid and the balance, and dvPlan holds the personal and organisation amounts paid each
 * time. Load fills both grids through InitDv first. It then either sets defaults for a new account
 * or, through EditBind, loads the stored children and plans and locks the rows already insured.
 * Save runs Valid, then SetChildPlan turns the form into the main account, children, opening
 * records and plans, which AccInsureSys adds or edits. The row order in InitDv, GetRowIdx and the
 * switch in SetChildPlan must stay the same.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    public sealed partial class FrmAddInsureSocial : Form
    {
        /// <summary>
        /// Calling form, told through ReBindAcc after a save succeeds.
        /// </summary>
        private IAccAddOrEdit _fromFrm;
        /// <summary>
        /// Owner name that the account name currently carries; cbxFinance_SelectedChange compares
        /// against it so the name is rewritten only on a real change. It starts as the current
        /// user, which matches the default owner set in add mode.
        /// </summary>
        private string _oldFinanceName = WinUIConfig.UserName;
        /// <summary>
        /// Account being edited; it stays null in add mode, where only _isEdit being false keeps
        /// the code from reading it.
        /// </summary>
        private AccInsureInfo _acc;
        private bool _isEdit;
        /// <summary>
        /// Plans found for the main account and its children in EditBind, handed to EditSocialMain
        /// on save.
        /// </summary>
        private IList<PlanInfo> _oldPlanLs;
        /// <summary>
        /// Children loaded in EditBind; on save their Ids are copied onto the new children of the
        /// same kind.
        /// </summary>
        private IList<AccInsureInfo> _oldChildLs;

        public FrmAddInsureSocial(IAccAddOrEdit from)
        {
            InitializeComponent();
            _fromFrm = from;
        }

        /// <summary>
        /// Edit mode; a must not be null, since EditBind and btnSave_Click read it.
        /// </summary>
        public FrmAddInsureSocial(IAccAddOrEdit from, AccInsureInfo a)
        {
            InitializeComponent();
            _acc = a;
            _fromFrm = from;
            _isEdit = true;
        }

        private void FrmMoneyAdd_Load(object sender, System.EventArgs e)
        {
            // Must run before EditBind, which indexes rows in both grids.
            InitDv();
            cbxAccPlan.SetNullAsText("<不考虑资金来源>");
            lblRemark.Text = "社保：可设置已参保种类，目前未参保的以后可以使用‘修改’账户功能选中添加";
            if (_isEdit)
            {
                EditBind();
                return;
            }
           // Keeps the payment account list to the default currency, the same way
           // cbxMoney_SelectedChange follows the chosen currency.
           cbxAccPlan.AllowMoney = MoneySys.MoneyDef.Name;
            // The next payment defaults to tomorrow, and the end date is forty years after it.
            dtpPlanStart.Value = System.DateTime.Now.AddDays(1);
            dtpPlanEnd.Value = dtpPlanStart.Value.AddYears(40);
            cbxMoney.Text = MoneySys.MoneyDef.Name;
            cbxFinance.Text = WinUIConfig.UserName;
            txtName.Text = new AccSys().GetValidName(WinUIConfig.UserName + "社保");
        }

        private void EditBind()
        {
            Text = "编辑社保账户";
            lblDvAll.Text = "已参保禁止修改（可在账户管理中删除），还未参保的可选中添加";
            lblDvPlan.Text = "编辑账户将删除并重新生成此账户的缴费计划";
            txtName.Text = _acc.Name;
           txtRemark.Text = _acc.Remark;
            txtNO.Text = _acc.AccNO;
            cbxMoney.Text = _acc.MoneyName;
            cbxAccPlan.AllowMoney = _acc.MoneyName;
            // Set before SelectedID, so if that assignment raises SelectedChange, the handler
            // finds no change and keeps the stored name.
            _oldFinanceName = PerOrgSys.GetFinanceName(_acc.OwnerId); 
            cbxFinance.SelectedID = _acc.OwnerId;
            dtpStartDate.Value = _acc.BeginDate;
            dtpPlanEnd.Value = _acc.PayDateEnd;
            // Picks the month: once today's day has reached the stored pay day, the next payment
            // falls next month, otherwise this month. For example, today the 10th with a pay day
            // of 15 stays in this month.
            dtpPlanStart.Value = System.DateTime.Now.Day >= _acc.PayDateStart.Day
                                     ? System.DateTime.Now.AddMonths(1)
                                     : System.DateTime.Now;
            // Moving back by the picker's own day lands on the last day of the previous month, and
            // adding the stored pay day gives that day in the target month. For example, with
            // today the 20th and a pay day of 15, 20 Mar becomes 20 Apr, then 31 Mar, then 15 Apr.
            // A pay day past the month's end is held to its last day.
            dtpPlanStart.Value = dtpPlanStart.Value.AddDays(-dtpPlanStart.Value.Day).AddDays(Math.Min(_acc.PayDateStart.Day, DateTime.DaysInMonth(dtpPlanStart.Value.Year, dtpPlanStart.Value.Month)));
            // Currency and owner are fixed once the account exists.
            cbxMoney.Enabled = cbxFinance.Enabled = false;
            // Both boxes are cleared and are checked again below only if matching plans are found.
            chkPlanAwake.Checked = chkPlanTally.Checked = false;
            // Every row is unchecked first; only the stored children are checked again and made
            // read-only, so the remaining rows can still be chosen and added.
            foreach (DataGridViewRow r in dvAll.Rows) r.Cells[0].Value = false;
            _oldChildLs = new AccInsureSys().GetChild(_acc.Id);
            var sb = new StringBuilder();
            // Builds a quoted, comma-separated Id list, main account first, for example
            // 'A','B','C', with the last comma removed at the call below.
            sb.Append("'" + _acc.Id + "',");
            foreach (AccInsureInfo c in _oldChildLs)
            {
                DataGridViewRow r = dvAll.Rows[GetRowIdx(c.IseType)];
                r.Cells[0].Value = true;
                r.Cells[2].Value = c.PaidMoneyPer;
                r.Cells[3].Value = c.PaidMoneyOrg;
                r.Cells[4].Value = c.PaidMoney;
                r.Cells[5].Value = c.Balance;
                r.DefaultCellStyle.BackColor = SystemColors.ButtonFace;
                r.ReadOnly = true;
                sb.Append("'" + c.Id + "',");
            }
            txtName.Select();
            txtName.SelectionStart = int.MaxValue;
            _oldPlanLs = new PlanSys().GetAccMainSysPlan(sb.Remove(sb.Length - 1, 1).ToString());
            if (_oldPlanLs == null || _oldPlanLs.Count < 1) return;
            bool havePlan = false;
            // A reminder plan checks the reminder box; any other plan counts as a tally plan, and
            // the first one sets the payment account, where an empty AccOutId means no source
            // account, the same value SetChildPlan stores for none.
            foreach (PlanInfo p in _oldPlanLs)
                if (p.PlanType == emPlanType.Awake)
                    chkPlanAwake.Checked = true;
                else
                {
                    if (!havePlan)
                    {
                        havePlan = true;
                        chkPlanTally.Checked = true;
                        cbxAccPlan.SelectedAcc = p.AccOutId == "" ? null : AccSys.AccBriefCache[p.AccOutId];
                    }
                    // The plan is matched to its child through AccMainId; Amount1 goes to the
                    // personal column and Amount to the organisation column, the reverse of how
                    // SetChildPlan reads them back.
                    AccInsureInfo c = _oldChildLs.FirstOrDefault(k => k.Id == p.AccMainId);
                    if (c != null)
                    {
                        DataGridViewRow r = dvPlan.Rows[GetRowIdx(c.IseType)];
                        r.Cells[1].Value = p.Amount1;
                        r.Cells[2].Value = p.Amount;
                        r.Cells[3].Value = p.Amount + p.Amount1;
                    }
                }
        }

        /// <summary>
        /// Maps an insurance kind to its row in both grids; housing fund and any other kind fall to
        /// the last row, 5.
        /// </summary>
        private int GetRowIdx(emInsureType t)
        {
            switch (t)
            {
                case emInsureType.工伤:
                    return 2;
                case emInsureType.生育:
                    return 4;
                case emInsureType.失业:
                    return 3;
                case emInsureType.养老:
                    return 0;
                case emInsureType.医疗:
                    return 1;
                default:
                    return 5;
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Edit mode reuses _acc so the main account keeps its Id; the result codes are -2 for a
        /// name already in use, 1 for success, and anything else for failure with mmsg appended.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (!Valid()) return;
            string oldName = _isEdit ? _acc.Name : "";
            AccInsureInfo acc = _isEdit ? _acc : new AccInsureInfo();
            List<AccInsureInfo> child = new List<AccInsureInfo>();
            List<RecInsureInfo> recLs = new List<RecInsureInfo>();
            List<PlanInfo> planLs = new List<PlanInfo>();
            PlanInfo awakePlan = new PlanInfo();
            SetChildPlan(ref acc, ref child, ref recLs, ref planLs, ref awakePlan);
            if (_isEdit)
            {
                // Copying the stored Id onto the new child of the same kind makes EditSocialMain
                // treat it as the same child and not as a new one.
                foreach (AccInsureInfo c in _oldChildLs)
                {
                    var newChild = child.FirstOrDefault(k => k.IseType == c.IseType);
                    if (newChild != null) 
                        newChild.Id = c.Id;  //赋值id
                }
            }
            string mmsg;
            int res = _isEdit
                          ? new AccInsureSys().EditSocialMain(_oldPlanLs, acc, oldName, child, recLs,
                                                              planLs, awakePlan, out mmsg)
                          : new AccInsureSys().AddSocial(ref acc, child, planLs, recLs,
                                                         awakePlan, out mmsg);
            switch (res)
            {
                case -2:
                    SetHaveNameMsg();
                    break;
                case 1:
                    _fromFrm.ReBindAcc(acc);
                    LogSys.Add((_isEdit ? "修改" : "添加") + "社保账户：" + acc.Name, WinUIConfig.UserName);
                    Close();
                    break;
                default:
                    lblMsg.DisMsg("保存失败" + mmsg);
                    break;
            }
        }

        /// <summary>
        /// Fills acc from the form; PayMode is "M1." plus the pay day, so a next payment on the
        /// 15th gives "M1.15". Each checked row adds one child and one opening record in step, plus
        /// one plan when auto tally is checked. awakePlan comes back null when no reminder is
        /// wanted.
        /// </summary>
        private void SetChildPlan(ref AccInsureInfo acc, ref List<AccInsureInfo> childLs,
                                  ref List<RecInsureInfo> recLs, ref List<PlanInfo> planLs,
                                  ref PlanInfo awakePlan)
        {
            acc.Name = this.txtName.Text.Trim();
            acc.AccNO = this.txtNO.Text.Trim();
            acc.Remark = this.txtRemark.Text.Trim();
            acc.MoneyName = this.cbxMoney.Text;
            acc.OwnerId = cbxFinance.SelectedID;
            acc.BeginDate = dtpStartDate.Value;
            acc.PayDateStart = dtpPlanStart.Value;
            acc.PayDateEnd = dtpPlanEnd.Value;
            acc.PayMode = "M1." + acc.PayDateStart.Day;
            string mainAccId = cbxAccPlan.SelectedAcc == null ? "" : cbxAccPlan.SelectedAcc.Id;
            // Assumes exactly the six rows that InitDv adds to each grid, in the same order.
            for (int i = 0; i < 6; i++)
            {
                DataGridViewRow r = dvAll.Rows[i];
                // EditedFormattedValue also sees a checkbox still in edit, whose Value has not yet
                // been committed.
                if (!((bool)r.Cells[0].EditedFormattedValue)) 
                    continue;
                var c = new AccInsureInfo
                        {
                            Balance = Convert.ToDecimal(r.Cells[5].Value),
                            PaidMoneyOrg = Convert.ToDecimal(r.Cells[3].Value),
                            PaidMoneyPer = Convert.ToDecimal(r.Cells[2].Value),
                            PaidMoney = Convert.ToDecimal(r.Cells[4].Value),
                            EveryMoney = Convert.ToDecimal(dvPlan.Rows[i].Cells[3].Value),
                        };
                // Pension and medical take the personal paid amount as MoneyValue, the housing
                // fund takes the total, and the other kinds leave it unset.
                switch (i)
                {
                    case 0:
                        c.IseType = emInsureType.养老;
                        c.MoneyValue = c.PaidMoneyPer;
                        break;
                    case 1:
                        c.IseType = emInsureType.医疗;
                        c.MoneyValue = c.PaidMoneyPer;
                        break;
                    case 2:
                        c.IseType = emInsureType.工伤;
                        break;
                    case 3:
                        c.IseType = emInsureType.失业;
                        break;
                    case 4:
                        c.IseType = emInsureType.生育;
                        break;
                    default:
                        c.IseType = emInsureType.住房公积金;
                        c.MoneyValue = c.PaidMoney;
                        break;
                }
                c.Name = acc.Name + "：" + c.IseType;
                childLs.Add(c);
                var p = new RecInsureInfo();
               p.Remark = "开户设置已缴金额";
                recLs.Add(p);
                // Without auto tally the child and its opening record are still kept; only the
                // plan is skipped.
                if (!chkPlanTally.Checked)
                    continue;
                var p1 = new PlanInfo();
                p1.Name = c.Name + " 缴费自动记账计划";
                p1.BeginDate = dtpPlanStart.Value;
                p1.EndDate = dtpPlanEnd.Value;
                p1.Amount = Convert.ToDecimal(dvPlan.Rows[i].Cells[2].Value);
                p1.Amount1 = Convert.ToDecimal(dvPlan.Rows[i].Cells[1].Value);
                p1.AccOutId = mainAccId;
                p1.Remark = "社保自动记账\r\n账户自动创建的固定计划";
                planLs.Add(p1);
            }
            // A null reminder plan tells the save call that no reminder is wanted.
            if (!chkPlanAwake.Checked)
                awakePlan = null;
            else
            {
                awakePlan.Name = acc.Name + " 缴费到期提醒";
                awakePlan.BeginDate = dtpPlanStart.Value;
                awakePlan.EndDate = dtpPlanEnd.Value;
                awakePlan.Remark = acc.Name + "到期缴费：" + dtpPlanStart.Value.Day + "日";
            }
        }

        /// <summary>
        /// Requires a non-empty name and at least one checked row; a name already in use is
        /// reported only through the -2 result on save.
        /// </summary>
        private bool Valid()
        {
           if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写姓名");
                txtName.Focus();
                return false;
            }
            foreach (DataGridViewRow r in dvAll.Rows)
                if ((bool) r.Cells[0].EditedFormattedValue)
                    return true;
            lblMsg.DisMsg("至少需要选择一种参保！");
            return false;
        }

        private void cbxFinance_SelectedChange(object sender, System.EventArgs e)
        {
            string newFinance = cbxFinance.SelectedName;
            if (_oldFinanceName == newFinance) return;
            // The last argument is 0 when there was no previous owner name and -1 otherwise.
            txtName.Text = new AccHelper().GetAccName(
                txtName.Text.Trim(), _oldFinanceName, newFinance, _oldFinanceName == string.Empty ? 0 : -1);
            _oldFinanceName = newFinance;
        }

        private void txtName_Leave(object sender, System.EventArgs e)
        {
            // Skipped when focus moved to a button, so Cancel or Help can be clicked without a
            // name warning, and Save reports duplicates itself.
            if (btnCancel.Focused || btnSave.Focused || btnHelp.Focused) return;
            string currName = txtName.Text.Trim();
            if (currName == string.Empty) return;
            // An unchanged name in edit mode is the account's own, so it is not looked up.
            if (_isEdit && currName == _acc.Name) return;
           if (new AccSys().HaveName(currName))
                SetHaveNameMsg();
        }

        private void SetHaveNameMsg()
        {
            lblMsg.DisMsg("已有此名称账户，请更换！");
            txtName.Select();
        }

        private void cbxAccPlan_SelectedChange(object sender, System.EventArgs e)
        {
            // Shows the placeholder again whenever no account is chosen.
            if (cbxAccPlan.SelectedAcc == null)
                cbxAccPlan.SetNullAsText("<不考虑资金来源>");
        }

        private void cbxMoney_SelectedChange(object sender, System.EventArgs e)
        {
            // The chosen payment account is cleared because it may not match the new currency.
            cbxAccPlan.SelectedAcc = null;
            cbxAccPlan.AllowMoney = cbxMoney.Text;
        }

        /// <summary>
        /// Shared by both checkboxes: the dates apply to either plan, while the amount grid only
        /// matters for auto tally.
        /// </summary>
        private void chkPlanTally_CheckedChanged(object sender, System.EventArgs e)
        {
            dtpPlanEnd.Enabled = dtpPlanStart.Enabled = (chkPlanAwake.Checked || chkPlanTally.Checked);
            dvPlan.Enabled = chkPlanTally.Checked;
        }

        private void InitDv()
        {
            // Guards against adding the rows twice; users cannot add rows, so a filled grid
            // already has six.
            if (dvAll.Rows.Count > 1) return;
            dvAll.Rows.Add(true, "养老保险", 0, 0, 0, 0);
            dvAll.Rows.Add(true, "医疗保险", 0, 0, 0, 0);
            dvAll.Rows.Add(true, "工伤保险", 0, 0, 0, 0);
            dvAll.Rows.Add(true, "失业保险", 0, 0, 0, 0);
            dvAll.Rows.Add(true, "生育保险", 0, 0, 0, 0);
            dvAll.Rows.Add(true, "住房公积金", 0, 0, 0, 0);
            dvPlan.Rows.Add("养老保险", 0, 0, 0);
            dvPlan.Rows.Add("医疗保险", 0, 0, 0);
            dvPlan.Rows.Add("工伤保险", 0, 0, 0);
            dvPlan.Rows.Add("失业保险", 0, 0, 0);
            dvPlan.Rows.Add("生育保险", 0, 0, 0);
            dvPlan.Rows.Add("住房公积金", 0, 0, 0);
            // Leaves no cell current, so neither grid, which edits on enter, opens with a cell in
            // edit.
            dvAll.CurrentCell = null;
            dvPlan.CurrentCell = null;
        }

        private void dvAll_RowValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Columns 0, 1 and the computed total column 4 do not change the sums.
            if (e.ColumnIndex < 2 || e.ColumnIndex == 4) return;
            DataGridViewRow r = dvAll.Rows[e.RowIndex];
            // The total is personal plus organisation, for example 100 and 200 give 300. The balance
            // takes the same sum, unless the row is left from the balance column the user typed in.
            r.Cells[4].Value = Convert.ToDecimal(r.Cells[3].Value) + Convert.ToDecimal(r.Cells[2].Value);
            if (e.ColumnIndex != 5) r.Cells[5].Value = r.Cells[4].Value;
        }

        private void dvPlan_RowValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 1 || e.ColumnIndex > 3) return;
            DataGridViewRow r = dvPlan.Rows[e.RowIndex];
            // Per-payment total is personal plus organisation, for example 50 and 120 give 170.
            r.Cells[3].Value = Convert.ToDecimal(r.Cells[1].Value) + Convert.ToDecimal(r.Cells[2].Value);
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // Opens the help topic for insurance accounts.
            WinUIComm.OpenHelp("Acc.Insure");
        }
    }
}
