using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    internal partial class FrmAccListAll : FrmAccList
    {
        public FrmAccListAll()
        {
            this.InitializeComponent();
            DvMain = this.dvUser;
            this.lblMoney.Text = "合计（按" + MoneySys.MoneyDef.Name + ")";
        }

        public override void BindList()
        {
            base.BindList();

            IList<AccInfo> infoList;
            if (!DisAccType.IsDir)
                infoList = new AccSys().GetList(DisAccType.AccType, DisPerId, DisAccStatu);
            else if (DisAccType.TypeClass == emAccTypeClass.All)
                infoList = AccSys.GetList(DisPerId, DisAccStatu);
            else
                infoList = new AccSys().GetList(GetTypeStr(DisAccType), DisPerId, DisAccStatu);

            decimal balan = 0.0M;
            string moneyName = MoneySys.MoneyDef.Name;
            this.dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            int rowindex;
            foreach (AccInfo info in infoList)
            {
                AccTypeItem t = AccSys.GetAccTypeByType(info.AccType, AccUIType.All);
                // Values must follow the designer's column order. The row is filled before it is
                // added: adding may select it, and the selection handler reads its colId.
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dvUser, GetStateImg(info.State), info.Name, info.BeginDate, info.MoneyName,
                    PerOrgSys.GetFinanceName(info.OwnerId), info.OrgName, t == null ? "" : t.Name, info.Balance,
                    info.Id, info.SortNO);
                rowindex = dvUser.Rows.Add(row);
                if (info.State == emAccState.Logout)
                {
                    this.dvUser.Rows[rowindex].Cells[0].ToolTipText = this.dvUser.Rows[rowindex].Cells[1].ToolTipText = "已销户";
                }
                if (info.Balance < 0)
                {
                    SetDvMainCellFontColorRed(rowindex, 7);
                }
                //余额合计：负债类账户的余额为负，直接相加即为净额
                balan += info.MoneyName != moneyName ? MoneySys.GetDefConvert(info.MoneyName, info.Balance) : info.Balance;
            }
            this.dvUser.ResumeLayout();
            this.lblBalan.Text = "余额合计：" + balan.ToString("N2");
        }

        /// <summary>
        /// 类别目录下全部账户类型的数值串，如 "11,16,21"
        /// </summary>
        private static string GetTypeStr(AccTypeItem dir)
        {
            StringBuilder strB = new StringBuilder();
            foreach (AccTypeItem item in dir.Items)
            {
                string s = item.IsDir ? GetTypeStr(item) : item.AccType.ToString("D");
                if (s != "") strB.Append((strB.Length > 0 ? "," : "") + s);
            }
            return strB.ToString();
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
