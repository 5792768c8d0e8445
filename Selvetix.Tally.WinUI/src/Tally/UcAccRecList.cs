/*
 * Lists one account's flow records for a chosen date range in a grid and shows inflow and outflow
 * totals under it. BindData reads the records for Acc and SelectDate through RecSys, fills dvUser
 * row by row and updates the labels. The date menu sets SelectDate and then rebinds. Edit and
 * delete go to the base class, which gets this grid through DvMain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    [ToolboxItem(false)]
    public sealed partial class UcAccRecList : UcRecListBase
    {
        public UcAccRecList()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because dvUser is only created there.
            this.DvMain = this.dvUser;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public override void BindData()
        {
            // With no account set, the grid and labels are left as they were.
            if (this.Acc == null)
                return;

            this.lblMoney.Text = "合计（按" + this.Acc.MoneyName + ")";
            this.lblDate.Text = SelectDate[0].ToString("yyyy-MM-dd") + " -- " +
                                    SelectDate[1].ToString("yyyy-MM-dd");

            decimal inSum;
            decimal outSum;
            IList<RecInfoExt> ls;
            outSum = inSum = 0;

            const string inName = "缴费";
            const string outName = "返还";

            // Columns 4 and 5 are colIn and colOut in the designer's column order.
            if (this.Acc.AccType == emAccType.CreditCard)
            {
                this.dvUser.Columns[4].HeaderText = inName + "/流入";
                this.dvUser.Columns[5].HeaderText = outName + "/流出";
            }

            Comm.WinUIComm.SetStatus("正在读取数据....");

            this.dvUser.SuspendLayout();
            this.dvUser.Rows.Clear();
            inSum = 0;
            outSum = 0;
            ls = new RecSys().GetFlowRecByAcc(this.SelectDate, "all", this.Acc.Id, emRecType.All);
            foreach (RecInfoExt r in ls)
            {
                // A record with no In value is counted as outflow. For example, rows (In 100) and
                // (Out 30) give inSum 100 and outSum 30. A record with both values null throws
                // here.
                if (r.In != null)
                {
                    inSum += r.In.Value;
                }
                else
                {
                    outSum += r.Out.Value;
                }

                int rCount = this.dvUser.Rows.Add(r.OccuDate, r.OccuPerName, r.CateName
                    , r.Remark, r.In, r.Out, r.AccBalance, r.Id);

                // rCount is the index of the new row, and column 6 is colBalan, so a zero or
                // negative balance is shown in red.
                if (r.AccBalance <= 0)
                {
                    Comm.WinUIComm.SetDvCellFontRed(this.dvUser, rCount, 6);
                }
            }
            this.dvUser.ResumeLayout();
            
            this.lblIn.Text = "流入合计：" + inSum.ToString("N");
            this.lblOut.Text = "流出合计：" + outSum.ToString("N");

            Comm.WinUIComm.SetStatus("就绪");

            // Clears the selection so no row is highlighted after a reload.
            this.dvUser.CurrentCell = null;

            base.BindData();
        }

        protected override void DisMsg(string s)
        {
            base.DisMsg(s);
            this.lblMsg.DisMsg(s);
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Del();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // The range is copied first because BindData reads SelectDate.
            this.SelectDate = cmsDate.SelectDate;
            this.BindData();
        }

        private void lnkDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cmsMain.Show(lnkDate, lnkDate.Width, 0);
        }
    }
}
