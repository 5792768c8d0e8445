/*
 * Shows one account's buy/sell currency records for a selected date range in a read-only grid,
 * with inflow and outflow totals in the footer. The constructor hands the grid to the base class
 * as DvMain, and the Edit and Del menu items call the base class. BindData reloads everything from
 * ForCurrSys, and both refresh and a new range from cmsDate call it.
 */
using System;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 所有人员的某科目某时段的流水
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public sealed partial class UcAccForCurrRecList : UcRecListBase
    {
        public UcAccForCurrRecList()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because dvUser is null until then. The
            // base class reaches the grid through DvMain.
            this.DvMain = this.dvUser;
        }
       
        /// <summary>
        ///  绑定数据
        /// </summary>
        public override void BindData()
        {
            if (Acc == null) return;

            lblMoney.Text = "合计（按" + Acc.MoneyName + ")";
            lblDate.Text = SelectDate[0].ToString("yyyy-MM-dd")+ " -- "+SelectDate[1].ToString("yyyy-MM-dd");

            Comm.WinUIComm.SetStatus("正在读取数据....");
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            Business.ForCurrSys sys = new Business.ForCurrSys();
            var list = sys.GetFlowRecByAcc(SelectDate, "all", Acc.Id, DataInfo.emRecType.All);

            decimal sumIn = 0; decimal sumOut = 0;
            foreach (var item in list)
            {
                // The totals add InDef and OutDef, counting only records whose In or Out has a
                // value, while the grid shows In and Out themselves.
                if (item.In.HasValue) sumIn += item.InDef.Value;
                if (item.Out.HasValue) sumOut += item.OutDef.Value;
                // The values follow the designer's column order, from colDate through the hidden
                // colId, so reordering either side misaligns the cells.
                dvUser.Rows.Add(new object[] {
                            item.OccuDate,item.OccuPerName, item.CateName,
                            item.OutMoney,item.Out,
                            item.InMoney,item.In,Convert.ToDouble( item.Rate),
                            item.Remark, item.Id
                            });
            }
            // This leaves no row current after the grid is filled.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();

            lblIn.Text = "流入：" + sumIn.ToString();
            lblOut.Text = "流出：" + sumOut.ToString();


            Comm.WinUIComm.SetStatus("就绪");

            // The base BindData runs last, after the rows and totals are in place.
            base.BindData();
        }
        protected override void DisMsg(string s)
        {
            base.DisMsg(s);
            this.lblMsg.DisMsg(s);
        }
        #region Event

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
            SelectDate = cmsDate.SelectDate;
            BindData();
        }
        private void lnkDate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens the main menu, whose first item holds the date-range submenu, just right of
            // the link.
            cmsMain.Show(this.lnkDate, this.lnkDate.Width, 0);
        }

        #endregion


      
    }
}
