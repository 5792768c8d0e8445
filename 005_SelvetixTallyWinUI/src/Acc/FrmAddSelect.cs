using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using System.Collections.Generic;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmAddSelect 选择添加的账户类型
    /// </summary>
    public sealed class FrmAddSelect : Form
    {
        private IAccAddOrEdit _fromFrm;
        /// <summary>
        /// 不可选择的账户类型
        /// </summary>
        private List<emAccType> _noSel;
        private bool _showRemark;

        /// <param name="from">接收新账户的窗体或控件</param>
        /// <param name="noSel">不列出的账户类型</param>
        /// <param name="showRemark">是否显示账户类型说明</param>
        public FrmAddSelect(IAccAddOrEdit from, List<emAccType> noSel, bool showRemark)
        {
            this.InitializeComponent();
            this._fromFrm = from;
            this._noSel = noSel ?? new List<emAccType>();
            this._showRemark = showRemark;
        }

        private void FrmAddSelect_Load(object sender, EventArgs e)
        {
            lblAcc.Visible = _showRemark;
            AddNodes(tvType.Nodes, AccUIType.All);
            tvType.ExpandAll();
            if (tvType.Nodes.Count > 0) tvType.SelectedNode = tvType.Nodes[0];
        }

        /// <summary>
        /// 按账户类型树添加节点，目录下无可选类型则不列出
        /// </summary>
        private void AddNodes(TreeNodeCollection nodes, AccTypeItem t)
        {
            foreach (AccTypeItem item in t.Items)
            {
                if (!item.IsUsing) continue;
                TreeNode n = new TreeNode(item.Name);
                if (item.IsDir)
                {
                    AddNodes(n.Nodes, item);
                    if (n.Nodes.Count == 0) continue;
                }
                else
                {
                    if (_noSel.Contains(item.AccType)) continue;
                    n.Tag = item.AccType;
                }
                nodes.Add(n);
            }
        }

        private void tvType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            lblAcc.Text = e.Node.Tag == null ? "" : AccUIType.GetRemark((emAccType)e.Node.Tag);
        }

        private void tvType_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null) btnOk_Click(sender, e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (tvType.SelectedNode == null || tvType.SelectedNode.Tag == null)
            {
                lblMsg.DisMsg("请选择账户类型！");
                return;
            }
            Form frm = GetAddForm((emAccType)tvType.SelectedNode.Tag);
            this.Hide();
            frm.ShowDialog(this.Owner);
            this.Close();
        }

        /// <summary>
        /// 得到账户类型的添加窗体
        /// </summary>
        private Form GetAddForm(emAccType t)
        {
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Designer

        private IContainer components;
        private Button btnCancel;
        private Button btnOk;
        private Label lblAcc;
        private LabelMsg lblMsg;
        private TreeView tvType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblAcc = new Label();
            this.lblMsg = new LabelMsg();
            this.tvType = new TreeView();
            Label label1 = new Label();
            Panel panel1 = new Panel();
            PictureBox pictureBox1 = new PictureBox();
            panel1.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(31, 7);
            label1.Name = "label1";
            label1.TabIndex = 3;
            label1.Text = "添加账户";
            // 
            // panel1
            // 
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(378, 25);
            panel1.TabIndex = 4;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(5, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(18, 18);
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(33, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMsg.Visible = false;
            // 
            // lblAcc
            // 
            this.lblAcc.BackColor = Color.Transparent;
            this.lblAcc.Location = new Point(12, 36);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new Size(345, 20);
            this.lblAcc.TabIndex = 5;
            this.lblAcc.Text = "账户名称";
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
            // 
            // lblAcc
            // 
            this.lblAcc.BackColor = Color.Transparent;
            this.lblAcc.Location = new Point(12, 288);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new Size(354, 40);
            this.lblAcc.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.Location = new Point(63, 335);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确  定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(241, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmAddSelect
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 370);
            this.Controls.Add(this.tvType);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加账户";
            this.Load += new EventHandler(this.FrmAddSelect_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
