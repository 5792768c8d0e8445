/*
 * Lists the goods flow records of the account held by the base class for the selected date range,
 * in the grid handed to the base class as DvMain. BindData does the work: it fetches records,
 * fills the grid and sums inflow and outflow quantities. The refresh item and a date change in
 * cmsDate both lead into BindData, while edit and delete go to the base class.
 */
using System;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 会计类科目流水记录显示
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UcAccGoodsRecList : UcRecListBase
    {
        public UcAccGoodsRecList()
            : base()
        {
            InitializeComponent();

            // This must follow InitializeComponent, since dvUser is null until then.
            this.DvMain = dvUser;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public override void BindData()
        {
            // With no account set, the grid keeps its previous rows.
            if (this.Acc == null)
            {
                return;
            }

            bool isStock = this.Acc.AccType == Selvetix.Tally.DataInfo.emAccType.GoodsAssets;

            if (isStock)
            {
                // Index 1 is colPer and index 6 is colOut, following the order of
                // Columns.AddRange.
                dvUser.Columns[1].Visible = dvUser.Columns[6].Visible = false;
            }

            lblDate.Text = SelectDate[0].ToString("yyyy-MM-dd") + " -- " + SelectDate[1].ToString("yyyy-MM-dd");

            Selvetix.Tally.WinUI.Comm.WinUIComm.SetStatus("正在读取数据....");

            dvUser.SuspendLayout();
            dvUser.Rows.Clear();

           var items = new Selvetix.Tally.Business.GoodsSys().GetFlowRecGoodsByAcc(
                SelectDate, "all", 
                this.Acc.Id, DataInfo.emRecType.All);

            decimal InSum = 0;
            decimal outSum = 0;
            foreach (var item in items)
            {
                // A record with a non-null In counts as inflow, otherwise as outflow; for example,
                // quantities 2 and 3 with In set give InSum 5.
                if (item.In != null) InSum += item.Quantity;
                else outSum += item.Quantity;

                // The values must follow the column order, with Id going to the hidden colId.
                dvUser.Rows.Add(new object[] { item.OccuDate, 
                    item.OccuPerName,
                    item.ProName,
                    item.CateName,
                    item.Remark,
                    item.In,
                    item.Out,
                    item.Quantity,item.Cost,
                    item.Id});
            }


            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();

            // GoodsAssets accounts show blank totals.
            lblIn.Text = isStock ? "" : "流入数量：" + InSum.ToString();
            lblOut.Text = isStock ? "" : "流出数量：" + outSum.ToString();

            Selvetix.Tally.WinUI.Comm.WinUIComm.SetStatus("就绪");

            base.BindData();
        }

        protected override void DisMsg(string s)
        {
            base.DisMsg(s);
            lblMsg.DisMsg(s);
        }


        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Del();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // BindData reads SelectDate, so it is set first.
            SelectDate = cmsDate.SelectDate;
            BindData();
        }

        private void lnkDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The menu opens beside the link, and its first item drops down cmsDate.
            cmsMain.Show(lnkDate, lnkDate.Width, 0);
        }
    }
}
