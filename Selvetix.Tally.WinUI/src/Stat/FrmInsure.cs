/*
 * Lists the insurance accounts in use for the finance entity picked in cmsFinance, reusing the
 * claims and debts grid with renamed columns and two added ones. AddRows walks the list once for
 * top-level accounts, and each directory is followed by its children, indented deeper. Every
 * non-directory account adds its paid premium and cash value, converted to the default currency,
 * to a pair of totals written in a final summary row. The off-balance checkbox filters top-level
 * accounts and rebinds the whole grid on each toggle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 保险一览表：使用中的保险账户（社保目录下列其各险种），已缴保费与现金价值合计折算为默认币种。
    /// </summary>
    public sealed class FrmInsure : FrmClaimsDebt
    {
        private readonly CheckBox chkAccOut = new CheckBox { AutoSize = true, Location = new Point(26, 6), Name = "chkAccOut", TabIndex = 9, Text = "表外", UseVisualStyleBackColor = true };

        public FrmInsure()
        {
            Name = Text = "FrmInsure";
            TableName = "保险一览表";
            toolTip1.SetToolTip(chkAccOut, "选中则包含表外账户");
            chkAccOut.CheckedChanged += delegate { BindData(); };
            tsMenu.Parent.Controls.Add(chkAccOut);
            // 债权债务表的列改作保险的列，另加到期日期、现金价值两列
            DataGridViewColumnCollection c = dvUser.Columns;
            c[0].HeaderText = "保险";
            c[2].Name = "colIsePer"; c[2].HeaderText = "被保险人";
            c[3].Name = "colType"; c[3].HeaderText = "险种";
            c[4].Name = "colStart"; c[4].HeaderText = "起保日期";
            c[6].Name = "colAmount"; c[6].HeaderText = "保额";
            c[7].Name = "colPaid"; c[7].HeaderText = "已缴保费";
            // The renames above use the original indices, so they must run before these inserts.
            // Inserting at 5 shifts the later columns right, which makes c[8] in the next line the
            // paid-premium column; the cash-value column borrows its style, while the end date
            // borrows the start date's style.
            c.Insert(5, new DataGridViewTextBoxColumn { Name = "colEnd", HeaderText = "到期日期", Width = 80, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, DefaultCellStyle = c[4].DefaultCellStyle });
            c.Insert(9, new DataGridViewTextBoxColumn { Name = "colValue", HeaderText = "现金价值", Width = 90, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, DefaultCellStyle = c[8].DefaultCellStyle });
        }

        protected override void AddRows()
        {
            IList<AccInsureInfo> ls = AccInsureSys.GetList(cmsFinance.SelectId, "using");
            WinUIComm.InitProbar(ls.Count);
            // [0] 已缴保费 [1] 现金价值，折算为默认币种
            decimal[] total = new decimal[2];
            foreach (AccInsureInfo acc in ls)
            {
                // 子账户随其目录列出
                if (acc.ParentId != "") continue;
                if (!chkAccOut.Checked && acc.StatBit == emAccStat.StatOut) continue;
                AddAcc(acc, "  ", total);
                if (!acc.IsDir) continue;
                // Each directory scans the whole list again, so its children come out in list
                // order.
                foreach (AccInsureInfo child in ls)
                {
                    if (child.ParentId == acc.Id)
                        AddAcc(child, "      ", total);
                }
            }
            int r = dvUser.Rows.Add("总计(" + MoneySys.MoneyDef.Name + ")", null, null, null, null, null, null, null, total[0], total[1], "acc");
            dvUser.Rows[r].DefaultCellStyle.BackColor = Color.WhiteSmoke;
        }

        private void AddAcc(AccInsureInfo acc, string indent, decimal[] total)
        {
            WinUIComm.AddProBar();
            if (acc.IsDir)
            {
                // 目录行只有名称，金额在其子账户上
                int d = dvUser.Rows.Add(indent + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId), null, null, null, null, null, null, null, null, "acc");
                dvUser.Rows[d].DefaultCellStyle.ForeColor = Color.DarkCyan;
                return;
            }
            total[0] += MoneySys.GetDefConvert(acc.MoneyName, acc.PaidMoney);
            total[1] += MoneySys.GetDefConvert(acc.MoneyName, acc.MoneyValue);
            dvUser.Rows.Add(indent + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId), acc.IsePerName, acc.IseType.ToString(),
                acc.StartDate, acc.EndDate, acc.MoneyName, acc.IseAmount, acc.PaidMoney, acc.MoneyValue, acc.Id);
        }
    }
}
