/*
 * Shows a dialog that edits one goods record, or an other-investment item, identified by an
 * account id and an item id. On load it fetches the record through GoodsSys and picks the class
 * list, caption and account range by whether the account's type is GoodsAssets. It then fills the
 * inputs and the read-only totals. Save checks the name and account, builds a fresh GoodsInfo from
 * the ids and editable inputs, stores it, logs, and closes with OK. Cost, fees, income and
 * valuation are shown but never set on the saved object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Selvetix.Comm.WinControlComm;

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 编辑物品信息
    /// <para>非物料物品类：具体指有生命物体，固定资产等。</para>
    /// </summary>
    public sealed class FrmGoodsEdit : Form
    {
        /// <summary>
        /// Given by the caller and reused unchanged on save, so the record's account cannot be
        /// changed here.
        /// </summary>
        private String _proId, _accId;

        private IContainer components;
        private LabelMsg lblMsg;
        private ButtonIcon btnCancel;
        private Label lblTitle;
        private ButtonIcon btnSave;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtName;
        private Label lblName;
        private System.Windows.Forms.TextBox txtState;
        private ComboBox cbxUnit;
        private Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy numSum;
        private ComboBox cbxClass;
        private ComboBoxAcc cbxAcc;
        private Label lblUpdate;
        private Label lblFees;
        private Label lblIncome;
        private Label lblVala;
        private Label lblCost;

        public FrmGoodsEdit(String accId, String proId)
        {
            InitializeComponent();
            _proId = proId;
            _accId = accId;
        }

        private void FrmAddStock_Load(object sender, EventArgs e)
        {
            GoodsInfo info = new GoodsSys().GetGoodsOne(_accId, _proId);
            if (info == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得物品资料，请检查是否已删除！", MessageBoxIcon.Error);
                // Leaves every control unfilled while the dialog stays open.
                return;
            }
            AccBrief accBrief = AccSys.AccBriefCache[_accId];
            // Any account type other than GoodsAssets is handled as an other-investment item.
            Boolean isGoods = accBrief.AccType == emAccType.GoodsAssets;

            cbxUnit.DataSource = TallyHelper.UNIT;
            cbxClass.DataSource = isGoods ? TallyHelper.GOODS_CLASS : TallyHelper.INV_CLASS;

            if (!isGoods)
            {
                lblName.Text = "项目名称";
                List<emAccType> rangeList = new List<emAccType>();
                rangeList.Add(emAccType.OtherInvest);
                cbxAcc.SelectRange = rangeList;
                // The title text also prefixes the log entry written on save.
                Text = lblTitle.Text = "编辑其他投资项目信息";
            }

            txtName.Text = info.Name;
            cbxAcc.SelectedAcc = accBrief;
            cbxClass.Text = info.Classify;
            cbxUnit.Text = info.Unit;
            numSum.Value = info.Sum;
            txtState.Text = info.State;
            txtRemark.Text = info.Remark;
            // "N2" gives two decimals with group separators, e.g. 1234.5 becomes "1,234.50" under
            // an en-US culture.
            lblCost.Text = "总成本：" + info.Cost.ToString("N2");
            lblFees.Text = "总费用：" + info.Fees.ToString("N2");
            lblIncome.Text = "总收益：" + info.Income.ToString("N2");
            lblVala.Text = "当前估值：" + info.Valuation.ToString("N2");
            lblUpdate.Text = "最后编辑：" + info.UpdateTime.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected too, since "  " trims to empty.
            if (txtName.Text.Trim() == String.Empty)
            {
                lblMsg.DisMsg("请填写账户名称");
                txtName.Select();
                return;
            }

            // Save stops here whenever the account selector reports no selection.
            if (cbxAcc.ValidIsNull())
            {
                return;
            }

            GoodsInfo info = new GoodsInfo();
            info.ProId = _proId;
            info.AccId = _accId;
            info.Classify = cbxClass.Text;
            info.Name = txtName.Text.Trim();
            info.Remark = txtRemark.Text.Trim();
            info.State = txtState.Text.Trim();
            // The cast drops any fraction (3.7 becomes 3); the designer maximum of 1,000,000,000
            // stays below Int32.MaxValue.
            info.Sum = (Int32)numSum.Value;
            info.Unit = cbxUnit.Text;

            if (!new GoodsSys().GoodsEdit(info))
            {
                lblMsg.DisMsg("保存失败");
                return;
            }

            LogSys.Add(lblTitle.Text + ":" + info.Name, WinUIConfig.UserName);
            // Setting OK tells the caller the record was saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The account box is disabled with a one-item drop-down, so it only displays the account.
        /// Enter triggers Save, and Esc triggers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            PictureBox pictureBox1;
            Label label5, label2;
            Panel panel1;
            PanelBorder panelBorder1;
            Label label9, label6, label1;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGoodsEdit));
            this.lblMsg = new LabelMsg();
            this.lblTitle = new Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.cbxUnit = new ComboBox();
            this.numSum = new Selvetix.Comm.WinControlComm.TextBox.NumericUpDownMy();
            this.cbxClass = new ComboBox();
            this.lblUpdate = new Label();
            this.lblFees = new Label();
            this.lblIncome = new Label();
            this.lblVala = new Label();
            this.lblCost = new Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new Label();
            this.btnCancel = new ButtonIcon();
            this.btnSave = new ButtonIcon();
            this.cbxAcc = new ComboBoxAcc();
            pictureBox1 = new PictureBox();
            label5 = new Label();
            label2 = new Label();
            panel1 = new Panel();
            panelBorder1 = new PanelBorder();
            label9 = new Label();
            label6 = new Label();
            label1 = new Label();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panel1.SuspendLayout();
            panelBorder1.SuspendLayout();
            ((ISupportInitialize)this.numSum).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.m2;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(10, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(35, 26);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(11, 41);
            label5.Name = "label5";
            label5.Size = new Size(53, 12);
            label5.TabIndex = 5;
            label5.Text = "所属账户";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(11, 123);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 2;
            label2.Text = "备    注";
            // 
            // panel1
            // 
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblTitle);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(518, 30);
            panel1.TabIndex = 14;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(51, 7);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Size = new Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Location = new Point(55, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(125, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "编辑固定资产物品信息";
            // 
            // panelBorder1
            // 
            panelBorder1.BackColor = Color.White;
            panelBorder1.BorderColor = Color.Silver;
            panelBorder1.Controls.Add(this.txtState);
            panelBorder1.Controls.Add(this.cbxUnit);
            panelBorder1.Controls.Add(this.numSum);
            panelBorder1.Controls.Add(this.cbxClass);
            panelBorder1.Controls.Add(this.cbxAcc);
            panelBorder1.Controls.Add(this.lblUpdate);
            panelBorder1.Controls.Add(label9);
            panelBorder1.Controls.Add(this.lblFees);
            panelBorder1.Controls.Add(this.lblIncome);
            panelBorder1.Controls.Add(label6);
            panelBorder1.Controls.Add(this.lblVala);
            panelBorder1.Controls.Add(this.lblCost);
            panelBorder1.Controls.Add(label1);
            panelBorder1.Controls.Add(this.txtRemark);
            panelBorder1.Controls.Add(this.txtName);
            panelBorder1.Controls.Add(label5);
            panelBorder1.Controls.Add(label2);
            panelBorder1.Controls.Add(this.lblName);
            panelBorder1.Location = new Point(7, 38);
            panelBorder1.Name = "panelBorder1";
            panelBorder1.Padding = new Padding(3);
            panelBorder1.Size = new Size(426, 222);
            panelBorder1.TabIndex = 0;
            // 
            // txtState
            // 
            this.txtState.Location = new Point(70, 90);
            this.txtState.Name = "txtState";
            this.txtState.Size = new Size(339, 21);
            this.txtState.TabIndex = 5;
            // 
            // cbxUnit
            // 
            this.cbxUnit.FormattingEnabled = true;
            this.cbxUnit.Location = new Point(350, 63);
            this.cbxUnit.Name = "cbxUnit";
            this.cbxUnit.Size = new Size(59, 20);
            this.cbxUnit.TabIndex = 4;
            // 
            // numSum
            // 
            this.numSum.Location = new Point(279, 63);
            this.numSum.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numSum.Name = "numSum";
            this.numSum.Size = new Size(65, 21);
            this.numSum.TabIndex = 3;
            // 
            // cbxClass
            // 
            this.cbxClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxClass.FormattingEnabled = true;
            this.cbxClass.Location = new Point(70, 64);
            this.cbxClass.Name = "cbxClass";
            this.cbxClass.Size = new Size(121, 20);
            this.cbxClass.TabIndex = 2;
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = Color.DimGray;
            this.lblUpdate.Location = new Point(68, 198);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new Size(65, 12);
            this.lblUpdate.TabIndex = 21;
            this.lblUpdate.Text = "最后修改：";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(11, 94);
            label9.Name = "label9";
            label9.Size = new Size(53, 12);
            label9.TabIndex = 20;
            label9.Text = "当前状态";
            // 
            // lblFees
            // 
            this.lblFees.AutoSize = true;
            this.lblFees.ForeColor = Color.DimGray;
            this.lblFees.Location = new Point(232, 175);
            this.lblFees.Name = "lblFees";
            this.lblFees.Size = new Size(41, 12);
            this.lblFees.TabIndex = 19;
            this.lblFees.Text = "总费用";
            // 
            // lblIncome
            // 
            this.lblIncome.AutoSize = true;
            this.lblIncome.ForeColor = Color.DimGray;
            this.lblIncome.Location = new Point(68, 175);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new Size(41, 12);
            this.lblIncome.TabIndex = 18;
            this.lblIncome.Text = "总收益";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(244, 67);
            label6.Name = "label6";
            label6.Size = new Size(29, 12);
            label6.TabIndex = 17;
            label6.Text = "数量";
            // 
            // lblVala
            // 
            this.lblVala.AutoSize = true;
            this.lblVala.ForeColor = Color.DimGray;
            this.lblVala.Location = new Point(232, 153);
            this.lblVala.Name = "lblVala";
            this.lblVala.Size = new Size(53, 12);
            this.lblVala.TabIndex = 16;
            this.lblVala.Text = "当前估值";
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.ForeColor = Color.DimGray;
            this.lblCost.Location = new Point(68, 153);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new Size(41, 12);
            this.lblCost.TabIndex = 15;
            this.lblCost.Text = "总成本";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(11, 68);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 14;
            label1.Text = "分    类";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(70, 119);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(339, 21);
            this.txtRemark.TabIndex = 6;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(70, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(339, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(11, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(53, 12);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "物品名称";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.BtnIcon = ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            this.btnCancel.Location = new Point(439, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(72, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.BtnIcon = ButtonIcon.emBtnIcon.Save;
            this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            this.btnSave.Location = new Point(439, 39);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(72, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxAcc.Enabled = false;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IncGoods = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new Point(70, 37);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(emAccType.GoodsAssets);
            this.cbxAcc.Size = new Size(339, 20);
            this.cbxAcc.TabIndex = 1;
            // 
            // FrmGoodsEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(518, 269);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(panelBorder1);
            this.Controls.Add(panel1);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "编辑固定资产物品信息";
            this.Load += new EventHandler(this.FrmAddStock_Load);
            ((ISupportInitialize)pictureBox1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelBorder1.ResumeLayout(false);
            panelBorder1.PerformLayout();
            ((ISupportInitialize)this.numSum).EndInit();
            this.ResumeLayout(false);
        }
    }
}
