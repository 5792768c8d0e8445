/*
 * Shows bond products in a read-only grid and lets the user add, edit, delete and refresh them.
 * BindDate rebuilds every row from FinanceBondsInfoSys, with the product ID kept in a hidden last
 * column that edit, delete and reselection read back. Add and edit open FrmBondsAdd with this form
 * passed in, and ReSet reloads the grid and reselects the saved product. Edit and delete act on
 * the first selected row only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    public sealed partial class FrmBonds : FrmInnerBase, IFinanceBondsAddEdit
    {
        public FrmBonds()
        {
            InitializeComponent();
        }

        private void FrmFund_Load(object sender, EventArgs e)
        {
            BindDate();
        }

        private void BindDate()
        {
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            // Passes the bond product type and an empty string as the second argument.
            IList<FinanceBondsInfo> tList = new FinanceBondsInfoSys().Get(emFinanceProType.债卷, "");
            foreach (FinanceBondsInfo item in tList)
            {
                // The value order must match the grid's column order exactly, ending with the
                // hidden ID, or values land under the wrong headers.
                dvUser.Rows.Add(new object[] {
                    item.ProName  ,
                    item.OrgName  ,
                    item.MoneyName,
                    item.BeginDate,
                    item.Period + FinanceHelper.GetPeriodTypeName(item.PeriodType),
                    item.EndDate  ,
                    item.Rates    ,
                    GetInterest(item.InterestPeriod),
                    item.ProId
                });
            }
            // Clearing the current cell leaves no row highlighted after a reload.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        }
        /// <summary>
        /// Turns an interest period in months into text: 0 gives "一次性", 18 gives "18月", 24 gives
        /// "2年".
        /// </summary>
        private string GetInterest(int interest)
        {
            if (interest == 0)
                return "一次性";
            else if (interest % 12 != 0)
                return interest.ToString() + "月";
            return (interest / 12).ToString() + "年";
        }
        //增加
        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            new FrmBondsAdd(this, "", false).ShowDialog();
        }
        //修改
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }
        //修改
        private void Edit()
        {
            if (dvUser.SelectedRows.Count < 1) return;

            // An empty ID with false opens the dialog for a new product; the selected row's ID
            // with true opens it for editing.
            new FrmBondsAdd(this, dvUser.SelectedRows[0].Cells["colId"].Value.ToString(), true).ShowDialog();
        }

        /// <summary>
        /// Shows a success message, reloads everything, then selects the row whose ID matches the
        /// saved product and scrolls to it if it is off screen.
        /// </summary>
        public void ReSet(FinanceBondsInfo i)
        {
            lblMsg.DisMsg("保存成功");
            BindDate();
            foreach (DataGridViewRow r in dvUser.Rows)
            {
                if (r.Cells["colId"].Value.ToString() == i.ProId)
                {
                    r.Selected = true;
                    if (!r.Displayed)
                        dvUser.FirstDisplayedScrollingRowIndex = r.Index;
                    break;
                }
            }
        }
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header reports a negative row index and is ignored.
            if (e.RowIndex < 0)
                return;

            Edit();
        }

        private void Del()
        {
            if (dvUser.SelectedRows.Count < 1) return;

            DataGridViewRow r = dvUser.SelectedRows[0];
            string proName = r.Cells["colName"].Value.ToString();
            if (MessageBoxMy.MsgBoxMy(this,"确定删除 " + proName + "?" , "删除提示", MessageBoxMy.emMsgIcon.Question, false) != System.Windows.Forms.DialogResult.OK)
                return;
            else
            { 
                // -1 means the product already has transactions and 0 means failure. Any other
                // result logs the deletion and removes only that row, without reloading the grid.
                switch(new FinanceBondsInfoSys().Del(r.Cells["colId"].Value.ToString()))
                {
                    case -1:lblMsg.DisMsg("此产品已有交易，禁止删除！"); 
                                    return;
                    case 0:
                                    lblMsg.DisMsg("删除失败！");
                                    return;
                    default:
                        LogSys.Add("删除债券产品资料：" + proName, WinUIConfig.UserName);
                        lblMsg.DisMsg("删除成功！"); 
                        dvUser.Rows.Remove(r);
                        break;
                }

            }
        }

        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Del();
            }
        }

        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            Del();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid from the data source.
            BindDate();
        }
    }
}
