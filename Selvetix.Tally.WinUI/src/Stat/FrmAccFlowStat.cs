/*
 * Builds an account cash-flow statement in the dvUser grid. BindData fetches per-account inflow,
 * outflow and balance records for the chosen date range from StatSys and narrows them with
 * FilterLs by owner and account state. It then writes a shaded header row for each account type,
 * followed by indented rows for that type's accounts. Picking an owner, an account-state item or a
 * date range each reruns BindData, and tsbtnAcc.Tag carries the state filter key between the menu
 * and FilterLs. Clicking an inflow, outflow or balance cell fills ucList with that account's
 * records and expands the lower split panel; printing and export send the grid out with an HTML
 * header built from the title labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using System.Text;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary> 资金流入流出表 </summary>
    public sealed partial class FrmAccFlowStat : FrmStat
    {
        public FrmAccFlowStat()
        {
            InitializeComponent();
        }

        private void FrmInOut_Load(object sender, EventArgs e)
        {
            // Runs before BindData, because FilterLs reads cmsFinance.SelectId on every record.
            cmsFinance.BindItem();

            // The designer's header style aligns every header MiddleRight, so the account and
            // currency headers are reset to match their cells.
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvUser.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");

            BindLogoutAcc();

            BindData();
        }

        /// <summary>绑定注销账户年份</summary>
        private void BindLogoutAcc()
        {
            // These items follow the designer's fixed using, all and logout items. Each one's Tag
            // is a year string, which FilterLs compares with the record's CreateTime year.
            cmsAcc.Items.Add(new ToolStripSeparator());

            IList<StringInt> list = new AccSys().GetAccGroup(emAccState.Logout);
            ToolStripMenuItem tsmi;
            foreach (StringInt si in list)
            {
                tsmi = new ToolStripMenuItem("已注销" + si.TheString + "年账户");
                tsmi.Tag = si.TheString;
                tsmi.Click += tsbtnAccItem_Click;
                cmsAcc.Items.Add(tsmi);
            }
        }

        /// <summary>账户选择</summary>
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            // Copying the Tag onto tsbtnAcc is what FilterLs reads, so the button text and the
            // active filter change together.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsbtnAcc.Text = tsmi.Text;
            tsbtnAcc.Tag = tsmi.Tag;

            BindData();
        }

        /// <summary>绑定数据</summary>
        public override void BindData()
        {
            this.Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");

            // Hides the detail list while the grid is rebuilt. DoEvents lets the wait cursor,
            // status text and collapsed panel paint before the query blocks the UI thread.
            stc.Panel2Collapsed = true;
            Application.DoEvents();

            lblSDate.Text = "统计时段:" + cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - "
                + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            SetTitel();

            // The progress bar is sized to the filtered record count, and each account row added
            // afterwards advances it once.
            IList<RecInfoExt> accLs = FilterLs(new StatSys().AccFlowBalanceStat(cmsDate.SelectDate));
            WinUIComm.InitProbar(accLs.Count);

            dvUser.SuspendLayout();
            dvUser.Rows.Clear();

            bool hasAcc;
            AddTypeAcc(accLs, "现金", emAccType.Money, out hasAcc);

            int row;
            // This parent header stays only if a subtype adds rows. A subtype with no accounts
            // removes its own header, so if neither adds anything the count is row + 1 (e.g. row 5
            // leaves 6 rows) and the parent header is dropped.
            row = AddNullRow("存款");
            AddTypeAcc(accLs, "  活期存款", emAccType.DepositCurr, out hasAcc);
            AddTypeAcc(accLs, "  定期存款", emAccType.DepositFixed, out hasAcc);
            if (dvUser.Rows.Count == row + 1) {
                dvUser.Rows.RemoveAt(row);
            }

            AddTypeAcc(accLs, "信用卡", emAccType.CreditCard, out hasAcc);

            AddTypeAcc(accLs, "其它资金", emAccType.OtherFunds, out hasAcc);

            AddTypeAcc(accLs, "固定资产(余额为估值合计)", emAccType.GoodsAssets, out hasAcc);

            AddTypeAcc(accLs, "债权(出入、余额是其本金出入、余额)", emAccType.Claims, out hasAcc);

            AddTypeAcc(accLs, "债务(出入、余额是其本金出入、余额)", emAccType.Debt, out hasAcc);

            // Insurance has its own pass because its top-level accounts can be directories with
            // child accounts listed under them.
            AddInsureAcc(accLs, "保险");

            row = AddNullRow("投资(出入、余额是其作为资金账户的数值)");
            AddTypeAcc(accLs, "  股票证券", emAccType.Stock, out hasAcc);
            AddTypeAcc(accLs, "  开放基金", emAccType.Fund, out hasAcc);
            AddTypeAcc(accLs, "  银行理财产品", emAccType.BankFinancing, out hasAcc);           
            AddTypeAcc(accLs, "  债券", emAccType.Bonds, out hasAcc);
            AddTypeAcc(accLs, "  外汇(余额为折算市值)", emAccType.ForeignCurrency, out hasAcc);
            AddTypeAcc(accLs, "  贵金属", emAccType.Gold, out hasAcc);
            AddTypeAcc(accLs, "  房地产(余额为估值合计)", emAccType.House, out hasAcc);
            AddTypeAcc(accLs, "  其他投资(余额为估值合计)", emAccType.OtherInvest, out hasAcc);
            if (dvUser.Rows.Count == row + 1) {
                dvUser.Rows.RemoveAt(row);
            }

            dvUser.ResumeLayout();
            dvUser.Focus();
            // Clearing CurrentCell leaves no row highlighted after the rebuild.
            dvUser.CurrentCell = null;

            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        /// <summary>筛选符合单据</summary>
        private IList<RecInfoExt> FilterLs(IList<RecInfoExt> ls)
        {
            // A record is kept only if its cached account passes both filters. The owner must
            // match SelectId unless that is "all". For state, "using" drops logged-out accounts,
            // "logout" drops normal ones, and a year tag keeps non-normal accounts whose record
            // CreateTime year equals the tag.
            List<RecInfoExt> accLs = new List<RecInfoExt>();
            string perId;
            AccBrief acc;
            string strTag;

            foreach (RecInfoExt ri in ls)
            {
                perId = cmsFinance.SelectId;
                acc = AccSys.AccBriefCache[ri.AccId];

                //所属人筛选
                if (perId != "all") {
                    if (acc.OwnerPerId != perId) {
                        continue;
                    }
                }

                //账户状态筛选
                strTag = tsbtnAcc.Tag.ToString();
                switch (strTag)
                {
                    case "all":
                        break;
                    case "using"://使用中账户
                        if (acc.State == emAccState.Logout) {
                            continue;
                        }
                        break;
                    case "logout":
                        if (acc.State == emAccState.Normol) {
                            continue;
                        }
                        break;
                    default://选择了某一年注销
                        if (acc.State == emAccState.Normol) {
                            continue;
                        }
                        if (ri.CreateTime.Year.ToString() != strTag) {
                            continue;
                        }
                        break;
                }

                accLs.Add(ri);
            }
            return accLs;
        }

        /// <summary>添加空行</summary>
        private int AddNullRow(string name)
        {
            // The six values fill the six grid columns. "acc" in the hidden colMainAccId column
            // marks a row with no account, which the click handler ignores.
            int r = dvUser.Rows.Add(new object[] { name, null, null, null, null, "acc" });
            dvUser.Rows[r].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            return r;
        }
        
        /// <summary>添加保险账户</summary>
        private decimal AddInsureAcc(IList<RecInfoExt> ls, string name)
        {
            int row = dvUser.Rows.Add(new object[] { name, null, null, null, null, "acc" });
            dvUser.Rows[row].DefaultCellStyle.BackColor = Color.WhiteSmoke;

            int accCount = 0;
            decimal sum = 0;
            foreach (RecInfoExt ri in ls)
            {
                AccBrief acc = AccSys.AccBriefCache[ri.AccId];
                // Only top-level insurance accounts (empty PerentId) are handled here. accCount
                // also counts directories, so a directory alone keeps the header even if it has no
                // children.
                if (acc.AccType != emAccType.Insure || acc.PerentId != "")
                    continue;

                accCount++;

                // A directory gets a sub-header, and its children are added beneath it by
                // AddInsureTwoLev.
                if (acc.IsDir)
                {
                    AddInsureTwoLev(ls, acc);
                    continue;
                }

                decimal bal = ri.AccBalance;
                int dgvRow = dvUser.Rows.Add(new object[] 
                { "    " + acc.Name + (acc.State == emAccState.Normol ? "" : "【已注销】"),                                 acc.MoneyName, ri.In, ri.Out, bal, ri.AccId});
                // Cells[4] is the colBalance link cell; negative balances are shown in red.
                if (bal < 0) WinUIComm.SetDvCellLinkRed((DataGridViewLinkCell)dvUser.Rows[dgvRow].Cells[4], Color.Red);
                WinUIComm.AddProBar();
                // The running sum is kept in the default currency by converting each balance
                // through MoneySys.GetDefConvert.
                sum += MoneySys.GetDefConvert(acc.MoneyName, bal);
            }

            if (accCount == 0)
            {
                dvUser.Rows.RemoveAt(row);
            }
            return sum;
        }

        /// <summary>添加二级保险账户</summary>
        private decimal AddInsureTwoLev(IList<RecInfoExt> ls, AccBrief acc)
        {
            // The sub-header is not shaded, unlike the type headers. Children are matched by
            // PerentId equal to the directory's Id, with no check on account type, and get a
            // deeper indent.
            int row = dvUser.Rows.Add(new object[] { "    " + acc.Name, null, null, null, null, "acc" });

            decimal sum = 0;
            foreach (RecInfoExt ri in ls)
            {
                AccBrief accTmp = AccSys.AccBriefCache[ri.AccId];
                if (accTmp.PerentId != acc.Id)
                    continue;

                decimal bal = ri.AccBalance;
                int dgvRow = dvUser.Rows.Add(new object[] 
                { "      " + accTmp.Name + (accTmp.State == emAccState.Normol ? "" : "【已注销】"), accTmp.MoneyName,                                 ri.In, ri.Out, bal, ri.AccId });
                if (bal < 0) WinUIComm.SetDvCellLinkRed((DataGridViewLinkCell)dvUser.Rows[dgvRow].Cells[4], Color.Red);
                WinUIComm.AddProBar();
                sum += MoneySys.GetDefConvert(accTmp.MoneyName, bal);
            }
            return sum;
        }

        /// <summary>添加一类账户</summary>
        /// <param name="ls">List含RecInfoExt</param>
        /// <param name="t">账户类型</param>
        /// <param name="name">类别名称</param>
        private decimal AddTypeAcc(IList<RecInfoExt> ls, string name, emAccType t, out bool hasAcc)
        {
            // The type header is added first and removed at the end if no record of type t was
            // found. hasAcc reports whether any was found.
            int row = dvUser.Rows.Add(new object[] { name, null, null, null, null, "acc" });
            dvUser.Rows[row].DefaultCellStyle.BackColor = Color.WhiteSmoke;

            hasAcc = false;

            decimal sum = 0;
            foreach (RecInfoExt ri in ls)
            {
                AccBrief acc = AccSys.AccBriefCache[ri.AccId];
                if (acc.AccType != t) continue;

                decimal bal = ri.AccBalance;
                int dgvRow = dvUser.Rows.Add(new object[] 
                { "    " + acc.Name + (acc.State == emAccState.Normol ? "" : "【已注销】"), acc.MoneyName, ri.In, ri.Out, bal, ri.AccId });
                if (bal < 0) WinUIComm.SetDvCellLinkRed((DataGridViewLinkCell)dvUser.Rows[dgvRow].Cells[4], Color.Red);
                WinUIComm.AddProBar();
                sum += MoneySys.GetDefConvert(acc.MoneyName, bal);

                hasAcc = true;
            }
            if (!hasAcc)
            {
                dvUser.Rows.RemoveAt(row);
            }
            return sum;
        }

        /// <summary>设置Titel的位置</summary>
        private void SetTitel()
        {
            lblTitle.Text = tsbtnPer.Text + " " + tsbtnAcc.Text + " 账户资金流动表 ";
            // Centers the label once its text is set. For example, a panel 635 wide and a label
            // 200 wide give Left = 217.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        /// <summary>选择收支时段范围</summary>
        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // A custom range shows its explicit dates. A preset range shows the menu's own text,
            // and the tooltip always carries the real dates.
            if (cmsDate.DateRange == emDateRange.Customize)
            {
                lblDate.Text = cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            }
            else
            {
                lblDate.Text = cmsDate.Text;
            }
            SetLblDateToolTip();
            BindData();
        }

        /// <summary> 设置lblDate的ToolTip </summary>
        private void SetLblDateToolTip()
        {
            toolTip1.SetToolTip(lblDate, cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }

        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
        }

        private string GetTitle()
        {
            StringBuilder sb = new StringBuilder();
            // The HTML header placed above the grid by Print and DoOut: the centered title, then
            // the period on the left and the creation date on the right.
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='4' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }

        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(dvUser, GetTitle(), "", "账户资金流动表");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            DoOut(dvUser, GetTitle(), "", "账户资金流动表", cmsOut.SelectType);
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int c = e.ColumnIndex;
            // Only columns 2 to 4 (inflow, outflow, balance) open details, and a negative RowIndex
            // is the header row.
            if (c < 2 || c > 4 || e.RowIndex < 0) {
                return;
            }

            string accId = dvUser.Rows[e.RowIndex].Cells["colMainAccId"].Value.ToString();

            // Header and directory rows carry "acc" rather than an account id.
            if (accId == "acc") return;

            if (dvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == string.Empty) return;

            ucList.FrmStat = this;
            ucList.Acc = AccSys.AccBriefCache[accId];
            ucList.SelectDate = cmsDate.SelectDate;
            // Maps the clicked column to a category filter: 4 gives all records, 2 gives inflows
            // and 3 gives outflows.
            ucList.CateId = c == 4 ? "all" : c == 2 ? "in" : "out";
            ucList.IncDebt = true;
            ucList.IncAccOut = true;
            ucList.BindList();

            // The list is rebound on every click, but the panel is only expanded when it is
            // collapsed.
            if (!stc.Panel2Collapsed) return;

            stc.Panel2Collapsed = false;
        }

        /// <summary> 关闭账户明细Panel </summary>
        public override void CloseList()
        {
            // Collapses the lower split panel that holds ucList; BindData collapses it in the same
            // way before every rebuild.
            stc.Panel2Collapsed = true;
        }
    }
}
