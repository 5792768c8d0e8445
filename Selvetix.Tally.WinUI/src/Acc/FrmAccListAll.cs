/*
 * Lists the accounts of the chosen type or type class, reusing the debt list's grid with headers
 * renamed for ordinary accounts. BindList picks the query from DisAccType, fills one row per
 * account, marks closed accounts and negative balances, and shows the balances summed in the base
 * currency. The sealed subclasses add nothing and use all of this as it is.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 账户列表（按所选账户类别或类型）：借贷明细的列表，列头按一般账户
    /// </summary>
    internal class FrmAccListAll : FrmAccListDebt
    {
        public FrmAccListAll()
        {
            this.Name = "FrmAccListAll";
            // Columns are relabelled by index, so these changes depend on the column order set up
            // by FrmAccListDebt; column 6 is also renamed colType.
            DvMain.Columns[2].HeaderText = "开户日期";
            DvMain.Columns[4].HeaderText = "所有者";
            DvMain.Columns[5].HeaderText = "开户机构";
            DvMain.Columns[6].HeaderText = "类型";
            DvMain.Columns[6].Name = "colType";
            DvMain.Columns[7].HeaderText = "余额";
        }

        public override void BindList()
        {
            // 不取借贷明细，只同 FrmAccList.BindList 去掉排序箭头
            if (DvMain.SortedColumn != null)
                DvMain.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;

            IList<AccInfo> infoList;
            // There are three cases: a single type that is not a directory queries that type; a
            // directory for all classes uses the static all-accounts list; any other directory
            // queries by the IDs of the types in its class.
            if (!DisAccType.IsDir)
                infoList = new AccSys().GetList(DisAccType.AccType, DisPerId, DisAccStatu);
            else if (DisAccType.TypeClass == emAccTypeClass.All)
                infoList = AccSys.GetList(DisPerId, DisAccStatu);
            else
                infoList = new AccSys().GetList(AccUIType.GetClassInterTypeIDStr(DisAccType.TypeClass), DisPerId, DisAccStatu);

            // The total starts at zero, so an empty list shows 0.00; with savings at 1,000 and a
            // loan at -300 in the base currency, the label reads 700.00.
            decimal balan = 0.0M;
            this.DvMain.SuspendLayout();
            DvMain.Rows.Clear();
            int rowindex;
            foreach (AccInfo info in infoList)
            {
                AccTypeItem t = AccSys.GetAccTypeByType(info.AccType, AccUIType.All);
                // Values must follow the designer's column order. The row is filled before it is
                // added: adding may select it, and the selection handler reads its colId.
                DataGridViewRow row = new DataGridViewRow();
                // An empty OrganId gives a blank organ cell without a lookup, and an unknown type
                // gives a blank type cell.
                row.CreateCells(DvMain, GetStateImg(info.State), info.Name, info.BeginDate, info.MoneyName,
                    PerOrgSys.GetFinanceName(info.OwnerId), info.OrganId == "" ? "" : new PerOrgSys().GetOne(info.OrganId).Name,
                    t == null ? "" : t.Name, info.Balance, info.Id, info.SortNO);
                rowindex = DvMain.Rows.Add(row);
                if (info.State == emAccState.Logout)
                {
                    this.DvMain.Rows[rowindex].Cells[0].ToolTipText = this.DvMain.Rows[rowindex].Cells[1].ToolTipText = "已销户";
                }
                if (info.Balance < 0)
                {
                    SetDvMainCellFontColorRed(rowindex, 7);
                }
                //余额合计：负债类账户的余额为负，直接相加即为净额
                balan += MoneySys.GetDefConvert(info.MoneyName, info.Balance);
            }
            this.DvMain.ResumeLayout();
            this.lblBalan.Text = "余额合计：" + balan.ToString("N2");
        }
    }

    /// <summary>
    /// 投资账户列表
    /// </summary>
    internal sealed class FrmAccListInv : FrmAccListAll
    {
    }

    /// <summary>
    /// 外汇账户列表
    /// </summary>
    internal sealed class FrmAccListForCurr : FrmAccListAll
    {
    }

    /// <summary>
    /// 房地产账户列表
    /// </summary>
    internal sealed class FrmAccListHouse : FrmAccListAll
    {
    }

    /// <summary>
    /// 信用卡账户列表
    /// </summary>
    internal sealed class FrmAccListCreditCard : FrmAccListAll
    {
    }

    /// <summary>
    /// 保险账户列表
    /// </summary>
    internal sealed class FrmAccListInsure : FrmAccListAll
    {
    }
}
