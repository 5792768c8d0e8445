/*
 * Shows a per-account table of inflow, outflow and balance for a chosen date range, grouped under
 * account-type heading rows, with a drill-down list in the lower half of a split container.
 * BindData rebuilds the whole grid whenever the owner, the account-state mode or the date range
 * changes. It takes the statistic records from the business layer, filters them by owner and state
 * in FilterLs, and then hands the same list to AddTypeAcc and AddInsureAcc for each group in a
 * fixed display order. Clicking a figure on an account row fills ucAccFlowStat and opens the lower
 * panel. The title and date labels also supply the HTML header used for printing and export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// Overrides BindData, DisMsg and CloseList from FrmStat, so the base form can trigger
    /// refreshes, messages and closing of the drill-down list.
    /// </summary>
    public sealed class FrmAccStat : FrmStat
    {
        private System.ComponentModel.IContainer components;
        private LabelMsg lblMsg;
        private Label lblDate;
        private ToolStrip tsMenu;
        private ToolStripDropDownButton tsbtnPer;
        private ToolStripDropDownButton tsbtnTime;
        private ContextMenuStripOut cmsOut;
        private ContextMenuStripFinance cmsFinance;
        private ContextMenuStripDate cmsDate;
        private ToolTip toolTip1;
        private ContextMenuStrip cmsMain;
        private SplitContainer stc;
        private ToolStripDropDownButton tsbtnAcc;
        private ContextMenuStrip cmsAcc;
        private Panel panTitle;
        private Label lblStatDate;
        private Label lblTitle;
        private Panel panTable;
        private DataGridView dvUser;
        /// <summary>
        /// Drill-down record list hosted in stc.Panel2 and filled by dgvUser_CellContentClick for
        /// the clicked account and column.
        /// </summary>
        private Tally.UcStatRecList ucAccFlowStat;
        private Label lblSDate;
        private DataGridViewTextBoxColumn colAccName;
        private DataGridViewTextBoxColumn colMoney;
        /// <summary>
        /// Columns 2 and 3 are the inflow and outflow link columns, and column 4 is the balance;
        /// the click handler maps these indexes to category filters.
        /// </summary>
        private DataGridViewLinkColumn dataGridViewLinkColumn1;
        private DataGridViewLinkColumn dataGridViewLinkColumn2;
        private DataGridViewLinkColumn colBalance;
        /// <summary>
        /// Hidden column holding the account id of a detail row, or the marker "acc" on heading
        /// rows so clicks on those rows are ignored.
        /// </summary>
        private DataGridViewTextBoxColumn colMainAccId;

        public FrmAccStat():base()
        {
            InitializeComponent();
        }

        private void FrmInOut_Load(object sender, EventArgs e)
        {
            // Owner menu items are bound before the first BindData, which reads
            // cmsFinance.SelectId while filtering.
            cmsFinance.BindItem();
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvUser.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;    

            // Print date is stamped once at load; later refreshes do not update it.
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            BindLogoutAcc();
            BindData();     
        }
        #region 属性方法及事件
        #region BindLogoutAcc()
        /// <summary>
        /// BindLogoutAcc
        /// </summary>
        private void BindLogoutAcc()
        {
            // Separates the three designer items (using, all, logout) from the per-year items
            // appended below.
            cmsAcc.Items.Add(new ToolStripSeparator());
            Business.AccSys bfLogout = new Business.AccSys();
            IList<DataInfo.StringInt> logoutGp = bfLogout.GetAccGroup(DataInfo.emAccState.Logout);
            ToolStripMenuItem tsItem;
            foreach (DataInfo.StringInt si in logoutGp)
            {
                tsItem = new ToolStripMenuItem("已注销" + si.TheString + "年账户");
                // The Tag is a year string; any tag other than "all", "using" or "logout" falls
                // into FilterLs's default branch, which keeps only logged-out accounts whose
                // record CreateTime year equals it.
                tsItem.Tag = si.TheString;
                tsItem.Click += new EventHandler(tsbtnAccItem_Click);
                cmsAcc.Items.Add(tsItem);
            }
        }
        #endregion

        #region tsbtnAccItem_Click
        /// <summary>
        /// tsbtnAccItem_Click
        /// </summary>
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            // Every handler wired here is a ToolStripMenuItem (designer items and BindLogoutAcc
            // items), so the cast holds.
            ToolStripMenuItem selectItem = (ToolStripMenuItem)sender;
            tsbtnAcc.Text = selectItem.Text;
            // FilterLs reads the mode from tsbtnAcc.Tag, so the Tag must be copied before BindData
            // runs.
            tsbtnAcc.Tag = selectItem.Tag;
            BindData();
        }
        #endregion

        #region BindData
        /// <summary>
        /// 绑定账户收支统计数据
        /// </summary>
        public override void BindData()
        {
            // Collapses the drill-down panel so no earlier account list stays open over a rebuilt
            // table, and DoEvents lets the cursor and status text repaint before the work starts.
            Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            stc.Panel2Collapsed = true;
            Application.DoEvents();

            lblSDate.Text = "统计时段:" + cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            SetTitel();
            Business.StatSys sf = new Business.StatSys();
            // Records for the two-date range from cmsDate, narrowed by owner and account state
            // before any row is built.
            IList<DataInfo.RecInfoExt> ls = FilterLs(sf.AccFlowBalanceStat(cmsDate.SelectDate));

            // Progress bar is sized to the filtered count, and the row builders call AddProBar
            // once per detail row they add.
            WinUIComm.InitProbar(ls.Count);
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();

            bool hasAcc;
            AddTypeAcc(ls, "现金", DataInfo.emAccType.Money, out hasAcc);
            // Heading for the two deposit subgroups; its index is kept so the heading can be
            // dropped when neither subgroup adds rows.
            int rIndex = AddNullRow("存款");
            AddTypeAcc(ls, "  活期存款", DataInfo.emAccType.DepositCurr, out hasAcc);
            AddTypeAcc(ls, "  定期存款", DataInfo.emAccType.DepositFixed, out hasAcc);
            // Each subgroup removes its own heading when empty, so a row count of index+1 means
            // this heading is the last row: heading at 3 and count 4 removes row 3.
            if (dvUser.Rows.Count == rIndex + 1)
            {
                dvUser.Rows.RemoveAt(rIndex);
            }
            AddTypeAcc(ls, "信用卡", DataInfo.emAccType.CreditCard, out hasAcc);
            AddTypeAcc(ls, "其它资金", DataInfo.emAccType.OtherFunds, out hasAcc);          
            AddTypeAcc(ls, "固定资产(余额为估值合计)", DataInfo.emAccType.GoodsAssets, out hasAcc);
            AddTypeAcc(ls, "债权(出入、余额是其本金出入、余额)", DataInfo.emAccType.Claims, out hasAcc);
            AddTypeAcc(ls, "债务(出入、余额是其本金出入、余额)", DataInfo.emAccType.Debt, out hasAcc);
            AddInsureAcc(ls, "保险");

             // Same removal pattern as the deposit heading, applied after the eight investment
             // subgroups.
             rIndex = AddNullRow("投资(出入、余额是其作为资金账户的数值)");
            AddTypeAcc(ls, "  股票证券", DataInfo.emAccType.Stock, out hasAcc);
            AddTypeAcc(ls, "  开放基金", DataInfo.emAccType.Fund, out hasAcc);
            AddTypeAcc(ls, "  银行理财产品", DataInfo.emAccType.BankFinancing, out hasAcc);
            AddTypeAcc(ls, "  债券", DataInfo.emAccType.Bonds, out hasAcc);
            AddTypeAcc(ls, "  外汇(余额为折算市值)", DataInfo.emAccType.ForeignCurrency, out hasAcc);

            AddTypeAcc(ls, "  贵金属", DataInfo.emAccType.Gold, out hasAcc);
            AddTypeAcc(ls, "  房地产(余额为估值合计)", DataInfo.emAccType.House, out hasAcc);
            AddTypeAcc(ls, "  其他投资(余额为估值合计)", DataInfo.emAccType.OtherInvest, out hasAcc);
            if (dvUser.Rows.Count == rIndex + 1) { dvUser.Rows.RemoveAt(rIndex); }
            dvUser.ResumeLayout();

            dvUser.Focus();
            // Clearing CurrentCell removes the default first-row highlight after focusing the
            // grid.
            dvUser.CurrentCell = null;  
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region FilterLs()
        /// <summary>
        /// FilterLs
        /// </summary>
        private IList<DataInfo.RecInfoExt> FilterLs(IList<DataInfo.RecInfoExt> ls)
        {
            // A record is kept when its account owner matches cmsFinance.SelectId ("all" matches
            // every owner) and its account state passes the mode held in tsbtnAcc.Tag.
            List<DataInfo.RecInfoExt> list = new List<DataInfo.RecInfoExt>();
            foreach (DataInfo.RecInfoExt ri in ls)
            {
                string perId = cmsFinance.SelectId;
                DataInfo.AccBrief acc = Business.AccSys.AccBriefCache[ri.AccId];

                if ((perId == "all") || (acc.OwnerPerId == perId))
                {
                    // "all" keeps every state, "using" drops logged-out accounts, and "logout"
                    // drops normal ones; anything else is treated as a year.
                    string stype = tsbtnAcc.Tag.ToString();
                    switch (stype)
                    {
                        case "all":
                            break;
                        case "using":
                            if (acc.State == DataInfo.emAccState.Logout)
                            {
                                // Inside the switch, continue moves the enclosing foreach to the
                                // next record, so list.Add is skipped.
                                continue;
                            }
                            break;
                        case "logout":
                            if (acc.State == DataInfo.emAccState.Normol)
                            {
                                continue;
                            }
                            break;
                        default:
                            if (acc.State == DataInfo.emAccState.Normol)
                            {
                                continue;
                            }
                            // The year is taken from the record's CreateTime, not from a field of
                            // the account.
                            if (ri.CreateTime.Year.ToString() != stype)
                            {
                                continue;
                            }
                            break;
                    }
                    list.Add(ri);
                }
            }
            return list;
        }
        #endregion

        #region AddNullRow()
        /// <summary>
        /// AddNullRow
        /// </summary>
        private int AddNullRow(string name)
        {
            // Heading rows carry null figures and the "acc" marker in the hidden id column;
            // WhiteSmoke sets them apart from detail rows.
            int index = dvUser.Rows.Add(
                   name,
                    null, null, null, null, "acc");
            dvUser.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            return index;
        }
        #endregion
       
        #region AddInsureAcc()
        /// <summary>
        /// Lists only top-level insurance accounts (empty PerentId); directory accounts get a
        /// sub-heading through AddInsureTwoLev instead of a figure row. The total sums each balance
        /// converted by GetDefConvert. count includes directories, so a group of only directories
        /// keeps its heading.
        /// </summary>
        private decimal AddInsureAcc(IList<DataInfo.RecInfoExt> ls, string name)
        {
            int index = dvUser.Rows.Add(name, null, null, null, null, "acc");
            dvUser.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            
            int count = 0;
            decimal total = 0;
       
            foreach (DataInfo.RecInfoExt ri in ls)
            {              
                DataInfo.AccBrief acc = Business.AccSys.AccBriefCache[ri.AccId];   
              
                // Accounts under a directory have a non-empty PerentId, so they are skipped here
                // and reached only through AddInsureTwoLev.
                if (acc.AccType == DataInfo.emAccType.Insure && acc.PerentId == "" )
                {
                    count = count + 1;
                    if (acc.IsDir)
                    {
                        // The directory's own figures are not shown; AddInsureTwoLev scans the
                        // whole list again for its children.
                        AddInsureTwoLev(ls, acc);
                        continue;
                    }
                    decimal balance = ri.AccBalance;
                    int rindex = dvUser.Rows.Add(
                        "    " + acc.Name + (acc.State == DataInfo.emAccState.Normol ? "" : "【已注销】"),
                        acc.MoneyName, ri.In, ri.Out, balance, ri.AccId);
                       
                    if(balance<0)
                    {
                        // Cells[4] is the balance column, a DataGridViewLinkColumn, so the cast to
                        // DataGridViewLinkCell holds.
                        WinUIComm.SetDvCellLinkRed((DataGridViewLinkCell)dvUser.Rows[rindex].Cells[4],System.Drawing.Color.Red);
                   }
                    WinUIComm.AddProBar();
                   total = total + Business.MoneySys.GetDefConvert(acc.MoneyName, balance); 
                }
            }
            if(count==0)
            {
                dvUser.Rows.RemoveAt(index);
            }
            return total;
        }      

        private decimal AddInsureTwoLev(IList<DataInfo.RecInfoExt> ls,DataInfo.AccBrief acc)
        {
            // Directory sub-heading uses the "acc" marker but keeps the default back color, and it
            // is added even if no child follows.
            dvUser.Rows.Add(
                       "    " + acc.Name,
                        null, null, null, null, "acc");

            decimal total = 0; 

            foreach (DataInfo.RecInfoExt ri in ls)
            {
                DataInfo.AccBrief ac = Business.AccSys.AccBriefCache[ri.AccId];
                // Children are matched by parent id alone, whatever their account type, and are
                // indented six spaces against four for top-level rows.
                if ( ac.PerentId == acc.Id )
                {
                    decimal balance = ri.AccBalance;                 
                    int rindex=dvUser.Rows.Add(
                        "      " + ac.Name + (ac.State == DataInfo.emAccState.Normol ? "" : "【已注销】"),
                        ac.MoneyName, ri.In, ri.Out, balance, ri.AccId);
                   
                     if(balance<0)
                    {
                       WinUIComm.SetDvCellLinkRed((DataGridViewLinkCell)dvUser.Rows[rindex].Cells[4],System.Drawing.Color.Red);
                     }

                    WinUIComm.AddProBar();
                    total = total + Business.MoneySys.GetDefConvert(ac.MoneyName, balance); 
                }               
            }
            return total;
        }       
        #endregion

        #region AddTypeAcc()
        /// <summary>
        /// AddTypeAcc
        /// </summary>
        private decimal AddTypeAcc(IList<DataInfo.RecInfoExt> ls,string name, DataInfo.emAccType t,
            out bool hasAcc)
        {
            // The heading is added first so detail rows follow it, then removed again when no
            // record has type t.
            int index = dvUser.Rows.Add(
                   name,
                   null, null, null, null, "acc");
            dvUser.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;

            hasAcc = false;
            decimal total = 0;
            foreach (DataInfo.RecInfoExt ri in ls)
            {
                DataInfo.AccBrief acc = Business.AccSys.AccBriefCache[ri.AccId];
                if (acc.AccType == t)
                {
                    decimal balance = ri.AccBalance;
                    int rindex = dvUser.Rows.Add(
                        "    " + acc.Name + (acc.State == DataInfo.emAccState.Normol ? "" : "【已注销】"),
                        acc.MoneyName, ri.In, ri.Out, balance, ri.AccId);

                    if(balance<0)
                    {
                        WinUIComm.SetDvCellLinkRed((DataGridViewLinkCell)dvUser.Rows[rindex].Cells[4],System.Drawing.Color.Red);
                    } 
                    WinUIComm.AddProBar();
                    total = total + Business.MoneySys.GetDefConvert(acc.MoneyName, balance);
                    // hasAcc becomes true on the first match and decides whether the heading
                    // survives.
                    hasAcc = true;
                }               
            }
            if (!hasAcc)
            {
                dvUser.Rows.RemoveAt(index);
            }
            return total;
        }
        #endregion

        #region SetTitel
        /// <summary>
        /// SetTitel
        /// </summary>
        private void SetTitel()
        {
            // lblTitle is AutoSize, so its Width already reflects the new text when it is centred:
            // panel 635 and label 200 give Left 217. Resize calls this again to keep it centred.
            lblTitle.Text = tsbtnPer.Text + " " + tsbtnAcc.Text + " 账户收支统计表 ";
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
        #endregion

        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // A custom range shows the explicit start and end dates, and a preset shows its name;
            // the tooltip always shows the actual dates.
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

        #region SetLblDateToolTip
        /// <summary>
        /// SetLblDateToolTip
        /// </summary>
        private void SetLblDateToolTip()
        {
            toolTip1.SetToolTip(lblDate, cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }
        #endregion

        #region FrmInOut_Resize
        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            SetTitel();
        }
        #endregion

        #region GetTitle
        /// <summary>
        /// GetTitle
        /// </summary>
        private string GetTitle()
        {
            // HTML header for Print and DoOut, built from the current title, statistic-period and
            // print-date labels, so it matches what BindData last set.
            StringBuilder s = new StringBuilder();
            s.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            s.Append("<table width='100%'  style='font-size:12px' border='0'>");
            s.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='4' align='right'>" 
                + lblStatDate.Text + "</td></tr></table>");
            return s.ToString();
        }
        #endregion

        #region DisMsg
        /// <summary>
        /// 显示状态栏文字提示消息     
        /// </summary>
        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }
        #endregion

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            this.Print(dvUser, GetTitle(), "", "账户收支统计表");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            DoOut(dvUser, GetTitle(), "", "账户收支统计表", cmsOut.SelectType);        
        }
        #endregion

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        #region dgvUser_CellContentClick
        /// <summary>
        /// dgvUser_CellContentClick
        /// </summary>
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int colI = e.ColumnIndex;
            // Only the inflow, outflow and balance columns (2 to 4) of data rows drill down; a
            // negative RowIndex means the header row.
            if (colI < 2 || colI > 4 || e.RowIndex < 0) { return; }

            string accId = dvUser.Rows[e.RowIndex].Cells["colMainAccId"].Value.ToString();
            // This check must come before the cell's Value is read, because heading rows hold null
            // there and ToString would throw.
            if (accId == "acc") { return; }

            // Empty figure cells open no list.
            if (dvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == string.Empty) { return; } 

            ucAccFlowStat.FrmStat = this;
            ucAccFlowStat.Acc = Business.AccSys.AccBriefCache[accId];
            ucAccFlowStat.SelectDate = cmsDate.SelectDate;
            // Column 4 lists all records, column 2 inflows and column 3 outflows.
            ucAccFlowStat.CateId = colI == 4 ? "all" : colI == 2 ? "in" : "out";
            ucAccFlowStat.IncDebt = true;
            ucAccFlowStat.IncAccOut = true;
            ucAccFlowStat.BindList();
            // The panel opens only after the list is bound, and it stays hidden until the next
            // click if BindData or CloseList collapsed it.
            if (stc.Panel2Collapsed) { stc.Panel2Collapsed = false; }
        }
        #endregion
     
        /// <summary>
        /// CloseList
        /// </summary>
        public override void CloseList()
        {
            // Same collapse that BindData performs at the start of each rebuild.
            stc.Panel2Collapsed = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the cmsAcc, cmsMain and toolTip1 instances created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Initial filter state comes from here: tsbtnAcc.Tag "using", cmsFinance.SelectId "all",
        /// cmsDate ThisFnMonth. cmsMain reuses the same drop-downs as the toolbar, and
        /// Panel2MinSize 0 allows the drill-down panel to collapse fully.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PanelColor panelColor1;
            Panel panel2;
            ToolStripButton tsBtnPrint;
            ToolStripDropDownButton tsbtnOut;
            ToolStripMenuItem 导出ToolStripMenuItem;
            ToolStripMenuItem 收支发生人员ToolStripMenuItem;
            ToolStripMenuItem toolStripMenuItem1;
            ToolStripSeparator toolStripSeparator8;
            ToolStripMenuItem toolStripMenuItem2;
            ToolStripSeparator toolStripSeparator9;
            ToolStripMenuItem toolStripMenuItem3;
            ToolStripMenuItem 统计时段ToolStripMenuItem;
            LabelPic lblAllTitle;
            PanelSkin panAll;
            PanelSkin panelSkin1;
            ToolStripSeparator toolStripSeparator1;
            ToolStripMenuItem 打印ToolStripMenuItem;
            ToolStripMenuItem 刷新ToolStripMenuItem;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.lblMsg = new LabelMsg();
            this.lblDate = new Label();
            this.tsMenu = new ToolStrip();
            this.cmsOut = new ContextMenuStripOut();
            this.tsbtnPer = new ToolStripDropDownButton();
            this.cmsFinance = new ContextMenuStripFinance();
            this.tsbtnAcc = new ToolStripDropDownButton();
            this.cmsAcc = new ContextMenuStrip(this.components);
            this.tsbtnTime = new ToolStripDropDownButton();
            this.cmsDate = new ContextMenuStripDate();
            this.stc = new SplitContainer();
            this.cmsMain = new ContextMenuStrip(this.components);
            this.panTitle = new Panel();
            this.lblSDate = new Label();
            this.lblStatDate = new Label();
            this.lblTitle = new Label();
            this.panTable = new Panel();
            this.dvUser = new DataGridView();
            this.colAccName = new DataGridViewTextBoxColumn();
            this.colMoney = new DataGridViewTextBoxColumn();
            this.dataGridViewLinkColumn1 = new DataGridViewLinkColumn();
            this.dataGridViewLinkColumn2 = new DataGridViewLinkColumn();
            this.colBalance = new DataGridViewLinkColumn();
            this.colMainAccId = new DataGridViewTextBoxColumn();
            this.ucAccFlowStat = new Tally.UcStatRecList();
            this.toolTip1 = new ToolTip(this.components);
            panelColor1 = new PanelColor();
            panel2 = new Panel();
            tsBtnPrint = new ToolStripButton();
            tsbtnOut = new ToolStripDropDownButton();
            导出ToolStripMenuItem = new ToolStripMenuItem();
            收支发生人员ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            toolStripMenuItem2 = new ToolStripMenuItem();
            toolStripSeparator9 = new ToolStripSeparator();
            toolStripMenuItem3 = new ToolStripMenuItem();
            统计时段ToolStripMenuItem = new ToolStripMenuItem();
            lblAllTitle = new LabelPic();
            panAll = new PanelSkin();
            panelSkin1 = new PanelSkin();
            toolStripSeparator1 = new ToolStripSeparator();
            打印ToolStripMenuItem = new ToolStripMenuItem();
            刷新ToolStripMenuItem = new ToolStripMenuItem();
            panelColor1.SuspendLayout();
            panel2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.cmsAcc.SuspendLayout();
            panAll.SuspendLayout();
            panelSkin1.SuspendLayout();
            ((ISupportInitialize)this.stc).BeginInit();
            this.stc.Panel1.SuspendLayout();
            this.stc.Panel2.SuspendLayout();
            this.stc.SuspendLayout();
            this.cmsMain.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((ISupportInitialize)this.dvUser).BeginInit();
            this.SuspendLayout();
            // 
            // panelColor1
            // 
            panelColor1.BackColor = Color.WhiteSmoke;
            panelColor1.Controls.Add(this.lblMsg);
            panelColor1.Controls.Add(panel2);
            panelColor1.Controls.Add(lblAllTitle);
            panelColor1.Dock = DockStyle.Top;
            panelColor1.Location = new Point(0, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new Size(674, 26);
            panelColor1.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new Point(7, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Size = new Size(74, 17);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(this.lblDate);
            panel2.Controls.Add(this.tsMenu);
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(160, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(514, 26);
            panel2.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = Color.Transparent;
            this.lblDate.Location = new Point(365, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(46, 13);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "本财月";
            // 
            // tsMenu
            // 
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = Color.Transparent;
            this.tsMenu.Dock = DockStyle.None;
            this.tsMenu.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tsMenu.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new ToolStripItem[] {
                tsBtnPrint,
                tsbtnOut,
                this.tsbtnPer,
                this.tsbtnAcc,
                this.tsbtnTime});
            this.tsMenu.Location = new Point(89, 2);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new Size(286, 25);
            this.tsMenu.TabIndex = 2;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = Properties.Resources.print;
            tsBtnPrint.ImageTransparentColor = Color.Magenta;
            tsBtnPrint.Margin = new Padding(0, 1, 2, 2);
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new Size(23, 22);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "使用浏览器打印";
            tsBtnPrint.Click += new EventHandler(this.tsBtnPrint_Click);
            // 
            // tsbtnOut
            // 
            tsbtnOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = this.cmsOut;
            tsbtnOut.Image = Properties.Resources.out1;
            tsbtnOut.ImageTransparentColor = Color.Magenta;
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            this.cmsOut.Name = "cmsOut";
            this.cmsOut.OwnerItem = tsbtnOut;
            this.cmsOut.SelectType = emOutType.Excel;
            this.cmsOut.ShowImageMargin = false;
            this.cmsOut.Size = new Size(143, 70);
            this.cmsOut.Text = "Excel";
            this.cmsOut.ItemClick += new EventHandler(this.cmsOut_SelectedChange);
            // 
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = this.cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new Size(130, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.AutoSize = false;
            this.tsbtnPer.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsFinance;
            this.tsbtnPer.ImageTransparentColor = Color.Magenta;
            this.tsbtnPer.Margin = new Padding(5, 1, 0, 2);
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new Size(70, 22);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择账户所属人";
            // 
            // cmsFinance
            // 
            this.cmsFinance.Name = "cmsFinance";
            this.cmsFinance.SelectId = "all";
            this.cmsFinance.ShowImageMargin = false;
            this.cmsFinance.Size = new Size(110, 26);
            this.cmsFinance.Text = "全部人员";
            this.cmsFinance.SelectedChange += new EventHandler(this.cmsFinance_SelectedChange);
            // 
            // 收支发生人员ToolStripMenuItem
            // 
            收支发生人员ToolStripMenuItem.DropDown = this.cmsFinance;
            收支发生人员ToolStripMenuItem.Name = "收支发生人员ToolStripMenuItem";
            收支发生人员ToolStripMenuItem.Size = new Size(130, 22);
            收支发生人员ToolStripMenuItem.Text = "账户所属人";
            // 
            // tsbtnAcc
            // 
            this.tsbtnAcc.AutoSize = false;
            this.tsbtnAcc.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnAcc.DropDown = this.cmsAcc;
            this.tsbtnAcc.ImageTransparentColor = Color.Magenta;
            this.tsbtnAcc.Name = "tsbtnAcc";
            this.tsbtnAcc.Size = new Size(100, 22);
            this.tsbtnAcc.Tag = "using";
            this.tsbtnAcc.Text = "使用中账户";
            this.tsbtnAcc.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbtnAcc.ToolTipText = "选择账户状态";
            // 
            // cmsAcc
            // 
            this.cmsAcc.Font = new Font("宋体", 9F);
            this.cmsAcc.Items.AddRange(new ToolStripItem[] {
                toolStripMenuItem1,
                toolStripSeparator8,
                toolStripMenuItem2,
                toolStripSeparator9,
                toolStripMenuItem3});
            this.cmsAcc.Name = "cmsOut";
            this.cmsAcc.OwnerItem = this.tsbtnAcc;
            this.cmsAcc.ShowImageMargin = false;
            this.cmsAcc.Size = new Size(130, 82);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(129, 22);
            toolStripMenuItem1.Tag = "using";
            toolStripMenuItem1.Text = "使用中账户";
            toolStripMenuItem1.Click += new EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(126, 6);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(129, 22);
            toolStripMenuItem2.Tag = "all";
            toolStripMenuItem2.Text = "全部账户";
            toolStripMenuItem2.Click += new EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new Size(126, 6);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(129, 22);
            toolStripMenuItem3.Tag = "logout";
            toolStripMenuItem3.Text = "全部已注销账户";
            toolStripMenuItem3.Click += new EventHandler(this.tsbtnAccItem_Click);
            // 
            // tsbtnTime
            // 
            this.tsbtnTime.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnTime.DropDown = this.cmsDate;
            this.tsbtnTime.ImageTransparentColor = Color.Magenta;
            this.tsbtnTime.Name = "tsbtnTime";
            this.tsbtnTime.Size = new Size(46, 22);
            this.tsbtnTime.Text = "时段";
            this.tsbtnTime.ToolTipText = "选择收支时间范围";
            // 
            // cmsDate
            // 
            this.cmsDate.DateRange = emDateRange.ThisFnMonth;
            this.cmsDate.Name = "cmsDate";
            this.cmsDate.OwnerItem = this.tsbtnTime;
            this.cmsDate.ShowImageMargin = false;
            this.cmsDate.Size = new Size(125, 452);
            this.cmsDate.SelectedChange += new EventHandler(this.cmsDate_SelectedChange);
            // 
            // 统计时段ToolStripMenuItem
            // 
            统计时段ToolStripMenuItem.DropDown = this.cmsDate;
            统计时段ToolStripMenuItem.Name = "统计时段ToolStripMenuItem";
            统计时段ToolStripMenuItem.Size = new Size(130, 22);
            统计时段ToolStripMenuItem.Text = "统计时段";
            // 
            // lblAllTitle
            // 
            lblAllTitle.AutoSize = true;
            lblAllTitle.AutoValidate = AutoValidate.Disable;
            lblAllTitle.BackColor = Color.Transparent;
            lblAllTitle.CausesValidation = false;
            lblAllTitle.Location = new Point(4, 6);
            lblAllTitle.Margin = new Padding(0);
            lblAllTitle.Name = "lblAllTitle";
            lblAllTitle.Size = new Size(131, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "账户收支统计表";
            // 
            // panAll
            // 
            panAll.Controls.Add(panelSkin1);
            panAll.Controls.Add(panelColor1);
            panAll.Dock = DockStyle.Fill;
            panAll.Location = new Point(0, 0);
            panAll.Name = "panAll";
            panAll.Size = new Size(674, 485);
            panAll.TabIndex = 0;
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(this.stc);
            panelSkin1.Dock = DockStyle.Fill;
            panelSkin1.Location = new Point(0, 26);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Size = new Size(674, 459);
            panelSkin1.TabIndex = 2;
            // 
            // stc
            // 
            this.stc.Dock = DockStyle.Fill;
            this.stc.Location = new Point(0, 0);
            this.stc.Name = "stc";
            this.stc.Orientation = Orientation.Horizontal;
            this.stc.Panel1.AutoScroll = true;
            this.stc.Panel1.BackColor = Color.White;
            this.stc.Panel1.ContextMenuStrip = this.cmsMain;
            this.stc.Panel1.Controls.Add(this.panTitle);
            this.stc.Panel1.Controls.Add(this.panTable);
            this.stc.Panel2.BackColor = Color.Transparent;
            this.stc.Panel2.Controls.Add(this.ucAccFlowStat);
            this.stc.Panel2MinSize = 0;
            this.stc.Size = new Size(674, 459);
            this.stc.SplitterDistance = 324;
            this.stc.SplitterWidth = 3;
            this.stc.TabIndex = 2;
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new ToolStripItem[] {
                统计时段ToolStripMenuItem,
                收支发生人员ToolStripMenuItem,
                toolStripSeparator1,
                打印ToolStripMenuItem,
                导出ToolStripMenuItem,
                刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new Size(131, 120);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(127, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new Size(130, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new EventHandler(this.tsBtnPrint_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new Size(130, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panTitle
            // 
            this.panTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panTitle.Controls.Add(this.lblSDate);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new Point(20, 6);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new Size(635, 37);
            this.panTitle.TabIndex = 6;
            // 
            // lblSDate
            // 
            this.lblSDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblSDate.Location = new Point(3, 23);
            this.lblSDate.Name = "lblSDate";
            this.lblSDate.Size = new Size(279, 12);
            this.lblSDate.TabIndex = 3;
            this.lblSDate.Text = "统计时段：";
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new Point(506, 23);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Size = new Size(142, 13);
            this.lblStatDate.TabIndex = 1;
            this.lblStatDate.Text = "制表日期：2009-01-10";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new Point(298, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(33, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            // 
            // panTable
            // 
            this.panTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panTable.Controls.Add(this.dvUser);
            this.panTable.Location = new Point(20, 45);
            this.panTable.Margin = new Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new Size(635, 274);
            this.panTable.TabIndex = 7;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToResizeRows = false;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.BorderStyle = BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(3);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[] {
                this.colAccName,
                this.colMoney,
                this.dataGridViewLinkColumn1,
                this.dataGridViewLinkColumn2,
                this.colBalance,
                this.colMainAccId});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.PapayaWhip;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.GridColor = Color.LightGray;
            this.dvUser.Location = new Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 20;
            this.dvUser.ScrollBars = ScrollBars.Vertical;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new Size(635, 274);
            this.dvUser.TabIndex = 0;
            this.dvUser.CellContentClick += new DataGridViewCellEventHandler(this.dgvUser_CellContentClick);
            // 
            // colAccName
            // 
            this.colAccName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colAccName.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAccName.HeaderText = "账户";
            this.colAccName.Name = "colAccName";
            this.colAccName.ReadOnly = true;
            this.colAccName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMoney.FillWeight = 80F;
            this.colMoney.HeaderText = "币种";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewLinkColumn1
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dataGridViewLinkColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewLinkColumn1.HeaderText = "流(收)入";
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            this.dataGridViewLinkColumn1.ReadOnly = true;
            this.dataGridViewLinkColumn1.Resizable = DataGridViewTriState.True;
            // 
            // dataGridViewLinkColumn2
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dataGridViewLinkColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewLinkColumn2.HeaderText = "流(支)出";
            this.dataGridViewLinkColumn2.Name = "dataGridViewLinkColumn2";
            this.dataGridViewLinkColumn2.ReadOnly = true;
            this.dataGridViewLinkColumn2.Resizable = DataGridViewTriState.True;
            // 
            // colBalance
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle7;
            this.colBalance.HeaderText = "余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.Resizable = DataGridViewTriState.True;
            // 
            // colMainAccId
            // 
            this.colMainAccId.HeaderText = "acc";
            this.colMainAccId.Name = "colMainAccId";
            this.colMainAccId.ReadOnly = true;
            this.colMainAccId.Visible = false;
            // 
            // ucAccFlowStat
            // 
            this.ucAccFlowStat.BackColor = Color.Transparent;
            this.ucAccFlowStat.Dock = DockStyle.Fill;
            this.ucAccFlowStat.Location = new Point(0, 0);
            this.ucAccFlowStat.Name = "ucAccFlowStat";
            this.ucAccFlowStat.Size = new Size(674, 132);
            this.ucAccFlowStat.TabIndex = 0;
            this.ucAccFlowStat.TallyCount = 0;
            // 
            // FrmAccStat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(674, 485);
            this.Controls.Add(panAll);
            this.Name = "FrmAccStat";
            this.Text = "FrmAccAdmin";
            this.Load += new EventHandler(this.FrmInOut_Load);
            this.Resize += new EventHandler(this.FrmInOut_Resize);
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.cmsAcc.ResumeLayout(false);
            panAll.ResumeLayout(false);
            panelSkin1.ResumeLayout(false);
            this.stc.Panel1.ResumeLayout(false);
            this.stc.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.stc).EndInit();
            this.stc.ResumeLayout(false);
            this.cmsMain.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((ISupportInitialize)this.dvUser).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
