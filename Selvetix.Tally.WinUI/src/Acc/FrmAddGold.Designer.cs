using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Admin.Money;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加贵金属账户
    /// </summary>
    public class FrmAddGold : Form
    {
        private IContainer components = null;
        private LabelMsg lblMsg;
        private ButtonIcon btnCancel;
        private Label lblRemark;
        private ButtonIcon btnSave;
        private ComboBoxPerOrg cbxOrg;
        private ComboBoxPerOrg cbxFinance;
        private DateTimePicker dtpStartDate;
        private TextBox txtRemark;
        private TextBox txtName;
        private CalcEdit ctxtMoney;
        private ButtonIcon btnHelp;
        private Label lblOwnerYe;
        private Label lblOwnerMoneyName;
        private ComboBoxAcc cbxAccOther;
        private RadioButton rbtnOther;
        private RadioButton rbtnOwner;
        private ComboBoxMoney cbxMoney;
        private TextBox txtNO;

        IAccAddOrEdit _fromFrm = null;
        private string _oldFinanceName = WinUIConfig.UserName;
        private string _oldOrgName = "";
        private string _accId;
        protected bool _isEdit = false;

        protected AccInvInfo _oldAcc = null;
        //账户类型、投资类型和名称，同样添加的其它投资账户窗体改之
        protected emAccType _accType = emAccType.Gold;
        protected emAccInvType _invType = emAccInvType.Gold;
        protected string _typeName = "贵金属投资账户";

        /// <summary>
        /// 添加账户
        /// </summary>
        public FrmAddGold(IAccAddOrEdit from)
        {
            InitializeComponent();
            _fromFrm = from;
        }

        /// <summary>
        /// 编辑账户
        /// </summary>
        public FrmAddGold(IAccAddOrEdit from, string accId)
        {
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            PictureBox pictureBox1;
            Label label16;
            Label label10;
            Label label6;
            Label label5;
            Label label2;
            Label label1;
            Panel panel1;
            Label label12;
            Label label13;
            PanelBorder panelBorder1;
            Label label7;
            Label label4;
            Label label3;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAddGold));
            this.lblMsg = new LabelMsg();
            this.lblRemark = new Label();
            this.txtNO = new TextBox();
            this.cbxMoney = new ComboBoxMoney();
            this.cbxAccOther = new ComboBoxAcc();
            this.rbtnOther = new RadioButton();
            this.lblOwnerMoneyName = new Label();
            this.rbtnOwner = new RadioButton();
            this.lblOwnerYe = new Label();
            this.ctxtMoney = new CalcEdit();
            this.cbxOrg = new ComboBoxPerOrg();
            this.cbxFinance = new ComboBoxPerOrg();
            this.dtpStartDate = new DateTimePicker();
            this.txtRemark = new TextBox();
            this.txtName = new TextBox();
            this.btnCancel = new ButtonIcon();
            this.btnSave = new ButtonIcon();
            this.btnHelp = new ButtonIcon();
            pictureBox1 = new PictureBox();
            label16 = new Label();
            label10 = new Label();
            label6 = new Label();
            label5 = new Label();
            label2 = new Label();
            label1 = new Label();
            panel1 = new Panel();
            label12 = new Label();
            label13 = new Label();
            panelBorder1 = new PanelBorder();
            label7 = new Label();
            label4 = new Label();
            label3 = new Label();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            panel1.SuspendLayout();
            panelBorder1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.m2;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(10, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(35, 26);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(11, 66);
            label16.Name = "label16";
            label16.Size = new Size(53, 12);
            label16.TabIndex = 19;
            label16.Text = "开户机构";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = Color.Red;
            label10.Location = new Point(434, 39);
            label10.Name = "label10";
            label10.Size = new Size(11, 12);
            label10.TabIndex = 13;
            label10.Text = "*";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(240, 91);
            label6.Name = "label6";
            label6.Size = new Size(41, 12);
            label6.TabIndex = 6;
            label6.Text = "所有者";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(11, 14);
            label5.Name = "label5";
            label5.Size = new Size(53, 12);
            label5.TabIndex = 5;
            label5.Text = "开户日期";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(11, 229);
            label2.Name = "label2";
            label2.Size = new Size(29, 12);
            label2.TabIndex = 2;
            label2.Text = "备注";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(11, 39);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "账户名称";
            // 
            // panel1
            // 
            panel1.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblRemark);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(549, 30);
            panel1.TabIndex = 14;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(55, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Size = new Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = Color.Transparent;
            this.lblRemark.Location = new Point(55, 11);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(41, 12);
            this.lblRemark.TabIndex = 1;
            this.lblRemark.Text = "label1";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(12, 90);
            label12.Name = "label12";
            label12.Size = new Size(29, 12);
            label12.TabIndex = 20;
            label12.Text = "币种";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(11, 134);
            label13.Name = "label13";
            label13.Size = new Size(77, 12);
            label13.TabIndex = 22;
            label13.Text = "默认资金账户";
            // 
            // panelBorder1
            // 
            panelBorder1.BackColor = Color.White;
            panelBorder1.BorderColor = Color.Silver;
            panelBorder1.Controls.Add(this.txtNO);
            panelBorder1.Controls.Add(label7);
            panelBorder1.Controls.Add(this.cbxMoney);
            panelBorder1.Controls.Add(label4);
            panelBorder1.Controls.Add(this.cbxAccOther);
            panelBorder1.Controls.Add(this.rbtnOther);
            panelBorder1.Controls.Add(this.lblOwnerMoneyName);
            panelBorder1.Controls.Add(label3);
            panelBorder1.Controls.Add(this.rbtnOwner);
            panelBorder1.Controls.Add(this.lblOwnerYe);
            panelBorder1.Controls.Add(this.ctxtMoney);
            panelBorder1.Controls.Add(label13);
            panelBorder1.Controls.Add(label12);
            panelBorder1.Controls.Add(this.cbxOrg);
            panelBorder1.Controls.Add(label16);
            panelBorder1.Controls.Add(this.cbxFinance);
            panelBorder1.Controls.Add(label10);
            panelBorder1.Controls.Add(this.dtpStartDate);
            panelBorder1.Controls.Add(this.txtRemark);
            panelBorder1.Controls.Add(this.txtName);
            panelBorder1.Controls.Add(label6);
            panelBorder1.Controls.Add(label5);
            panelBorder1.Controls.Add(label2);
            panelBorder1.Controls.Add(label1);
            panelBorder1.Location = new Point(7, 38);
            panelBorder1.Name = "panelBorder1";
            panelBorder1.Padding = new Padding(3);
            panelBorder1.Size = new Size(452, 256);
            panelBorder1.TabIndex = 0;
            // 
            // txtNO
            // 
            this.txtNO.Location = new Point(275, 62);
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new Size(151, 21);
            this.txtNO.TabIndex = 3;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(240, 66);
            label7.Name = "label7";
            label7.Size = new Size(29, 12);
            label7.TabIndex = 31;
            label7.Text = "帐号";
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new Point(90, 88);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new Size(119, 20);
            this.cbxMoney.TabIndex = 4;
            this.cbxMoney.SelectedChange += new EventHandler(this.cbxMoney_SelectedChange);
            // 
            // label4
            // 
            label4.BackColor = Color.Gray;
            label4.Location = new Point(88, 214);
            label4.Name = "label4";
            label4.Size = new Size(352, 1);
            label4.TabIndex = 29;
            // 
            // cbxAccOther
            // 
            this.cbxAccOther.DropDownHeight = 1;
            this.cbxAccOther.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxAccOther.FormattingEnabled = true;
            this.cbxAccOther.IntegralHeight = false;
            this.cbxAccOther.ItemHeight = 12;
            this.cbxAccOther.Location = new Point(188, 178);
            this.cbxAccOther.MaxDropDownItems = 1;
            this.cbxAccOther.Name = "cbxAccOther";
            this.cbxAccOther.SelectedAcc = null;
            this.cbxAccOther.SelectRange.Add(emAccType.InvMoneyRange);
            this.cbxAccOther.Size = new Size(172, 20);
            this.cbxAccOther.TabIndex = 9;
            this.cbxAccOther.Visible = false;
            this.cbxAccOther.SelectedChange += new EventHandler(this.cbxAccOther_SelectedChange);
            // 
            // rbtnOther
            // 
            this.rbtnOther.AutoSize = true;
            this.rbtnOther.Location = new Point(100, 179);
            this.rbtnOther.Name = "rbtnOther";
            this.rbtnOther.Size = new Size(47, 16);
            this.rbtnOther.TabIndex = 8;
            this.rbtnOther.Text = "其它";
            this.rbtnOther.UseVisualStyleBackColor = true;
            // 
            // lblOwnerMoneyName
            // 
            this.lblOwnerMoneyName.AutoSize = true;
            this.lblOwnerMoneyName.Location = new Point(284, 157);
            this.lblOwnerMoneyName.Name = "lblOwnerMoneyName";
            this.lblOwnerMoneyName.Size = new Size(41, 12);
            this.lblOwnerMoneyName.TabIndex = 23;
            this.lblOwnerMoneyName.Text = "人民币";
            // 
            // label3
            // 
            label3.BackColor = Color.Gray;
            label3.Location = new Point(88, 140);
            label3.Name = "label3";
            label3.Size = new Size(352, 1);
            label3.TabIndex = 28;
            // 
            // rbtnOwner
            // 
            this.rbtnOwner.AutoSize = true;
            this.rbtnOwner.Checked = true;
            this.rbtnOwner.Location = new Point(100, 154);
            this.rbtnOwner.Name = "rbtnOwner";
            this.rbtnOwner.Size = new Size(47, 16);
            this.rbtnOwner.TabIndex = 6;
            this.rbtnOwner.TabStop = true;
            this.rbtnOwner.Text = "自身";
            this.rbtnOwner.UseVisualStyleBackColor = true;
            this.rbtnOwner.CheckedChanged += new EventHandler(this.rbtnOwner_CheckedChanged);
            // 
            // lblOwnerYe
            // 
            this.lblOwnerYe.AutoSize = true;
            this.lblOwnerYe.Location = new Point(156, 157);
            this.lblOwnerYe.Name = "lblOwnerYe";
            this.lblOwnerYe.Size = new Size(29, 12);
            this.lblOwnerYe.TabIndex = 3;
            this.lblOwnerYe.Text = "余额";
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new Point(188, 152);
            this.ctxtMoney.Margin = new Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = true;
            this.ctxtMoney.NumText = "0";
            this.ctxtMoney.Size = new Size(93, 21);
            this.ctxtMoney.TabIndex = 7;
            // 
            // cbxOrg
            // 
            this.cbxOrg.DropDownHeight = 350;
            this.cbxOrg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.IntegralHeight = false;
            this.cbxOrg.Location = new Point(90, 62);
            this.cbxOrg.MaxDropDownItems = 20;
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectType = emPerOrgSelectType.Org;
            this.cbxOrg.Size = new Size(119, 20);
            this.cbxOrg.TabIndex = 2;
            this.cbxOrg.SelectedChange += new EventHandler(this.cbxOrg_SelectedChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new Point(296, 87);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new Size(130, 20);
            this.cbxFinance.TabIndex = 5;
            this.cbxFinance.SelectedChange += new EventHandler(this.cbxFinance_SelectedChange);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new Point(89, 9);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new Size(119, 21);
            this.dtpStartDate.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(89, 225);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(350, 21);
            this.txtRemark.TabIndex = 10;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(89, 35);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(339, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new EventHandler(this.txtName_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.BtnIcon = ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            this.btnCancel.Location = new Point(469, 77);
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
            this.btnSave.Location = new Point(469, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(72, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = SystemColors.Control;
            this.btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            this.btnHelp.Location = new Point(469, 116);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(72, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Visible = false;
            // 
            // FrmAddGold
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(549, 306);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(panelBorder1);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnHelp);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddGold";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加贵金属投资账户";
            this.Load += new EventHandler(this.FrmAddStock_Load);
            ((ISupportInitialize)(pictureBox1)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelBorder1.ResumeLayout(false);
            panelBorder1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private void FrmAddStock_Load(object sender, EventArgs e)
        {
            lblRemark.Text = AccUIType.GetRemark(_accType);
            cbxAccOther.SetNullAsText("<无>");
            cbxAccOther.AllowMoney = MoneySys.MoneyDef.Name;
            if (_isEdit)
            {
                EditBind();
            }
            else
            {
                cbxFinance.Text = WinUIConfig.UserName;
                txtName.Text = (new AccSys()).GetValidName(WinUIConfig.UserName + _typeName);
                txtName.Select(); txtName.SelectionStart = int.MaxValue;//调到合适位置
            }
        }

        private void EditBind()
        {
            _oldAcc = GetAcc(_accId);
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }
            Text = "修改" + _typeName;
            txtName.Text = _oldAcc.Name;
            txtNO.Text = _oldAcc.AccNO;
            txtRemark.Text = _oldAcc.Remark;
            _oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId);
            cbxFinance.SelectedID = _oldAcc.OwnerId;
            _oldOrgName = (_oldAcc.OrganId == "") ? "" : (new PerOrgSys()).GetOne(_oldAcc.OrganId).Name;
            cbxOrg.SelectedID = _oldAcc.OrganId;
            dtpStartDate.Value = _oldAcc.BeginDate;
            cbxMoney.Text = _oldAcc.MoneyName;
            cbxAccOther.AllowMoney = _oldAcc.MoneyName;

            cbxMoney.Enabled = false;
            ctxtMoney.Enabled = false;

            if (_oldAcc.MoneyAccId != "" && _oldAcc.MoneyAccId != _oldAcc.Id)
            {//有绑定币种账户
                rbtnOther.Checked = true;//绑定账户
                cbxAccOther.SelectedAcc = AccSys.AccBriefCache[_oldAcc.MoneyAccId];
            }
            ctxtMoney.NumText = _oldAcc.Balance.ToString("N2");
            txtName.Select(); txtName.SelectionStart = int.MaxValue;//调到合适位置
        }

        private void cbxMoney_SelectedChange(object sender, EventArgs e)
        {
            lblOwnerMoneyName.Text = cbxMoney.Text;
            //绑定其它账户
            cbxAccOther.SelectedAcc = null;
            cbxAccOther.AllowMoney = cbxMoney.Text;
        }

        private void cbxAccOther_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccOther.SelectedAcc == null) { cbxAccOther.SetNullAsText("<无>"); }
        }

        private void rbtnOwner_CheckedChanged(object sender, EventArgs e)
        {
            lblOwnerMoneyName.Visible = lblOwnerYe.Visible = ctxtMoney.Visible = rbtnOwner.Checked;
            cbxAccOther.Visible = rbtnOther.Checked;
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            string financeName = cbxFinance.SelectedName;
            if (_oldFinanceName == financeName) { return; }
            //修改账户名称
            AccHelper accHelper = new AccHelper();
            txtName.Text = accHelper.GetAccName(txtName.Text.Trim(), _oldFinanceName, financeName, _oldFinanceName == string.Empty ? 0 : -1);
            _oldFinanceName = financeName;
        }

        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            string orgName = cbxOrg.SelectedName;
            if (_oldOrgName == orgName) { return; }
            //修改账户名称
            AccHelper accHelper = new AccHelper();
            txtName.Text = accHelper.GetAccName(txtName.Text.Trim(), _oldOrgName, orgName, _oldOrgName == string.Empty ? _oldFinanceName.Length : -1);
            _oldOrgName = orgName;
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            if (btnCancel.Focused || btnSave.Focused || btnHelp.Focused) { return; }
            string accName = txtName.Text.Trim();
            if (accName == string.Empty) { return; }
            if (_isEdit && accName == _oldAcc.Name) { return; }
            //检查名字是否已存在
            AccSys accSys = new AccSys();
            if (accSys.HaveName(accName)) { SetHaveNameMsg(); return; }
        }

        #region 按钮操作

        private void SetHaveNameMsg()
        {
            lblMsg.DisMsg("已有此名称账户，请更换！");
            txtName.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写账户名称"); txtName.Select();
                return;
            }
            if (rbtnOther.Checked && cbxAccOther.ValidIsNull()) return;
            //构造账户
            AccInvInfo item = new AccInvInfo();
            if (_isEdit) { item.Id = _oldAcc.Id; }
            item.Name = txtName.Text.Trim();
            item.AccNO = txtNO.Text.Trim();
            item.Remark = txtRemark.Text.Trim();
            item.OwnerId = cbxFinance.SelectedID;
            item.OrganId = cbxOrg.SelectedID;
            item.MoneyName = cbxMoney.Text;
            item.Balance = rbtnOwner.Checked ? decimal.Parse(ctxtMoney.NumText) : 0;
            item.BeginDate = dtpStartDate.Value;
            item.AccType = _accType;
            item.InvType = _invType;
            item.MoneyAccId = rbtnOwner.Checked ? "" : (cbxAccOther.SelectedAcc == null ? "" : cbxAccOther.SelectedAcc.Id);
            FillItem(item);

            //保存账户
            int result = Save(ref item);
            switch (result)
            {
                case -2://账户名存在
                    SetHaveNameMsg();
                    break;
                case 1:
                    _fromFrm.ReBindAcc(item);
                    LogSys.Add((_isEdit ? "修改" : "添加") + _typeName + "：" + item.Name, WinUIConfig.UserName);//日志
                    this.Close();
                    break;
                default:
                    lblMsg.DisMsg((_isEdit ? "保存" : "添加") + "失败"); break;

            }
        }
        #endregion

        /// <summary>
        /// 子类窗体在保存前填入自己的账户内容
        /// </summary>
        protected virtual void FillItem(AccInvInfo item) { }

        /// <summary>
        /// 取得编辑的账户，没有时为 null
        /// </summary>
        protected virtual AccInvInfo GetAcc(string accId)
        {
            return new AccInvSys().GetOne(accId);
        }

        /// <summary>
        /// 添加或修改账户，返回 -2 账户名存在，1 成功
        /// </summary>
        protected virtual int Save(ref AccInvInfo item)
        {
            string errMsg;
            return _isEdit
                ? (new AccInvSys()).Edit(item, _oldAcc.Name)
                : (new AccInvSys()).Add(ref item, null, item.Name + " 开户", null, out errMsg);
        }
    }
}
