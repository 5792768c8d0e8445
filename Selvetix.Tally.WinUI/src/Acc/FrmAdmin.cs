/*
 * Hosts the account-management screen: a tree of account types on the left, a list form above and
 * an info form below on the right. Picking a tree node chooses a FrmAccList subclass by type and
 * builds it by name through reflection, filtered by the person and logout-state menus. The list
 * form calls BindAccInfo to load the matching FrmAccInfo subclass for an account. Every toolbar
 * and context-menu action is passed on to the current list form, so _listFrm must already be set
 * when one runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Tally;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 账户管理 - 系统
    /// </summary>
    public sealed class FrmAdmin : FrmInnerBase, IAccAddOrEdit
    {
        /// <summary>
        /// Tree icons: index 0 is the folder used for every type node, and index 1 is used only for
        /// the blank spacer node between the asset and debt groups.
        /// </summary>
        private ImageList imgList;

        public FrmAdmin()
        {
            this.InitializeComponent();

            this.imgList = new ImageList();
            this.imgList.ImageSize = new Size(16, 16);
            this.imgList.Images.Add(Resources.folder);
            this.imgList.Images.Add(Resources.tm);

            this.tvAcc.ImageList = this.imgList;
        }

        /// <summary>
        /// The list form embedded in scAcc.Panel1. It is replaced on each tree selection and stays
        /// null until the first selection in Load.
        /// </summary>
        private FrmAccList _listFrm;
        /// <summary>
        /// The info form embedded in scAcc.Panel2, replaced each time BindAccInfo runs.
        /// </summary>
        private FrmAccInfo _infoFrm;

        private void FrmAdmin_Load(object sender, EventArgs e)
        {
            // The tree must be filled before Nodes[0] is selected. That selection raises
            // AfterSelect, which creates the first list form using the designer defaults "using"
            // and "all".
            this.InitTvAccType();

            this.tvAcc.SelectedNode = this.tvAcc.Nodes[0];

            this.BindLogoutAcc();

            this.cmsPer.BindItem();

            WinUIComm.SetStatus("就绪");
        }

        private void BindLogoutAcc()
        {
            // Year items are added after the three fixed states and a separator, so they always
            // sit at the bottom of cmsStatu.
            this.cmsStatu.Items.Add(new ToolStripSeparator());

            IList<StringInt> acclogs = new AccSys().GetAccGroup(emAccState.Logout);

            ToolStripMenuItem ts;
            foreach (StringInt oneAccLog in acclogs)
            {
                ts = new ToolStripMenuItem("已注销" + oneAccLog.TheString + "年账户");
                // The tag holds the group string, and tsbtnAccItem_Click passes it on unchanged as
                // the list's DisAccStatu.
                ts.Tag = oneAccLog.TheString;
                ts.Click += this.tsbtnAccItem_Click;

                this.cmsStatu.Items.Add(ts);
            }
        }

        /// <summary>
        /// Shared by the fixed items (tags "using", "all", "logout") and the runtime year items.
        /// The chosen tag is copied to tsbtnAccLogout so list forms created later by SetList use
        /// the same filter.
        /// </summary>
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            this.tsbtnAccLogout.Text = ts.Text;
            this.tsbtnAccLogout.Tag = ts.Tag;

            this._listFrm.DisAccStatu = ts.Tag.ToString();
            this._listFrm.BindList();
        }

        private void cmsPer_SelectedChange(object sender, EventArgs e)
        {
            this.tsbtnPer.Text = this.cmsPer.Text;

            // The person filter is stored on the list form and also read from cmsPer in SetList,
            // so it survives a change of account type.
            _listFrm.DisPerId = this.cmsPer.SelectId;
            _listFrm.BindList();
        }

        private void InitTvAccType()
        {
            TreeNode one = new TreeNode("全部账户", 0, 0);
            one.Tag = AccUIType.All;

            this.tvAcc.Nodes.Add(one);

            //0 资产账户类
            this.AddAccTypeTvOneLev(AccSys.GetAccTypeByClass(emAccTypeClass.Asset, AccUIType.All));

            // This spacer node has no Tag. Selecting it passes null to SetList, which returns and
            // keeps the current list.
            this.tvAcc.Nodes.Add(new TreeNode("", 1, 1));

            //3 负债账户类
            this.AddAccTypeTvOneLev(AccSys.GetAccTypeByClass(emAccTypeClass.Debt, AccUIType.All));
        }

        /// <summary>
        /// Adds the children of a class root as top-level tree nodes. Items with IsUsing false are
        /// skipped, so a skipped directory also hides its whole subtree.
        /// </summary>
        private void AddAccTypeTvOneLev(AccTypeItem t)
        {
            TreeNode oneTn;
            foreach (AccTypeItem one in t.Items)
            {
                if (!one.IsUsing) continue;

                oneTn = new TreeNode(one.Name, 0, 0);
                oneTn.Tag = one;
                this.tvAcc.Nodes.Add(oneTn);
                // Directories are expanded only after their children are added, so they show open
                // from the start.
                if (one.IsDir)
                {
                    this.AddAccTypeTvNode(oneTn, one);
                    oneTn.Expand();
                }
            }
        }

        /// <summary>
        /// Recursive counterpart of AddAccTypeTvOneLev for nested levels. It follows the same skip
        /// and expand rules.
        /// </summary>
        private void AddAccTypeTvNode(TreeNode n, AccTypeItem t)
        {
            TreeNode oneTn;
            foreach (AccTypeItem one in t.Items)
            {
                if (!one.IsUsing) continue;

                oneTn = new TreeNode(one.Name, 0, 0);
                oneTn.Tag = one;
                n.Nodes.Add(oneTn);
                if (one.IsDir)
                {
                    this.AddAccTypeTvNode(oneTn, one);
                    oneTn.Expand();
                }
            }
        }

        private void tvAcc_AfterSelect(object sender, TreeViewEventArgs e)
        {
            lblTitle.TextTitle = e.Node.Text;

            this.SetList((AccTypeItem)e.Node.Tag);
        }

        /// <summary>
        /// The name is resolved inside the Selvetix.Tally.WinUI.Acc namespace. If no such type
        /// exists, Type.GetType returns null and Activator.CreateInstance throws. The old list form
        /// is closed before its replacement is built.
        /// </summary>
        private void SetList(string formName, AccTypeItem accType)
        {
            if (string.IsNullOrEmpty(formName))
            {
                return;
            }

            if (this._listFrm != null)
            {
                this._listFrm.Close();
            }

            FrmAccList frmInner = (FrmAccList)Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Acc." + formName));
            frmInner.FrmAdmin = this;
            frmInner.DisPerId = this.cmsPer.SelectId;
            frmInner.DisAccStatu = this.tsbtnAccLogout.Tag.ToString();
            frmInner.DisAccType = accType;

            // The form is made a non-top-level child filling Panel1 so it shows embedded rather
            // than as a separate window.
            frmInner.Size = scAcc.Panel1.ClientSize;
            frmInner.TopLevel = false;
            frmInner.Dock = DockStyle.Fill;
            frmInner.Parent = scAcc.Panel1;

            frmInner.Show();

            this._listFrm = frmInner;
        }

        /// <summary>
        /// Directories pick "Inv" for the investment class and "All" otherwise. Leaves are mapped
        /// by AccType, and unmapped types fall back to "All". For example, a CreditCard leaf leads
        /// to SetList("FrmAccListCreditCard", t).
        /// </summary>
        private void SetList(AccTypeItem t)
        {
            if (t == null) return;

            string fName;

            if (t.IsDir)
            {
                switch (t.TypeClass)
                {
                    case emAccTypeClass.Invest:
                        fName = "Inv";
                        break;
                    default:
                        fName = "All";
                        break;
                }
            }
            else
            {
                switch (t.AccType)
                {
                    case emAccType.DepositFixed:
                        fName = "DepositFixed";
                        break;
                    case emAccType.Bonds:
                    case emAccType.Stock:
                    case emAccType.Fund:
                    case emAccType.Futures:
                    case emAccType.Gold:
                    case emAccType.BankFinancing:
                        fName = "Inv";                        
                        break;
                    case emAccType.ForeignCurrency:
                        fName = "ForCurr";
                        break;
                    case emAccType.House:
                        fName = "House";
                        break;
                    case emAccType.CreditCard:
                        fName = "CreditCard";
                        break;
                    case emAccType.Debt:
                    case emAccType.Claims:
                        fName = "Debt";
                        break;
                    case emAccType.Insure:
                        fName = "Insure";
                        break;
                    default:
                        fName = "All";
                        break;
                }
            }

            this.SetList("FrmAccList" + fName, t);
        }        

        #region 按钮

        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            List<emAccType> noSel = new List<emAccType>();
            // emAccType.Tax is excluded from the choices. This form is passed as the
            // IAccAddOrEdit owner.
            noSel.Add(emAccType.Tax);

            FrmAddSelect frm = new FrmAddSelect(this, noSel, true);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Callback from the add/edit dialog after a save. It rebinds the list, reselects the saved
        /// account by Id, then refreshes the tally context menu.
        /// </summary>
        public void ReBindAcc(AccInfo c)
        {
            this.DisMsg("保存账户成功。");

            _listFrm.BindList();
            _listFrm.SetRowSelect(c.Id);

            //客户端默认数据项
            TallyHelper.CmsTally.SetTallyCms();
        }

        /// <summary>
        /// This and the handlers below only forward to _listFrm, which acts on its own selected
        /// row.
        /// </summary>
        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            _listFrm.Edit();
        }

        private void tbtnDel_Click(object sender, EventArgs e)
        {
            _listFrm.Del();
        }

        private void tBtnEditFlag_Click(object sender, EventArgs e)
        {
            _listFrm.EditState();
        }

        private void stbtnBalnace_Click(object sender, EventArgs e)
        {
            _listFrm.EditBalance();
        }

        private void tsbtnUnite_Click(object sender, EventArgs e)
        {
            _listFrm.Unite();
        }

        #endregion

        /// <summary>
        /// Unlike SetList, the new info form is shown first and the previous one is disposed
        /// afterwards.
        /// </summary>
        private void SetInfo(string formName, AccBrief acc)
        {
            if (string.IsNullOrEmpty(formName))
            {
                return;
            }

            FrmAccInfo frmInner = (FrmAccInfo)Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Acc." + formName));
            frmInner.Acc = acc;

            frmInner.Size = scAcc.Panel2.ClientSize;
            frmInner.TopLevel = false;
            frmInner.Dock = DockStyle.Fill;
            frmInner.Parent = scAcc.Panel2;

            frmInner.Show();

            if (this._infoFrm != null)
            {
                this._infoFrm.Dispose();
            }
            this._infoFrm = frmInner;
        }

        /// <summary>
        /// 账户类型对应的账户信息界面（"FrmAccInfo" + 返回值）
        /// </summary>
        internal static string GetInfoFrmName(emAccType accType)
        {
            string fName;

            // Any type not listed, such as Tax, throws rather than falling back to a default form.
            switch (accType)
            {
                case emAccType.Gold:
                case emAccType.Stock:
                case emAccType.Fund:
                case emAccType.Futures:
                    fName = "Inv";
                    break;
                case emAccType.Bonds:
                case emAccType.BankFinancing:
                    fName = "InvBonds";
                    break;
                case emAccType.MoreAccCard:
                    fName = "MoreAccCard";
                    break;
                case emAccType.Money:
                case emAccType.DepositCurr:
                case emAccType.DepositFixed:
                case emAccType.OtherFunds:
                case emAccType.CreditCard:
                    fName = "Base";
                    break;
                case emAccType.House:
                    fName = "House";
                    break;
                case emAccType.OtherInvest:
                case emAccType.GoodsAssets:
                    fName = "Goods";
                    break;
                case emAccType.ForeignCurrency:
                    fName = "ForCurr";
                    break;
                case emAccType.Insure:
                    fName = "Insure";
                    break;
                case emAccType.Debt:
                case emAccType.Claims:
                    fName = "Debt";
                    break;
                default:
                    throw new Exception("not exist " + accType.ToString() + " accType!");
            }
            return fName;
        }

        /// <summary>
        /// The account brief comes from AccSys.AccBriefCache by id. For example, a Stock account
        /// maps to "Inv" and loads FrmAccInfoInv. The buttons are then set for that account.
        /// </summary>
        public void BindAccInfo(string accId)
        {
            AccBrief accbrief = AccSys.AccBriefCache[accId];
            this.SetInfo("FrmAccInfo" + GetInfoFrmName(accbrief.AccType), accbrief);

            this.SetBtn(accbrief);
        }

        private void SetBtn(AccBrief a)
        {
            // Each action is set on both its toolbar button and its context-menu item so they stay
            // in step. Recalculation is off for goods and investment accounts, and conversion
            // follows AccHelper.IsCanTran.
            this.tsBtnReSet.Enabled = this.tsmiReSet.Enabled = (!a.IsGoods && !a.IsInv);
            this.tsbtnTran.Enabled = this.tmiTran.Enabled = AccHelper.IsCanTran(a.AccType);
        }

        #region 其他

        //消息
        public void DisMsg(string msg)
        {
            // The message goes to the timed label on the panel (DisSec is set to 5 in the
            // designer) and to the application status bar.
            this.lblMsg.DisMsg(msg);
            WinUIComm.SetStatus(msg);
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._listFrm.BindList();
        }

        private void tsBtnUp_Click(object sender, EventArgs e)
        {
            this._listFrm.SetSort(true);
        }

        private void tsBtnDown_Click(object sender, EventArgs e)
        {
            this._listFrm.SetSort(false);
        }

        private void 账户明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._listFrm.ToRecList();
        }

        private void tsbtnTran_Click(object sender, EventArgs e)
        {
            _listFrm.Tran();
        }

        private void tsBtnReSet_Click(object sender, EventArgs e)
        {
            _listFrm.ReComp();
        }

        private void tsbtnStat_Click(object sender, EventArgs e)
        {
            this._listFrm.SetStat();
        }

        #endregion        

        #region Windows

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: scAll splits the type tree from the right side, and scAcc splits the
        /// right side horizontally into the list host (Panel1, carrying cmsAccGv) and the info host
        /// (Panel2). cmsStatu and cmsPer each serve as the drop-down of both a toolbar button and a
        /// context-menu item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Comm.WinControlComm.PanelSkin panAll;
            System.Windows.Forms.SplitContainer scAll;
            System.Windows.Forms.Panel panel1;
            Selvetix.Tally.WinUI.Module.PanelColor panTopL;
            Selvetix.Comm.WinControlComm.LabelPic labelPic2;
            System.Windows.Forms.ToolStripMenuItem 账户注销状态ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ToolStripMenuItem 选择人员ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 账户明细ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 销户ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 调整余额ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 合并ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 设置表外ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 排序向上ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 排序向下ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            Selvetix.Tally.WinUI.Module.PanelColor panTopR;
            System.Windows.Forms.ToolStrip toolSTop;
            System.Windows.Forms.ToolStripButton tbtnAdd;
            System.Windows.Forms.ToolStripButton tbtnEdit;
            System.Windows.Forms.ToolStripButton tBtnEditFlag;
            System.Windows.Forms.ToolStripButton tBtnDel;
            System.Windows.Forms.ToolStripButton toolStripButton1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdmin));
            this.tvAcc = new System.Windows.Forms.TreeView();
            this.scAcc = new System.Windows.Forms.SplitContainer();
            this.cmsAccGv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsStatu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsPer = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.tmiTran = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReSet = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.tsBtnDown = new System.Windows.Forms.ToolStripButton();
            this.tsBtnUp = new System.Windows.Forms.ToolStripButton();
            this.stbtnBalnace = new System.Windows.Forms.ToolStripButton();
            this.tsbtnStat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnReSet = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTran = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAccLogout = new System.Windows.Forms.ToolStripDropDownButton();
            this.lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            scAll = new System.Windows.Forms.SplitContainer();
            panel1 = new System.Windows.Forms.Panel();
            panTopL = new Selvetix.Tally.WinUI.Module.PanelColor();
            labelPic2 = new Selvetix.Comm.WinControlComm.LabelPic();
            账户注销状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            选择人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            账户明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            销户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            调整余额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            合并ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            设置表外ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            排序向上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            排序向下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panTopR = new Selvetix.Tally.WinUI.Module.PanelColor();
            toolSTop = new System.Windows.Forms.ToolStrip();
            tbtnAdd = new System.Windows.Forms.ToolStripButton();
            tbtnEdit = new System.Windows.Forms.ToolStripButton();
            tBtnEditFlag = new System.Windows.Forms.ToolStripButton();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            tBtnDel = new System.Windows.Forms.ToolStripButton();
            panAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(scAll)).BeginInit();
            scAll.Panel1.SuspendLayout();
            scAll.Panel2.SuspendLayout();
            scAll.SuspendLayout();

            panel1.SuspendLayout();

            panTopL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scAcc)).BeginInit();
            this.scAcc.SuspendLayout();

            this.cmsAccGv.SuspendLayout();
            this.cmsStatu.SuspendLayout();
            panTopR.SuspendLayout();
            toolSTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panAll
            // 
            panAll.Controls.Add(scAll);
            panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            panAll.Location = new System.Drawing.Point(0, 0);
            panAll.Name = "panAll";
            panAll.Size = new System.Drawing.Size(908, 421);
            panAll.TabIndex = 0;
            // 
            // scAll
            // 
            scAll.Dock = System.Windows.Forms.DockStyle.Fill;
            scAll.Location = new System.Drawing.Point(0, 0);
            scAll.Name = "scAll";
            scAll.Panel1.BackColor = System.Drawing.Color.White;
            scAll.Panel1.Controls.Add(panel1);
            scAll.Panel1.Controls.Add(panTopL);
            scAll.Panel2.BackColor = System.Drawing.Color.Transparent;
            scAll.Panel2.Controls.Add(this.scAcc);
            scAll.Panel2.Controls.Add(panTopR);
            scAll.Size = new System.Drawing.Size(908, 421);
            scAll.SplitterDistance = 155;
            scAll.SplitterWidth = 3;
            scAll.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(this.tvAcc);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 26);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            panel1.Size = new System.Drawing.Size(155, 395);
            panel1.TabIndex = 1;
            // 
            // panTopL
            // 
            panTopL.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopL.Controls.Add(labelPic2);
            panTopL.Dock = System.Windows.Forms.DockStyle.Top;
            panTopL.Location = new System.Drawing.Point(0, 0);
            panTopL.Name = "panTopL";
            panTopL.Size = new System.Drawing.Size(155, 26);
            panTopL.TabIndex = 0;
            // 
            // labelPic2
            // 
            labelPic2.AutoSize = true;
            labelPic2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            labelPic2.BackColor = System.Drawing.Color.Transparent;
            labelPic2.CausesValidation = false;
            labelPic2.Location = new System.Drawing.Point(2, 7);
            labelPic2.Margin = new System.Windows.Forms.Padding(0);
            labelPic2.Name = "labelPic2";
            labelPic2.Size = new System.Drawing.Size(56, 17);
            labelPic2.TabIndex = 1;
            labelPic2.TextTitle = "类型";
            // 
            // tvAcc
            // 
            this.tvAcc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAcc.HideSelection = false;
            this.tvAcc.ItemHeight = 16;
            this.tvAcc.Location = new System.Drawing.Point(0, 5);
            this.tvAcc.Name = "tvAcc";
            this.tvAcc.Size = new System.Drawing.Size(155, 390);
            this.tvAcc.TabIndex = 1;
            this.tvAcc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAcc_AfterSelect);
            // 
            // scAcc
            // 
            this.scAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scAcc.Location = new System.Drawing.Point(0, 26);
            this.scAcc.Name = "scAcc";
            this.scAcc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scAcc.Panel1.BackColor = System.Drawing.Color.White;
            this.scAcc.Panel1.ContextMenuStrip = this.cmsAccGv;
            this.scAcc.Panel2.BackColor = System.Drawing.Color.White;
            this.scAcc.Size = new System.Drawing.Size(750, 395);
            this.scAcc.SplitterDistance = 256;
            this.scAcc.SplitterWidth = 3;
            this.scAcc.TabIndex = 1;
            // 
            // cmsAccGv
            // 
            this.cmsAccGv.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.cmsAccGv.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAccGv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            账户注销状态ToolStripMenuItem,
            选择人员ToolStripMenuItem,
            账户明细ToolStripMenuItem,
            toolStripSeparator2,
            添加ToolStripMenuItem,
            修改ToolStripMenuItem,
            销户ToolStripMenuItem,
            调整余额ToolStripMenuItem,
            合并ToolStripMenuItem,
            删除ToolStripMenuItem,
            设置表外ToolStripMenuItem,
            this.tmiTran,
            this.tsmiReSet,
            toolStripSeparator1,
            排序向上ToolStripMenuItem,
            排序向下ToolStripMenuItem,
            刷新ToolStripMenuItem});
            this.cmsAccGv.Name = "contextMenuStrip1";
            this.cmsAccGv.Size = new System.Drawing.Size(153, 368);
            // 
            // 账户注销状态ToolStripMenuItem
            // 
            账户注销状态ToolStripMenuItem.DropDown = this.cmsStatu;
            账户注销状态ToolStripMenuItem.Name = "账户注销状态ToolStripMenuItem";
            账户注销状态ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            账户注销状态ToolStripMenuItem.Text = "账户注销状态";
            // 
            // cmsStatu
            // 
            this.cmsStatu.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsStatu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripSeparator8,
            toolStripMenuItem2,
            toolStripSeparator9,
            toolStripMenuItem3});
            this.cmsStatu.Name = "cmsOut";
            this.cmsStatu.OwnerItem = this.tsbtnAccLogout;
            this.cmsStatu.ShowImageMargin = false;
            this.cmsStatu.Size = new System.Drawing.Size(130, 82);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem1.Tag = "using";
            toolStripMenuItem1.Text = "使用中账户";
            toolStripMenuItem1.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem2.Tag = "all";
            toolStripMenuItem2.Text = "全部账户";
            toolStripMenuItem2.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem3.Tag = "logout";
            toolStripMenuItem3.Text = "全部已注销账户";
            toolStripMenuItem3.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // 选择人员ToolStripMenuItem
            // 
            选择人员ToolStripMenuItem.DropDown = this.cmsPer;
            选择人员ToolStripMenuItem.Name = "选择人员ToolStripMenuItem";
            选择人员ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            选择人员ToolStripMenuItem.Text = "选择人员";
            // 
            // cmsPer
            // 
            this.cmsPer.Name = "cmsPer";
            this.cmsPer.OwnerItem = 选择人员ToolStripMenuItem;
            this.cmsPer.SelectId = "all";
            this.cmsPer.ShowImageMargin = false;
            this.cmsPer.Size = new System.Drawing.Size(94, 26);
            this.cmsPer.Text = "全部人员";
            this.cmsPer.SelectedChange += new System.EventHandler(this.cmsPer_SelectedChange);
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.AutoSize = false;
            this.tsbtnPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsPer;
            this.tsbtnPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new System.Drawing.Size(70, 20);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择账户所属人";
            // 
            // 账户明细ToolStripMenuItem
            // 
            账户明细ToolStripMenuItem.Name = "账户明细ToolStripMenuItem";
            账户明细ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            账户明细ToolStripMenuItem.Text = "账户收支明细";
            账户明细ToolStripMenuItem.Click += new System.EventHandler(this.账户明细ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // 添加ToolStripMenuItem
            // 
            添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            添加ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            添加ToolStripMenuItem.Text = "添加";
            添加ToolStripMenuItem.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.ToolTipText = "修改选中账户名称、所属人...";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // 销户ToolStripMenuItem
            // 
            销户ToolStripMenuItem.Name = "销户ToolStripMenuItem";
            销户ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            销户ToolStripMenuItem.Text = "销户/取消销户";
            销户ToolStripMenuItem.ToolTipText = "注销或启用账户";
            销户ToolStripMenuItem.Click += new System.EventHandler(this.tBtnEditFlag_Click);
            // 
            // 调整余额ToolStripMenuItem
            // 
            调整余额ToolStripMenuItem.Name = "调整余额ToolStripMenuItem";
            调整余额ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            调整余额ToolStripMenuItem.Text = "调整余额";
            调整余额ToolStripMenuItem.ToolTipText = "调整选中账户余额";
            调整余额ToolStripMenuItem.Click += new System.EventHandler(this.stbtnBalnace_Click);
            // 
            // 合并ToolStripMenuItem
            // 
            合并ToolStripMenuItem.Name = "合并ToolStripMenuItem";
            合并ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            合并ToolStripMenuItem.Text = "合并";
            合并ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnUnite_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // 设置表外ToolStripMenuItem
            // 
            设置表外ToolStripMenuItem.Name = "设置表外ToolStripMenuItem";
            设置表外ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            设置表外ToolStripMenuItem.Text = "设置表外状态";
            设置表外ToolStripMenuItem.ToolTipText = "设置账户是否参加统计";
            设置表外ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnStat_Click);
            // 
            // tmiTran
            // 
            this.tmiTran.Name = "tmiTran";
            this.tmiTran.Size = new System.Drawing.Size(152, 22);
            this.tmiTran.Text = "账户类型转换";
            this.tmiTran.Click += new System.EventHandler(this.tsbtnTran_Click);
            // 
            // tsmiReSet
            // 
            this.tsmiReSet.Name = "tsmiReSet";
            this.tsmiReSet.Size = new System.Drawing.Size(152, 22);
            this.tsmiReSet.Text = "重新计算余额";
            this.tsmiReSet.Click += new System.EventHandler(this.tsBtnReSet_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // 排序向上ToolStripMenuItem
            // 
            排序向上ToolStripMenuItem.Name = "排序向上ToolStripMenuItem";
            排序向上ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            排序向上ToolStripMenuItem.Text = "排序向上";
            排序向上ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnDown_Click);
            // 
            // 排序向下ToolStripMenuItem
            // 
            排序向下ToolStripMenuItem.Name = "排序向下ToolStripMenuItem";
            排序向下ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            排序向下ToolStripMenuItem.Text = "排序向下";
            排序向下ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnUp_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panTopR
            // 
            panTopR.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopR.Controls.Add(this.lblMsg);
            panTopR.Controls.Add(toolSTop);
            panTopR.Controls.Add(this.lblTitle);
            panTopR.Dock = System.Windows.Forms.DockStyle.Top;
            panTopR.Location = new System.Drawing.Point(0, 0);
            panTopR.Name = "panTopR";
            panTopR.Size = new System.Drawing.Size(750, 26);
            panTopR.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new System.Drawing.Point(20, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // toolSTop
            // 
            toolSTop.AllowMerge = false;
            toolSTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            toolSTop.AutoSize = false;
            toolSTop.BackColor = System.Drawing.Color.Transparent;
            toolSTop.CanOverflow = false;
            toolSTop.Dock = System.Windows.Forms.DockStyle.None;
            toolSTop.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            toolSTop.GripMargin = new System.Windows.Forms.Padding(0);
            toolSTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolSTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnDown,
            this.tsBtnUp,
            tbtnAdd,
            tbtnEdit,
            this.stbtnBalnace,
            tBtnEditFlag,
            this.tsbtnStat,
            toolStripButton1,
            tBtnDel,
            this.tsBtnReSet,
            this.tsbtnTran,
            this.tsbtnPer,
            this.tsbtnAccLogout});
            toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolSTop.Location = new System.Drawing.Point(174, 3);
            toolSTop.Name = "toolSTop";
            toolSTop.Size = new System.Drawing.Size(567, 23);
            toolSTop.TabIndex = 2;
            // 
            // tsBtnDown
            // 
            this.tsBtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnDown.Image = global::Selvetix.Tally.WinUI.Properties.Resources.down;
            this.tsBtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDown.Name = "tsBtnDown";
            this.tsBtnDown.Size = new System.Drawing.Size(23, 20);
            this.tsBtnDown.Text = "toolStripButton1";
            this.tsBtnDown.ToolTipText = "排序向上,在相同类型中";
            this.tsBtnDown.Click += new System.EventHandler(this.tsBtnDown_Click);
            // 
            // tsBtnUp
            // 
            this.tsBtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnUp.Image = global::Selvetix.Tally.WinUI.Properties.Resources.up;
            this.tsBtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnUp.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsBtnUp.Name = "tsBtnUp";
            this.tsBtnUp.Size = new System.Drawing.Size(23, 20);
            this.tsBtnUp.Text = "toolStripButton2";
            this.tsBtnUp.ToolTipText = "排序向下,在相同类型中";
            this.tsBtnUp.Click += new System.EventHandler(this.tsBtnUp_Click);
            // 
            // tbtnAdd
            // 
            tbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnAdd.Name = "tbtnAdd";
            tbtnAdd.Size = new System.Drawing.Size(33, 20);
            tbtnAdd.Text = "添加";
            tbtnAdd.ToolTipText = "添加新账户";
            tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // tbtnEdit
            // 
            tbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnEdit.Name = "tbtnEdit";
            tbtnEdit.Size = new System.Drawing.Size(33, 20);
            tbtnEdit.Text = "修改";
            tbtnEdit.ToolTipText = "修改选中账户名称、所属人...";
            tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // stbtnBalnace
            // 
            this.stbtnBalnace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stbtnBalnace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stbtnBalnace.Name = "stbtnBalnace";
            this.stbtnBalnace.Size = new System.Drawing.Size(57, 20);
            this.stbtnBalnace.Text = "调整余额";
            this.stbtnBalnace.ToolTipText = "调整选中账户余额";
            this.stbtnBalnace.Click += new System.EventHandler(this.stbtnBalnace_Click);
            // 
            // tBtnEditFlag
            // 
            tBtnEditFlag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tBtnEditFlag.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtnEditFlag.Name = "tBtnEditFlag";
            tBtnEditFlag.Size = new System.Drawing.Size(33, 20);
            tBtnEditFlag.Text = "销户";
            tBtnEditFlag.ToolTipText = "注销或启用选中账户";
            tBtnEditFlag.Click += new System.EventHandler(this.tBtnEditFlag_Click);
            // 
            // tsbtnStat
            // 
            this.tsbtnStat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnStat.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnStat.Image")));
            this.tsbtnStat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStat.Name = "tsbtnStat";
            this.tsbtnStat.Size = new System.Drawing.Size(33, 20);
            this.tsbtnStat.Text = "表外";
            this.tsbtnStat.ToolTipText = "设置选中账户是否参与统计";
            this.tsbtnStat.Click += new System.EventHandler(this.tsbtnStat_Click);
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "tsbtnUnite";
            toolStripButton1.Size = new System.Drawing.Size(33, 20);
            toolStripButton1.Text = "合并";
            toolStripButton1.Click += new System.EventHandler(this.tsbtnUnite_Click);
            // 
            // tBtnDel
            // 
            tBtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tBtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtnDel.Name = "tbtnDel";
            tBtnDel.Size = new System.Drawing.Size(33, 20);
            tBtnDel.Text = "删除";
            tBtnDel.ToolTipText = "删除选中账户";
            tBtnDel.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // tsBtnReSet
            // 
            this.tsBtnReSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnReSet.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnReSet.Image")));
            this.tsBtnReSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnReSet.Name = "tsBtnReSet";
            this.tsBtnReSet.Size = new System.Drawing.Size(33, 20);
            this.tsBtnReSet.Text = "重计";
            this.tsBtnReSet.ToolTipText = "重新计算此账户余额，包括收支记录余额（投资、固定资产账户禁止此操作）";
            this.tsBtnReSet.Click += new System.EventHandler(this.tsBtnReSet_Click);
            // 
            // tsbtnTran
            // 
            this.tsbtnTran.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnTran.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTran.Image")));
            this.tsbtnTran.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTran.Name = "tsbtnTran";
            this.tsbtnTran.Size = new System.Drawing.Size(33, 20);
            this.tsbtnTran.Text = "转换";
            this.tsbtnTran.ToolTipText = "账户类型转换";
            this.tsbtnTran.Click += new System.EventHandler(this.tsbtnTran_Click);
            // 
            // tsbtnAccLogout
            // 
            this.tsbtnAccLogout.AutoSize = false;
            this.tsbtnAccLogout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnAccLogout.DropDown = this.cmsStatu;
            this.tsbtnAccLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAccLogout.Name = "tsbtnAccLogout";
            this.tsbtnAccLogout.Size = new System.Drawing.Size(110, 20);
            this.tsbtnAccLogout.Tag = "using";
            this.tsbtnAccLogout.Text = "使用中账户";
            this.tsbtnAccLogout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new System.Drawing.Point(4, 7);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(170, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextTitle = "账户管理 - 全部账户";
            // 
            // FrmAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 421);
            this.Controls.Add(panAll);
            this.Name = "FrmAdmin";
            this.Text = "FrmAccAdmin";
            this.Load += new System.EventHandler(this.FrmAdmin_Load);
            panAll.ResumeLayout(false);
            scAll.Panel1.ResumeLayout(false);
            scAll.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scAll)).EndInit();
            scAll.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panTopL.ResumeLayout(false);
            panTopL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scAcc)).EndInit();
            this.scAcc.ResumeLayout(false);
            this.cmsAccGv.ResumeLayout(false);
            this.cmsStatu.ResumeLayout(false);
            panTopR.ResumeLayout(false);
            panTopR.PerformLayout();
            toolSTop.ResumeLayout(false);
            toolSTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private LabelMsg lblMsg;
        private ToolStripButton tsBtnDown;
        private ToolStripButton tsBtnUp;
        private ToolStripButton stbtnBalnace;
        private ToolStripDropDownButton tsbtnPer;
        /// <summary>
        /// Holds the three fixed state items. BindLogoutAcc adds a separator and one item per
        /// logged-out group at load.
        /// </summary>
        private ContextMenuStrip cmsStatu;
        private ContextMenuStrip cmsAccGv;
        private TreeView tvAcc;
        private LabelPic lblTitle;
        /// <summary>
        /// Panel1 and Panel2 are the parents of the embedded list and info forms. Their client
        /// sizes are used as the starting size of each new form.
        /// </summary>
        private SplitContainer scAcc;
        /// <summary>
        /// Its Tag holds the current logout-state filter, starting at "using", which SetList reads
        /// for every new list form.
        /// </summary>
        private ToolStripDropDownButton tsbtnAccLogout;
        private ContextMenuStripFinance cmsPer;
        private ToolStripButton tsbtnTran;
        private ToolStripMenuItem tmiTran;
        private ToolStripButton tsBtnReSet;
        private ToolStripMenuItem tsmiReSet;
        private ToolStripButton tsbtnStat;
    }
}
