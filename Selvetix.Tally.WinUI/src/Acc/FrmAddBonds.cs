/*
 * Shows a dialog that adds a bonds investment account, or edits one when built with an account id.
 * On load, add mode fills in a default owner and name. Edit mode reads the stored account through
 * EditBind, and currency and balance then stay read-only. The owner and org pickers rewrite the
 * account name as they change. The currency picker limits which fund accounts can be picked. Save
 * builds an AccInvInfo and passes it to AccInvSys.Add or Edit; on success it calls back the
 * opening form's ReBindAcc, writes a log entry and closes.
 */
using System;
using System.Linq;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Comm;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加债券账户页面
    /// </summary>
    public sealed class FrmAddBonds : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Opening form, told through ReBindAcc after a successful save.
        /// </summary>
        private IAccAddOrEdit _fromFrm;
        private string _accId;
        /// <summary>
        /// Set only by EditBind, so it is read only when _isEdit is true.
        /// </summary>
        private AccInvInfo _oldAcc;
        private bool _isEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires their handlers. rbtnOwner starts checked and cbxAccOther
        /// hidden, so the balance box shows first, and cbxAccOther offers only Money-type accounts.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Panel _headFrame;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            Selvetix.Comm.WinControlComm.PanelBorder panelBorder1;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddBonds));
            label7 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label16 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            _headFrame = new System.Windows.Forms.Panel();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblRemark = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            panelBorder1 = new Selvetix.Comm.WinControlComm.PanelBorder();
            this.txtNO = new System.Windows.Forms.TextBox();
            this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
            this.cbxAccOther = new ComboBoxAcc();
            this.rbtnOther = new System.Windows.Forms.RadioButton();
            this.lblOwnerMoneyName = new System.Windows.Forms.Label();
            this.rbtnOwner = new System.Windows.Forms.RadioButton();
            this.lblOwnerYe = new System.Windows.Forms.Label();
            this.ctxtMoney = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.cbxOrg = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            _headFrame.SuspendLayout();
            panelBorder1.SuspendLayout();
            this.SuspendLayout();
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.m2;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(10, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(35, 26);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(11, 66);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(53, 12);
            label16.TabIndex = 19;
            label16.Text = "开户机构";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Red;
            label10.Location = new System.Drawing.Point(434, 39);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(11, 12);
            label10.TabIndex = 13;
            label10.Text = "*";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(240, 91);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 6;
            label6.Text = "所有者";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(11, 14);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 5;
            label5.Text = "开户日期";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 229);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 12);
            label2.TabIndex = 2;
            label2.Text = "备注";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 39);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "账户名称";
            // 
            // _headFrame
            // 
            _headFrame.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            _headFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            _headFrame.Controls.Add(this.lblMsg);
            _headFrame.Controls.Add(this.lblRemark);
            _headFrame.Controls.Add(pictureBox1);
            _headFrame.Dock = System.Windows.Forms.DockStyle.Top;
            _headFrame.Location = new System.Drawing.Point(0, 0);
            _headFrame.Name = "panel1";
            _headFrame.Size = new System.Drawing.Size(549, 30);
            _headFrame.TabIndex = 14;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new System.Drawing.Point(55, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Location = new System.Drawing.Point(55, 11);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(41, 12);
            this.lblRemark.TabIndex = 1;
            this.lblRemark.Text = "label1";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(12, 90);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(29, 12);
            label12.TabIndex = 20;
            label12.Text = "币种";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(11, 134);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(77, 12);
            label13.TabIndex = 22;
            label13.Text = "默认资金账户";
            // 
            // panelBorder1
            // 
            panelBorder1.BackColor = System.Drawing.Color.White;
            panelBorder1.BorderColor = System.Drawing.Color.Silver;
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
            panelBorder1.Location = new System.Drawing.Point(7, 38);
            panelBorder1.Name = "panelBorder1";
            panelBorder1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            panelBorder1.Size = new System.Drawing.Size(452, 256);
            panelBorder1.TabIndex = 0;
            // 
            // txtNO
            // 
            this.txtNO.Location = new System.Drawing.Point(275, 62);
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new System.Drawing.Size(151, 21);
            this.txtNO.TabIndex = 3;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(240, 66);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(29, 12);
            label7.TabIndex = 31;
            label7.Text = "帐号";
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(90, 88);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(119, 20);
            this.cbxMoney.TabIndex = 4;
            this.cbxMoney.SelectedChange += new System.EventHandler(this.cbxMoney_SelectedChange);
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Gray;
            label4.Location = new System.Drawing.Point(88, 214);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(352, 1);
            label4.TabIndex = 29;
            // 
            // cbxAccOther
            // 
            this.cbxAccOther.DropDownHeight = 1;
            this.cbxAccOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccOther.FormattingEnabled = true;
            this.cbxAccOther.IntegralHeight = false;
            this.cbxAccOther.ItemHeight = 12;
            this.cbxAccOther.Location = new System.Drawing.Point(188, 178);
            this.cbxAccOther.MaxDropDownItems = 1;
            this.cbxAccOther.Name = "cbxAccOther";
            this.cbxAccOther.SelectedAcc = null;
            this.cbxAccOther.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Money);
            this.cbxAccOther.Size = new System.Drawing.Size(172, 20);
            this.cbxAccOther.TabIndex = 9;
            this.cbxAccOther.Visible = false;
            this.cbxAccOther.SelectedChange += new System.EventHandler(this.cbxAccOther_SelectedChange);
            // 
            // rbtnOther
            // 
            this.rbtnOther.AutoSize = true;
            this.rbtnOther.Location = new System.Drawing.Point(100, 179);
            this.rbtnOther.Name = "rbtnOther";
            this.rbtnOther.Size = new System.Drawing.Size(47, 16);
            this.rbtnOther.TabIndex = 8;
            this.rbtnOther.Text = "其它";
            this.rbtnOther.UseVisualStyleBackColor = true;
            // 
            // lblOwnerMoneyName
            // 
            this.lblOwnerMoneyName.AutoSize = true;
            this.lblOwnerMoneyName.Location = new System.Drawing.Point(284, 157);
            this.lblOwnerMoneyName.Name = "lblOwnerMoneyName";
            this.lblOwnerMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblOwnerMoneyName.TabIndex = 23;
            this.lblOwnerMoneyName.Text = "人民币";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Gray;
            label3.Location = new System.Drawing.Point(88, 140);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(352, 1);
            label3.TabIndex = 28;
            // 
            // rbtnOwner
            // 
            this.rbtnOwner.AutoSize = true;
            this.rbtnOwner.Checked = true;
            this.rbtnOwner.Location = new System.Drawing.Point(100, 154);
            this.rbtnOwner.Name = "rbtnOwner";
            this.rbtnOwner.Size = new System.Drawing.Size(47, 16);
            this.rbtnOwner.TabIndex = 6;
            this.rbtnOwner.TabStop = true;
            this.rbtnOwner.Text = "自身";
            this.rbtnOwner.UseVisualStyleBackColor = true;
            this.rbtnOwner.CheckedChanged += new System.EventHandler(this.rbtnOwner_CheckedChanged);
            // 
            // lblOwnerYe
            // 
            this.lblOwnerYe.AutoSize = true;
            this.lblOwnerYe.Location = new System.Drawing.Point(156, 157);
            this.lblOwnerYe.Name = "lblOwnerYe";
            this.lblOwnerYe.Size = new System.Drawing.Size(29, 12);
            this.lblOwnerYe.TabIndex = 3;
            this.lblOwnerYe.Text = "余额";
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(188, 152);
            this.ctxtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NullSet0 = true;
            this.ctxtMoney.NumText = "0";
            this.ctxtMoney.Size = new System.Drawing.Size(93, 21);
            this.ctxtMoney.TabIndex = 7;
            // 
            // cbxOrg
            // 
            this.cbxOrg.DropDownHeight = 350;
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.IntegralHeight = false;
            this.cbxOrg.Location = new System.Drawing.Point(90, 62);
            this.cbxOrg.MaxDropDownItems = 20;
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Org;
            this.cbxOrg.Size = new System.Drawing.Size(119, 20);
            this.cbxOrg.TabIndex = 2;
            this.cbxOrg.SelectedChange += new System.EventHandler(this.cbxOrg_SelectedChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(296, 87);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new System.Drawing.Size(130, 20);
            this.cbxFinance.TabIndex = 5;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(89, 9);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(119, 21);
            this.dtpStartDate.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(89, 225);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(350, 21);
            this.txtRemark.TabIndex = 10;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(89, 35);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(339, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(469, 77);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(469, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(469, 116);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Visible = false;
            // 
            // FrmAddBonds
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(549, 306);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(panelBorder1);
            this.Controls.Add(_headFrame);
            this.Controls.Add(this.btnHelp);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddBonds";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加债券账户";
            this.Load += new System.EventHandler(this.FrmAddStock_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            _headFrame.ResumeLayout(false);
            _headFrame.PerformLayout();
            panelBorder1.ResumeLayout(false);
            panelBorder1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owner name last written into the account name; it starts as the user name to match the
        /// default name built in add mode.
        /// </summary>
        private string _oldFinanceName = WinUIConfig.UserName;
        /// <summary>
        /// Starts empty because the default name holds no org name.
        /// </summary>
        private string _oldOrgName = "";
        private TextBox txtNO;
        private ComboBoxAcc cbxAccOther;
        private RadioButton rbtnOther;
        private RadioButton rbtnOwner;
        private ComboBoxMoney cbxMoney;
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

        /// <summary>
        /// Add mode: _isEdit stays false.
        /// </summary>
        public FrmAddBonds(IAccAddOrEdit from)
        {
            InitializeComponent();
            _fromFrm = from;
        }

        /// <summary>
        /// Edit mode: the account is loaded by id once the form loads.
        /// </summary>
        public FrmAddBonds(IAccAddOrEdit from, string accId)
        {
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }

        private void FrmAddStock_Load(object sender, System.EventArgs e)
        {
            lblRemark.Text = AccUIType.GetRemark(emAccType.Bonds);
            cbxAccOther.SetNullAsText("<无>");
            // Fund accounts are limited to the default currency until another one is chosen.
            cbxAccOther.AllowMoney = MoneySys.MoneyDef.Name;

            if (_isEdit)
            {
                EditBind();
            }
            else
            {
                cbxFinance.Text = WinUIConfig.UserName;
                txtName.Text = new AccSys().GetValidName(WinUIConfig.UserName + "债券账户");
                //光标至最后
                txtName.Select();
                // The TextBox clamps this value, so the caret lands after the last character.
                txtName.SelectionStart = int.MaxValue;
            }
        }

        private void EditBind()
        {
            _oldAcc = new AccInvSys().GetOne(_accId);

            // The account may have been deleted; return after Close so no field is read from null.
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }

            Text = "修改债券账户";
            txtName.Text = _oldAcc.Name;
            txtNO.Text = _oldAcc.AccNO;
            txtRemark.Text = _oldAcc.Remark;
            _oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId);
            cbxFinance.SelectedID = _oldAcc.OwnerId;
            // An empty OrganId means no org, so no lookup is made.
            _oldOrgName = _oldAcc.OrganId == "" ? "" : new PerOrgSys().GetOne(_oldAcc.OrganId).Name;
            cbxOrg.SelectedID = _oldAcc.OrganId;
            dtpStartDate.Value = _oldAcc.BeginDate;
            cbxMoney.Text = _oldAcc.MoneyName;
            cbxAccOther.AllowMoney = _oldAcc.MoneyName;
            // Currency and opening balance are fixed once the account exists.
            cbxMoney.Enabled = false;
            ctxtMoney.Enabled = false;
            // A MoneyAccId different from the account's own Id means funds are held in another
            // account, so switch to Other and preselect it from the cache.
            if (_oldAcc.MoneyAccId != _oldAcc.Id)
            {
                rbtnOther.Checked = true;
                cbxAccOther.SelectedAcc = AccSys.AccBriefCache[_oldAcc.MoneyAccId];
            }
            ctxtMoney.NumText = _oldAcc.Balance.ToString("N2");

            txtName.Select();
            txtName.SelectionStart = int.MaxValue;
        }

        /// <summary>
        /// Clears the fund-account choice, since it may hold another currency, then limits choices
        /// to the new one.
        /// </summary>
        private void cbxMoney_SelectedChange(object sender, EventArgs e)
        {
            lblOwnerMoneyName.Text = cbxMoney.Text;
            cbxAccOther.SelectedAcc = null;
            cbxAccOther.AllowMoney = cbxMoney.Text;
        }

        /// <summary>
        /// Puts the placeholder back after the choice is cleared.
        /// </summary>
        private void cbxAccOther_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccOther.SelectedAcc == null)
            {
                cbxAccOther.SetNullAsText("<无>");
            }
        }

        /// <summary>
        /// Own funds show the balance input; Other shows the account picker instead.
        /// </summary>
        private void rbtnOwner_CheckedChanged(object sender, EventArgs e)
        {
            lblOwnerMoneyName.Visible = lblOwnerYe.Visible = ctxtMoney.Visible = rbtnOwner.Checked;
            cbxAccOther.Visible = rbtnOther.Checked;
        }

        /// <summary>
        /// Swaps the old owner name for the new one inside the account name. The last argument is 0
        /// (the empty name's length) when no owner name was there before, otherwise -1.
        /// </summary>
        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            string newName = cbxFinance.SelectedName;

            // No change, such as EditBind selecting the stored owner, leaves the name as it is.
            if (_oldFinanceName == newName)
            {
                return;
            }
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldFinanceName, newName,
                                                      _oldFinanceName == string.Empty
                                                          ? _oldFinanceName.Length
                                                          : -1);
            _oldFinanceName = newName;
        }

        /// <summary>
        /// Does the same for the org name, starting from the org loaded in edit mode or from empty.
        /// </summary>
        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            string newName = cbxOrg.SelectedName;

            if (_oldOrgName == newName)
            {
                return;
            }
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldOrgName, newName,
                                                      _oldOrgName == string.Empty
                                                          ? _oldFinanceName.Length
                                                          : -1);
            _oldOrgName = newName;
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            //焦点在按钮上 //避免点击取消时也非空判断了，浪费性能
            if (btnCancel.Focused || btnSave.Focused || btnHelp.Focused)
            {
                return;
            }
            string name = txtName.Text.Trim();

            if (name == string.Empty)
            {
                return;
            }

            //编辑状态没修改名称
            if (_isEdit && name == _oldAcc.Name)
            {
                return;
            }

            if (new AccSys().HaveName(name))
            {
                SetHaveNameMsg();
            }
        }

        /// <summary>
        /// Shared by the name check on Leave and by the -2 result of a save.
        /// </summary>
        private void SetHaveNameMsg()
        {
            lblMsg.DisMsg("已有此名称账户，请更换！");
            txtName.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写账户名称");
                txtName.Select();
                return;
            }

            // With Other chosen, the save stops when cbxAccOther.ValidIsNull() returns true.
            if (rbtnOther.Checked && cbxAccOther.ValidIsNull())
            {
                return;
            }

            var acc = new AccInvInfo();

            // Keeping the Id makes Edit update the same record; in add mode acc goes to Add by
            // ref.
            if (_isEdit)
            {
                acc.Id = _oldAcc.Id;
            }
            acc.Name = txtName.Text.Trim();
            acc.AccNO = txtNO.Text.Trim();
            acc.Remark = txtRemark.Text.Trim();
            acc.OwnerId = cbxFinance.SelectedID;
            acc.OrganId = cbxOrg.SelectedID;
            acc.MoneyName = cbxMoney.Text;
            // The balance counts only for own funds. The edit-mode text "1,234.50" parses to
            // 1234.50, since decimal.Parse accepts group separators by default.
            acc.Balance = rbtnOwner.Checked ? decimal.Parse(ctxtMoney.NumText) : 0;
            acc.BeginDate = dtpStartDate.Value;
            acc.AccType = emAccType.Bonds;
            acc.InvType = emAccInvType.Bonds;
            // An empty id stands for own funds, or for Other with nothing picked.
            acc.MoneyAccId = rbtnOwner.Checked ? "" : (cbxAccOther.SelectedAcc == null ? "" : cbxAccOther.SelectedAcc.Id);

            string errMsg;
            int ret = _isEdit
                          ? new AccInvSys().Edit(acc, _oldAcc.Name)
                          : new AccInvSys().Add(ref acc, null, acc.Name + " 开户", null, out errMsg);

            // -2 means the name is taken, 1 means saved, and any other value is shown as a
            // failure.
            switch (ret)
            {
                case -2:
                    SetHaveNameMsg();
                    break;
                case 1:
                    _fromFrm.ReBindAcc(acc);
                    LogSys.Add((_isEdit ? "修改" : "添加") + "债券账户：" + acc.Name, WinUIConfig.UserName);
                    Close();
                    break;
                default:
                    lblMsg.DisMsg((_isEdit ? "保存" : "添加") + "失败");
                    break;
            }
        }
    }
}
