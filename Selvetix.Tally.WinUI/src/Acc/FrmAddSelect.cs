/*
 * Shows the account-type tree and opens the add form for the chosen type. Load builds the tree
 * recursively from AccUIType.All, expands it and selects the first node. Type nodes carry their
 * emAccType in Tag and folder nodes have none, which is how selection, double-click and OK tell
 * them apart. OK maps the type to its form, hides this dialog, shows the form modally under the
 * same owner, and then closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using System.Collections.Generic;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmAddSelect 选择添加的账户类型
    /// </summary>
    public sealed class FrmAddSelect : FrmAccDlg
    {
        /// <summary>
        /// The receiver handed to every add form this dialog creates.
        /// </summary>
        private IAccAddOrEdit _fromFrm;
        /// <summary>
        /// 不可选择的账户类型
        /// </summary>
        private List<emAccType> _noSel;
        /// <summary>
        /// When false, the remark label is hidden on load; AfterSelect still updates its text.
        /// </summary>
        private bool _showRemark;

        /// <param name="from">接收新账户的窗体或控件</param>
        /// <param name="noSel">不列出的账户类型</param>
        /// <param name="showRemark">是否显示账户类型说明</param>
        public FrmAddSelect(IAccAddOrEdit from, List<emAccType> noSel, bool showRemark)
        {
            this.InitializeComponent();
            SetDlg("FrmAddSelect", "添加账户", 223, this.tvType);
            this.lblAcc.Location = new Point(12, 288);
            this.lblAcc.Size = new Size(354, 40);
            this.lblAcc.Text = "";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Load += new EventHandler(this.FrmAddSelect_Load);
            this._fromFrm = from;
            // A null list becomes an empty one, so AddNodes can call Contains without a null
            // check.
            this._noSel = noSel ?? new List<emAccType>();
            this._showRemark = showRemark;
        }

        private void FrmAddSelect_Load(object sender, EventArgs e)
        {
            lblAcc.Visible = _showRemark;
            AddNodes(tvType.Nodes, AccUIType.All);
            tvType.ExpandAll();
            // Setting SelectedNode raises AfterSelect, so the remark label is filled for the first
            // node at once. An empty tree leaves nothing selected, and OK then asks for a choice.
            if (tvType.Nodes.Count > 0) tvType.SelectedNode = tvType.Nodes[0];
        }

        /// <summary>
        /// 按账户类型树添加节点，目录下无可选类型则不列出
        /// </summary>
        private void AddNodes(TreeNodeCollection nodes, AccTypeItem t)
        {
            foreach (AccTypeItem item in t.Items)
            {
                // A type that is not in use is skipped together with its whole subtree.
                if (!item.IsUsing) continue;
                TreeNode n = new TreeNode(item.Name);
                if (item.IsDir)
                {
                    AddNodes(n.Nodes, item);
                    // A folder whose subtree ends up empty, for example because all its types are
                    // excluded or unused, is dropped so no empty folder is listed.
                    if (n.Nodes.Count == 0) continue;
                }
                else
                {
                    // Excluded types are left out. Setting Tag is what later marks a node as
                    // selectable.
                    if (_noSel.Contains(item.AccType)) continue;
                    n.Tag = item.AccType;
                }
                nodes.Add(n);
            }
        }

        private void tvType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Folder nodes have no Tag, so selecting one clears the remark.
            lblAcc.Text = e.Node.Tag == null ? "" : AccUIType.GetRemark((emAccType)e.Node.Tag);
        }

        private void tvType_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-clicking a folder only expands or collapses it; double-clicking a type node
            // acts like OK.
            if (e.Node.Tag != null) btnOk_Click(sender, e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // This covers both no selection and a folder being selected.
            if (tvType.SelectedNode == null || tvType.SelectedNode.Tag == null)
            {
                lblMsg.DisMsg("请选择账户类型！");
                return;
            }
            Form frm = GetAddForm((emAccType)tvType.SelectedNode.Tag);
            this.Hide();
            // The owner is passed on so the add form opens over the caller. This dialog closes
            // only after that form is dismissed.
            frm.ShowDialog(this.Owner);
            this.Close();
        }

        /// <summary>
        /// 得到账户类型的添加窗体
        /// </summary>
        private Form GetAddForm(emAccType t)
        {
            // Every type listed here has its own form. A selectable tree type with no case here
            // reaches default and throws.
            switch (t)
            {
                case emAccType.Money: return new FrmAddMoney(_fromFrm);
                case emAccType.DepositCurr: return new FrmAddDepositCurr(_fromFrm);
                case emAccType.DepositFixed: return new FrmAddDepositFixed(_fromFrm);
                case emAccType.MoreAccCard: return new FrmAddMoreAccCard(_fromFrm);
                case emAccType.OtherFunds: return new FrmAddOtherFunds(_fromFrm);
                case emAccType.GoodsAssets: return new FrmAddGoodsAssets(_fromFrm);
                case emAccType.Stock: return new FrmAddStock(_fromFrm);
                case emAccType.Fund: return new FrmAddFund(_fromFrm);
                case emAccType.BankFinancing: return new FrmAddBankFinancing(_fromFrm);
                case emAccType.Bonds: return new FrmAddBonds(_fromFrm);
                case emAccType.ForeignCurrency: return new FrmAddForeignCurrency(_fromFrm);
                case emAccType.Gold: return new FrmAddGold(_fromFrm);
                case emAccType.House: return new FrmAddHouse(_fromFrm);
                case emAccType.OtherInvest: return new FrmAddOtherInvest(_fromFrm);
                case emAccType.Claims: return new FrmAddClaims(_fromFrm);
                case emAccType.Insure: return new FrmAddInsure(_fromFrm);
                case emAccType.CreditCard: return new FrmAddCreditCard(_fromFrm);
                case emAccType.Debt: return new FrmAddDebt(_fromFrm);
                default: throw new Exception("not exist the accType!");
            }
        }

        #region Designer

        private TreeView tvType;

        /// <summary>
        /// HideSelection is off so the chosen type stays highlighted while focus is on the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvType = new TreeView();
            // 
            // tvType
            // 
            this.tvType.Location = new Point(12, 32);
            this.tvType.Name = "tvType";
            this.tvType.Size = new Size(354, 250);
            this.tvType.TabIndex = 0;
            this.tvType.HideSelection = false;
            this.tvType.AfterSelect += new TreeViewEventHandler(this.tvType_AfterSelect);
            this.tvType.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvType_NodeMouseDoubleClick);
        }

        #endregion
    }
}
