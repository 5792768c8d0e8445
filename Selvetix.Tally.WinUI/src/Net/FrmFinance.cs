/*
 * Shows every investment holding as a tree on the left and, on the right, a grid of cost, market
 * value and floating profit or loss, an embedded web view for quote pages, and a collapsible lower
 * panel with the transaction list. Load fills _accLs and _invLs, builds the tree, and adds the
 * logged-out year filters; choosing another account filter reloads both lists and rebuilds the
 * tree. Each node's Tag is a "kind|payload" string that tvMain_AfterSelect reads to pick BindStat,
 * BindPro or BindMyAdd. The Add* helpers write rows in the fixed grid column order and add their
 * sums into a caller-owned three-slot array of cost, market value and profit, converted into the
 * default currency.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Tally;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.TallyNet;

namespace Selvetix.Tally.WinUI.Net
{
    /// <summary>
    /// 投资窗体类。包括本币和外币。
    /// </summary>
    public sealed partial class FrmFinance : FrmStat
    {
        #region ==Fields==
        /// <summary>
        /// Image list for tvMain: index 0 is the folder image used for group and account nodes,
        /// index 1 is used for product-level leaves and followed items.
        /// </summary>
        private ImageList _imgList;
        /// <summary>
        /// Investment-class accounts matching the current account-state filter; reloaded together
        /// with _invLs whenever the filter changes, and read by every tree builder and Add* helper.
        /// </summary>
        private IList<AccInfo> _accLs;
        /// <summary>
        /// Positions for the same account filter; the tree and grid show only entries whose
        /// Quantity is nonzero.
        /// </summary>
        private IList<InvProInfo> _invLs;
        /// <summary>
        /// One shared WhiteSmoke style, assigned to account rows and house rows so they stand out
        /// from the product rows beneath them.
        /// </summary>
        private DataGridViewCellStyle _rowWsSty;
        #endregion

        #region ==Constructor==
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmFinance()
        {
            InitializeComponent();
            // The designer right-aligns all column headers; only the name column is turned back to
            // the left here, to match its left-aligned cells.
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _rowWsSty = new DataGridViewCellStyle();
            _rowWsSty.BackColor = Color.WhiteSmoke;
        }
        #endregion

        #region ==Events==
        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmFinance_Load(object sender, EventArgs e)
        {
            // The transaction-list pane stays hidden until a holding is clicked in BindList.
            stpMain.Panel2Collapsed = true;

            // Nodes pass 0 or 1 as their image index, so the two images must be added in this
            // order.
            _imgList = new ImageList();
            _imgList.ImageSize = new Size(16, 16);
            _imgList.Images.Add((Image)Properties.Resources.folder);
            _imgList.Images.Add((Image)Properties.Resources.d2);
            tvMain.ImageList = _imgList;
            
            //账户
            _accLs = new AccSys().GetList(Acc.AccUIType.GetClassInterTypeIDStr(emAccTypeClass.Invest), "all", "using");
            // Both lists start with the "using" filter, which matches the Tag the designer gives
            // tsbtnAcc; tsbtnAccItem_Click replaces them with other filters later.
            _invLs = InvSys.GetProForAcc("all", "using");
            
            // InitTree reads _accLs and _invLs, so it must run after both loads above.
            InitTree();
            BindLogoutAcc();
            tvMain.Focus();

            //提示
            WinUIComm.SetStatus("就绪");
        }

        //使用中账户，已注销账户
        private void BindLogoutAcc()
        {
            // Builds the year filters under the account-state drop-down: one menu item per group
            // of logged-out accounts of the listed investment types.
            List<emAccType> accTypeLs = new List<emAccType>();
            accTypeLs.Add(emAccType.House);
            accTypeLs.Add(emAccType.Stock);
            accTypeLs.Add(emAccType.OtherInvest);
            accTypeLs.Add(emAccType.Fund);
            accTypeLs.Add(emAccType.Futures);
            accTypeLs.Add(emAccType.Gold);
            accTypeLs.Add(emAccType.ForeignCurrency);
            accTypeLs.Add(emAccType.Bonds);
            accTypeLs.Add(emAccType.BankFinancing);

            // Separates the designer's fixed items (using, all, logout) from the year items
            // appended below.
            cmsAcc.Items.Add(new ToolStripSeparator());
            
            IList<StringInt> years = new AccSys().GetAccGroup(emAccState.Logout, accTypeLs);
            ToolStripMenuItem mit;
            foreach (StringInt a in years)
            {
                // Each item keeps the group string as its Tag, and tsbtnAccItem_Click passes that
                // Tag as the state filter, exactly like the fixed items' "using", "all" and
                // "logout".
                mit = new ToolStripMenuItem("已注销" + a.TheString + "年账户");
                mit.Tag = a.TheString;
                mit.Click += new EventHandler(tsbtnAccItem_Click);
                cmsAcc.Items.Add(mit);
            }
        }

        //选择账户状态
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            // Shared by the fixed menu items and the year items; the clicked item's text and Tag
            // become the drop-down's caption and current filter.
            ToolStripMenuItem mit = (ToolStripMenuItem)sender;
            tsbtnAcc.Text = mit.Text;
            tsbtnAcc.Tag = mit.Tag;
            // The Tag becomes the third argument of GetList and the second of GetProForAcc, so
            // both lists always use the same filter.
            _accLs = new AccSys().GetList(Acc.AccUIType.GetClassInterTypeIDStr(emAccTypeClass.Invest), "all", mit.Tag.ToString());
            _invLs = InvSys.GetProForAcc("all", mit.Tag.ToString());
            InitTree();
            // BindData reselects the root node, so after the tree is rebuilt the grid shows the
            // totals for the new filter.
            BindData();
        }
        #endregion

        #region ==Functions==
        #region 树==
        //初始化树
        private void InitTree()
        {
            // Clears and rebuilds the whole tree from the current lists; the root "all|" node is
            // always Nodes[0], which BindData relies on.
            tvMain.SuspendLayout();
            tvMain.Nodes.Clear();

            // Root tag "all|": in tvMain_AfterSelect it falls to the default branch, and BindStat
            // then lists every type with a grand total.
            TreeNode tree = new TreeNode("全部投资", 0, 0);
            tree.Tag = "all|";
            tvMain.Nodes.Add(tree);
            
            // Each builder returns without adding a node when no loaded account has its type, so
            // types with no accounts do not appear.
            InitTreeAccType(emAccType.Stock);
            InitTreeAccType(emAccType.Gold);
            InitTreeAccType(emAccType.Bonds);
            InitTreeAccType(emAccType.BankFinancing);
            InitTreeAccType(emAccType.Fund);
            
            InitForCurrTree();
            InitHouseTree();
            InitOtherTree();
            
            // The followed-items branch is added last and always, even when it has no children.
            InitMyAttent();

            tvMain.ExpandAll();
            tvMain.ResumeLayout();
        }

        //投资账户类型树
        private void InitTreeAccType(emAccType t)
        {
            // Types with no accounts in the current filter get no node at all.
            var accs = from a in _accLs where a.AccType == t select a;
            if (accs.Count() < 1)
            {
                return;
            }
            TreeNode treeType = new TreeNode(AccSys.GetAccTypeByType(t, Acc.AccUIType.All).Name, 0, 0);
            treeType.Tag = "type|" + t.ToString();
            TreeNode treeAcc, treePro;
            IEnumerable<InvProInfo> invs;
            foreach (AccInfo a in accs)
            {
                treeAcc = new TreeNode(a.Name, 0, 0);
                // Account tag "acc|Type&accId"; BindTypeOrAcc splits the payload on '&' and reads
                // the account id from index 1.
                treeAcc.Tag = "acc|" + t.ToString() + "&" + a.Id;
                treeType.Nodes.Add(treeAcc);

                // Only nonzero quantities get a leaf, so positions that are fully sold drop out of
                // the tree.
                invs = from p1 in _invLs where p1.AccId == a.Id && p1.Quantity != 0 select p1;
                foreach (InvProInfo p in invs)
                {
                    treePro = new TreeNode(p.Name, 1, 1);
                    // Product tag "pro|Type&accId&proId&code"; BindPro uses index 2 as the product
                    // id and index 3 as the code for the quote URL.
                    treePro.Tag = "pro|" + t.ToString() + "&" + a.Id + "&" + p.ProId + "&" + p.Code;
                    treeAcc.Nodes.Add(treePro);
                }
            }
            tvMain.Nodes.Add(treeType);
        }

        //外币账户
        private void InitForCurrTree()
        {
            emAccType t = emAccType.ForeignCurrency;
            var accs = from a in _accLs where a.AccType == t select a;
            if (accs.Count() < 1)
            {
                return;
            }
            TreeNode treeType = new TreeNode(AccSys.GetAccTypeByType(t, Acc.AccUIType.All).Name, 0, 0);
            treeType.Tag = "type|" + t.ToString();
            // All currency holdings are loaded once and then matched to each account by AccId in
            // the loop.
            IList<ForCurrProInfo> invs = new ForCurrSys().GetForCurrProByAcc("");
            TreeNode treeAcc, treePro;
            IEnumerable<ForCurrProInfo> forCs;
            foreach (AccInfo a in accs)
            {
                treeAcc = new TreeNode(a.Name, 0, 0);
                treeAcc.Tag = "acc|" + t.ToString() + "&" + a.Id;
                treeType.Nodes.Add(treeAcc);

                forCs = from a1 in invs where a1.AccId == a.Id && a1.MoneyBalance != 0 select a1;
                foreach (ForCurrProInfo p in forCs)
                {
                    treePro = new TreeNode(p.MoneyName, 1, 1);
                    // For foreign currency the third slot holds the currency name in place of a
                    // product id and the code slot is empty; AddForcurrOne and BindList read it
                    // from there.
                    treePro.Tag = "pro|" + t.ToString() + "&" + a.Id + "&" + p.MoneyName + "&";
                    treeAcc.Nodes.Add(treePro);
                }
            }
            tvMain.Nodes.Add(treeType);
        }

        //房产
        private void InitHouseTree()
        {
            emAccType t = emAccType.House;
            var accs = from a in _accLs where a.AccType == t select a;
            if (accs.Count() < 1)
            {
                return;
            }

            TreeNode treeType = new TreeNode(AccSys.GetAccTypeByType(t, Acc.AccUIType.All).Name, 0, 0);
            treeType.Tag = "type|" + t.ToString();
            IList<GoodsInfo> goods = new GoodsSys().GetAccTypeProList(emAccType.House);
            GoodsInfo gInfo;
            TreeNode treePro;
            foreach (AccInfo a in accs)
            {
                // SingleOrDefault expects at most one goods record per house account and throws if
                // there are more.
                gInfo = goods.SingleOrDefault(a1 => a1.AccId == a.Id);
                if (gInfo == null || gInfo.Sum == decimal.Zero)
                {
                    continue;
                }

                // A house account with holdings is itself the leaf (image 1), with no separate
                // account level beneath its type node.
                treePro = new TreeNode(a.Name, 1, 1);
                treePro.Tag = "pro|" + t.ToString() + "&" + a.Id + "&" + gInfo.ProId + "&";
                treeType.Nodes.Add(treePro);
            }
            tvMain.Nodes.Add(treeType);
        }

        //贵金属
        private void InitOtherTree()
        {
            emAccType t = emAccType.OtherInvest;
            var accs = from a in _accLs where a.AccType == t select a;
            if (accs.Count() < 1)
            {
                return;
            }

            TreeNode treeType = new TreeNode(AccSys.GetAccTypeByType(t, Acc.AccUIType.All).Name, 0, 0);
            treeType.Tag = "type|" + t.ToString();
            IList<GoodsInfo> goods = new GoodsSys().GetAccTypeProList(emAccType.OtherInvest);

            TreeNode treeAcc, treePro;
            IEnumerable<GoodsInfo> gs;
            foreach (AccInfo a in accs)
            {
                treeAcc = new TreeNode(a.Name, 0, 0);
                treeAcc.Tag = "acc|" + t.ToString() + "&" + a.Id;
                treeType.Nodes.Add(treeAcc);

                // Only goods with a nonzero Sum are listed under the account.
                gs = from a1 in goods where a1.AccId == a.Id && a1.Sum != 0 select a1;
                foreach (GoodsInfo p in gs)
                {
                    treePro = new TreeNode(p.Name, 1, 1);
                    treePro.Tag = "pro|" + t.ToString() + "&" + a.Id + "&" + p.ProId + "&";
                    treeAcc.Nodes.Add(treePro);
                }
            }
            tvMain.Nodes.Add(treeType);
        }

        //我的关注
        private void InitMyAttent()
        {
            TreeNode treeType = new TreeNode("我的关注", 0, 0);
            // The group node's kind "MyAttFilder" is matched in tvMain_AfterSelect so that
            // selecting it binds nothing.
            treeType.Tag = "MyAttFilder" + "|";
            IList<NaviInfo> navis = new NetSys().GetUser();

            var attens = from a in navis where a.NaviType == emNaviType.InvMsg select a;
            TreeNode tree;
            string[] itags;
            foreach (NaviInfo info in attens)
            {
                tree = new TreeNode(info.Name, 1, 1);
                // The stored Url is expected to hold at least two '|' parts, and only the first
                // two are used; fewer parts make itags[1] throw.
                itags = info.Url.Split('|');
                // The '^' separator keeps the '|' split in tvMain_AfterSelect to two parts;
                // BindMyAdd reads parts 0 and 1, and mitemDel_Click reads the navi id from part 2.
                tree.Tag = "myAtt" + "|" + itags[0] + "^" + itags[1] + "^" + info.Id;
                treeType.Nodes.Add(tree);
            }

            tvMain.Nodes.Add(treeType);
        }

        private void tvMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            lblTitle.TextTitle = e.Node.Text;
            string tag = e.Node.Tag.ToString();
            string[] tags = tag.Split('|');
            // Delete applies only to followed items, so the menu item is enabled or disabled on
            // every selection change.
            mitemDel.Enabled = (tags[0] == "myAtt");

            switch (tags[0])
            {
                case "MyAttFilder":
                    break;
                case "pro":
                    BindPro(tags[1], e.Node.Text);
                    break;
                case "myAtt":
                    BindMyAdd(tags[1]);
                    break;
                // "all", "type" and "acc" tags all reach BindStat with the whole tag, and BindStat
                // splits it again.
                default:
                    BindStat(tag);
                    break;
            }
        }

        private void tvMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Selecting the node under a right-click makes the context menu's Delete act on
                // that node, and the resulting AfterSelect updates mitemDel.Enabled.
                TreeNode tn = tvMain.GetNodeAt(e.X, e.Y);
                if (tn != null)
                {
                    tvMain.SelectedNode = tn;
                }
            }
        }
        #endregion

        public override void BindData()
        {
            base.BindData();
            // Assigning the node that is already selected does not raise AfterSelect again, so in
            // that case the totals are rebuilt here directly.
            if (tvMain.Nodes[0].IsSelected)
            {
                BindStat(tvMain.Nodes[0].Tag.ToString());
            }
            // When another node was selected, this assignment raises AfterSelect, which reaches
            // BindStat through the default branch.
            tvMain.SelectedNode = tvMain.Nodes[0];
        }

        #region 显示统计==
        /// <summary>
        /// 根据类型、账户Id过滤统计投资
        /// </summary>
        /// <param name="tag">标志：type|账户类型，acc|账户类型&amp;账户Id，all|</param>
        public void BindStat(string tag)
        {
            // Statistics mode: the grid fills the panel, the web view is hidden, and the
            // open-in-browser button is disabled because there is no page to open.
            dvUser.Visible = true;
            dvUser.Dock = DockStyle.Fill;
            browMain.Visible = false;
            stpMain.Panel2Collapsed = true;
            tsbtnIe.Enabled = false;

            string[] tags = tag.Split('|');
            this.Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            // Lets the wait cursor and the status text paint before the work below blocks the UI
            // thread.
            Application.DoEvents();
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            // Running totals of cost, market value and profit in the default currency; every Add*
            // helper adds its type's sums here through the ref parameter.
            decimal[] inv = new decimal[3] { decimal.Zero, decimal.Zero, decimal.Zero };
            
            // The progress bar is sized by account count; each helper steps it once per account it
            // writes rows for.
            WinUIComm.InitProbar(_accLs.Count);

            int count = 0;
            string accId;
            if (tags[0] == "all")
            {
                accId = "all";
                AddInvAcc(accId, emAccType.Stock, ref inv);
                AddInvAcc(accId, emAccType.Gold, ref inv);
                AddInvAcc(accId, emAccType.Bonds, ref inv);
                AddInvAcc(accId, emAccType.BankFinancing, ref inv);
                AddInvAcc(accId, emAccType.Fund, ref inv);

                AddForCurrInv(accId, ref inv);
                AddHouse(accId, ref inv);
                AddOtherInv(accId, ref inv);
            }
            else
            {
                // For "type|Stock" the payload is just "Stock"; for "acc|Stock&id" it also carries
                // the account id.
                BindTypeOrAcc(tags[1], ref inv);
            }

            if (tags[0] == "all")
            {
                // The grand total row uses the hidden-column markers "count" and "c", like the
                // per-type total rows.
                count = dvUser.Rows.Add(new object[] { "总计(" + Business.MoneySys.MoneyDef.Name + ")", null, inv[0], inv[1], null, null, inv[2], null, null, "count", "c"});
                dvUser.Rows[count].DefaultCellStyle = _rowWsSty;
                if (inv[2] < decimal.Zero)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, count, 6);
                }
            }

            dvUser.ResumeLayout();
            dvUser.Focus();
            dvUser.CurrentCell = null;
            WinUIComm.CloseProBar();

            //提示
            WinUIComm.SetStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        private void BindTypeOrAcc(string tag, ref decimal[] inv)
        {
            // With only a type name the split has one part, so accId stays "all" and the whole
            // type is listed together with its type total.
            string[] tags = tag.Split('&');
            string accId = "all";
            if (tags.Length > 1)
            {
                accId = tags[1];
            }
            // The type name was written by ToString in the tree builders, so Enum.Parse reads it
            // back.
            emAccType t = (emAccType)Enum.Parse(typeof(emAccType), tags[0]);

            switch (t)
            {
                case emAccType.House:
                    AddHouse(accId, ref inv);
                    break;
                case emAccType.ForeignCurrency:
                    AddForCurrInv(accId, ref inv);
                    break;
                case emAccType.OtherInvest:
                    AddOtherInv(accId, ref inv);
                    break;
                default:
                    AddInvAcc(accId, t, ref inv);
                    break;
            }
            if (accId == "all")
            {
                // With accId "all", the helper ended with a blank spacer row; on a single-type
                // view nothing follows it, so it is removed.
                dvUser.Rows.RemoveAt(dvUser.Rows.Count - 1);
            }
        }

        private int AddNullRow(string name, DataGridViewCellStyle sty)
        {
            // Blank-valued row whose index is returned so callers can fill the account sums after
            // the products are added; its hidden columns hold the markers "acc", "pro" and an
            // empty code.
            int count = dvUser.Rows.Add(new object[] { name, null, null, null, null, null, null, null, null, "acc", "pro","" });
            dvUser.Rows[count].DefaultCellStyle = sty;
            return count;
        }

        private void AddHouse(string accId, ref decimal[] invDef)
        {
            emAccType t = emAccType.House;
            var accs = from a in _accLs where a.AccType == t select a;
            if (accs.Count() < 1)
            {
                return;
            }
            decimal[] inv = new decimal[3] { decimal.Zero, decimal.Zero, decimal.Zero };

            IList<GoodsInfo> accHouses = new GoodsSys().GetAccTypeProList(emAccType.House);
            GoodsInfo gInfo;
            foreach (AccInfo a in accs)
            {
                if (accId != "all" && a.Id != accId)
                {
                    continue;
                }
                gInfo = accHouses.SingleOrDefault(a1 => a1.AccId == a.Id);
                if (gInfo == null || gInfo.Sum == decimal.Zero)
                {
                    continue;
                }

                string moneyName = a.MoneyName;
                // Profit of a property is valuation plus income minus fees minus cost; for
                // valuation 120, income 10, fees 5 and cost 100 this gives 25, and a ratio of 25 /
                // 100 * 100 = 25.
                decimal income = gInfo.Valuation + gInfo.Income - gInfo.Fees - gInfo.Cost;
                // A zero cost would divide by zero, so the ratio is shown as 0 instead.
                decimal ratio = (gInfo.Cost == decimal.Zero ? decimal.Zero : income / gInfo.Cost * 100);

                // Each property counts as a holding of 1; the price columns stay empty.
                int count = dvUser.Rows.Add(new object[] { gInfo.Name, 1, gInfo.Cost, gInfo.Valuation, null,
                    null, income, ratio, null, gInfo.AccId, gInfo.ProId,"" });
                dvUser.Rows[count].DefaultCellStyle = _rowWsSty;
                if (income < decimal.Zero)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, count, 6);
                }
                if (ratio < decimal.Zero)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, count, 7);
                }
                // The row shows amounts in the account's currency, while the totals are converted
                // to the default currency before they are added.
                inv[0] += Business.MoneySys.GetDefConvert(moneyName, gInfo.Cost);
                inv[1] += Business.MoneySys.GetDefConvert(moneyName, gInfo.Valuation);
                inv[2] += Business.MoneySys.GetDefConvert(moneyName, income);
                WinUIComm.AddProBar();
            }

            invDef[0] += inv[0];
            invDef[1] += inv[1];
            invDef[2] += inv[2];

            // The type total and blank spacer row appear only in multi-account views;
            // BindTypeOrAcc removes the spacer for a single-type view.
            if (accId == "all")
            {
                //和
                int count = dvUser.Rows.Add(new object[] { AccSys.GetAccTypeByType(t, Acc.AccUIType.All).Name + "合计(" + Business.MoneySys.MoneyDef.Name + ")", null, inv[0], inv[1],
                    null, null, inv[2], null, null, "count", "c","" });
                dvUser.Rows[count].DefaultCellStyle.BackColor = Color.Cornsilk;
                if (inv[2] < decimal.Zero)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, count, 6);
                }
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }

        private void AddOtherInv(string accId, ref decimal[] invDef)
        {
            emAccType t = emAccType.OtherInvest;
            var accs = from a in _accLs where a.AccType == t select a;
            if (accs.Count() < 1)
            {
                return;
            }
            decimal[] inv = new decimal[3] { decimal.Zero, decimal.Zero, decimal.Zero };

            IList<GoodsInfo> gInfos = new GoodsSys().GetAccTypeProList(emAccType.OtherInvest);
            string moneyName;
            int accRowId;
            IEnumerable<GoodsInfo> gInfo;
            foreach (AccInfo a in accs)
            {
                if (accId != "all" && a.Id != accId)
                {
                    continue;
                }

                moneyName = a.MoneyName;
                // The account row is written first as a placeholder so it sits above its goods; it
                // is filled once the goods have been summed.
                accRowId = AddNullRow(a.Name + "(" + moneyName + ")", _rowWsSty);
                gInfo = from a1 in gInfos where a1.AccId == a.Id && a1.Sum != 0 select a1;
                decimal[] p = new decimal[4];
                foreach (GoodsInfo g in gInfo)
                {
                    decimal income = g.Valuation + g.Income - g.Fees - g.Cost;
                    // A zero cost gives a 0 ratio instead of a division by zero.
                    decimal ratio = g.Cost == decimal.Zero ? decimal.Zero : income / g.Cost * 100;

                    int count = dvUser.Rows.Add(new object[] { "  " + g.Name, g.Sum, g.Cost, g.Valuation,
                        null, null, income, ratio, null, g.AccId, g.ProId,"" });
                    if (income < decimal.Zero)
                    {
                        WinUIComm.SetDvCellFontRed(dvUser, count, 6);
                    }
                    if (ratio < decimal.Zero)
                    {
                        WinUIComm.SetDvCellFontRed(dvUser, count, 7);
                    }
                    p[0] += g.Cost;
                    p[1] += g.Valuation;
                    p[2] += income;
                }

                //账户行
                DataGridViewRow row = dvUser.Rows[accRowId];
                // Account sums stay in the account's currency; only the totals below are
                // converted.
                row.Cells[2].Value = p[0];
                row.Cells[3].Value = p[1];
                row.Cells[6].Value = p[2];
                if (p[2] < decimal.Zero)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, accRowId, 6);
                }

                //总计
                inv[0] += Business.MoneySys.GetDefConvert(moneyName, p[0]);
                inv[1] += Business.MoneySys.GetDefConvert(moneyName, p[1]);
                inv[2] += Business.MoneySys.GetDefConvert(moneyName, p[2]);
                WinUIComm.AddProBar();
            }

            invDef[0] += inv[0];
            invDef[1] += inv[1];
            invDef[2] += inv[2];

            if (accId == "all")
            {
                int count2 = dvUser.Rows.Add(new object[] { AccSys.GetAccTypeByType(t, Acc.AccUIType.All).Name + "合计(" + Business.MoneySys.MoneyDef.Name + ")", null, inv[0], inv[1],
                    null, null, inv[2], null, null, "count", "c","" });
                dvUser.Rows[count2].DefaultCellStyle.BackColor = Color.Cornsilk;
                if (inv[2] < decimal.Zero)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, count2, 6);
                }
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }

        private void AddOtherOne(string proId)
        {
            IList<GoodsInfo> gInfos = new GoodsSys().GetAccTypeProList(emAccType.OtherInvest);
            // Looks up the goods record by product id across all goods of this type, not per
            // account.
            GoodsInfo g = gInfos.FirstOrDefault(a2 => a2.ProId == proId);
            if (g == null)
            {
                return;
            }

            // Uses the same profit formula as AddOtherInv, but no red marking or sums are applied
            // here.
            decimal income = g.Valuation + g.Income - g.Fees - g.Cost;
            decimal ratio = g.Cost == decimal.Zero ? decimal.Zero : income / g.Cost * 100;

            dvUser.Rows.Add(new object[] { "  " + g.Name, g.Sum, g.Cost, g.Valuation,
                null, null, income, ratio, null, g.AccId, g.ProId,"" });
        }

        private void AddForCurrInv(string accId, ref decimal[] invDef)
        {
            emAccType t = emAccType.ForeignCurrency;
            var accs = from a in _accLs where a.AccType == t select a;
            if (accs.Count() < 1)
            {
                return;
            }
            decimal[] inv = new decimal[3] { decimal.Zero, decimal.Zero, decimal.Zero };
            IList<ForCurrProInfo> invs = new ForCurrSys().GetForCurrProByAcc("");
            foreach (AccInfo a in accs)
            {
                if (accId != "all" && a.Id != accId)
                {
                    continue;
                }
                // The account label notes that this row's figures are already converted, unlike
                // other types' account rows.
                int accRowId = AddNullRow(a.Name + "(成本、市值、盈亏折算为" + Business.MoneySys.MoneyDef.Name + ")", _rowWsSty);

                var forCs = from a1 in invs where a1.AccId == a.Id && a1.MoneyBalance != 0 select a1;
                decimal[] fcp = new decimal[4];
                decimal tmp, costftp;
                foreach (ForCurrProInfo k in forCs)
                {
                    // Each currency row shows the raw balance in the holding column and the
                    // converted value in the market value column.
                    tmp = Business.MoneySys.GetDefConvert(k.MoneyName, k.MoneyBalance);
                    // The currency name fills both the product id and code columns, so a click on
                    // the info link sends the currency name as the quote code.
                    dvUser.Rows.Add(new object[] { "  " + k.MoneyName, k.MoneyBalance, null, 
                        tmp, null,null,null,null, "资讯",k.AccId,k.MoneyName,k.MoneyName });
                    fcp[1] += tmp;
                }

                StatSys stat = new StatSys();
                // Cost comes from StatSys per account rather than from the holdings, so only the
                // account row has a cost.
                costftp = stat.GetForCurrAccCost(a.Id);
                // Profit is converted market value minus that cost; for balances converting to 700
                // and 300 and a cost of 950, the account row shows 1000 and 50.
                fcp[2] = fcp[1] - costftp;
                //账户行
                DataGridViewRow row = dvUser.Rows[accRowId];
                row.Cells[2].Value = costftp;
                row.Cells[3].Value = fcp[1];
                row.Cells[6].Value = fcp[2];
                if (fcp[2] < decimal.Zero)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, accRowId, 6);
                }

                // These values are already in the default currency, so they are added without a
                // second conversion.
                inv[0] += costftp;
                inv[1] += fcp[1];
                inv[2] += fcp[2];

                WinUIComm.AddProBar();
            }

            invDef[0] += inv[0];
            invDef[1] += inv[1];
            invDef[2] += inv[2];

            if (accId == "all")
            {
                int count = dvUser.Rows.Add(new object[] { AccSys.GetAccTypeByType(t, Acc.AccUIType.All).Name + "合计(" + Business.MoneySys.MoneyDef.Name + ")", null, inv[0], inv[1],
                    null, null, inv[2], null, null, "count", "c" });
                dvUser.Rows[count].DefaultCellStyle.BackColor = Color.Cornsilk;
                if (inv[2] < decimal.Zero)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, count, 6);
                }
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }

        private void AddForcurrOne(string accId, string moneyName)
        {
            // Reloads the holdings for the one account and picks the currency by name; if there is
            // no match, no row is added.
            IList<ForCurrProInfo> forCs = new ForCurrSys().GetForCurrProByAcc(accId);
            ForCurrProInfo p = forCs.FirstOrDefault(a2 => a2.MoneyName == moneyName);
            if (p == null)
            {
                return;
            }

            decimal tmp = Business.MoneySys.GetDefConvert(p.MoneyName, p.MoneyBalance);
            dvUser.Rows.Add(new object[] { p.MoneyName, p.MoneyBalance, null, tmp, null, null, null, null, "资讯", p.AccId, p.MoneyName, p.MoneyName });
        }

        private void AddInvAcc(string accId, emAccType t, ref decimal[] invDef)
        {
            var accs = from a in _accLs where a.AccType == t select a;
            if (accs.Count() < 1)
            {
                return;
            }
            decimal[] inv = new decimal[3] { decimal.Zero, decimal.Zero, decimal.Zero };
            // Gold prices are shown to four decimals and other types to two.
            bool isForCurr = (t == emAccType.Gold);

            foreach (AccInfo a in accs)
            {
                if (accId != "all" && a.Id != accId)
                {
                    continue;
                }

                string moneyName = a.MoneyName;
                int accRowId = AddNullRow(a.Name + "(" + moneyName + ")合计", _rowWsSty);

                var invs = from a1 in _invLs where a1.AccId == a.Id && a1.Quantity != 0 select a1;
                decimal[] p = new decimal[3];
                foreach (InvProInfo b in invs)
                {
                    // Market value is price times quantity, for example 12.5 * 200 = 2500.
                    decimal marketValue = b.Price * b.Quantity;
                    // Price and cost price go in as preformatted strings because their columns set
                    // no Format; the rate is stored as a fraction and shown multiplied by 100.
                    int count = dvUser.Rows.Add(new object[] { "  " + b.Name, b.Quantity, b.SurplusCost, marketValue,
                        b.Price.ToString(isForCurr?"N4":"N2"),b.CostPrice.ToString(isForCurr?"N4":"N2"), b.FloatProfitLoss,b.FloatProfitLossRate*100, "资讯",
                        b.AccId,b.ProId,b.Code});
                    if (b.FloatProfitLoss < decimal.Zero)
                    { WinUIComm.SetDvCellFontRed(dvUser, count, 6); }
                    if (b.FloatProfitLossRate < decimal.Zero)
                    { WinUIComm.SetDvCellFontRed(dvUser, count, 7); }

                    p[0] += b.SurplusCost;
                    p[1] += marketValue;
                    p[2] += b.FloatProfitLoss;
                }
                //账户行
                DataGridViewRow row = dvUser.Rows[accRowId];
                // The account row gets the sums of its products in the account's currency, filled
                // into the placeholder row.
                row.Cells[2].Value = p[0];
                row.Cells[3].Value = p[1];
                row.Cells[6].Value = p[2];
                if (p[2] < decimal.Zero)
                { WinUIComm.SetDvCellFontRed(dvUser, accRowId, 6); }

                //总计
                inv[0] += Business.MoneySys.GetDefConvert(moneyName, p[0]);
                inv[1] += Business.MoneySys.GetDefConvert(moneyName, p[1]);
                inv[2] += Business.MoneySys.GetDefConvert(moneyName, p[2]);
                WinUIComm.AddProBar();
            }

            invDef[0] += inv[0];
            invDef[1] += inv[1];
            invDef[2] += inv[2];

            if (accId == "all")
            {
                int count2 = dvUser.Rows.Add(new object[] { AccSys.GetAccTypeByType(t, Acc.AccUIType.All).Name + "合计(" + Business.MoneySys.MoneyDef.Name + ")", null, inv[0], inv[1],
                    null, null, inv[2], null, null, "count", "c", "" });
                dvUser.Rows[count2].DefaultCellStyle.BackColor = Color.Cornsilk;
                if (inv[2] < decimal.Zero)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, count2, 6);
                }
                AddNullRow("", dvUser.DefaultCellStyle);
            }
        }

        private void AddInvProOne(string proId)
        {
            // Picks the first position with this product id across all loaded accounts.
            var invs = from g in _invLs where g.ProId == proId select g;
  
            InvProInfo g1 = invs.FirstOrDefault();
            if (g1 == null)
            {
                return;
            }

            decimal marketValue = g1.Price * g1.Quantity;
            // Unlike AddInvAcc, prices are added here as numbers without the Gold-specific
            // formatting.
            int count = dvUser.Rows.Add(new object[] { g1.Name, g1.Quantity, g1.SurplusCost, marketValue,
                        g1.Price,g1.CostPrice, g1.FloatProfitLoss,g1.FloatProfitLossRate*100, "资讯",
                        g1.AccId,g1.ProId,g1.Code});
            if (g1.FloatProfitLoss < decimal.Zero)
            { WinUIComm.SetDvCellFontRed(dvUser, count, 6); }
            if (g1.FloatProfitLossRate < decimal.Zero)
            { WinUIComm.SetDvCellFontRed(dvUser, count, 7); }
        }

        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Only the holding link (column 1) and the info link (column 8) react to clicks.
            if (e.ColumnIndex != 1 && e.ColumnIndex != 8)
            {
                return;
            }
            DataGridViewRow row = dvUser.Rows[e.RowIndex];
            // Rows whose hidden product id is empty carry no holding to open.
            if (row.Cells["colProId"].Value.ToString() == string.Empty)
            {
                return;
            }
            
            if (e.ColumnIndex == 1)
            {
                // The name is trimmed to drop the two-space indent used on product rows.
                BindList( row.Cells["colAccId"].Value.ToString(),row.Cells["colProId"].Value.ToString(),
                    row.Cells[0].Value.ToString().Trim());
            }
            else//资讯
            {
                DisInfoIe(row.Cells["colAccId"].Value.ToString(),row.Cells["colCode"].Value.ToString());
            }
        }

        //账户交易明细
        private void BindList(string accId,string proId,string proName)
        {
            // Unknown account ids return without changing the lower pane.
            AccBrief acc = AccSys.AccBriefCache[accId];
            if (acc == null)
            {
                return;
            }
            // Only one list control is kept; the previous one is removed before the new one is
            // added.
            this.stpMain.Panel2.Controls.Clear();

            UcStatRecListBase uc;
            // The list control is chosen by account type, and every type not named here uses the
            // general investment list.
            switch (acc.AccType)
            {
                case emAccType.Bonds:
                case emAccType.BankFinancing:
                    uc = new Tally.UcStatInvBondsRecList();
                    break;
                case emAccType.House:
                case emAccType.OtherInvest:
                    uc = new Tally.UcStatGoodsRecList();
                    break;
                case emAccType.ForeignCurrency:
                    uc = new Tally.UcStatForCurrRecList();
                    break;
                default:
                    uc = new Tally.UcStatInvRecList();
                    break;
            }

            this.stpMain.Panel2.Controls.Add(uc);
            // The properties are set before BindList is called, because the control's BindList
            // reads them.
            uc.FrmStat = this;
            uc.Dock = DockStyle.Fill;
            uc.Acc = acc;
            uc.ProId = proId;
            uc.ProName = proName;
            // The list starts at the one-month range around the current time.
            uc.SelectDate = DateTimeExt.GetStart_End(emDateRange.OneMonth, DateTime.Now);
            uc.BindList();

            // Expands the lower pane only if it is collapsed; an open pane is left as it is.
            if (!this.stpMain.Panel2Collapsed)
            {
                return;
            }
            this.stpMain.Panel2Collapsed = false;
        }

        /// <summary>
        /// Collapses the lower transaction pane; BindStat and BindMyAdd do the same directly.
        /// </summary>
        public override void CloseList()
        {
            stpMain.Panel2Collapsed = true;
        }

        private string GetTitle()
        {
            StringBuilder html = new StringBuilder();
            // HTML header placed above the grid for printing and export: the current node title
            // and today's date.
            html.Append("<div style='width:100%;text-align:center'>" + lblTitle.TextTitle + " 投资统计</div><br/></br>");
            html.Append("<table width='100%'  style='font-size:12px' border='0'>");
            html.Append("<tr><td align='left'>统计时间：" + DateTime.Now.ToLongDateString() + "</td>" +
                "<td colspan='10' align='right'></td></tr></table>");
            return html.ToString();
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            this.Print(dvUser, GetTitle(), "", "投资统计");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // Exports in the format held by cmsOut's SelectType, which the designer sets to Excel.
            this.DoOut(dvUser, GetTitle(), "", "投资统计", cmsOut.SelectType);
        }
        #endregion

        /// <summary>
        /// Single-holding view: the grid shrinks to a 40-pixel strip over the web view, showing the
        /// holding's row while the quote page loads underneath.
        /// </summary>
        private void BindPro(string tag,string name)
        {
            tsbtnIe.Enabled = true;
            browMain.Visible = true;
            dvUser.Visible = true;
            // Undocking is needed so the fixed width and height take effect; the 4 pixels allow
            // for panMain's left and right padding of 2.
            dvUser.Dock = DockStyle.None;
            dvUser.Width = panMain.Width - 4;
            dvUser.Height = 40;
            dvUser.BringToFront();

            string[] tags = tag.Split('&');
            dvUser.Rows.Clear();
            decimal[] inv;
            emAccType t = (emAccType)Enum.Parse(typeof(emAccType), tags[0]);
            switch (t)
            {
                case emAccType.House:
                    inv = new decimal[3] { decimal.Zero, decimal.Zero, decimal.Zero };
                    // AddHouse with a concrete account id writes just that account's row and no
                    // type total; the totals array is thrown away.
                    AddHouse(tags[1], ref inv);
                    break;
                case emAccType.OtherInvest:
                    AddOtherOne(tags[2]);
                    break;
                case emAccType.ForeignCurrency:
                    AddForcurrOne(tags[1], tags[2]);
                    break;
                default:
                    AddInvProOne(tags[2]);
                    break;
            }

            // tags[3] is the code, empty for houses, other goods and foreign currency, so the URL
            // then depends on what InfoUrl returns for an empty code.
            string url = InfoUrl.GetInfoUrl(tags[0], tags[3]);
            browMain.Navigate(url);
            // The lower pane always opens with the transaction list for this account and product
            // id.
            BindList(tags[1], tags[2], name);
        }

        /// <summary>
        /// Followed-item view: the grid is hidden and the web view fills the pane.
        /// </summary>
        private void BindMyAdd(string tag)
        {
            tsbtnIe.Enabled = true;
            browMain.Visible = true;
            dvUser.Visible = false;
            this.stpMain.Panel2Collapsed = true;
            
            string[] tags = tag.Split('^');
            string url;
            // A part 0 of "url" means part 1 is a complete address; any other value is treated as
            // a type name and part 1 as a code for InfoUrl.
            if (tags[0] == "url")
            {
                url = tags[1];
            }
            else
            {
                url = InfoUrl.GetInfoUrl(tags[0], tags[1]);
            }
            browMain.Navigate(url);
        }

        private void DisInfoIe(string accId,string proCode)
        {
            AccBrief acc = AccSys.AccBriefCache[accId];
            if (acc == null)
            {
                return;
            }
            // An empty URL means no quote page applies, and nothing is opened.
            string url = InfoUrl.GetInfoUrl(acc.AccType.ToString(), proCode);
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            // Opens the URL with the system's default handler outside this form.
            System.Diagnostics.Process.Start(url);
        }

        #region 状态栏
        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }
        #endregion
        #endregion

        private void FrmFinance_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the embedded browser control when the form closes.
            browMain.Dispose();
        }

        private void tsbtnIe_Click(object sender, EventArgs e)
        {
            // Opens the web view's current address in the external default browser; the button is
            // enabled only in BindPro and BindMyAdd, after Navigate has been called.
            System.Diagnostics.Process.Start(browMain.Url.ToString());
        }

        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            FrmInvAttAdd frm = new FrmInvAttAdd();
            DialogResult dr = frm.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }

            lblMsg.DisMsg("添加成功");
            // The whole tree is rebuilt so that the new followed item appears under its group.
            InitTree();
        }

        private void mitemDel_Click(object sender, EventArgs e)
        {
            if (tvMain.SelectedNode == null)
            {
                return;
            }

            if (MessageBoxMy.MsgBoxMy(this, "确定删除‘" + tvMain.SelectedNode.Text + "? ", false) != DialogResult.OK)
            {
                return;
            }
            // A followed-item tag is "myAtt|part0^part1^id", so splitting the whole tag on '^'
            // leaves the navi id at index 2.
            string[] tags = tvMain.SelectedNode.Tag.ToString().Split('^');
            NaviInfo n = new NaviInfo();
            n.Id = tags[2];
            if (new NetSys().Del(n))
            {
                LogSys.Add("删除投资关注：" + tvMain.SelectedNode.Text, WinUIConfig.UserName);
                // The node is removed only after the store delete succeeds; on failure the tree is
                // left unchanged.
                tvMain.SelectedNode.Remove();
                lblMsg.DisMsg("删除成功");
            }
            else
            {
                lblMsg.DisMsg("删除失败");
            }
        }
    }
}
