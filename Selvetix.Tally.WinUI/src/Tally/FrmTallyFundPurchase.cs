/*
 * Records a fund purchase in one of three modes chosen by the constructor: a new entry (add),
 * editing an earlier record (edit) or running one item of a scheduled plan (plan). In edit and
 * plan modes the Shown handler fills the inputs from stored records or from the plan. The
 * value-change handlers keep the inputs consistent: fees follow amount and rate, units follow
 * amount, fees and price, and typed units back-compute the price. On OK the inputs are validated,
 * packed into a RecInvInfo and saved through InvSys.FundIn, then logged. After that a plan item is
 * marked done, an edit closes its host form, and an add clears the inputs for the next entry.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.SysComm;
using System.Collections.Generic;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyFundPurchase : FrmTallyBase
    {
        /// <summary>
        /// _doType is never assigned in the parameterless constructor, so it keeps the enum default
        /// add, the first member.
        /// </summary>
        private enum emTheType
        {
            /// <summary>
            /// 添加
            /// </summary>
            add,
            /// <summary>
            /// 修改
            /// </summary>
            edit,
            /// <summary>
            /// 计划任务执行
            /// </summary>
            plan
        }

        /// <summary>
        /// 添加或修改
        /// </summary>
        private emTheType _doType;

        /// <summary>
        /// 修改时的基准操作记录
        /// </summary>
        private RecInfo _oldRec;

        /// <summary>
        /// 要执行的计划任务，仅用于计划任务执行
        /// </summary>
        private PlanItemInfo _planItem;
        /// <summary>
        /// 计划任务，仅用于计划任务执行
        /// </summary>
        private PlanInfo _plan;

        /// <summary>
        /// 此记录相关联的账户操记录集合，0:主记录 1：付款账户
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        #region 窗体设计

        #region 添加

        /// <summary>
        /// Add mode keeps the left statistics column visible; ucAccStatFund, ucAccStatMoney and
        /// ucInvInOutStatFrame are only rebound while _doType is add.
        /// </summary>
        public FrmTallyFundPurchase()
        {
            InitializeComponent();
        }

        #endregion

        #region 修改

        /// <param name="r">修改操作参照的记录</param>
        public FrmTallyFundPurchase(RecInfo r)
        {
            // Edit mode hides the statistics column and makes panMain span both columns of tbpMain
            // so the entry panel fills the form.
            InitializeComponent();
            _oldRec = r;
            _doType = emTheType.edit;
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);

            // Turns off ucToolStripTally's drop-down in edit mode.
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }


        #endregion

        #region 执行计划任务

        public FrmTallyFundPurchase(PlanInfo plan, PlanItemInfo item)
        {
            InitializeComponent();
            _plan = plan;
            _planItem = item;
            _doType = emTheType.plan;
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);

            ucToolStripTally.AllowDropDown = false;
            // When the plan item is already done, the title gets a done marker and the whole form
            // is disabled, so btnOk cannot run the item again.
            lblTally.Text = "执行：" + plan.Name + (item.IsDo ? "【已执行】" : "");

            btnOk.Text = " 执 行";

            if (item.IsDo)
            {
                Enabled = false;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Outside add mode the toolbar leaves the tab order and the price box gets tab index 0; in
        /// add mode focus starts on the toolbar.
        /// </summary>
        private void FrmTallyFundPurchase_Load(object sender, EventArgs e)
        {
            if (_doType != emTheType.add)
            {
                ucToolStripTally.TabStop = false;
                ctxtPrice.TabIndex = 0;
                return;
            }

            ucToolStripTally.Focus();
        }

        /// <summary>
        /// Stored data is bound here rather than in the constructors; add mode has nothing to bind.
        /// </summary>
        private void FrmTallyFundPurchase_Shown(object sender, EventArgs e)
        {
            switch (_doType)
            {
                case emTheType.edit:
                    BindEdit();
                    break;
                case emTheType.plan:
                    BindPlan();
                    break;
            }
        }

        /// <summary>
        /// 执行定投计划
        /// </summary>
        private void BindPlan()
        {
            // In plan mode dtpDateCurr_ValueChanged does nothing, so setting the date does not
            // touch the statistics panels.
            dtpDateCurr.Value = _planItem.DoDate;

            #region 初始化

            InvSys sys = new InvSys();

            // cbxAcc_SelectedChange, when it runs, overwrites cbxAccMoney and clears cbxFund, so
            // both are assigned after cbxAcc here.
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[_plan.AccMainId];
            cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_plan.AccOutId];
            cbxFund.SelectFinance = FinanceInfoSys.GetFundFormCache(_plan.CateId);
            ctxtMoney.NumText = _plan.Amount.ToString("N");


            //如果首次基金购入则还没有根据基金理财账户查询出购入的基金记录信息，则需手动
            if (cbxFund.SelectFinance == null)
            {
                // Falls back to InvSys.GetTransPro when the fund cache returns no entry for the
                // plan's CateId.
                cbxFund.SelectFinance = sys.GetTransPro(_plan.AccMainId, _plan.CateId);
            }

            txtRemark.TextRemark = "执行：" + _plan.Name;
            // Calls the amount handler directly to compute fees and units. SetRemark returns early
            // in plan mode, so the remark set just above is kept.
            ctxtMoney_ValueChanged(this, System.EventArgs.Empty);

            #endregion

            ctxtMoney.Focus();
        }

        /// <summary>
        /// 编辑模式
        /// </summary>
        private void BindEdit()
        {
            // GetAboutByID returns the related records: index 0 is the main record and index 1 is
            // the paying account's record.
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();

            // With fewer than two related records, the index 1 lookups below would fail, so saving
            // is disabled instead.
            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }

            InvSys sys = new InvSys();

            // Fund account, product, fees, rate, units and price come from the investment detail
            // of the main record.
            RecInvInfo rr = sys.GetOne(_oldRecLs[0].Id);

            cbxAcc.SelectedAcc = AccSys.AccBriefCache[rr.AccId];
            cbxFund.SelectFinance = sys.GetTransPro(rr.AccId, rr.ProId);
            ctxtFees.NumText = rr.Fees.ToString("N2");
            ctxtFeeLv.NumText = rr.Ratio.ToString();
            ctxtNum.NumText = rr.Quantity.ToString();
            ctxtPrice.NumText = rr.Price.ToString();

            // The amount is read from the paying record's Out value, not from the investment
            // detail.
            ctxtMoney.NumText = _oldRecLs[1].Out.ToString();
            cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            txtRemark.TextRemark = _oldRec.Remark;
            ctxtMoney.Focus();
            return;
        }

        /// <summary>
        /// Choosing a fund account preselects its linked money account from AccInvSys and passes
        /// its MoneyName to cbxAccMoney.AllowMoney. A cleared account clears the money account too.
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief open = cbxAcc.SelectedAcc;

            if (open == null)
            {
                cbxAccMoney.SelectedAcc = null;
            }
            else
            {
                AccInvInfo openInv = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);

                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[openInv.MoneyAccId];
                cbxAccMoney.AllowMoney = openInv.MoneyName;

                // Clears the fund, since a fund chosen under the previous account may not apply to
                // the new one.
                cbxFund.SelectFinance = null;
            }

            if (_doType == emTheType.add)
            {
                ucAccStatFund.Acc = open;
                ucAccStatFund.BindData();
            }
            
        }

        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            // Runs in every mode; only the statistics refresh below is limited to add mode.
            SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, lblTitle);

            if (_doType == emTheType.add)
            {
                ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
                ucAccStatMoney.BindData();
            }
        }

        private void cbxFund_SelectedChange(object sender, EventArgs e)
        {
            // ClearInput sets SelectFinance to null; this return keeps that from overwriting the
            // price or recomputing units.
            if (cbxFund.SelectFinance == null)
            {
                return;
            }

            // Fills the price from the fund's stored price with four decimals, then recomputes
            // units and the remark.
            ctxtPrice.NumText = cbxFund.SelectFinance.Price.ToString("N4");

            SetNum();
            SetRemark();

            ctxtMoney.Focus();

            if (_doType == emTheType.add)
            {
                ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
                ucInvInOutStatFrame.ProInfo = cbxFund.SelectFinance;
                ucInvInOutStatFrame.BindData();
            }
        }

        /// <summary>
        /// 金额变化
        /// </summary>
        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            // SetFees must run before SetNum, because units are computed from amount minus fees.
            SetFees();
            SetNum();
            SetRemark();
        }

        private void ctxtPrice_ValueChanged(object sender, EventArgs e)
        {
            SetNum();
            SetRemark();
        }



        /// <summary>
        /// The remark is not rebuilt here because it does not include fees.
        /// </summary>
        private void ctxtFeeLv_ValueChanged(object sender, EventArgs e)
        {
            SetFees();
            SetNum();
        }

        /// <summary>
        /// A hand-typed fee only changes units; the fee rate is not back-computed.
        /// </summary>
        private void ctxtFees_ValueChanged(object sender, EventArgs e)
        {
            SetNum();
        }

        /// <summary>
        /// 份数变化，反算单位净值
        /// </summary>
        private void ctxtNum_ValueChanged(object sender, EventArgs e)
        {
            // Zero or empty units return before the division below.
            if (ctxtNum.NumText == string.Empty || ctxtNum.Value == 0)
            {
                return;
            }

            if (ctxtMoney.NumText == string.Empty)
            {
                return;
            }

            // Back-computes price = (amount − fees) / units to four decimals: amount 1000, fees
            // 15, units 500 gives 985 / 500 = "1.9700".
            ctxtPrice.NumText = Math.Round((ctxtMoney.Value - ctxtFees.Value) / ctxtNum.Value, 4).ToString("N4");
            SetRemark();
        }



        /// <summary>
        /// Fees = amount × rate / 100 to two decimals: amount 1000 at rate 1.5 gives 15. An empty
        /// amount or an empty price resets fees to "0".
        /// </summary>
        private void SetFees()
        {
            if (ctxtMoney.NumText==string.Empty|| ctxtPrice.NumText==string.Empty)
            {
                ctxtFees.NumText = "0";
                return;
            }

            ctxtFees.NumText = Math.Round(ctxtMoney.Value * ctxtFeeLv.Value / 100, 2).ToString();
        }

        private void SetNum()
        {
            // An empty amount or an empty or zero price resets units to 0 rather than dividing.
            if (ctxtMoney.NumText == string.Empty || ctxtPrice.NumText == string.Empty || ctxtPrice.Value == 0)
            {
                ctxtNum.NumText = "0";
                return;
            }
            // Units = (amount − fees) / price to two decimals: (1000 − 15) / 1.97 gives 500.
            ctxtNum.NumText = Math.Round((ctxtMoney.Value - ctxtFees.Value) / ctxtPrice.Value , 2).ToString();
        }

        /// <summary>
        /// Plan mode keeps the plan's own remark. Otherwise the wording depends on TallyType:
        /// FundPurchase gives 申购, any other type gives 认购.
        /// </summary>
        private void SetRemark()
        {
            if (_doType == emTheType.plan) return;

            txtRemark.TextRemark = "基金" + (this.TallyType == emTallyType.FundPurchase ? "申购：" : "认购：") + cbxFund.Text + " (金额:" + ctxtMoney.NumText + " 单位净值:" + ctxtPrice.NumText + ")";
        }

        /// <summary>
        /// Nothing is written unless ValidInput passes; CreateRec relies on that for its non-null
        /// selections.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (!ValidInput()) return;

            #region 写入记录

            RecInvInfo r = CreateRec();

            string msg;
            // _oldRecLs is only set by BindEdit, so it is null when saving in add and plan modes.
            bool isOk = new InvSys().FundIn(_oldRecLs, r, cbxAccMoney.SelectedAcc, cbxFund.SelectFinance, TallyType, out msg);
            if (!isOk)
            {
                //保存失败
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            else
            {
                Form frm;
                string logType;
                switch (_doType)
                {
                    case emTheType.edit:
                        logType = "修改基金购入记录";
                        break;
                    case emTheType.plan:
                        logType = "执行基金定投计划";
                        break;
                    default:
                        logType = "基金购入";
                        break;
                }

                // Writes one log line per successful save, with a prefix that depends on the mode.
                LogSys.Add(logType + "：" + cbxAcc.Name + "：" + cbxFund.Text + "。金额：" + ctxtMoney.NumText, WinUIConfig.UserName);

                switch (_doType)
                {
                    // Marks the plan item done with its DoDate, then closes the top-level form
                    // with DialogResult.OK.
                    case emTheType.plan:
                        //修改计划任务执行记录
                        new PlanSys().SetItemDoAndPlanLastDoTime(_plan.Id, _planItem.ItemId, _planItem.DoDate);

                        // Uses TopLevelControl because the form can sit inside another window, and
                        // that outer window is what gets closed.
                        frm = (Form)base.TopLevelControl;
                        frm.DialogResult = DialogResult.OK;
                        WinUIComm.SetStatus("执行计划任务成功：" + _plan.Name);
                        frm.Close();
                        break;
                    case emTheType.edit:
                        // Calls ReSet, then closes the host form, since an edit covers a single
                        // record.
                        ReSet();
                        frm = (Form)base.TopLevelControl;
                        frm.Close();
                        break;
                    default:
                        ReSet();
                        // Bumps the shared FrmAdmin.TallyCount, refreshes all three statistics
                        // panels, then clears the inputs for the next entry.
                        SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);
                        ucAccStatMoney.BindData();
                        ucAccStatFund.BindData();
                        ucInvInOutStatFrame.BindData();
                        ClearInput();
                        break;
                }
            }

            #endregion
        }

        private void ClearInput()
        {
            // Money, remark, price and units become empty while fees and rate go to "0", matching
            // the designer defaults for these boxes.
            ctxtMoney.NumText = txtRemark.TextRemark = ctxtPrice.NumText = ctxtNum.NumText = "";
            ctxtFees.NumText = ctxtFeeLv.NumText = "0";
            
            cbxFund.SelectFinance = null;

            btnOk.Focus();
        }

        private RecInvInfo CreateRec()
        {
            RecInvInfo r = new RecInvInfo();
            // Reads cbxAcc.SelectedAcc and cbxFund.SelectFinance without null checks, which relies
            // on ValidInput.
            r.AccId = cbxAcc.SelectedAcc.Id;
            r.Price = ctxtPrice.Value;
            r.Quantity = ctxtNum.Value;

            // In holds the gross amount, fees included; Quantity already has fees taken out.
            r.In = ctxtMoney.Value;
            r.Ratio = ctxtFeeLv.Value;
            r.Fees = ctxtFees.Value;

            r.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            r.OccuDate = dtpDateCurr.Value;
            r.ProId = cbxFund.SelectFinance.ProId;
            r.Remark = txtRemark.TextRemark;
            return r;
        }

        /// <summary>
        /// 输入检查
        /// </summary>
        private bool ValidInput()
        {
            // Checks run in order and stop at the first failure. Units and fees are not checked
            // here.
            if (cbxAcc.ValidIsNull())
            {
                return false;
            }

            if (cbxAccMoney.ValidIsNull())
            {
                return false;
            }


            if (cbxFund.ValidIsNull())
            {
                return false;
            }

            if (!ctxtPrice.ValidNumText())
            {
                return false;
            }

            if (!ctxtMoney.ValidNumText())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 发生日期变化
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // Only add mode passes date changes on to FormTally and the three statistics panels.
            if (_doType == emTheType.add)
            {
                this.FormTally.OccuDateChange(dtpDateCurr.Value);

                ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
                ucAccStatMoney.DateChange(dtpDateCurr.Value);
                ucAccStatFund.DateChange(dtpDateCurr.Value);
            }
        }

        /// <summary>
        /// 打开帮助
        /// </summary>
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            OpenHelp("");
        }
    }
}
