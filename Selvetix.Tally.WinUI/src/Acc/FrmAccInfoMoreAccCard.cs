/*
 * Shows a multi-account card or passbook in three tabs: its basic money details, a read-only grid
 * of its child accounts, and related plans. On Load, the form's Acc is passed to the message and
 * plan controls, the message control is bound, and the child grid is filled from AccSys.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 多户卡/折账户信息
    /// </summary>
    internal sealed class FrmAccInfoMoreAccCard : FrmAccInfo
    {
        private UcAccMsgMoney ucMsg = new UcAccMsgMoney();
        private Module.DataGridViewMy dvChild = new Module.DataGridViewMy();
        private Plan.UcAccPlan ucAccPlan = new Plan.UcAccPlan();

        public FrmAccInfoMoreAccCard()
        {
            AddTab("账户基本信息", ucMsg);
            AddTab("子账户", dvChild);
            AddTab("相关计划、提醒", ucAccPlan);
            this.dvChild.Columns.Add("colName", "账户名称");
            this.dvChild.Columns.Add("colType", "类型");
            this.dvChild.Columns.Add("colMoney", "币种");
            this.dvChild.Columns.Add("colBalance", "余额");
            this.dvChild.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dvChild.Columns[3].DefaultCellStyle.Format = "N2";
            this.dvChild.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dvChild.ReadOnly = true;
            this.dvChild.RowHeadersVisible = false;
            this.dvChild.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Name = this.Text = "FrmAccInfoMoreAccCard";
            this.Load += new EventHandler(FrmAccInfoMoreAccCard_Load);
        }

        private void FrmAccInfoMoreAccCard_Load(object sender, EventArgs e)
        {
            // The controls read their account when they load, so Acc is set on all of them first.
            ucMsg.Acc = ucAccPlan.Acc = Acc;
            ucMsg.BindData();
            BindChild();
        }

        /// <summary>
        /// 列出多户卡/折的子账户及其余额
        /// </summary>
        private void BindChild()
        {
            dvChild.Rows.Clear();
            AccSys sys = new AccSys();
            foreach (AccBrief a in sys.GetChildAcc(Acc.Id))
            {
                AccInfo info = sys.GetOne(a.Id);
                // Each child is looked up again by ID for its name, type, currency and balance; a
                // balance below zero is shown in red in column 3, so -12.5 appears as -12.50 in
                // red.
                int row = dvChild.Rows.Add(info.Name, AccSys.GetAccTypeByType(info.AccType, AccUIType.All).Name, info.MoneyName, info.Balance);
                if (info.Balance < 0) Comm.WinUIComm.SetDvCellFontRed(dvChild, row, 3);
            }
            // Clearing CurrentCell leaves no row selected after the grid is filled.
            dvChild.CurrentCell = null;
        }
    }
}
