/*
 * Drives three wizard pages of the fixed-deposit form. One page splits a lump sum into equal
 * withdrawals, one collects equal monthly deposits, and one holds a single sum to maturity. For
 * each page, an edit binder loads a stored account into the controls and locks fields that can't
 * change. Value-changed handlers look up a default rate and write after-tax interest and totals
 * into read-only boxes, and a CloseFromNext handler keeps the wizard on the page until the inputs
 * are numbers. The confirmation text and the save methods then read those same boxes, build an
 * AccDepositFixedInfo with its generated plans, and pass both to AccDepositFixedSys, counting a
 * return of 1 as success.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm.Wizard;

namespace Selvetix.Tally.WinUI.Acc
{
    public sealed partial class FrmAddDepositFixed : Form
    {
        #region 整存零取

        #region 窗口初始化
        /// <summary>
        /// Loads a stored account for editing. The frequency is restored by list index, but every
        /// calculation and ZcLqSave read it back by matching the combo text. The items must
        /// therefore stay in the order one, three, six months for the two to agree.
        /// </summary>
        private void EditBindZcLq()
        {
            // Locks the opening source, the principal and the withdrawn count on edit;
            // GetZcLqConfirmMsg likewise leaves out the opening source when editing.
            cbxAccZcLqTranOpen.Enabled = ctxtZcLqMoney.Enabled= numZcLqYq.Enabled = false;//可修改转存账户，但转存账户新建。
            // Freq 3 selects index 1 and 6 selects index 2; any other stored value, including 1,
            // falls back to index 0.
            switch (this._oldAcc.Freq)
            {
                case 3:
                    cbxZcLqZqFreq.SelectedIndex = 1;//三个月
                    break;
                case 6:
                    cbxZcLqZqFreq.SelectedIndex = 2;//六个月
                    break;
                default:
                    cbxZcLqZqFreq.SelectedIndex = 0;//一个月
                    break;
            }
            // Period is stored in months (ZcLqSave writes years × 12), so 24 months shows as 2
            // years.
            numZcLqPeroid.Value = (decimal)(_oldAcc.Period / 12);
            dtpZcLqStart.Value = _oldAcc.BeginDate;
            ctxtZcLqMoney.NumText = _oldAcc.AccMoney.ToString("N2");
            ctxtZcLqRate.NumText = _oldAcc.Rate.ToString();
            ctxtZcLqTax.NumText = _oldAcc.Tax.ToString();
            txtZcLqYe.Text = (_oldAcc.Balance).ToString("N2");
            txtZcLqEachMoney.Text = _oldAcc.MoneyMonth.ToString("N2");
            txtZcLqRate.Text = _oldAcc.RateTotal.ToString("N2");
            // An empty AccDepositId is how ZcLqSave records "no transfer account", so it maps back
            // to no selection instead of a cache lookup.
            cbxAccZcLqTran.SelectedAcc = _oldAcc.AccDepositId == "" ? null : AccSys.AccBriefCache[_oldAcc.AccDepositId];
            chkZcLqAutoDe.Checked = this._oldAcc.AutoDeopsit;
        }

        /// <summary>
        /// For a new account, arriving on the page fills in the default rate and all derived
        /// values; on edit this is skipped so the stored rate and totals stay as bound.
        /// </summary>
        private void wzpZcLq_ShowFromNext(object sender, EventArgs e)
        {
            ctxtZcLqMoney.Focus();
            if (!_isEdit)
            {
                ZcLq_GetRate_ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Overwrites the rate box with GetRate's rate for the term in years, then recomputes
        /// interest before the per-withdrawal amount.
        /// </summary>
        private void ZcLq_GetRate_ValueChanged(object sender, EventArgs e)
        {
            decimal rate = GetRate((int)numZcLqPeroid.Value, "年");
            ctxtZcLqRate.NumText = rate.ToString();
            SetZcLqLx();
            SetEachMoney();
        }
        /// <summary>
        /// Only the interest depends on the rate; the split and the balance don't.
        /// </summary>
        private void ZcLq_Rate_ValueChanged(object sender, EventArgs e)
        {
            SetZcLqLx();
        }

        /// <summary>
        /// Writes the after-tax interest at maturity into txtZcLqRate, which ZcLqSave parses as
        /// RateTotal. The box is left unchanged when the principal or the rate doesn't parse.
        /// </summary>
        private void SetZcLqLx()
        {
            decimal money, rate;
            if (!(decimal.TryParse(ctxtZcLqMoney.NumText, out money) && decimal.TryParse(ctxtZcLqRate.NumText, out rate)))
                return;
            int period = (int)numZcLqPeroid.Value;
            // Months per withdrawal, taken from the combo text; any text other than the three- or
            // six-month entries counts as monthly.
            int freq = 1;
            if (cbxZcLqZqFreq.Text == "三个月")
                freq = 3;
            if (cbxZcLqZqFreq.Text == "六个月")
                freq = 6;
            decimal result = AccDepositFixedSys.ComputeInterestZcLq(money, freq, rate, period);
            decimal tax = ctxtZcLqTax.Value;
            // The tax field holds a percentage, so only the share left after tax is kept. 200 of
            // interest at 20 leaves 200 - 40 = 160. An empty or unfinished tax field counts as 0.
            result = result - (result * tax / 100);
            txtZcLqRate.Text = result.ToString();
        }
        /// <summary>
        /// Splits the principal into equal withdrawals and works out what remains after those
        /// already taken.
        /// </summary>
        private void SetEachMoney()
        {
            decimal money;
            if (!decimal.TryParse(ctxtZcLqMoney.NumText, out money))
            {
                // With no usable principal, the principal and balance are blanked and the
                // per-withdrawal amount keeps its old text.
                ctxtZcLqMoney.NumText = txtZcLqYe.Text = "";
                return;
            }
            int freq = 1;
            if (cbxZcLqZqFreq.Text == "三个月")
                freq = 3;
            if (cbxZcLqZqFreq.Text == "六个月")
                freq = 6;
            // The withdrawal count is the term in months divided by the frequency: 12,000 over 1
            // year quarterly gives 12 / 3 = 4 withdrawals of 3,000.
            decimal each = money / (numZcLqPeroid.Value * 12 / freq);
            txtZcLqEachMoney.Text = each.ToString("N2");
            // With 1 of those 4 taken, the balance is 12,000 − 3,000 = 9,000; ZcLqSave stores this
            // as Balance.
            txtZcLqYe.Text = (money - each * numZcLqYq.Value).ToString("N2");
        }
        /// <summary>
        /// The principal feeds both the interest and the split, so both are refreshed.
        /// </summary>
        private void ctxtZcLqMoney_ValueChanged(object sender, EventArgs e)
        {
            SetZcLqLx();
            SetEachMoney();
        }
        private void numZcLqYq_ValueChanged(object sender, EventArgs e)
        {
            SetEachMoney();
        }

        #endregion

        #region 转存账户
        /// <summary>
        /// Shows a placeholder instead of a blank; the null selection is still what AddZcLq
        /// receives as the opening source.
        /// </summary>
        private void cbxAccZcLqTranOpen_SelectedChange(object sender, EventArgs e)
        {
            if (null == cbxAccZcLqTranOpen.SelectedAcc)
                cbxAccZcLqTranOpen.SetNullAsText("<无>");
        }

        /// <summary>
        /// Automatic transfer needs a counter account, so clearing the selection also unticks and
        /// disables the option. GetZcLqAutoPlan builds its transfer from AccDepositId, which is
        /// empty when nothing is selected.
        /// </summary>
        private void cbxAccZcLqTran_SelectedChange(object sender, EventArgs e)
        {
            if (null == this.cbxAccZcLqTran.SelectedAcc)
            {
                this.cbxAccZcLqTran.SetNullAsText("<无>");
                chkZcLqAutoDe.Checked = false;
            }
            chkZcLqAutoDe.Enabled = null != cbxAccZcLqTran.SelectedAcc;
        }
        #endregion

        #region 下一页确认
        /// <summary>
        /// The wizard moves on to the confirmation page only when the principal, rate and tax all
        /// hold valid numbers.
        /// </summary>
        private void wzpZcLq_CloseFromNext(object sender, PageEventArgs e)
        {
            if (!this.ctxtZcLqMoney.ValidNumText() || !ctxtZcLqRate.ValidNumText() || !ctxtZcLqTax.ValidNumText())
            {
                // Pointing the page back at itself keeps the wizard here until the principal, rate
                // and tax are valid numbers; ZcLqSave parses all three.
                e.Page = wzpZcLq;
                return;
            }
            e.Page = wzpConfirm;
        }
        #endregion

        #region 确认信息
        /// <summary>
        /// Built from the controls' current text, so the figures shown are the ones ZcLqSave will
        /// parse.
        /// </summary>
        private string GetZcLqConfirmMsg()
        {
            StringBuilder sbMsg = new StringBuilder();
            sbMsg.AppendLine(GetAccBaseMsg()).AppendLine();
            sbMsg.Append("开户金额：" + this.ctxtZcLqMoney.NumText + " 元");
            sbMsg.AppendLine("    存款日期：" + this.dtpZcLqStart.Text);
            sbMsg.Append("存期：" + this.numZcLqPeroid.Value.ToString() + "年");
            sbMsg.AppendLine("    年利率：" + this.ctxtZcLqRate.NumText + "%");
            sbMsg.Append("支取频率：" + this.cbxZcLqZqFreq.Text);
            sbMsg.Append("    每期取款：" + this.txtZcLqEachMoney.Text + "元");
            sbMsg.AppendLine("   已取：" + this.numZcLqYq.Value.ToString() + "期");
            sbMsg.AppendLine("当前余额：" + this.txtZcLqYe.Text + "元");
            sbMsg.AppendLine("到期利息：" + this.txtZcLqRate.Text + "  利息税：" + this.ctxtZcLqTax.NumText + "%");
            if (!this._isEdit)
            {
                sbMsg.AppendLine("开户资金来源：" + cbxAccZcLqTranOpen.Text);
            }
            if (null != cbxAccZcLqTran.SelectedAcc)
            {
                sbMsg.AppendLine("以后转存资金来源：" + this.cbxAccZcLqTran.Text);
            }
            if (chkZcLqAutoDe.Checked) sbMsg.AppendLine("到期自动转存记账");
            return sbMsg.ToString();
        }
        #endregion

        #region 保存整存零取
        /// <summary>
        /// Saves the page as a transfer, an edit or a new account, tested in that order, so _isTran
        /// wins if both flags are set. The balance, per-withdrawal amount and interest are parsed
        /// from the computed boxes. acc is set before the business call, and the method returns
        /// true only when that call returns 1.
        /// </summary>
        private bool ZcLqSave(out AccInfo acc, out string msg)
        {
            AccDepositFixedInfo newAccDepositFixedInfoZcLq = GetAddAccBase();
            newAccDepositFixedInfoZcLq.AccMoney = decimal.Parse(ctxtZcLqMoney.NumText);
            newAccDepositFixedInfoZcLq.Balance = decimal.Parse(txtZcLqYe.Text);
            newAccDepositFixedInfoZcLq.MoneyMonth = decimal.Parse(this.txtZcLqEachMoney.Text.Trim());
            newAccDepositFixedInfoZcLq.BeginDate = dtpZcLqStart.Value;
            // The term is stored in months, so 3 years becomes 36.
            newAccDepositFixedInfoZcLq.Period = (int)(numZcLqPeroid.Value * 12);
            newAccDepositFixedInfoZcLq.Rate = decimal.Parse(ctxtZcLqRate.NumText);///非月利率
            // An empty string, not null, marks "no transfer account"; EditBindZcLq relies on this.
            newAccDepositFixedInfoZcLq.AccDepositId = null == cbxAccZcLqTran.SelectedAcc ? "" : cbxAccZcLqTran.SelectedAcc.Id;
            newAccDepositFixedInfoZcLq.AutoDeopsit = this.chkZcLqAutoDe.Checked;
            newAccDepositFixedInfoZcLq.Tax = decimal.Parse(ctxtZcLqTax.NumText);
            // Freq follows the combo text the same way SetZcLqLx does, defaulting to 1.
            newAccDepositFixedInfoZcLq.Freq = 1;
            if (cbxZcLqZqFreq.Text == "三个月")
                newAccDepositFixedInfoZcLq.Freq = 3;
            if (cbxZcLqZqFreq.Text == "六个月")
                newAccDepositFixedInfoZcLq.Freq = 6;
            newAccDepositFixedInfoZcLq.RateTotal = decimal.Parse(this.txtZcLqRate.Text.Trim());
            acc = newAccDepositFixedInfoZcLq;
            if (_isTran)
            {
                // The plans are built only after every field is set, because GetZcLqAutoPlan reads
                // Name, Id, BeginDate, Period, MoneyMonth, AutoDeopsit and AccDepositId from this
                // object.
                return new AccDepositFixedSys().Tran(newAccDepositFixedInfoZcLq, GetZcLqAutoPlan(newAccDepositFixedInfoZcLq), _tranAcc.Name, out msg) == 1;
            }
            else if (_isEdit)
            {
                return new AccDepositFixedSys().Edit(newAccDepositFixedInfoZcLq, GetZcLqAutoPlan(newAccDepositFixedInfoZcLq), _oldAcc.Name, out msg) == 1;
            }
            else
            {
                return new AccDepositFixedSys().AddZcLq(ref newAccDepositFixedInfoZcLq, cbxAccZcLqTranOpen.SelectedAcc, newAccDepositFixedInfoZcLq.Name
+ " 开户", out msg, GetZcLqAutoPlan(newAccDepositFixedInfoZcLq), emAccDepositFixedType.整存零取) == 1;
            }
        }

        /// <summary>
        /// Returns two plans. The first recurs: a transfer of MoneyMonth when AutoDeopsit is set,
        /// otherwise a withdrawal reminder. The second is a one-off maturity reminder.
        /// </summary>
        private List<PlanInfo> GetZcLqAutoPlan(AccDepositFixedInfo a)
        {
            PlanSys planSys = new PlanSys();
            List<PlanInfo> list = new List<PlanInfo>();
            DateTime date = a.BeginDate;
            // Maturity is the start date moved forward by the term in months: 12 months from the
            // 10th lands on the 10th a year later.
            DateTime end = date.AddMonths(a.Period);
            string[] strCodeZcLq = AccDepositFixedSys.GetZcLqFreqCode(a);
            if (a.AutoDeopsit)
            {
                // The account ids go in as AccDepositId, then Id, the reverse of the monthly
                // transfer in GetLcZqAutoPlan, so check the order when changing either one.
                list.Add(planSys.BuildTran(a.Name + " 自动转存记账计划",
                    a.AccDepositId, a.Id, strCodeZcLq[0], strCodeZcLq[1], a.MoneyMonth, emRecType.General, "\r\n账户自动创建的固定计划", true, true));
            }
            else
            {
                // Keeps the recurrence code's text before its first dot and puts the day three
                // days before the start day after it. A start on the 10th gives 7; a start on the
                // 2nd after a 31-day month gives 30.
                list.Add(planSys.BuildAwake(
                    a.Name + " 月取款提醒",
                    a.Id,
                    strCodeZcLq[0].Split('.')[0] + "." + a.BeginDate.AddDays(-3).Day.ToString(),//提前3天
                    strCodeZcLq[1],
                    a.Name + " 每" + this.cbxZcLqZqFreq.Text + a.BeginDate.Day.ToString() + "日取款" + "\r\n账户自动创建的固定计划", true));
            }
            // Dated three days before the end day computed above.
            list.Add(planSys.BuildAwake(
                a.Name + " 到期提醒", a.Id, "C1", end.AddDays(-3).ToString("yyyy-MM-dd"),
                a.Name + " " + end.ToString("yyyy-MM-dd") + "到期。\r\n账户自动创建的固定计划", true));//提前3天
            return list;
        }
        #endregion

        #endregion

        #region 零存整取

        #region 窗口初始化
        /// <summary>
        /// Sets placeholders on both account combos and starts the tax field at the form's default
        /// _tax.
        /// </summary>
        private void InitLcZqUI()
        {
            cbxAccLcZqTranOpen.SetNullAsText("<无>");
            cbxAccLcZqTran.SetNullAsText("<无>");
            ctxtLcZqTax.NumText = _tax.ToString();
        }

        /// <summary>
        /// Locks the deposited count, the opening source and the monthly amount on edit.
        /// </summary>
        private void EditBindLcZq()
        {
            numLcZqYjSum.Enabled = cbxAccLcZqTranOpen.Enabled = ctxtLcZqMonthMoney.Enabled = false;
            numLcZqPeroid.Value = (decimal)(_oldAcc.Period / 12);
            dtpLcZqStart.Value = _oldAcc.BeginDate;
            ctxtLcZqMonthMoney.NumText = _oldAcc.MoneyMonth.ToString("N2");
            txtLcZqMoney.Text = _oldAcc.Balance.ToString("N2");
            ctxtLcZqRate.NumText = _oldAcc.Rate.ToString();
            ctxtLcZqTax.NumText = _oldAcc.Tax.ToString();
            // The maturity total is rebuilt as Balance + RateTotal, the inverse of how LcZqSave
            // stores RateTotal.
            txtLcZqBx.Text = (_oldAcc.Balance + _oldAcc.RateTotal).ToString("N2");
            cbxAccLcZqTran.SelectedAcc = _oldAcc.AccDepositId == "" ? null : AccSys.AccBriefCache[_oldAcc.AccDepositId];
            chkLcZqAutoDe.Checked = _oldAcc.AutoDeopsit;
        }

        /// <summary>
        /// New accounts get the default rate and totals on arrival; edits keep the bound values.
        /// </summary>
        private void wzpLcZq_ShowFromNext(object sender, EventArgs e)
        {
            ctxtLcZqMonthMoney.Focus();
            if (!_isEdit)
            {
                LcZq_Rate_ValueChanged(this, e);
            }
        }
        /// <summary>
        /// Replaces the rate box with GetRate's rate for the term in years, then recomputes both
        /// totals.
        /// </summary>
        private void LcZq_Rate_ValueChanged(object sender, EventArgs e)
        {
            decimal rate = GetRate((int)numLcZqPeroid.Value, "年");
            ctxtLcZqRate.NumText = rate.ToString();
            GetLcZqBx();
        }
        private void LcZq_ValueChanged(object sender, EventArgs e)
        {
            GetLcZqBx();
        }

        /// <summary>
        /// Computes the maturity total and the amount paid in so far.
        /// </summary>
        private void GetLcZqBx()
        {
            decimal moneyMonth, rate;
            if (!(decimal.TryParse(ctxtLcZqMonthMoney.NumText, out moneyMonth) && decimal.TryParse(ctxtLcZqRate.NumText, out rate)))
            {
                // Clears both computed boxes when the monthly amount or the rate doesn't parse.
                txtLcZqMoney.Text = txtLcZqBx.Text = "";
                return;
            }
            int period = (int)numLcZqPeroid.Value;
            decimal result = AccDepositFixedSys.ComputeInterestLcZq(moneyMonth, rate, period);
            decimal tax = ctxtLcZqTax.Value;
            result = result - (result * tax / 100);
            // Every monthly payment plus after-tax interest: 500 a month for 1 year, with 60 of
            // interest taxed at 20, gives 6,000 + 48 = 6,048.
            txtLcZqBx.Text = (moneyMonth * period * 12 + result).ToString();
            // The monthly amount times the count already deposited: 4 deposits of 500 give 2,000,
            // which LcZqSave stores as Balance.
            txtLcZqMoney.Text = (moneyMonth * numLcZqYjSum.Value).ToString();
        }
        #endregion

        #region 转存账户
        private void cbxAccLcZqTranOpen_SelectedChange(object sender, EventArgs e)
        {
            if (null == cbxAccLcZqTranOpen.SelectedAcc)
                cbxAccLcZqTranOpen.SetNullAsText("<无>");
        }

        /// <summary>
        /// Clearing the transfer account also unticks and disables automatic transfer, since the
        /// monthly transfer plan needs AccDepositId.
        /// </summary>
        private void cbxAccLcZqTran_SelectedChange(object sender, EventArgs e)
        {
            if (null == this.cbxAccLcZqTran.SelectedAcc)
            {
                this.cbxAccLcZqTran.SetNullAsText("<无>");
                chkLcZqAutoDe.Checked = false;
            }
            chkLcZqAutoDe.Enabled = null != cbxAccLcZqTran.SelectedAcc;
        }

        #endregion

        #region 下一页确认
        /// <summary>
        /// Keeps the wizard on this page until the monthly amount, rate and tax are valid numbers;
        /// LcZqSave parses all three.
        /// </summary>
        private void wzpLcZq_CloseFromNext(object sender, PageEventArgs e)
        {
            if (!this.ctxtLcZqMonthMoney.ValidNumText() || !ctxtLcZqRate.ValidNumText() || !ctxtLcZqTax.ValidNumText())
            {
                e.Page = wzpLcZq;
                return;
            }
            e.Page = wzpConfirm;
        }
        #endregion

        #region 确认信息
        private string GetLcZqConfirmMsg()
        {
            StringBuilder sbMsg = new StringBuilder();
            sbMsg.AppendLine(GetAccBaseMsg()).AppendLine();
            sbMsg.Append("月存金额：" + this.ctxtLcZqMonthMoney.NumText + " 元");
            sbMsg.AppendLine("    存款日期：" + this.dtpLcZqStart.Text);
            sbMsg.Append("存期：" + numLcZqPeroid.Value.ToString() + "年");
            sbMsg.AppendLine("    年利率：" + this.ctxtLcZqRate.NumText + "%");
            // The deposited count is followed on the same line by its amount from txtLcZqMoney.
            sbMsg.Append("已存：" + numLcZqYjSum.Value.ToString() + "期");
            sbMsg.AppendLine("    " + txtLcZqMoney.Text + "元");
            sbMsg.AppendLine("到期本息：" + this.txtLcZqBx.Text + " 元");
            sbMsg.AppendLine("扣利息税：" + this.ctxtLcZqTax.NumText + "%");
            if (!this._isEdit)
            {
                sbMsg.AppendLine("开户资金来源：" + cbxAccLcZqTranOpen.Text);
            }
            if (null != cbxAccLcZqTran.SelectedAcc)
            {
                sbMsg.AppendLine("以后转存资金来源：" + this.cbxAccLcZqTran.Text);
            }
            if (chkLcZqAutoDe.Checked) sbMsg.AppendLine("到期自动转存记账");
            return sbMsg.ToString();
        }
        #endregion

        #region 保存零存整取
        /// <summary>
        /// Edits when _isEdit is set and otherwise adds; this page has no transfer path. Freq is
        /// fixed at 1 because deposits are monthly.
        /// </summary>
        private bool LcZqSave(out AccInfo acc, out string msg)
        {
            AccDepositFixedInfo newAccDepositFixedInfoLcZq = GetAddAccBase();
            decimal money = decimal.Parse(txtLcZqMoney.Text);
            newAccDepositFixedInfoLcZq.Balance = money;
            newAccDepositFixedInfoLcZq.MoneyMonth = decimal.Parse(ctxtLcZqMonthMoney.NumText.Trim());
            newAccDepositFixedInfoLcZq.BeginDate = dtpLcZqStart.Value;
            newAccDepositFixedInfoLcZq.Period = (int)(numLcZqPeroid.Value * 12);
            newAccDepositFixedInfoLcZq.Rate = decimal.Parse(ctxtLcZqRate.NumText);
            newAccDepositFixedInfoLcZq.AccDepositId = null == cbxAccLcZqTran.SelectedAcc ? "" : cbxAccLcZqTran.SelectedAcc.Id;
            newAccDepositFixedInfoLcZq.AutoDeopsit = this.chkLcZqAutoDe.Checked;
            newAccDepositFixedInfoLcZq.Freq = 1;
            newAccDepositFixedInfoLcZq.Tax = decimal.Parse(ctxtLcZqTax.NumText);
            decimal bx;
            // GetLcZqBx clears this box on bad input, in which case 0 is used.
            if (!decimal.TryParse(txtLcZqBx.Text.Trim(), out bx))
                bx = 0;
            // The total minus the amount paid so far, e.g. 6,048 − 2,000 = 4,048, so EditBindLcZq
            // can add Balance back to recover the total.
            newAccDepositFixedInfoLcZq.RateTotal = bx - money;
            acc = newAccDepositFixedInfoLcZq;
            if (_isEdit)
            {
                return new AccDepositFixedSys().Edit(newAccDepositFixedInfoLcZq, GetLcZqAutoPlan(newAccDepositFixedInfoLcZq), _oldAcc.Name, out msg) == 1;
            }
            else
            {
                return new AccDepositFixedSys().AddLcZq(ref newAccDepositFixedInfoLcZq, cbxAccLcZqTranOpen.SelectedAcc, newAccDepositFixedInfoLcZq.Name
                    + " 开户", out msg, GetLcZqAutoPlan(newAccDepositFixedInfoLcZq), emAccDepositFixedType.零存整取) == 1;
            }
        }

        /// <summary>
        /// Like GetZcLqAutoPlan, returns a monthly transfer or deposit reminder, then a maturity
        /// reminder three days before the end.
        /// </summary>
        private List<PlanInfo> GetLcZqAutoPlan(AccDepositFixedInfo a)
        {
            PlanSys planSys = new PlanSys();
            List<PlanInfo> list = new List<PlanInfo>();
            DateTime date = a.BeginDate;
            DateTime end = date.AddMonths(a.Period);
            string[] strCodeLcZq = AccDepositFixedSys.GetLczqFreqCode(a);
            if (a.AutoDeopsit)
            {
                // Id goes before AccDepositId here, the opposite of the withdrawal transfer in
                // GetZcLqAutoPlan.
                list.Add(planSys.BuildTran(a.Name + " 自动转存月记账计划",
                    a.Id, a.AccDepositId, strCodeLcZq[0], strCodeLcZq[1], a.MoneyMonth, emRecType.General, "\r\n账户自动创建的固定计划", true, true));
            }
            else
            {
                // Uses a fixed monthly prefix instead of the frequency code's first part, with the
                // day three days before the start day, e.g. 7 for a start on the 10th.
                list.Add(planSys.BuildAwake(
                    a.Name + " 月存款提醒",
                    a.Id,
                    "M1." + a.BeginDate.AddDays(-3).Day.ToString(),
                    strCodeLcZq[1],//提前3天
                    a.Name + " 每月" + a.BeginDate.Day.ToString() + "日存款" + "\r\n账户自动创建的固定计划", true));
            }
            list.Add(planSys.BuildAwake(
                a.Name + " 到期提醒", a.Id, "C1", end.AddDays(-3).ToString("yyyy-MM-dd"),
                a.Name + " " + end.ToString("yyyy-MM-dd") + "到期。\r\n账户自动创建的固定计划", true));//提前3天
            return list;
        }
        #endregion
        #endregion

        #region 整存整取

        #region 窗口初始化
        /// <summary>
        /// Defaults the term unit to years, sets the account placeholder and starts tax at _tax.
        /// </summary>
        private void InitZcZqUI()
        {
            this.cbxZcZqPeroidType.Text = "年";
            this.cbxZcZqAccTran.SetNullAsText("<无>");
            ctxtZcZqTax.NumText = _tax.ToString();
        }

        /// <summary>
        /// Locks the account and the amount on edit.
        /// </summary>
        private void EditBindZcZq()
        {
            cbxZcZqAccTran.Enabled = ctxtZcZqMoney.Enabled = false;
            ctxtZcZqTax.NumText = _oldAcc.Tax.ToString();
            ctxtZcZqMoney.NumText = _oldAcc.Balance.ToString("N2");
            dtpZcZqBegintDate.Value = _oldAcc.BeginDate;
            // Whole years show in years and anything else in months: 24 stored months shows as 2
            // years, 18 as 18 months. Both map back to the same month count on save.
            if ((_oldAcc.Period % 12) == 0)
            {
                this.cbxZcZqPeroidType.Text = "年";
                numZcZqPeroid.Value = (decimal)(_oldAcc.Period / 12);
            }
            else
            {
                this.cbxZcZqPeroidType.Text = "月";
                numZcZqPeroid.Value = (decimal)(_oldAcc.Period);
            }
            this.chkZcZqAutoDe.Checked = _oldAcc.AutoDeopsit;
            ctxtZcZqRate.NumText = _oldAcc.Rate.ToString();
            // Balance + RateTotal gives back the total that the save methods split apart.
            txtZcZqSumBx.Text = (_oldAcc.Balance + _oldAcc.RateTotal).ToString("N2");
        }
        #endregion

        #region 转存账户

        /// <summary>
        /// The null selection is what ZcZqAdd passes as the opening source.
        /// </summary>
        private void cbxZcZqAccTran_SelectedChange(object sender, EventArgs e)
        {
            if (null == this.cbxZcZqAccTran.SelectedAcc)
                this.cbxZcZqAccTran.SetNullAsText("<无>");
        }
        #endregion

        #region 估算利润
        /// <summary>
        /// The unit text goes to GetRate along with the number, whereas the other two pages always
        /// pass years.
        /// </summary>
        private void ZcZqRate_Changed(object sender, EventArgs e)
        {
            decimal rate = GetRate((int)numZcZqPeroid.Value, cbxZcZqPeroidType.Text);
            ctxtZcZqRate.NumText = rate.ToString();
            GetZcZqBx();
        }
        /// <summary>
        /// New accounts get the default rate and total on arrival; edits keep the stored ones.
        /// </summary>
        private void wzpZcZq_ShowFromNext(object sender, EventArgs e)
        {
            ctxtZcZqMoney.Focus();
            if (!_isEdit)
            {
                ZcZqRate_Changed(this, e);
            }
        }

        private void ctxtZcZqMoney_ValueChanged(object sender, EventArgs e)
        {
            GetZcZqBx();
        }
        /// <summary>
        /// The maturity total is the principal plus after-tax interest, or a blank box when the
        /// principal or rate doesn't parse.
        /// </summary>
        private void GetZcZqBx()
        {
            decimal money, rate;
            if (!(decimal.TryParse(ctxtZcZqMoney.NumText, out money) && decimal.TryParse(ctxtZcZqRate.NumText, out rate)))
            {
                this.txtZcZqSumBx.Text = "";
                return;
            }
            // The last argument tells ComputeInterest whether the term number is in years (true)
            // or months.
            decimal result = AccDepositFixedSys.ComputeInterest(money, rate, (int)numZcZqPeroid.Value, cbxZcZqPeroidType.Text == "年");
            decimal tax = ctxtZcZqTax.Value;
            result = result - (result * tax / 100);
            // 10,000 earning 375 taxed at 20 keeps 375 − 75 = 300, for a total of 10,300.
            txtZcZqSumBx.Text = (money + result).ToString();
        }
        #endregion

        #region 信息确认
        private string GetZcZqConfirmMsg()
        {
            StringBuilder sbMsg = new StringBuilder();
            sbMsg.AppendLine(GetAccBaseMsg()).AppendLine();
            sbMsg.Append("存款金额：" + this.ctxtZcZqMoney.NumText + " 元");
            sbMsg.AppendLine("    存款日期：" + this.dtpZcZqBegintDate.Text);
            sbMsg.Append("存期：" + this.numZcZqPeroid.Value.ToString() + cbxZcZqPeroidType.Text);
            sbMsg.AppendLine("    年利率：" + this.ctxtZcZqRate.NumText + "%");
            sbMsg.AppendLine("到期本息：" + this.txtZcZqSumBx.Text + " 元");
            sbMsg.AppendLine("扣利息税：" + this.ctxtZcZqTax.NumText + "%");
            if (!this._isEdit)
            {
                // The account combo is shown as the opening source, which is how ZcZqAdd uses it.
                sbMsg.AppendLine("开户资金来源：" + cbxZcZqAccTran.Text);
            }
            if (chkZcZqAutoDe.Checked) sbMsg.AppendLine("到期自动续存");
            return sbMsg.ToString();
        }

        /// <summary>
        /// Keeps the wizard here until the amount, rate and tax are valid numbers, since both save
        /// paths parse them.
        /// </summary>
        private void wzpZcZq_CloseFromNext(object sender, PageEventArgs e)
        {
            if (!this.ctxtZcZqMoney.ValidNumText() || !ctxtZcZqRate.ValidNumText() || !ctxtZcZqTax.ValidNumText())
            {
                e.Page = wzpZcZq;
                return;
            }
            e.Page = wzpConfirm;
        }
        #endregion

        #region 保存
        /// <summary>
        /// Transfers and edits both go through ZcZqEdit; only a plain new account goes through
        /// ZcZqAdd.
        /// </summary>
        private bool ZcZqSave(out AccInfo acc, out string msg)
        {
            if (!_isTran && !_isEdit)
            {
                return ZcZqAdd(out acc, out msg);
            }
            else
            {
                return ZcZqEdit(out acc, out msg);
            }
        }

        /// <summary>
        /// Builds the account from the page, then transfers it when _isTran is set and edits it
        /// otherwise, returning true when the business call returns 1.
        /// </summary>
        private bool ZcZqEdit(out AccInfo acc, out string msg)
        {
            AccDepositFixedInfo a = GetAddAccBase();
            decimal money = decimal.Parse(ctxtZcZqMoney.NumText);
            a.BeginDate = dtpZcZqBegintDate.Value;
            a.Period = (int)(cbxZcZqPeroidType.Text == "年" ? numZcZqPeroid.Value * 12 : numZcZqPeroid.Value);
            a.Rate = decimal.Parse(ctxtZcZqRate.NumText);
            a.AutoDeopsit = chkZcZqAutoDe.Checked;
            a.Tax = decimal.Parse(ctxtZcZqTax.NumText.Trim());
            decimal rateTotal;
            if (!decimal.TryParse(txtZcZqSumBx.Text.Trim(), out rateTotal))
                rateTotal = 0;
            // The total minus the principal is the after-tax interest: 10,300 − 10,000 = 300.
            a.RateTotal = rateTotal - money;
            acc = a;
            if (_isTran)
            {
                return new AccDepositFixedSys().Tran(a, GetZcZqPlan(a), _tranAcc.Name, out msg) == 1;
            }
            else
            {
                return new AccDepositFixedSys().Edit(a, GetZcZqPlan(a), _oldAcc.Name, out msg) == 1;
            }
        }

        private bool ZcZqAdd(out AccInfo acc, out string msg)
        {
            AccDepositFixedInfo a = GetAddAccBase();
            decimal money = decimal.Parse(ctxtZcZqMoney.NumText);
            a.Balance = money;
            a.BeginDate = dtpZcZqBegintDate.Value;
            a.Period = (int)(cbxZcZqPeroidType.Text == "年" ? numZcZqPeroid.Value * 12 : numZcZqPeroid.Value);
            a.Rate = decimal.Parse(ctxtZcZqRate.NumText);
            a.AutoDeopsit = chkZcZqAutoDe.Checked;
            a.Tax = decimal.Parse(ctxtZcZqTax.NumText.Trim());
            decimal rateTotal;
            if (!decimal.TryParse(txtZcZqSumBx.Text.Trim(), out rateTotal))
                rateTotal = 0;
            a.RateTotal = rateTotal - money;
            acc = a;
            // The account combo's selection is passed as the opening source, with the name plus a
            // fixed suffix for the opening record.
            return new AccDepositFixedSys().AddZcZq(ref a, cbxZcZqAccTran.SelectedAcc, a.Name + " 开户", GetZcZqPlan(a), out msg) == 1;
        }
        /// <summary>
        /// Without auto-renewal this returns one plan, a maturity reminder three days early; with
        /// auto-renewal it returns the renewal plan and a reminder.
        /// </summary>
        private List<PlanInfo> GetZcZqPlan(AccDepositFixedInfo a)
        {
            List<PlanInfo> list = new List<PlanInfo>();
            PlanSys planSys = new PlanSys();
            DateTime end = a.BeginDate.AddMonths(a.Period);
            if (a.AutoDeopsit)
            {
                // The renewal plan takes the whole account object, not individual fields.
                list.Add(planSys.BuildDepositFixedZcZqRe(a.Name + " 自动续存计划", a, "\r\n账户自动创建的固定计划"));
                // This reminder falls on the maturity day itself, and its code carries the term in
                // months, e.g. "M12f" for a 12-month term.
                list.Add(planSys.BuildAwake(a.Name + " 到期已自动续存提醒",
                    a.Id, "M" + a.Period.ToString() + "f",
                    a.BeginDate.AddMonths(a.Period).ToString("yyyy-MM-dd") + "|N|",
                    a.Name + " " + end.ToString("yyyy-MM-dd") + "到期。\r\n账户自动创建的固定计划", true));
            }
            else
            {
                list.Add(planSys.BuildAwake(a.Name + " 到期提醒", a.Id, "C1", end.AddDays(-3).ToString("yyyy-MM-dd"),
                    a.Name + " " + end.ToString("yyyy-MM-dd") + "到期。\r\n账户自动创建的固定计划", true));//提前3天
            }
            return list;
        }
        #endregion

        #endregion
    }
}
