/*
 * Creates a new debt account or edits an existing one, with repayment details and optional system
 * plans. The constructor used picks the mode (plain new, house loan, or edit by account id), and
 * the Load handler sets defaults and then either binds the stored record through EditBind or
 * prepares a fresh name. The repayment-mode combo shows or hides the repayment panel through
 * SetInOutDis. Value-change events on amount, rate, term and cycle controls all end in SetPrdTotle
 * and SetMoney, which recompute the period count, the per-period amount and the remaining balance.
 * Save validates, builds an AccDebtInfo plus the plans from GetPlan, and calls Edit or AddDebt.
 * The result code decides whether to notify the caller, show a duplicate-name message or report
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.TextBox;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加账户
    /// </summary>
    public sealed partial class FrmAddDebt : Form
    {
        /// <summary>
        /// Caller whose ReBindAcc receives the saved account after a successful save.
        /// </summary>
        IAccAddOrEdit _fromFrm;
        /// <summary>
        /// Account name passed in by the house-loan constructor; it replaces the generated default
        /// name on Load.
        /// </summary>
        private string _accName = "";

        bool _isHouseDebt = false;  //来自房贷
        string _accId;              //为编辑提供ID
        AccDebtInfo _oldAcc;        //储存原账户数据
        bool _isEdit = false;       //是否编辑原来账户


        /// <summary>
        /// Owner name currently embedded in txtName; cbxFinance_SelectedChange swaps this part for
        /// the new owner's name. It starts as the current user because Load preselects that user,
        /// and EditBind replaces it with the stored owner's name.
        /// </summary>
        private string _oldFinanceName = WinUIConfig.UserName;      //记录原归属人ID
        /// <summary>
        /// Empty means the name has no organisation part yet, so cbxOrg_SelectedChange inserts one
        /// instead of replacing it.
        /// </summary>
        private string _oldOrgName = "";                            //储存原归属机构
        /// <summary>
        /// Plans read back in EditBind; the system ones decide how the awake and tally boxes are
        /// checked.
        /// </summary>
        IList<PlanInfo> _oldPlanLs;                                 //储存账户的计划记录

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="from"></param>
        public FrmAddDebt(IAccAddOrEdit from)
        {
            // New-account mode: the _isEdit and _isHouseDebt flags keep their false defaults.
            InitializeComponent();
            _fromFrm = from;
        }
        /// <summary>
        ///  添加房贷
        /// </summary>
        /// <param name="from"></param>
        public FrmAddDebt(IAccAddOrEdit from, string accName, bool isHouse)
        {
            // House-loan mode: Load later forces equal-instalment repayment, uses the given name
            // and locks the transfer account.
            InitializeComponent();
            _fromFrm = from;
            _accName = accName;
            _isHouseDebt = true;        //来自房贷的设置
        }
        /// <summary>
        /// 编辑债务账户数据
        /// </summary>
        /// <param name="accId"></param>
        public FrmAddDebt(IAccAddOrEdit from, string accId)
        {
            // Edit mode: Load calls EditBind, which fetches the account by this id.
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }

        private void FrmAddLend_Load(object sender, EventArgs e)
        {
            // Runs in this order for every mode, before the edit branch, so that EditBind can
            // override these defaults.
            lblRemark.Text = AccUIType.GetRemark(emAccType.Debt);
            cbxPeriodType.Text = "年";  //默认以为年为单位
            cbxFinance.Text = WinUIConfig.UserName;
            cbxIOType.SelectedIndex = 0;
            // Both account pickers start limited to the default currency; cbxMoney_SelectedChange
            // changes this limit later.
            cbxAccTran.AllowMoney = cbxAccIO.AllowMoney = MoneySys.MoneyDef.Name;

            // Hides the repayment panel and shrinks the form. EditBind or a later mode change
            // shows it again when the mode is not 不定.
            SetInOutDis(false);     //不考虑

            #region 编辑状态
            if (_isEdit)
            {
                EditBind();
                return;
            }
            #endregion


            cbxAccTran.SetNullAsText("<不考虑资金去向>");     //默认选中*时为null
            #region 只限新建
            // Default name is built from the current user name plus a suffix, passed through
            // AccSys.GetValidName.
            txtName.Text = new AccSys().GetValidName(WinUIConfig.UserName + "-" + "债务");     //新添加
            cbxFinance.Select();

            if (_isHouseDebt)          //添加房贷专用
            {
                // Setting this text raises cbxIOType_SelectedIndexChanged, which shows the
                // repayment panel and fills the derived fields.
                cbxIOType.Text = "等额本息";
                txtName.Text = _accName;
                cbxAccTran.Enabled = false;
            }
            #endregion
        }

        private void EditBind()
        {
            // A null result means the account could not be read; the form reports an error and
            // closes without binding anything.
            _oldAcc = new AccDebtSys().GetOne(_accId);
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }

            this.Text = "编辑债务账户";
            // The old owner and organisation names are recorded before the combos are set, so the
            // name-rewrite handlers compare against the stored names.
            _oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId); //记录原归属人ID
            _oldOrgName = new PerOrgSys().GetOne(_oldAcc.OrganId).Name;     //储存原归属机构

            #region 绑定基础数据
            cbxPerOther.SelectedID = _oldAcc.OrganId;
            cbxFinance.SelectedID = _oldAcc.OwnerId;

            txtName.Text = _oldAcc.Name;
            txtRemark.Text = _oldAcc.Remark;

            dtpOccuDate.Value = _oldAcc.BeginDate;
            cbxMoney.Text = _oldAcc.MoneyName;
            ctxtMoney.NumText = _oldAcc.PrnpCount.ToString("N2");
            #endregion
            #region 绑定其他数据
            // The mode is set before the stored figures because its change event resets the first
            // date and the totals. The later assignments overwrite those reset values. This parse
            // relies on the combo texts matching emDebtIOMode member names.
            cbxIOType.Text = _oldAcc.IoMode.ToString();
            ctxtRates.NumText = _oldAcc.Rates.ToString();
            dtpIOFistDate.Value = _oldAcc.FirstDate;
            numPeriod.Value = _oldAcc.Period;
            cbxPeriodType.SelectPerType = _oldAcc.PeriodType;
            numIOCycle.Value = _oldAcc.IoCycle;
            cbxIOCycleType.SelectPerType = _oldAcc.IoCycleType;
            // Stored total and balance are assigned after the term and cycle fields. Those fields'
            // change events recompute numSumTotal and ctxtBalance, and the stored values must win.
            numSumTotal.Value = _oldAcc.PeriodTotle;
            numSumAlready.Value = _oldAcc.PeriodAlready;
            ctxtBalance.NumText = _oldAcc.Balance.ToString("N2");
            #endregion

            // SetInOutDis turns chkAwake on whenever the panel is shown. The next branch clears it
            // again so that only an existing awake plan re-checks it.
            SetInOutDis(cbxIOType.Text != "不定");     //具体
            if (_oldAcc.IoMode != 0)
            {
                chkAwake.Checked = false;       //编辑下默认不设定

                #region 绑定计划数据
                // Only system plans of the debt awake and debt tally types are mapped back. A
                // tally plan also restores its payment account from AccSys.AccBriefCache by
                // AccOutId.
                _oldPlanLs = new PlanSys().GetAccPlan(_accId, true);
                foreach (PlanInfo pInfo in _oldPlanLs)
                {
                    if (pInfo.IsSys && pInfo.PlanType == emPlanType.DebtAwake)
                        chkAwake.Checked = true;

                    if (pInfo.IsSys && pInfo.PlanType == emPlanType.DebtTally)    //收款记账
                    {
                        chkTally.Checked = true;
                        cbxAccIO.SelectedAcc = AccSys.AccBriefCache[pInfo.AccOutId];     //原收款账户
                    }
                }

                lblMsg.DisMsg("编辑账户将删除账户计划，然后重新添加！");
                #endregion
            }

            #region 不可编辑对象
            // The due date stays editable only for one-off repayment; every other business field
            // below is locked in edit mode.
            dtpIOFistDate.Enabled = _oldAcc.IoMode == emDebtIOMode.一次性;     //一次性还款才可调整日期，因为要更改计划数据

            panIOPer.Enabled = cbxMoney.Enabled = cbxAccTran.Enabled = cbxIOType.Enabled = ctxtMoney.Enabled = ctxtRates.Enabled = false;  //不允许修改业务数据
            #endregion

            txtName.Select();
            // Moves the caret to the end of the name.
            txtName.SelectionStart = Int32.MaxValue;	//文本框插入符移动到末尾
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stops here when ValidData has reported the problem and moved focus.
            if (!ValidData())
                return;

            AccDebtInfo accInfo = new AccDebtInfo();

            #region 账户基本属性
            accInfo.Name = txtName.Text.Trim();
            // Balance comes from ctxtBalance, which SetMoney derives but the user can still
            // adjust.
            accInfo.Balance = ctxtBalance.Value;    //只是固定数据，可以调整
            accInfo.BeginDate = dtpOccuDate.Value;
            accInfo.DebtType = emDebtType.借款;     //为私有人之间
            accInfo.FirstDate = dtpIOFistDate.Value;        //首次还款
            accInfo.IoCycle = (int)numIOCycle.Value;
            accInfo.IoCycleType = cbxIOCycleType.SelectPerType;
            accInfo.IoMode = (emDebtIOMode)Enum.Parse(typeof(emDebtIOMode), cbxIOType.Text);

            accInfo.MoneyName = cbxMoney.Text;
            accInfo.OrganId = cbxPerOther.SelectedID;
            accInfo.OwnerId = cbxFinance.SelectedID;
            accInfo.Period = (int)numPeriod.Value;
            accInfo.PeriodAlready = (int)numSumAlready.Value;
            accInfo.PeriodTotle = (int)numSumTotal.Value;
            accInfo.PeriodType = cbxPeriodType.SelectPerType;
            accInfo.PrnpCount = ctxtMoney.Value;
            accInfo.Rates = ctxtRates.Value;
            accInfo.Remark = txtRemark.Text.Trim();
            #endregion


            #region 设置编辑或添加必要数据
            if (_isEdit)
                accInfo.Id = _oldAcc.Id;
            #endregion

            string msg;
            // Edit also receives the old name. AddDebt receives the transfer account, which is
            // null under "<不考虑资金去向>", and an opening remark. Both calls receive the plan list from
            // GetPlan, which is null when no plan box is checked.
            int result = _isEdit ?
                new AccDebtSys().Edit(accInfo, _oldAcc.Name, GetPlan(), out msg) :      //编辑
                new AccDebtSys().AddDebt(ref accInfo, cbxAccTran.SelectedAcc, accInfo.Name + " 开户", GetPlan(), out msg);     //添加

            #region 操作后返回提示
            // Result -2 means the name is taken and 1 means success; any other code leaves the
            // form open with a generic failure message.
            switch (result)
            {
                case -2:
                    SetHaveNameMsg();
                    return;
                case 1:
                    _fromFrm.ReBindAcc(accInfo);        //绑定业务数据
                    LogSys.Add((_isEdit ? "编辑" : "添加") + "债务账户：" + accInfo.Name, WinUIConfig.UserName);

                    Close();
                    break;
                default:
                    lblMsg.DisMsg("保存失败");      //出错了
                    break;
            }
            #endregion

        }


        #region 验证数据
        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        private bool ValidData()
        {
            if (txtName.Text.Trim() == string.Empty)       //姓名
            {
                lblMsg.DisMsg("请输入账户名称");
                txtName.Focus();
                return false;
            }

            // An empty organisation gives no message; the drop-down opens so the user picks one.
            if (cbxPerOther.SelectedID == "")
            {
                cbxPerOther.DroppedDown = true;
                return false;
            }

            if (!ctxtMoney.ValidNumText())
                return false;

            if (!ctxtBalance.ValidNumText())
                return false;

            // Auto-tally needs a payment account; GetPlan dereferences cbxAccIO.SelectedAcc, so
            // this check has to pass first.
            if (chkTally.Checked && cbxAccIO.ValidIsNull())
                return false;

            return true;
        }
        #endregion

        #region 名称改动影响
        /// <summary>
        /// 归属人改变事件
        /// </summary>
        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            string curName = cbxFinance.SelectedName;
            if (_oldFinanceName == curName)
                return;

            // AccHelper.GetAccName swaps the old owner part of the name for the new one. The last
            // argument is 0 when there was no previous owner name and -1 otherwise.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldFinanceName, curName,
                _oldFinanceName == string.Empty ? 0 : -1);      //第一次为首次生成机构账户时

            _oldFinanceName = curName;
        }
        /// <summary>
        /// 归属机构名称改变事件
        /// </summary>
        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            string curName = cbxPerOther.SelectedName;
            if (_oldOrgName == curName)
                return;

            // With no organisation part yet, the insert position is just past the owner name. For
            // example, an owner name of 3 characters gives 4.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldOrgName, curName,
                _oldOrgName == string.Empty ? _oldFinanceName.Length + 1 : -1) ;  //首次为+1，影响显示为(财务人，机构)，否则为无
            _oldOrgName = curName;
        }
        #endregion

        /// <summary>
        /// 验证账户名称是否可用
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            // Skips the check when focus moved to a button, so Cancel is never blocked by a
            // duplicate name. Save still catches duplicates through the -2 result.
            if (btnCancel.Focused || btnSave.Focused || btnHelp.Focused)
                return;     //需要放弃并关闭窗口时

            string curName = txtName.Text.Trim();
            if (curName == string.Empty)
                return;

            if (_isEdit && curName == _oldAcc.Name)     //编辑是同名就不验证
                return;

            // A duplicate name only shows a message and reselects the text; focus is not held.
            if (new AccSys().HaveName(curName))
                SetHaveNameMsg();
        }

        /// <summary>
        /// 设置账户已有类似名称提示
        /// </summary>
        private void SetHaveNameMsg()
        {
            lblMsg.DisMsg("已有此名称账户，请更换！");
            txtName.Select();
        }


        #region 流入流出去向选择相关事件
        /// <summary>
        /// 资金去向
        /// </summary>
        private void cbxAccTran_SelectedChange(object sender, EventArgs e)
        {
            // Clearing the selection restores the placeholder text instead of leaving the box
            // blank.
            if (cbxAccTran.SelectedAcc == null)     //来自未选账户
            {
                cbxAccTran.SetNullAsText("<不考虑资金去向>");
                return;
            }

            cbxAccIO.SelectedAcc = null;
            // The debt currency and the payment-account filter follow the chosen transfer account,
            // and any payment account already picked is dropped.
            cbxAccIO.AllowMoney = cbxMoney.Text = cbxAccTran.SelectedAcc.MoneyName;       //限定来源账户的币种
        }

        /// <summary>
        /// 币种选中事件
        /// </summary>
        private void cbxMoney_SelectedChange(object sender, EventArgs e)
        {
            // A currency change can make either chosen account mismatch, so both are cleared and
            // then filtered by the new currency.
            cbxAccIO.SelectedAcc = cbxAccTran.SelectedAcc = null;     //内外都清空
            cbxAccTran.AllowMoney = cbxAccIO.AllowMoney = cbxMoney.Text;
        }
        #endregion

        #region 流入流出设置
        /// <summary>
        /// 设置流入流出是否可视
        /// </summary>
        /// <param name="isDis"></param>
        private void SetInOutDis(bool isDis)
        {
            panInOut.Visible = isDis;
            // The form and main panel heights differ by 176 in both states, matching the shown or
            // hidden repayment panel.
            this.Height = isDis ? 433 : 257;
            panMain.Height = isDis ? 356 : 180;
            // Clears the payment account and auto-tally each time the panel is toggled, so a stale
            // choice never reaches GetPlan.
            cbxAccIO.SelectedAcc = null;        //清空
            chkTally.Checked = false;
            chkAwake.Checked = isDis;
        }

        /// <summary>
        /// 债务模式改变事件
        /// </summary>
        private void cbxIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isDis = cbxIOType.Text != "不定";
            SetInOutDis(isDis);

            if (!isDis)
                return;

            // One-off repayment has a single due date, so the term, cycle, count and balance
            // inputs are disabled.
            numIOCycle.Enabled = cbxIOCycleType.Enabled = numSumTotal.Enabled = numSumAlready.Enabled
                = ctxtBalance.Enabled = numPeriod.Enabled = cbxPeriodType.Enabled = cbxIOType.Text != "一次性";     //一次性所有都不可用

            lblEvBx.Text = cbxIOType.Text == "等额本金" ? "每期还本金" : "每期还本息";
            lblIODate.Text = cbxIOType.Text == "一次性" ? "还款日" : "首次还款日";
            lblRate.Text = cbxIOType.Text == "不定" || cbxIOType.Text == "一次性" ? "利率 %" : "年利率 %";

            switch (cbxIOType.Text)
            {
                case "一次性":
                    // Default due date is one year after the borrow date for one-off repayment;
                    // other modes default the first payment to one month after it.
                    dtpIOFistDate.Value = dtpOccuDate.Value.AddYears(1);      //一次性时的到期日
                    numSumTotal.Value = 1;      //1期
                    numSumAlready.Value = 0;      //已归还0次
                    break;
                default:
                    dtpIOFistDate.Value = dtpOccuDate.Value.AddMonths(1);     //其他为下期还款时
                    break;
            }

            // The period count is recomputed first because SetMoney divides by and compounds over
            // numSumTotal.
            SetPrdTotle();      //计算记账期数
            SetMoney();         //计算月还款利息或其他
        }

        /// <summary>
        /// 金额改变事件
        /// </summary>
        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetMoney();         //计算月还款利息或其他
        }

        /// <summary>
        /// 设置月还款利息、利息总计和剩余还款金额
        /// </summary>
        private void SetMoney()
        {
            // The branch is chosen by the displayed mode text, so these strings must match the
            // cbxIOType items.
            switch (cbxIOType.Text)
            {
                case "一次性":
                    ctxtBalance.NumText = ctxtMoney.NumText;
                    // The one-off amount due is principal plus DebtSys.CompInterest over the loan
                    // term; it stays blank while no principal is entered.
                    txtPrdMoney.Text = ctxtMoney.NumText == string.Empty ? "" : (ctxtMoney.Value + DebtSys.CompInterest(emDebtIOMode.一次性, ctxtMoney.Value, ctxtRates.Value, (int)numPeriod.Value, cbxPeriodType.SelectPerType)).ToString("N2");
                    break;
                case "等额本息":
                    // Nothing is computed for equal instalments until a principal is entered.
                    if (ctxtMoney.NumText == string.Empty)
                        return;

                    //公式参考：“每期还款额”=[“贷款额”×“月利率”×(1+“月利率”)^“还款期数”]÷[(1+月利率)^还款期数-1]
                    txtPrdMoney.Text = DebtSys.CompDebxEveryPi(ctxtMoney.Value, ctxtRates.Value, (int)numSumTotal.Value
                        , cbxIOCycleType.SelectPerType).ToString("N2");

                    ctxtBalance.NumText = DebtSys.CompDebxBalance(ctxtMoney.Value, ctxtRates.Value
                        , (int)numSumTotal.Value, cbxPeriodType.SelectPerType, (int)numSumAlready.Value, cbxIOCycleType.SelectPerType).ToString("N2");
                    break;
                case "等额本金":
                    // Equal principal: for example, 12000 over 12 periods with 3 paid gives 1000
                    // per period and a balance of 9000. numSumTotal has a minimum of 1, so the
                    // division always has a non-zero divisor.
                    txtPrdMoney.Text = (ctxtMoney.Value / numSumTotal.Value).ToString("N2");
                    ctxtBalance.NumText = ctxtMoney.NumText == string.Empty ? "" : (ctxtMoney.Value - ctxtMoney.Value / numSumTotal.Value * numSumAlready.Value).ToString("N2");
                    break;
                case "不定":
                    ctxtBalance.NumText = ctxtMoney.NumText;
                    break;
            }
        }

        /// <summary>
        /// 设置还款期数
        /// </summary>
        private void SetPrdTotle()
        {
            // One-off repayment is always a single period. Setting numSumTotal raises
            // numSumTotal_ValueChanged, which reruns SetMoney.
            if (cbxIOType.Text == "一次性")
            {
                numSumTotal.Value = 1;
                return;
            }

            // DebtSys.CompInOutPeriod turns the term, such as years, and the repayment cycle, such
            // as months, into a number of payments.
            numSumTotal.Value = DebtSys.CompInOutPeriod((int)numPeriod.Value, cbxPeriodType.SelectPerType, (int)numIOCycle.Value,
                cbxIOCycleType.SelectPerType);  //还款总期数
        }

        /// <summary>
        /// 还款期限年数改变
        /// </summary>
        private void numPeriod_ValueChanged(object sender, EventArgs e)
        {
            // Shared handler for the term value, term unit, cycle value and cycle unit.
            SetPrdTotle();      //计算记账期数
            SetMoney();         //计算月还款利息或其他
        }

        private void numSumTotal_ValueChanged(object sender, EventArgs e)
        {
            // Shared by the total and already-paid counts; neither changes the period count
            // itself.
            SetMoney();         //计算月还款利息或其他
        }

        /// <summary>
        /// 自动收款事件按钮选择
        /// </summary>
        private void chkTally_CheckedChanged(object sender, EventArgs e)
        {
            // The payment account can only be chosen while auto-tally is on.
            cbxAccIO.Enabled = chkTally.Checked;
        }

        /// <summary>
        /// 收款计划
        /// </summary>
        private List<PlanInfo> GetPlan()
        {
            List<PlanInfo> ls = new List<PlanInfo>();

            if (chkAwake.Checked)
            {
                PlanInfo planAwake = new PlanInfo();
                planAwake.Name = txtName.Text.Trim() + "到期还款提醒";
                // Reminder lead time is fixed at 3 days, matching the checkbox caption.
                planAwake.AwakeDay = 3;
                planAwake.Remark = "还款日期到期提前3天提醒\r\n账户自动创建的固定计划";
                planAwake.PlanType = emPlanType.DebtAwake;
                ls.Add(planAwake);
            }

            if (chkTally.Checked)
            {
                PlanInfo planIncome = new PlanInfo();
                planIncome.Name = txtName.Text.Trim() + "到期还款自动记账";
                // Safe to dereference here only because ValidData rejects auto-tally without an
                // account.
                planIncome.AccOutId = cbxAccIO.SelectedAcc.Id;      //收款账户
                planIncome.PlanType = emPlanType.DebtTally;   //计划类别
                planIncome.AutoDo = true;           //自动收款
                planIncome.Remark = "到还款日期自动收款记账\r\n账户自动创建的固定计划";
                ls.Add(planIncome);
            }

            foreach (PlanInfo p in ls)      //统一设置系统属性
            {
                p.FreqCode = "Acc";         //系统账户来源标记
                p.IsSys = true;
                // Every generated plan is marked as a system plan with source "Acc" and starts on
                // the borrow date. EditBind later recognises plans by the system flag and plan
                // type.
                p.BeginDate = dtpOccuDate.Value;       //统一取消事件为账户的开户日期
            }

            // Returns null rather than an empty list when neither box is checked.
            return ls.Count > 0 ? ls : null;    //是否为空
        }
        #endregion
    }
}
