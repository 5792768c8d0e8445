/*
 * Lets the user enter several income and expense records in one grid and save them together, while
 * three side panels show statistics for the chosen account, category and person, and a strip
 * compares the category's financial-month total with its budget. An edit in the first five columns
 * refreshes the matching panel and the totals, and marks the row unsaved again. Saving passes
 * every row whose hidden flag is empty to Add, which writes the record, marks the row with a tick
 * and flag "1", and raises FrmAdmin.TallyCount. SetDate fills _financeDate and
 * _financeYearMonthStr, which SetBudgetMsg and the budget link read, so it runs at load and on
 * every date change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyInOutMore : FrmTallyBase
    {
        public FrmTallyInOutMore()
        {
            // After the columns are built, the account column is limited to the income and expense
            // account range before any row can be edited.
            InitializeComponent();

            ((Selvetix.Tally.WinUI.Acc.DataGridViewAccColumn)dvUser.Columns[0]).AccTypeRange = Selvetix.Tally.Business.AccSys.InOutAccTypeRange; 
            // At this point the grid holds only its new row, which gets the tm image rather than
            // the delete image, so the entry row offers no delete.
            dvUser.Rows[0].Cells["colImg"].Value = Selvetix.Tally.WinUI.Properties.Resources.tm;
        }

        private void FrmTallyOut_Load(object sender, EventArgs e)
        {
            lblMoneyName.Text = Selvetix.Tally.Business.MoneySys.MoneyDef.Name;
            // Fills the financial-month fields for today so the budget strip has them before any
            // category is picked.
            SetDate(DateTime.Now);
            Selvetix.Tally.WinUI.Comm.WinUIComm.SetIme();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Reset here and raised once for each row Add saves, so the result message counts only
            // this save.
            FrmAdmin.TallyCount = 0;
            panBudget.Visible = false;
            SetMsg(lblTitle, "", false);
            // The grid always keeps its new row, so fewer than two rows means nothing was entered.
            if (dvUser.Rows.Count < 2)
            {
                SetMsg(lblTitle, "请添加收支项目！", true);
                return;
            }
            
            proBar.Visible = true;
            proBar.Value = 0;
            // Value rises by one for each row, the new row included, so it reaches Maximum exactly
            // when the loop ends.
            proBar.Maximum = dvUser.Rows.Count;

            SetMsg(lblTitle, "正在保存...", false);
            // Lets the label and bar repaint before the loop holds the UI thread.
            Application.DoEvents();
            foreach (DataGridViewRow row in dvUser.Rows)
            {
                proBar.Value += 1;
                // Column 8 is the hidden flag, set to "1" on a successful save and cleared on
                // edit, so pressing save again skips rows already saved.
                if (row.Cells[8].Value == null)
                {
                    this.Add(row);
                }
            }
            SetMsg(lblTitle, "添加成功 " + FrmAdmin.TallyCount.ToString() + " 笔", false);
            proBar.Visible = false;
            Application.DoEvents();

            // Re-applying today's date refreshes the budget strip and all three panels so they
            // include the records just saved.
            DateChanged(System.DateTime.Now);
            ReSet();
        }

        private void Add(DataGridViewRow row)
        {
            // A row without an account or a category is skipped and keeps a null flag, so the next
            // save tries it again.
            Selvetix.Tally.DataInfo.AccBrief acc = (Selvetix.Tally.DataInfo.AccBrief)row.Cells[0].Value;
            if (acc == null)
            {
                return;
            }

            Selvetix.Tally.DataInfo.CateInfo cate = (Selvetix.Tally.DataInfo.CateInfo)row.Cells[1].Value;
            if (cate == null)
            {
                return;
            }

            bool isOut = cate.CateType == Selvetix.Tally.DataInfo.emCateType.Out;
            Selvetix.Tally.DataInfo.RecInfo info = new Selvetix.Tally.DataInfo.RecInfo();
            info.AccId = acc.Id;
            info.CateId = cate.Id;
            info.OccuDate = (DateTime)row.Cells[2].Value;
            info.Remark = row.Cells[5].EditedFormattedValue.ToString();

            // An empty person name gives an empty id; any other name is mapped back to its finance
            // id.
            info.OccuPerName = row.Cells[3].Value.ToString();
            info.OccuPerId = info.OccuPerName == "" ? "" : Selvetix.Tally.Business.PerOrgSys.GetFinanceId(info.OccuPerName);
            // An untouched type cell has a null value and displays the column's null value 常规, so
            // the formatted value is read. Only 偶然 is saved as a chance record.
            info.RecType = row.Cells[6].EditedFormattedValue.ToString() == "偶然" ? Selvetix.Tally.DataInfo.emRecType.Chance : Selvetix.Tally.DataInfo.emRecType.General; 

            // The category type decides whether the amount goes into Out or In.
            decimal money = decimal.Parse(row.Cells[4].Value.ToString());
            if (isOut)
            {
                info.Out = money;
            }
            else
            {
                info.In = money;
            }
            string tmp;
            // On failure the message from TallySys is shown as the account cell's error and the
            // row stays unsaved; a later success clears the error.
            bool re = isOut ? Selvetix.Tally.Business.TallySys.Out(info, out tmp) : Selvetix.Tally.Business.TallySys.In(info, out tmp);
            if (!re)
            {
                row.Cells[0].ErrorText = tmp;
                return;
            }
            row.Cells[0].ErrorText = string.Empty;

            Selvetix.Tally.Business.LogSys.Add("添加" + (isOut ? "支出" : "收入") + "：" + cate.Name + "，从 " + acc.Name + "。金额：" + money.ToString(), Selvetix.Tally.WinUI.Comm.WinUIConfig.UserName);
            // The tick image and flag "1" mark the row saved; editing any of columns 0 to 4 undoes
            // both.
            row.Cells[7].Value = Selvetix.Tally.WinUI.Properties.Resources.dui;
            row.Cells[8].Value = "1";
            FrmAdmin.TallyCount += 1;
        }

        private void dvUser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Edits to the remark, type, image and flag columns return here, so they neither
            // change the totals nor reset a saved row.
            if (e.RowIndex < 0 || dvUser.Rows.Count < 2 || e.ColumnIndex > 4)
            {
                return;
            }
            DataGridViewRow row = dvUser.Rows[e.RowIndex];
            switch (e.ColumnIndex)
            {
                case 0:
                    AccChange((Selvetix.Tally.DataInfo.AccBrief)row.Cells[0].Value, e.RowIndex);
                    break;
                case 1:
                    CateChange((Selvetix.Tally.DataInfo.CateInfo)row.Cells[1].Value);
                    break;
                case 2:
                    this.DateChanged((DateTime)row.Cells[2].Value);
                    break;
                case 3:
                    FinanceChange(row.Cells[3].Value.ToString().Trim());
                    break;
            }
            SetInOutCount();
            // Clears the saved mark so the changed row is written again on the next save.
            row.Cells[8].Value = null;
            row.Cells[7].Value = Selvetix.Tally.WinUI.Properties.Resources.delete;
        }

        private void AccChange(Selvetix.Tally.DataInfo.AccBrief a, int rowIdx)
        {
            // Writing the owner's finance name into column 3 raises this handler again for that
            // column, so the person panel follows the account.
            dvUser.Rows[rowIdx].Cells[3].Value = a == null ? "" : Selvetix.Tally.Business.PerOrgSys.GetFinanceName(a.OwnerPerId);
            this.SetCreditCardLimitTips(a, lblTitle);
            ucAccFlowStatFrame.Acc = a;
            ucAccFlowStatFrame.BindData();
        }

        private void CateChange(Selvetix.Tally.DataInfo.CateInfo c)
        {
            // Kept so the strip can be redrawn when the date changes and so the budget link knows
            // which category to open.
            _nowCate = c;
            this.SetBudgetMsg();
            ucCate.Cate = c;
            ucCate.BindData();
        }
        private Selvetix.Tally.DataInfo.CateInfo _nowCate;
        private string _financeYearMonthStr;
        private DateTime[] _financeDate;

        private void SetBudgetMsg()
        {
            Selvetix.Tally.DataInfo.CateInfo c = _nowCate;
            // The strip is hidden when no category is chosen, so the budget link is only clickable
            // while _nowCate is set.
            panBudget.Visible = c != null;
            if (c == null)
            {
                return;
            }
            bool isOut = c.CateType == Selvetix.Tally.DataInfo.emCateType.Out;
            lblBudgetName.Text = _financeYearMonthStr + " " + c.Name;
            decimal money = Selvetix.Tally.Business.StatSys.CateOneInOutStatDefMn(c.Id, this._financeDate, !isOut);

            // For a value like "2011-01财月" the split gives "2011" and "01财月"; the first two
            // characters "01" parse to 1, passed as the month "1".
            string[] strDate = this._financeYearMonthStr.Split('-');
            string sBudget = Selvetix.Tally.Business.BudgetSys.GetBudgetByCate(
                c.Id, strDate[0], int.Parse(strDate[1].Substring(0, 2)).ToString());
            lblBudgetInOut.Text = (isOut ? "支出" : "收入" ) + "：" + money.ToString("F2");
            if (sBudget == string.Empty)
            {
                lblBudget.Text = "预算：无";
                lnkBudgetDiff.Text = "制定预算";
                lnkBudgetDiff.LinkColor = Color.DarkCyan;
            }
            else
            {
                decimal budget = decimal.Parse(sBudget);
                lblBudget.Text = "预算：" + budget.ToString("F2");
                // Equal counts as over budget. With budget 500 and total 620 the link reads
                // 已超预算：120.00 in red; with total 300 it reads 预算差额：200.00 in dark cyan.
                lnkBudgetDiff.Text = (budget <= money ? "已超预算：" : "预算差额：") + Math.Abs(budget - money).ToString("F2");
                lnkBudgetDiff.LinkColor = budget <= money? Color.Red : Color.DarkCyan;
            }
        }

        private void lnkBudgetDiff_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens budget management for the current category and financial year inside the main
            // window's panel, closes the form embedded there before, and records the new one as
            // InnerForm.
            Plan.FrmBudgetAdmin form = new Plan.FrmBudgetAdmin(_nowCate.Id, _financeYearMonthStr.Split('-')[0], _nowCate.CateType);
            form.Size = Comm.WinUIConfig.MainForm.panMain.Size;

            form.TopLevel = false;
            form.Parent = Comm.WinUIConfig.MainForm.panMain;
            form.Dock = DockStyle.Fill;
            form.Show();
            if (Comm.WinUIConfig.InnerForm != null)
            {
                Comm.WinUIConfig.InnerForm.Close();
            }
            Comm.WinUIConfig.InnerForm = form;     
        }

        private void FinanceChange(string name)
        {
            // An empty name gives an empty id, and the panel is then titled 非特定人.
            string perId = name == "" ? "" : Selvetix.Tally.Business.PerOrgSys.GetFinanceId(name);
            this.ucPerInOut.PerId = perId;
            this.ucPerInOut.PerName = perId == "" ? "非特定人" : name;
            this.ucPerInOut.BindData();
        }

        private void SetDate(System.DateTime d)
        {
            // Start and end of the financial month that contains d, used by the budget total.
            this._financeDate = Selvetix.Comm.SysComm.DateTimeExt.GetStart_End(Selvetix.Comm.SysComm.emDateRange.ThisFnMonth, d);
            this._financeYearMonthStr = Selvetix.Comm.SysComm.DateTimeExt.GetFinanceYearMonthStr(d) + "财月";
        }
        private void DateChanged(System.DateTime d)
        {
            SetDate(d);
            this.SetBudgetMsg();
            FormTally.OccuDateChange(d);
            this.ucAccFlowStatFrame.DateChange(d);
            this.ucCate.DateChange(d);
            this.ucPerInOut.DateChange(d);
        }

        private void dvUser_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            dvUser.Rows[e.RowIndex].Cells["colImg"].Value = Selvetix.Tally.WinUI.Properties.Resources.tm;
            // The row above the added one is the row the user just began filling, so it now gets
            // the delete image.
            dvUser.Rows[e.RowIndex - 1].Cells["colImg"].Value = Selvetix.Tally.WinUI.Properties.Resources.delete;
        }

        private void dvUser_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Mono leaves the row that was the new row with empty cells where .NET fills in their
            // new-row values; they are filled before the first edit, last columns first so the
            // totals never meet an empty amount.
            DataGridViewRow row = dvUser.Rows[e.RowIndex];
            if (row.IsNewRow) return;
            for (int i = row.Cells.Count - 1; i >= 0; i--) if (row.Cells[i].Value == null && row.Cells[i].DefaultNewRowValue != null) row.Cells[i].Value = row.Cells[i].DefaultNewRowValue;
        }

        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the image column deletes, and never the last row, which is the new row showing
            // the tm image.
            if (e.ColumnIndex != 7 || e.RowIndex == dvUser.Rows.Count - 1 || e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dvUser.Rows[e.RowIndex];
            dvUser.Rows.Remove(row);
            this.SetInOutCount();
        }

        private void SetInOutCount()
        {
            decimal iIn = 0;
            decimal iOut = 0;
            foreach (DataGridViewRow row in dvUser.Rows)
            {
                // Amounts are converted into the default currency by each row's account currency
                // name before summing, matching the currency name shown in lblMoneyName; rows with
                // a zero amount or without an account or category add nothing.
                decimal money = decimal.Parse(row.Cells[4].Value.ToString());
                Selvetix.Tally.DataInfo.AccBrief acc = (Selvetix.Tally.DataInfo.AccBrief)row.Cells[0].Value;
                Selvetix.Tally.DataInfo.CateInfo cate = (Selvetix.Tally.DataInfo.CateInfo)row.Cells[1].Value;
                if (money == 0 || acc == null || cate == null)
                {
                    continue;
                }
                money = Selvetix.Tally.Business.MoneySys.GetDefConvert(acc.MoneyName, money);
                if (cate.CateType == Selvetix.Tally.DataInfo.emCateType.Out)
                {
                    iOut += money;
                }
                else
                {
                    iIn += money;
                }
            }
            lblOut.Text = "支出:" + iOut.ToString("N2");
            lblIn.Text = "收入:" + iIn.ToString("N2");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.OpenHelp("");
        }
    }
}
