/*
 * Lists goods-asset accounts in a grid and a two-series chart: each account gets a shaded row
 * holding the sums of its goods rows, and a grand-total row in the default currency ends the grid.
 * Load fills the owner menu, appends menu items for logged-out account years, then calls BindData.
 * Every filter change (owner, account state, off-sheet checkbox) and the refresh item call
 * BindData again, which clears and rebuilds grid and chart. tsbtnAcc.Tag carries the account-state
 * filter ("using", "all", "logout" or a year string) straight into AccSys.GetList, and print and
 * export reuse the grid with an HTML header built from the title labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 物品资产
    /// </summary>
    public sealed partial class FrmGoods : FrmStat
    {
        public FrmGoods()
        {
            InitializeComponent();
        }

        #region 事件方法
        private void FrmInOut_Load(object sender, EventArgs e)
        {
            cmsFinance.BindItem();
            // Chart panel takes the table's width and the form height minus 80; the Resize handler
            // repeats this so both stay in step.
            panChart.Size = new Size(panTable.Width, this.Height - 80);

            //设置dvUser
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");//设置报表上统计时间
            BindLogoutAcc();//绑定已注销账户            
            // The first bind uses the designer defaults: tsbtnAcc.Tag "using" and
            // cmsFinance.SelectId "all".
            BindData();
        }

        /// <summary>
        /// 绑定已注销账户
        /// </summary>
        private void BindLogoutAcc()
        {
            List<emAccType> types = new List<emAccType>(){emAccType.GoodsAssets}; //显示的账户类型
            // The separator goes after the three fixed state items, so the year items appear below
            // them.
            cmsAcc.Items.Add(new ToolStripSeparator());
            IList<StringInt> tyears = new AccSys().GetAccGroup(emAccState.Logout, types);
            foreach (StringInt tyear in tyears)
            {
                ToolStripMenuItem it = new ToolStripMenuItem("已注销" + tyear.TheString + "年账户");
                // The year string becomes the Tag, so picking this item sets tsbtnAcc.Tag to the
                // year, and BindData passes that year as the state filter.
                it.Tag = tyear.TheString;
                it.Click += new EventHandler(tsbtnAccItem_Click);
                cmsAcc.Items.Add(it);
            }
        }


        /// <summary>
        /// Shared by the fixed state items and the added year items; the copied Text feeds the
        /// title and the copied Tag feeds the query.
        /// </summary>
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem it = (ToolStripMenuItem)sender;
            tsbtnAcc.Text = it.Text;
            tsbtnAcc.Tag = it.Tag;
            BindData();
        }
        #endregion

        #region 主功能函数

        /// <summary>
        /// 绑定统计数据
        /// </summary>
        public override void BindData()
        {
            this.Cursor = Cursors.WaitCursor;
            Selvetix.Tally.WinUI.Comm.WinUIComm.SetStatus("正在统计数据...");
            // Lets the status text and wait cursor repaint before the query blocks the UI thread.
            Application.DoEvents();
            lblSDate.Text = "统计时间:" + DateTime.Now.ToString();
            SetTitel();
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            // Both series are emptied so the chart shows only the goods added in this pass.
            catIn.Series[0].Points.Clear();
            catIn.Series[1].Points.Clear();
            IList<AccInfo> ls = new AccSys().GetList(emAccType.GoodsAssets, cmsFinance.SelectId, tsbtnAcc.Tag.ToString());
            WinUIComm.InitProbar(ls.Count);
            AddAcc(ls );           
            dvUser.ResumeLayout();
            dvUser.Focus();
            // Clearing the current cell leaves no row highlighted after rebinding.
            dvUser.CurrentCell = null;
            Selvetix.Tally.WinUI.Comm.WinUIComm.CloseProBar();
            Selvetix.Tally.WinUI.Comm.WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 添加账户信息行
        /// </summary>
        /// <returns>行号</returns>
        private int AddNullRow(string name)
        {
            // Ten values match the grid's ten columns; index 9 is the hidden colProId, where "acc"
            // marks account rows, while goods rows hold their ProId.
            object[] vals = new object[10];
            vals[0] = name;
            vals[9] = "acc";
            int rid = dvUser.Rows.Add(vals);
            dvUser.Rows[rid].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            return rid;
        }

        private void AddAcc(IList<AccInfo> ls)
        {
            // Indexes 0–3 hold cost, valuation, fees and income, which go to grid columns 4–7.
            decimal[] tot = new decimal[4];
            // Goods for all goods-asset accounts are fetched once and then filtered per account in
            // memory.
            IList<GoodsInfo> its = new GoodsSys().GetAccTypeProList(emAccType.GoodsAssets);
            foreach (AccInfo acc in ls)
            {
                if (!chkAccOut.Checked && acc.StatBit == emAccStat.StatOut)
                    continue; //去掉表外账户
                string mn=acc.MoneyName;
                int rid = AddNullRow(acc.Name + "(" + mn + ")");
                // Goods with a zero quantity are dropped; negative quantities stay and are shown
                // in red.
                IEnumerable<GoodsInfo> gs = its.Where(a1 => a1.AccId == acc.Id&&a1.Sum!=0); //找出账户下产品
                decimal[] totAcc=new decimal[4];
                foreach (GoodsInfo gd in gs)
                {
                   int nid= dvUser.Rows.Add("  " + gd.Name, gd.Classify, gd.Sum, gd.Unit, gd.Cost, gd.Valuation,
                        gd.Fees, gd.Income, gd.State, gd.ProId); //添加明细行
                   if (gd.Valuation <= 0)
                        WinUIComm.SetDvCellFontRed(dvUser, nid, 5);
                   if (gd.Sum <= 0)
                       WinUIComm.SetDvCellFontRed(dvUser, nid, 2);
                   //添加图表
                   catIn.Series[0].Points.AddXY(gd.Name, gd.Cost);
                   // Each goods item becomes one point in the cost series and one in the valuation
                   // series, across all accounts.
                   catIn.Series[1].Points.AddXY(gd.Name, gd.Valuation);
                   //统计         
                   totAcc[0] = totAcc[0] + gd.Cost;
                   totAcc[1] = totAcc[1] + gd.Valuation;
                   totAcc[2] = totAcc[2] + gd.Fees;
                   totAcc[3] = totAcc[3] + gd.Income; 
                                    
                }
               
                // The account row is filled after its goods loop and stays in the account's own
                // currency, e.g. goods costing 100 and 50 give 150 here.
                dvUser.Rows[rid].Cells[4].Value=totAcc[0]; //账户行
                dvUser.Rows[rid].Cells[5].Value = totAcc[1];
                dvUser.Rows[rid].Cells[6].Value = totAcc[2];
                dvUser.Rows[rid].Cells[7].Value = totAcc[3];
                // An account with no remaining goods shows 0 and so is also marked red.
                if (totAcc[1] <= 0)
                    WinUIComm.SetDvCellFontRed(dvUser, rid, 5);

                //统一折回默认币种                  
                tot[0] += MoneySys.GetDefConvert(mn, totAcc[0]);
                // Each account total is converted into the default currency before it is added, so
                // the grand total mixes no currencies.
                tot[1] += MoneySys.GetDefConvert(mn, totAcc[1]);
                tot[2] += MoneySys.GetDefConvert(mn, totAcc[2]);
                tot[3] += MoneySys.GetDefConvert(mn, totAcc[3]);
                //进度条
                WinUIComm.AddProBar();
            }
            //总计行
            int tr = dvUser.Rows.Add("总计(" + MoneySys.MoneyDef.Name + ")", null, null, null, tot[0], tot[1], tot[2], tot[3], null, null);
            dvUser.Rows[tr].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            if (tot[1] <= 0)
                WinUIComm.SetDvCellFontRed(dvUser, tr, 5);
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void SetTitel()
        {
            // The title joins the owner label and the account-state label, both set by the menu
            // handlers before BindData runs.
            lblTitle.Text = tsbtnPer.Text + " " + tsbtnAcc.Text+" 物品资产一览表";
            // Re-centred on every call, so Resize keeps the title centred.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion

        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
            panChart.Size = new Size(panTable.Width, this.Height - 80);
        }

        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            // Table and chart panels are always opposite; the rule line under the title shows only
            // in chart mode.
            panChart.Visible =!rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }

        private string GetTitle()
        {
            StringBuilder sb = new StringBuilder();
            // The header repeats the title, period and table-date labels as HTML for the print and
            // export output.
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='3' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }

       #region 注册信息函数
        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(dvUser, GetTitle(), "", "物品资产一览表");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // The export format comes from the item chosen in cmsOut.
            DoOut(dvUser, GetTitle(), "", "物品资产一览表", cmsOut.SelectType);
        }
        

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }
       #endregion
    }
}
