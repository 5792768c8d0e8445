/*
 * Builds a read-only grid of account balances as of the date picked in dtpDate, grouped by account
 * type. Every filter change, date change or refresh goes through BindData, which clears the grid
 * and rebuilds it from AccSys.GetList. The owner filter comes from cmsFinance.SelectId and the
 * state filter from tsbtnAcc.Tag. Each group writes a grey header row first and deletes it again
 * if no account of that type was added. Print and export pass the grid plus an HTML heading built
 * from the title labels.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.DataInfo;
using System.Drawing;
using System.Collections.Generic;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 账户日余额表：显示截止制定日期的账户余额
    /// </summary>
    public sealed partial class FrmAccBalance : FrmStat
    {
        public FrmAccBalance()
        {
            InitializeComponent();
        }

        #region 事件
        private void FrmInOut_Load(object sender, EventArgs e)
        {
            // Fills the owner menu before the first BindData, which reads cmsFinance.SelectId.
            cmsFinance.BindItem();
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvUser.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            //绑定账户年份
            this.BindLogoutAcc();
            BindData();
        }
        //绑定账户注销年度
        private void BindLogoutAcc()
        {
            //先插入分隔线
            cmsAcc.Items.Add(new ToolStripSeparator());
            // Adds one menu item per year returned for logged-out accounts; each item's Tag holds
            // that year string and goes to tsbtnAccItem_Click, so the Tag handed to AccSys.GetList
            // can be "using", "all", "logout" or a year. Only Load calls this, so the items are
            // added once.
            IList<StringInt> ls = new AccSys().GetAccGroup(emAccState.Logout);
            foreach (StringInt si in ls)
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem("已注销" + si.TheString + "年账户");
                tsmi.Tag = si.TheString;
                tsmi.Click += new EventHandler(tsbtnAccItem_Click);
                cmsAcc.Items.Add(tsmi);
            }
        }
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsbtnAcc.Text = tsmi.Text;
            // Copies the item's Tag as the state filter. BindData calls Tag.ToString(), and every
            // item wired to this handler has a Tag set.
            tsbtnAcc.Tag = tsmi.Tag;
            BindData();
        }
        public override void BindData()
        {
            this.Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            Application.DoEvents();//这个一定要写，不然会停止无法运动
            //格式化标题
            lblSDate.Text = "统计日期:" + dtpDate.Text;
            SetTitel();
            //绑定所有科目
            IList<AccInfo> ls = AccSys.GetList(cmsFinance.SelectId, tsbtnAcc.Tag.ToString());
            // The progress bar range is the account count; each account row adds one step.
            WinUIComm.InitProbar(ls.Count);
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            bool hasAcc;
            bool hasGroupAcc;
            //加现金
            AddTypeAcc(ls, "现金", emAccType.Money, out hasAcc);

            //加存款
            int index = AddNullRow("存款");
            AddTypeAcc(ls, "  活期存款", emAccType.DepositCurr, out hasAcc);
            hasGroupAcc = hasAcc;
            AddTypeAcc(ls, "  定期存款", emAccType.DepositFixed, out hasAcc);
            hasGroupAcc |= hasAcc;
            if (!hasGroupAcc)
            { dvUser.Rows.RemoveAt(index); }

            //加信用卡
            AddTypeAcc(ls, "信用卡", emAccType.CreditCard, out hasAcc);
            //其它资金
            AddTypeAcc(ls, "其它资金", emAccType.OtherFunds, out hasAcc);
            //固定资产
            AddTypeAcc(ls, "固定资产(余额为估值合计)", emAccType.GoodsAssets, out hasAcc);
            //债权
            AddTypeAcc(ls, "债权(余额为其本金余额)", emAccType.Claims, out hasAcc);
            //债务
            AddTypeAcc(ls, "债务(余额为其本金余额)", emAccType.Debt, out hasAcc);
            //保险
            AddInsureAcc(ls, "保险");

            //投资
            index = AddNullRow("投资(余额为其作为资金账户的余额)");
            AddTypeAcc(ls, "  股票证券", emAccType.Stock, out hasAcc);
            hasGroupAcc = hasAcc;
            AddTypeAcc(ls, "  开放基金", emAccType.Fund, out hasAcc);
            hasGroupAcc |= hasAcc;
            AddTypeAcc(ls, "  银行理财产品", emAccType.BankFinancing, out hasAcc);
            hasGroupAcc |= hasAcc;
            AddTypeAcc(ls, "  债券", emAccType.Bonds, out hasAcc);
            hasGroupAcc |= hasAcc;
            AddTypeAcc(ls, "  贵金属", emAccType.Gold, out hasAcc);
            hasGroupAcc |= hasAcc;
            AddTypeAcc(ls, "  其他投资(余额为估值合计)", emAccType.OtherInvest, out hasAcc);
            hasGroupAcc |= hasAcc;
            if (!hasGroupAcc) { dvUser.Rows.RemoveAt(index); }
            dvUser.ResumeLayout();
            dvUser.Focus();
            // Clearing the current cell after focusing keeps the first row from showing as
            // selected.
            dvUser.CurrentCell = null;
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }
        //加空白行
        private int AddNullRow(string name)
        {
            // The fourth column holds "acc" for non-account rows, while account rows hold the
            // account Id.
            int i = dvUser.Rows.Add(name, null, null, "acc");
            dvUser.Rows[i].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            return i;
        }
        //加保险账户
        private decimal AddInsureAcc(IList<AccInfo> ls, string name)
        {
            int index = dvUser.Rows.Add(name, null, null, "acc");
            dvUser.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            int num = 0;
            decimal sum = 0;
            foreach (AccInfo inOut in ls)
            {
                // Only top-level insurance accounts (empty ParentId) are taken here; children are
                // reached through AddInsureTwoLev.
                if (inOut.AccType == emAccType.Insure && inOut.ParentId == "")
                {
                    // A directory account counts even if it has no children, so the "保险" header is
                    // kept in that case.
                    num++;
                    if (inOut.IsDir)
                    {
                        sum += AddInsureTwoLev(ls, inOut);
                    }
                    else
                    {
                        // Only the date part of the picked value is used for the balance lookup.
                        decimal balance = RecSys.GetAccBalanceDateLast(inOut.Id, dtpDate.Value.Date, DateTime.MaxValue.ToFileTimeUtc());
                        int i = dvUser.Rows.Add("    " + inOut.Name + (inOut.State == emAccState.Normol ? "" : "【已注销】"),
                        inOut.MoneyName,
                        balance,
                        inOut.Id);
                        if (balance < 0) { WinUIComm.SetDvCellFontRed(dvUser, i, 2); }
                        WinUIComm.AddProBar();
                        sum += MoneySys.GetDefConvert(inOut.MoneyName, balance);
                    }
                }
            }
            // Removes the "保险" header when no top-level insurance account was found.
            if (num == 0)
            {
                dvUser.Rows.RemoveAt(index);
            }
            return sum;
        }
        //加保险的二级账户
        private decimal AddInsureTwoLev(IList<AccInfo> ls, AccInfo acc)
        {
            // The sub-header row keeps the default background, unlike the grey group headers.
            dvUser.Rows.Add("    " + acc.Name, null, null, "acc");
            decimal sum = 0;
            foreach (AccInfo inOut in ls)
            {
                // Matches children by ParentId only, without checking AccType.
                if (inOut.ParentId == acc.Id)
                {
                    decimal balance = RecSys.GetAccBalanceDateLast(inOut.Id, dtpDate.Value.Date, DateTime.MaxValue.ToFileTimeUtc());
                    int i = dvUser.Rows.Add("      " + inOut.Name + (inOut.State == emAccState.Normol ? "" : "【已注销】"),
                        inOut.MoneyName,
                        balance,
                        inOut.Id);
                    if (balance < 0) { WinUIComm.SetDvCellFontRed(dvUser, i, 2); }
                    WinUIComm.AddProBar();
                    sum += MoneySys.GetDefConvert(inOut.MoneyName, balance);
                }
            }
            return sum;
        }

        /// <summary>
        /// 按类型查询账户
        /// </summary>
        /// <param name="ls">账户信息</param>
        /// <param name="name">类型名</param>
        /// <param name="t">类型</param>
        /// <param name="hasAcc">是否有该类型账户</param>
        /// <returns></returns>
        private decimal AddTypeAcc(IList<AccInfo> ls, string name, emAccType t, out bool hasAcc)
        {
            // Adds the type header first so account rows fall below it; it is removed again if no
            // account matches.
            int index = dvUser.Rows.Add(name, null, null, "acc");
            dvUser.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            hasAcc = false;/*提前做标记*/
            decimal sum = 0;
            foreach (AccInfo inOut in ls)
            {
                if (inOut.AccType == t)
                {
                    string accId = inOut.Id;
                    decimal balance = RecSys.GetAccBalanceDateLast(accId, dtpDate.Value.Date, DateTime.MaxValue.ToFileTimeUtc());
                    // Accounts whose State is not Normol get "【已注销】" appended to their name.
                    int i = dvUser.Rows.Add("    " + inOut.Name + (inOut.State == emAccState.Normol ? "" : "【已注销】"),
                        inOut.MoneyName,
                        balance,
                        inOut.Id);
                    // Negative balances turn column 2, the balance cell, red.
                    if (balance < 0) { WinUIComm.SetDvCellFontRed(dvUser, i, 2); }
                    WinUIComm.AddProBar();
                    // The running sum converts each balance with MoneySys.GetDefConvert, so
                    // accounts in different currencies can be added together.
                    sum += MoneySys.GetDefConvert(inOut.MoneyName, balance);
                    hasAcc = true;/*如果执行查询，表示有对应类型*/
                }
            }
            if (!hasAcc) { dvUser.Rows.RemoveAt(index); }
            return sum;
        }
        private void SetTitel()
        {
            // Reads the two button captions, so callers must update them before calling this.
            lblTitle.Text = tsbtnPer.Text + " " + tsbtnAcc.Text + " 账户日余额表 ";
            // Centres the label in panTitle. Example: a width of 589 and a label 200 wide give
            // Left = 194.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            // Updates the caption before BindData so that SetTitel puts the new owner name in the
            // title.
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }
        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            // Re-centres the title, because panTitle is anchored left and right and its width
            // changes with the form.
            SetTitel();
        }
        private string GetTitle()
        {
            System.Text.StringBuilder strB = new System.Text.StringBuilder();
            // The label texts are inserted into the HTML without escaping.
            strB.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            strB.Append("<table width='100%'  style='font-size:12px' border='0'>");
            strB.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='2' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return strB.ToString();
        }
        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(dvUser, GetTitle(), "", "账户日余额表");
        }
        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // The export format comes from the item picked in cmsOut.
            DoOut(dvUser, GetTitle(), "", "账户日余额表", cmsOut.SelectType);
        }
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 控件
        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
    }
}
