/*
 * Hosts the income and expense ledger view: a tree of account groups and accounts on the left and,
 * on the right, one embedded list form that is swapped whenever the tree selection changes. Tree
 * nodes carry a string tag of the form prefix^value, which tvAcc_AfterSelect hands to SetList.
 * SetList maps the prefix to a FrmRecList class name, and SetListFrom creates that form by
 * reflection, copying the current debt, date, person and record type filters into it. Later
 * filter, edit, delete, print and export actions all go through the single _listFrm field, so they
 * need a list form to exist, and Load creates the first one. A separate search window can replace
 * the list with a search result list until CloseSearch runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;

 

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 收支查询
    /// </summary>
    public partial class FrmRecList : FrmInnerBase
    {
        #region 初始

        /// <summary>
        /// With this constructor _selectAccId stays empty, so Load selects the first root node.
        /// </summary>
        public FrmRecList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 指定账户进流水帐
        /// </summary>
        /// <param name="accId">账户ID</param>
        public FrmRecList(string accId)
        {
            // The id is only read later in FrmRecList_Load, where it decides whether a specific
            // account is preselected instead of the first root node.
            this.InitializeComponent();
            this._selectAccId = accId;
        }

        /// <summary>
        /// 选择账户ID
        /// </summary>
        private string _selectAccId = "";

        /// <summary>
        /// 显示账户状态范围,使用中:using,已停用:logout,所有:all
        /// </summary>
        private string _accStateRange = "using";

        /// <summary>
        /// 账户树图标
        /// </summary>
        private ImageList _imgListAcc;

        /// <summary>
        /// 当前流水帐界面
        /// </summary>
        private FrmRecListBase _listFrm;



        /// <summary>
        /// 初始
        /// </summary>
        private void FrmRecList_Load(object sender, EventArgs e)
        {

            // Image indices used by the tree nodes below: 0 for type and group nodes, 1 for the
            // fixed root nodes and accounts, 2 for the untagged divider node between asset and
            // debt types.
            this._imgListAcc = new ImageList();
            this._imgListAcc.ImageSize = new Size(16,16);  //小图标16x16
            this._imgListAcc.Images.Add(Resources.folder);
            this._imgListAcc.Images.Add(Resources.d2);
            this._imgListAcc.Images.Add(Resources.tm);
            this.tvAcc.ImageList = this._imgListAcc;

            // Tree and person menu are filled before any node is selected, since selecting a node
            // runs tvAcc_AfterSelect, which creates the first list form from the current filter
            // values.
            this.BindAcc();
            this.SetLblDateToolTip();
            this.cmsFinance.BindItem();
       
            // With no preset account, the first root node is selected. This is the expense node
            // tagged outmin^, and the selection raises AfterSelect, which shows its list.
            if (this._selectAccId == string.Empty)
            {
                 this.tvAcc.SelectedNode = this.tvAcc.Nodes[0]; //全部账户
            }
            else
            {
                //进某一账户流水记录
                this.SetDisAccList();
            }
        }

        /// <summary>
        /// Leaves search mode and closes any open search window together with this form.
        /// </summary>
        private void FrmRecList_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.CloseSearch();
        }

        #endregion


        #region 显示账户流水帐



        /// <summary>
        /// 按指定账户ID显示流水帐
        /// </summary>
        private void SetDisAccList()
        {
            // SetAccNode selects the matching tree node, and that selection alone shows the list
            // through tvAcc_AfterSelect. When no node matches, for example a logged-out account
            // while only accounts in use are listed, the tag is built from the account cache
            // instead. Id A1 with type number 3 gives acc^A1*3, and the title uses the cached
            // name.
            if (!this.SetAccNode(this.tvAcc.Nodes))
            {
                this.SetList("acc^" + this._selectAccId + "*"+ ((int)AccSys.AccBriefCache[this._selectAccId].AccType).ToString("D")); 
                this.lblTitle.TextTitle = AccSys.AccBriefCache[_selectAccId].Name + " 流水帐";
            }
        }
        


        /// <summary>
        /// 设置账目树指定账户节点为当前选择节点
        /// </summary>
        private bool SetAccNode(TreeNodeCollection nodes)
        {
            // Depth-first search in which the first match wins. Nodes without a tag, such as the
            // divider, are skipped along with their children. Leaf accounts match on the acc^id*
            // prefix, so the trailing type number does not matter, and multi-card parents match
            // their exact accMore^ tag.
            foreach (TreeNode n in nodes)
            {
                if (n.Tag != null)
                {
                    if (n.Tag.ToString().Contains("acc^" + this._selectAccId + "*") ||
                        n.Tag.ToString() == "accMore^" + this._selectAccId)
                    {
                        this.tvAcc.SelectedNode = n;
                        return true;
                    }

                    if (this.SetAccNode(n.Nodes))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region 账户树

        /// <summary>
        /// 设置账户状态范围
        /// </summary>
        private void tsbtnAccTypeItem_Click(object sender, EventArgs e)
        {
            // Each state menu item carries its range key (using, logout or all) in Tag. Copying
            // text and tag to the drop-down button shows the choice, and the key is what
            // IsInStateRange and the AccSys checks read while the tree is rebuilt.
            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            this.tsbtnAcc.Text = m.Text;
            this.tsbtnAcc.Tag = m.Tag;
            this._accStateRange = m.Tag.ToString(); 
            
            //重新账户树
            this.BindAcc();
        }
        

        private void BindAcc()
        {
            // Rebuilds the whole tree from scratch: five fixed roots whose tags cover all accounts
            // (outmin, inmin, out, in, all), followed by the account type nodes. The four in/out
            // tags lead to FrmRecListInOut, and all^ falls to the default case of SetList.
            this.tvAcc.SuspendLayout();
            this.tvAcc.Nodes.Clear();

            //支出收入所有账户
            TreeNode n = new TreeNode("支出", 1, 1);
            n.Tag = "outmin^";
            n.ToolTipText = "显示所有账户支出";
            this.tvAcc.Nodes.Add(n);

            TreeNode n2 = new TreeNode("收入", 1, 1);
            n2.Tag = "inmin^";
            n2.ToolTipText = "显示所有账户收入";
            this.tvAcc.Nodes.Add(n2);

            TreeNode n3 = new TreeNode("流出", 1, 1);
            n3.Tag = "out^";
            n3.ToolTipText = "显示所有账户流出流水帐"; 
            this.tvAcc.Nodes.Add(n3);

            TreeNode n4 = new TreeNode("流入", 1, 1);
            n4.Tag = "in^";
            n4.ToolTipText = "显示所有账户流入流水帐，不包括无资金来源的开户记录";
            this.tvAcc.Nodes.Add(n4);

            //显示账户流水帐选择
            TreeNode n5 = new TreeNode("全部账户", 0, 0);
            n5.Tag = "all^";
            n5.ToolTipText = "显示全部账户流水帐";
            this.tvAcc.Nodes.Add(n5);

            this.InitTvAccType();

            this.tvAcc.ResumeLayout();
        }
        
        
        /// <summary>
        /// 绑定账户树
        /// </summary>
        private void InitTvAccType()
        {
            // Asset types are added first as root nodes, then an untagged blank node with image 2
            // as a divider, then debt types. The divider is removed again when the debt class adds
            // nothing, so it only appears between two non-empty groups. When assets add nothing,
            // addFolderIdx stays -1 and no divider is made.
            int addFolderIdx = -1;
            bool isAddClassOk; //类目类账户是否可增加
            isAddClassOk = this.AddAccTypeTvOneLev(AccSys.GetAccTypeByClass(emAccTypeClass.Asset, AccUIType.All));
            if (isAddClassOk)
            {
                addFolderIdx = this.tvAcc.Nodes.Add(new TreeNode("", 2, 2));
            }

            isAddClassOk = this.AddAccTypeTvOneLev(AccSys.GetAccTypeByClass(emAccTypeClass.Debt, AccUIType.All));
            if (!isAddClassOk && addFolderIdx != -1)
            {               
                this.tvAcc.Nodes.RemoveAt(addFolderIdx);
            }
        }

        /// <summary>
        /// 增加账户树一级节点
        /// </summary>
        /// <returns>否已增加子节点</returns>
        private bool AddAccTypeTvOneLev(AccTypeItem accTypeParent)
        {
            // Returns false only when the whole class has no account in the current state range;
            // otherwise it returns true, even if every child type is then skipped. Children go
            // straight to the tree root, not under a class node.
            if (!this.IsHasAcc(accTypeParent,this._accStateRange))
            {
                return false;
            }
            foreach (AccTypeItem at in accTypeParent.Items)
            {
                if (!at.IsUsing)
                {
                    continue;
                }
                 if (!this.IsHasAcc(at,this._accStateRange))
                 {
                      continue;
                 }

                TreeNode n2;
                n2 = new TreeNode(at.Name, 0, 0);
                // Tag scheme: groups become class^ plus the class number, and concrete types
                // become type^ plus the type number. Both are later parsed by SetList.
                n2.Tag = (at.IsDir ? "class^" + ((int)at.TypeClass).ToString("D") : "type^" + ((int)at.AccType).ToString("D"));
                this.tvAcc.Nodes.Add(n2);
                if (!at.IsDir)
                {
                    this.BindAccByAccType(n2, at.AccType);
                    // Only the cash type node and group nodes start expanded; other type nodes
                    // stay collapsed.
                    if (at.AccType == emAccType.Money)
                    {
                        n2.Expand();
                    }
                    
                }
                else
                {
                    this.AddAccTypeTvNode(n2, at);
                    n2.Expand();
                }
            }
            return true;
        }

        /// <summary>
        /// 增加账户树下级节点
        /// </summary>
        private void AddAccTypeTvNode(TreeNode n, AccTypeItem accTypeParent)
        {
            // Applies the same filtering and tagging as the first level, recursively, so nested
            // groups keep their depth in the tree.
            foreach (AccTypeItem at in accTypeParent.Items)
            {
                if (!at.IsUsing)
                {
                    continue;
                }
                if (!this.IsHasAcc(at, this._accStateRange))
                {
                    continue;
                }

                TreeNode n2;
                n2 = new TreeNode(at.Name, 0, 0);
                n2.Tag = (at.IsDir ? "class^" + ((int)at.TypeClass).ToString("D") : "type^" + ((int)at.AccType).ToString("D"));
                // Multi-card type nodes only expand when selected (see tvAcc_AfterSelect), so the
                // tooltip points users to the child accounts.
                if (at.AccType == emAccType.MoreAccCard)
                {
                    n2.ToolTipText = "多户卡/折类型不显示流水帐，请点击具体下级账户";
                }
                n.Nodes.Add(n2);
                if (!at.IsDir)
                {
                    this.BindAccByAccType(n2, at.AccType);
                }
                else
                {
                    this.AddAccTypeTvNode(n2, at);
                }
            }
        }

        /// <summary>
        /// 账户类型下是否有账户
        /// </summary>
        private bool IsHasAcc(AccTypeItem i,string stateRange)
        {
            // Concrete types are checked by type, while groups ask AccSys whether any account
            // exists beneath the group. Both checks use the same state range key.
            if (!i.IsDir)
            {
                return AccSys.HasTypeAcc(i.AccType, stateRange);
            }

            return AccSys.HasClassTypeAcc(i, stateRange);
        }

        /// <summary>
        /// 账户目录下的节点绑定具体账户
        /// </summary>
        private void BindAccByAccType(TreeNode n,emAccType accType)
        {

            // Scans every cached account for each type node, so building the tree makes one full
            // pass over the cache per concrete type.
            foreach (AccBrief ai in AccSys.AccBriefCache.Values)
            {
                if (ai.AccType != accType)
                {
                    continue;
                }
                if (!this.IsInStateRange(ai.State))
                {
                    continue;
                }

                // Insurance accounts with a parent id are left out here, and only parentless
                // insurance accounts appear. Those marked as directories get their children
                // through BindAccChild.
                if (ai.AccType == emAccType.Insure && ai.PerentId != string.Empty)
                {
                    continue; //不是表主，不显示到树中
                }


                // Logged-out accounts get a suffix, so they stay distinguishable when the range is
                // all.
                TreeNode ch = new TreeNode(ai.Name + (ai.State == emAccState.Logout ? "(已注销)" : ""), 1, 1);
                n.Nodes.Add(ch);
                if (ai.IsDir)
                {
                    // Directory accounts get accMore^ for multi-card types and insureSoc^ for
                    // every other type, followed by the id. Leaf accounts get acc^id*typeNumber.
                    ch.Tag = (ai.AccType == emAccType.MoreAccCard?"accMore^": "insureSoc^") + ai.Id; 
                    this.BindAccChild(ch, ai.Id, accType);
                }
                else
                {
                    ch.Tag = "acc^" + ai.Id+"*"+((int)accType).ToString("D");
                }
                 
            }
        }

        /// <summary>
        /// 账户目录节点绑定下级账户
        /// </summary>
        /// <param name="n">账户目录节点</param>
        /// <param name="parentAccId">上级账户ID</param>
        private void BindAccChild(TreeNode n,string parentAccId,emAccType t)
        {
            // Children come from AccSys rather than from the cache and are filtered by the same
            // state range. Their tags carry the parent's type t, not their own, so SetList picks
            // the list form for the parent's type.
            IList<AccBrief> accList = new AccSys().GetChildAcc(parentAccId);
            foreach (AccBrief a in accList)
            {
                if (!this.IsInStateRange(a.State))
                {
                    continue;
                }

                TreeNode ch = new TreeNode(a.Name + (a.State==emAccState.Logout?"(已注销)":""), 1, 1);
                n.Nodes.Add(ch);
                ch.Tag = "acc^"+a.Id+"*"+((int)t).ToString("D");
            }
        }


        /// <summary>
        /// 账户状态是否在显示范围内
        /// </summary>
        private bool IsInStateRange(emAccState s)
        {
            // using maps to the Normol state, logout to Logout, and all accepts any state; any
            // other key throws.
            switch (this._accStateRange)
            {
                case "all": //所有
                    return true;
                case "using": //使用中
                    return (s == emAccState.Normol);
                case "logout":
                    return (s == emAccState.Logout);
            }
            throw new Exception("not exist the acc state");
        }


        /// <summary>
        /// 选择账户树后，流水帐对应更改
        /// </summary>
        private void tvAcc_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any tree selection leaves search mode first, so a search list never stays up behind
            // a newly chosen node.
            this.CloseSearch();

            // The divider node has no tag and shows nothing.
            if (e.Node.Tag == null)
            {
                return;
            }

            string tag = e.Node.Tag.ToString();
            string[] tagArr = tag.Split('^');

            // A multi-card type node has no list of its own: selecting it only expands it and
            // keeps the current list form.
            if (tagArr[0] == "type" && byte.Parse(tagArr[1]) == (byte)emAccType.MoreAccCard)
            {
                if (!e.Node.IsExpanded)
                {
                    e.Node.Expand();
                }
                return;
            }


            this.lblTitle.TextTitle = e.Node.Text + " 流水帐";
            this.SetList(tag);
        }

        #endregion


        #region 流水帐界面

        /// <summary>
        /// 选择流水帐界面
        /// </summary>
        /// <param name="name"></param>
        private void SetListFrom(string name,object tag)
        {
            // name is a class-name suffix after the namespace. The previous list form is closed
            // before the new one is made, so only one is embedded at a time.
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            if (this._listFrm != null)
            {
                this._listFrm.Close();
            }

            // Type.GetType with a namespace-qualified name but no assembly name only looks in the
            // calling assembly and the core library. Every list form therefore has to live in this
            // assembly under Selvetix.Tally.WinUI.Tally and derive from FrmRecListBase.
            Type t = Type.GetType("Selvetix.Tally.WinUI.Tally." + name);
            FrmRecListBase f = (FrmRecListBase)Activator.CreateInstance(t);
            // The new form takes the current filter state, so it starts in line with the visible
            // menus and checkbox. tag is the value SetList derived from the node tag, or the
            // criteria object from Search.
            f.FrmListAdmin = this;
            f.IncDebt = this.chkDebt.Checked;
            f.Tag = tag;
            f.SelectDate = this.cmsDate.SelectDate;
            f.DisPerId = this.cmsFinance.SelectId;
            f.RecType = this.cmsRecType.SelectType;

            f.Size = this.panList.Size;  
            // TopLevel must be false before Parent is set, because a top-level form cannot be
            // placed inside another control. The form then fills panList.
            f.TopLevel = false;
            f.Dock = DockStyle.Fill;
            f.Parent = this.panList;
            f.Show();
            this._listFrm = f;

        }

        /// <summary>
        /// 按条件显示流水帐
        /// </summary>
        /// <param name="tag"></param>
        private void SetList(string tag)
        {

            if (string.IsNullOrEmpty(tag))
            {
                return;
            }

            // Tags are split at ^ into kind and value, and the value usually passes on unchanged.
            // inmin^ gives FrmRecListInOut with value inmin. acc^A1*3 gives the account form
            // chosen by type 3 with value A1*3. insureSoc^P9 gives FrmRecListAccTypeInsure with
            // value insuranceTypeNumber*P9. all^ and any unknown kind give FrmRecListAll with
            // value all.
            string[] tagArr = tag.Split('^');
            string formRename = "All";
            string tagValue = tagArr[1];
            bool isInOut2 = false;

            switch (tagArr[0])
            {
                case "inmin":
                case "outmin":
                case "out":
                case "in":
                    formRename = "InOut";
                    tagValue = tagArr[0];
                    break;
                case "class":
                    formRename = "All";
                    break;
                case "type":
                    // For type^ tags the value is just the type number, so byte.Parse reads it
                    // directly.
                    formRename = this.GetFrmNameForAccType((emAccType)byte.Parse(tagArr[1]));
                    break;
                case "accMore":
                    formRename = "AccMore";
                    break;
                case "insureSoc":
                    formRename = "AccTypeInsure";
                    tagValue = ((int)emAccType.Insure).ToString("D") + "*" + tagValue; //表主类型*表主ID
                    break;
                case "acc":
                    // The type number is the part after the asterisk in id*type.
                    formRename = this.GetFrmNameForAcc((emAccType)byte.Parse(tagArr[1].Split('*')[1]));
                    break;
                default:
                    formRename = "All";
                    tagValue = "all";
                    break;
            }

            // inmin and outmin show both checkboxes, with the debt box labelled for debts. out and
            // in show only the debt box, relabelled for transfers. All other kinds hide both.
            isInOut2 = (tagArr[0] == "inmin" || tagArr[0] == "outmin");
            bool isInOut = (tagArr[0] == "out" || tagArr[0] == "in");


            //发债权债务往表外帐，债权债务选项无效
            this.chkDebt.Visible = (isInOut2 ? true : isInOut);
            this.chkAccOut.Visible = isInOut2;
            
            if(isInOut2)
            {
                chkDebt.Text = "债";
                toolTip1.SetToolTip(this.chkDebt, "是否包含债权/债务记录");
            }
            if(isInOut)
            {
                chkDebt.Text = "转账";
                toolTip1.SetToolTip(this.chkDebt, "是否包含转账记录");
            }


            // The toolbar shifts to make room for the two checkboxes at the left of panTool. With
            // them the panel is 602 wide and the toolbar starts at 93; without them it is 510 and
            // 1. Panel width, toolbar and date label therefore all move by the same 92 pixels.
            if (isInOut2 || isInOut)
            {
                this.panTool.Size = new Size(602, 26);
                this.tsMenu.Location = new Point(93, 2);
                this.lblDate.Location = new Point(456, 8);
            }
            else
            {
                this.panTool.Size = new Size(510, 26);
                this.tsMenu.Location = new Point(1, 2);
                this.lblDate.Location = new Point(364, 8);
            }

            // The final class name is FrmRecList plus the suffix, for example FrmRecListInOut.
            this.SetListFrom("FrmRecList" + formRename, tagValue);

        }

        /// <summary>
        /// 获取账户window窗体
        /// </summary>
        private string GetFrmNameForAcc(emAccType t)
        {
            // Returns the suffix of the list form for a single account of type t; types not listed
            // use the generic Acc form.
            switch (t)
            {
                case emAccType.Insure:
                    return "AccInsure";
                case emAccType.GoodsAssets:
                case emAccType.OtherInvest:
                    return "AccGoods";
                case emAccType.House:
                    return "AccHouse";
                case emAccType.Stock:
                case emAccType.Fund:
                case emAccType.Gold:
                    return "AccInv";
                case emAccType.BankFinancing:
                case emAccType.Bonds:
                    return "AccInvBonds";
                case emAccType.ForeignCurrency:
                    return "AccForCurr";
                case emAccType.Claims:
                case emAccType.Debt:
                    return "AccDebt";
                default:
                    return "Acc";

            }  
        }

        /// <summary>
        /// 获取账户类型window窗体
        /// </summary>
        private string GetFrmNameForAccType(emAccType t)
        {

            // Same grouping as GetFrmNameForAcc, but for the list of a whole type, with AccType in
            // each name.
            switch (t)
            {
                case emAccType.Insure:
                    return "AccTypeInsure";
                case emAccType.GoodsAssets:
                case emAccType.OtherInvest:
                    return "AccTypeGoods";
                case emAccType.House:
                    return "AccTypeHouse";
                case emAccType.Stock:
                case emAccType.Fund:
                case emAccType.Gold:
                    return "AccTypeInv";
                case emAccType.BankFinancing:
                case emAccType.Bonds:
                    return "AccTypeInvBonds";
                case emAccType.ForeignCurrency:
                    return "AccTypeForCurr";
                case emAccType.Claims:
                case emAccType.Debt:
                    return "AccTypeDebt";
                default:
                    return "AccType";
            }
        }

        #endregion

        
        #region 界面选择事件

        /// <summary>
        /// 选是否包含债权债务
        /// </summary>
        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            // Filter handlers push the new value into the current list form and rebind it. They
            // rely on _listFrm already existing, which holds once Load has shown the first list.
            this._listFrm.IncDebt = this.chkDebt.Checked; 
            this._listFrm.BindList();
        }

        /// <summary>
        /// 选是否包含表外帐
        /// </summary>
        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            this._listFrm.IncAccOut = this.chkAccOut.Checked;
            this._listFrm.BindList();
        }

        /// <summary>
        /// 设置查询时间段
        /// </summary>
        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // Custom ranges show both dates as yyyy-MM-dd joined by a dash. Presets show the menu
            // text and keep the exact dates in the tooltip.
            if(this.cmsDate.DateRange==emDateRange.Customize)
            {
                this.lblDate.Text = this.cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + this.cmsDate.SelectDate[1].ToString("yyyy-MM-dd"); 
            }
            else
            {
                this.lblDate.Text = this.cmsDate.Text; 
            }
            
            this.SetLblDateToolTip();
            this._listFrm.SelectDate = this.cmsDate.SelectDate;
            this._listFrm.BindList();
        }

        /// <summary>
        /// 设置查询日期标签提示
        /// </summary>
        private void SetLblDateToolTip()
        {
            // SelectDate holds the start at index 0 and the end at index 1.
            this.toolTip1.SetToolTip(this.lblDate, this.cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + this.cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 设置查询交易人
        /// </summary>
        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            // The person button mirrors the chosen name, and that text also prefixes the printed
            // and exported title.
            this.tsbtnPer.Text = this.cmsFinance.Text;
            this._listFrm.DisPerId = this.cmsFinance.SelectId;
            this._listFrm.BindList();
        }

        /// <summary>
        /// 设置查询收支类型
        /// </summary>
        private void cmsRecType_SelectedChange(object sender, EventArgs e)
        {
            this.tsbtnType.Text = this.cmsRecType.Text;
            this._listFrm.RecType = this.cmsRecType.SelectType;
            this._listFrm.BindList();
        }

        /// <summary>
        /// Public entry for showing a message in lblMsg; OutFile uses it to report the export
        /// result.
        /// </summary>
        public void DisMsg(string msg)
        {
            this.lblMsg.DisMsg(msg);
        }

        #endregion

        #region 导出

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // Maps the export choice to a file extension, and any other choice does nothing. Every
            // format receives the same HTML from GetHtml; only the extension differs.
            switch (this.cmsOut.SelectType)
            {
                case emOutType.Excel:
                    this.OutFile("xls");
                    break;
                case emOutType.Html:
                    this.OutFile("html");
                    break;
                case emOutType.Word:
                    this.OutFile("doc");
                    break;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Printing goes through the browser. The list's HTML, titled with person text plus
            // list title and covering the selected dates, is handed over with a time-based name.
            WinUIComm.ToBrowser(this.GetOutFileName(), this._listFrm.GetHtml(this.tsbtnPer.Text + this.lblTitle.TextTitle,this.cmsDate.SelectDate));
        }

        private void OutFile(string name)
        {
            // Cancelling the folder dialog writes nothing.
            if (this.fbdOut.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string outFileName = GetOutFileName() + "." + name;
                
            string msg;
            // The path is the chosen folder, a backslash, then the time-based name and extension.
            // WinUIComm.OutFile reports failure through msg, which is shown to the user. Success
            // is also logged with the current user name.
            bool isOk = WinUIComm.OutFile(this.fbdOut.SelectedPath + "\\" + outFileName, this._listFrm.GetHtml(this.tsbtnPer.Text + this.lblTitle.TextTitle,this.cmsDate.SelectDate), out msg);
            if (isOk)
            {
                LogSys.Add("导出流水帐:" + outFileName, WinUIConfig.UserName); 
                this.DisMsg("导出成功");
            }
            else
            {
                this.DisMsg("导出失败：" + msg);
            }   
        }

        private string GetOutFileName()
        {
            // The name is the product name, a fixed ledger label and the current time, so each
            // export or print gets a time-based name.
            return this.ProductName+"流水帐"+ DateTime.Now.ToString("yyyyMMdd-HHmms");
        }

        #endregion





        #region 查询

        /// <summary>
        /// At most one search window is kept. It is replaced when search is opened again and closed
        /// whenever the tree selection changes or this form closes.
        /// </summary>
        private FrmSearch _frmSearch;



        /// <summary>
        /// 工具栏查询
        /// </summary>
        private void tsBtnSearch_Click(object sender, EventArgs e)
        {
            // An open search window is closed before a new one opens. The new one is shown owned
            // by this form and gets this form as its constructor argument.
            if (this._frmSearch != null)
            {
                this._frmSearch.Close(); 
                this._frmSearch = null;
            }

            this._frmSearch = new FrmSearch(this);
            this._frmSearch.Show(this);
            
        }


        /// <summary>
        /// 关闭查询
        /// </summary>
        private void CloseSearch()
        {
            // Leaving search mode re-enables the filter controls; checkbox visibility and title
            // are left to the next SetList call.
            this.SetIsSearch(false);
            
            if (this._frmSearch != null)
            {
                this._frmSearch.Close();
                this._frmSearch = null;
            }

        }

        /// <summary>
        /// 设置按条件查询状态
        /// </summary>
        private void SetIsSearch(bool isSea)
        {
            if (isSea)
            {
                // Title and debt box are only set on entering search mode. On leaving,
                // tvAcc_AfterSelect sets them again through SetList.
                this.chkDebt.Visible = false; //债权/债务设置单独查询
                this.lblTitle.TextTitle = "按条件查询";
            }

            // One chained assignment enables or disables the date, person, record type and refresh
            // controls together.
            this.tsmiTime.Enabled = this.lblDate.Enabled =  this.tsbtnTime.Enabled = this.tsbtnPer.Enabled = this.tsmPer.Enabled = this.tsmRe.Enabled = this.tsmRecType.Enabled  = this.tsbtnType.Enabled = !isSea; ;
        }


        /// <summary>
        /// 进条件查询帐
        /// </summary>
        /// <param name="s"></param>
        public void Search(RecSearchSelectInfo s)
        {
            // Search mode is entered before FrmRecListSearch is created, and that form receives
            // the criteria object as its Tag.
            this.SetIsSearch(true);
            this.SetListFrom("FrmRecListSearch",s);
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            // Edit, delete, split and share act on whichever list form is current, and that form
            // decides which record they apply to.
            this._listFrm.Edit();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            this._listFrm.Del();
        }

        #endregion




        #region 其他事件

        /// <summary>
        /// 账户树展开/折叠
        /// </summary>
        private void lnkAcc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The current link text decides the direction, so the toggle state lives in the label
            // itself.
            if (this.lnkAcc.Text == "展开")
            {
                this.tvAcc.ExpandAll();
                this.lnkAcc.Text = "折叠";
                this.toolTip1.SetToolTip(this.lnkAcc, "折叠账户目录");
            }
            else
            {
                this.tvAcc.CollapseAll();
                this.lnkAcc.Text = "展开";
                this.toolTip1.SetToolTip(this.lnkAcc, "展开所有账户目录");
            }
        }

        //账户树菜单事件
        private void tsmRe_Click(object sender, EventArgs e)
        {
            //刷新账户列表
            this._listFrm.BindList();
        }

         

        /// <summary>
        /// 拆分收支
        /// </summary>
        private void 拆分收支ToolStripMenuItem_Click(object sender, EventArgs e)
        {      
            // Both the toolbar drop-down and the list context menu route here.
            this._listFrm.SplitInOut();
        }

        /// <summary>
        /// 分摊收支
        /// </summary>
        private void 分摊收支ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Shared by the toolbar drop-down and the list context menu, like the split handler.
            this._listFrm.ShareInOut();
        }


        #endregion


        
        
    }
}
