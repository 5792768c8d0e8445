/*
 * Edits an existing social-insurance account in a fixed-size dialog. The constructor stores the
 * account and the calling form. Load copies the account into the controls and, when the account
 * has stored plans, fills the payment-plan section from the first of them. Save writes the
 * controls back into the same account object and builds at most one new monthly plan. It then
 * passes the old plans, the account, the loaded name and the new plans to AccInsureSys.Edit. On
 * success the caller rebinds the account and the dialog closes. Load must run before Save, because
 * it sets the loaded name and the old plan list.
 */
namespace Selvetix.Tally.WinUI.Acc
{
    using Selvetix.Comm.WinControlComm;
    using Selvetix.Tally.Business;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Admin.Money;
    using Selvetix.Tally.WinUI.Admin.PerOrg;
    using Selvetix.Tally.WinUI.Comm;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Only the constructor can receive the account, and Load reads _acc, so the form needs a
    /// non-null account before it is shown.
    /// </summary>
    public sealed class FrmInsureSocialOne : Form
    {
        private IContainer components;
        private ButtonIcon btnSave;
        private ButtonIcon btnHelp;
        private ButtonIcon btnCancel;
        private LabelMsg lblMsg;
        private Label lblRemark;
        private TextBox txtRemark;
        private TextBox txtName;
        private ComboBoxPerOrg cbxFinance;
        private Label label3;
        private ComboBoxMoney cbxMoney;
        private DateTimePicker dtpPlanEnd;
        private Label label18;
        private DateTimePicker dtpPlanStart;
        private Label label17;
        private Label label16;
        private ComboBoxAcc cbxAccPlan;
        private CheckBox chkPlanTally;
        private CalcEdit ctxtMoneyOrg;
        private Label label7;
        private CalcEdit ctxtMoneyPer;
        private Label label5;
        private Label lblType;
        private TextBox txtNO;
        private Label lblAccNO;
        private DateTimePicker dtpStartDate;
        private CalcEdit ctxtReturn;
        private Label label14;
        private CalcEdit ctxtMoneyValue;
        private Label label13;
        private CalcEdit ctxtOrg;
        private Label label12;
        private CalcEdit ctxtPer;
        private Label label11;
        /// <summary>
        /// Caller told through ReBindAcc after a successful save.
        /// </summary>
        private IAccAddOrEdit _fromFrm;
        /// <summary>
        /// Save changes this object in place before calling Edit, so a rejected save leaves it
        /// holding the edited values.
        /// </summary>
        private AccInsureInfo _acc;
        /// <summary>
        /// Plans read in Load and handed back unchanged to Edit; may be null or empty.
        /// </summary>
        private IList<PlanInfo> _oldPlanLs;
        /// <summary>
        /// Name as it was when loaded, kept apart from _acc.Name because Save overwrites that
        /// field.
        /// </summary>
        private string _loadedAccName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Currency and owner combos are disabled here and again in Load, so neither can change on
        /// edit. The funding-account combo only offers InOutRange accounts. Esc maps to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            Panel panel;
            PictureBox box;
            Label label;
            Label label2;
            Label label9;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmInsureSocialOne));
            this.lblMsg = new LabelMsg();
            this.lblRemark = new Label();
            this.ctxtReturn = new CalcEdit();
            this.label14 = new Label();
            this.ctxtMoneyValue = new CalcEdit();
            this.label13 = new Label();
            this.ctxtOrg = new CalcEdit();
            this.label12 = new Label();
            this.ctxtPer = new CalcEdit();
            this.label11 = new Label();
            this.txtNO = new TextBox();
            this.lblAccNO = new Label();
            this.dtpStartDate = new DateTimePicker();
            this.ctxtMoneyOrg = new CalcEdit();
            this.txtRemark = new TextBox();
            this.label7 = new Label();
            this.ctxtMoneyPer = new CalcEdit();
            this.label5 = new Label();
            this.lblType = new Label();
            this.label16 = new Label();
            this.dtpPlanEnd = new DateTimePicker();
            this.cbxAccPlan = new ComboBoxAcc();
            this.label18 = new Label();
            this.label3 = new Label();
            this.dtpPlanStart = new DateTimePicker();
            this.cbxMoney = new ComboBoxMoney();
            this.label17 = new Label();
            this.cbxFinance = new ComboBoxPerOrg();
            this.chkPlanTally = new CheckBox();
            this.txtName = new TextBox();
            this.btnCancel = new ButtonIcon();
            this.btnHelp = new ButtonIcon();
            this.btnSave = new ButtonIcon();
            panel = new Panel();
            box = new PictureBox();
            label = new Label();
            label2 = new Label();
            label9 = new Label();
            Label label19 = new Label();
            PanelBorder border = new PanelBorder();
            Label label4 = new Label();
            Label label6 = new Label();
            Label label10 = new Label();
            Label label15 = new Label();
            panel.SuspendLayout();
            ((ISupportInitialize) box).BeginInit();
            border.SuspendLayout();
            base.SuspendLayout();
            panel.BackgroundImage = Properties.Resources.headBack;
            panel.BackgroundImageLayout = ImageLayout.Stretch;
            panel.Controls.Add(this.lblMsg);
            panel.Controls.Add(this.lblRemark);
            panel.Controls.Add(box);
            panel.Dock = DockStyle.Top;
            panel.Location = new Point(0, 0);
            panel.Name = "panel1";
            panel.Size = new Size(0x1a8, 30);
            panel.TabIndex = 4;
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 4;
            this.lblMsg.Location = new Point(0x37, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Size = new Size(0x3f, 0x10);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = Color.Transparent;
            this.lblRemark.Location = new Point(0x37, 11);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(0x29, 12);
            this.lblRemark.TabIndex = 1;
            this.lblRemark.Text = "label1";
            box.BackColor = Color.Transparent;
            box.BackgroundImage = Properties.Resources.m2;
            box.BackgroundImageLayout = ImageLayout.Stretch;
            box.Location = new Point(10, 2);
            box.Name = "pictureBox1";
            box.Size = new Size(0x23, 0x1a);
            box.TabIndex = 0;
            box.TabStop = false;
            label10.AutoSize = true;
            label10.ForeColor = Color.Red;
            label10.Location = new Point(0x17f, 14);
            label10.Name = "label10";
            label10.Size = new Size(11, 12);
            label10.TabIndex = 13;
            label10.Text = "*";
            label6.AutoSize = true;
            label6.Location = new Point(12, 0x26);
            label6.Name = "label6";
            label6.Size = new Size(0x35, 12);
            label6.TabIndex = 6;
            label6.Text = "参 保 人";
            label2.AutoSize = true;
            label2.Location = new Point(12, 90);
            label2.Name = "label2";
            label2.Size = new Size(0x35, 12);
            label2.TabIndex = 2;
            label2.Text = "简要说明";
            label.AutoSize = true;
            label.Location = new Point(12, 13);
            label.Name = "label1";
            label.Size = new Size(0x35, 12);
            label.TabIndex = 1;
            label.Text = "社保名称";
            border.BackColor = Color.White;
            border.BorderColor = Color.Silver;
            border.Controls.Add(label15);
            border.Controls.Add(this.ctxtReturn);
            border.Controls.Add(this.label14);
            border.Controls.Add(this.ctxtMoneyValue);
            border.Controls.Add(this.label13);
            border.Controls.Add(this.ctxtOrg);
            border.Controls.Add(this.label12);
            border.Controls.Add(this.ctxtPer);
            border.Controls.Add(this.label11);
            border.Controls.Add(this.txtNO);
            border.Controls.Add(this.lblAccNO);
            border.Controls.Add(this.dtpStartDate);
            border.Controls.Add(label9);
            border.Controls.Add(this.ctxtMoneyOrg);
            border.Controls.Add(this.txtRemark);
            border.Controls.Add(label2);
            border.Controls.Add(this.label7);
            border.Controls.Add(this.ctxtMoneyPer);
            border.Controls.Add(this.label5);
            border.Controls.Add(label4);
            border.Controls.Add(this.lblType);
            border.Controls.Add(this.label16);
            border.Controls.Add(this.dtpPlanEnd);
            border.Controls.Add(this.cbxAccPlan);
            border.Controls.Add(this.label18);
            border.Controls.Add(this.label3);
            border.Controls.Add(this.dtpPlanStart);
            border.Controls.Add(this.cbxMoney);
            border.Controls.Add(this.label17);
            border.Controls.Add(this.cbxFinance);
            border.Controls.Add(label10);
            border.Controls.Add(this.chkPlanTally);
            border.Controls.Add(this.txtName);
            border.Controls.Add(label6);
            border.Controls.Add(label);
            border.Controls.Add(label19);
            border.Location = new Point(5, 0x25);
            border.Name = "panelBorder1";
            border.Padding = new Padding(3);
            border.Size = new Size(0x19d, 0x143);
            border.TabIndex = 0;
            label15.AutoSize = true;
            label15.ForeColor = Color.DimGray;
            label15.Location = new Point(0xa9, 0xe1);
            label15.Name = "label15";
            label15.Size = new Size(0xa1, 12);
            label15.TabIndex = 0x4a;
            label15.Text = "缴费账户只缴纳个人缴费部分";
            this.ctxtReturn.Location = new Point(0x117, 0x8a);
            this.ctxtReturn.Margin = new Padding(0);
            this.ctxtReturn.Name = "ctxtReturn";
            this.ctxtReturn.NullSet0 = true;
            this.ctxtReturn.NumText = "0";
            this.ctxtReturn.Size = new Size(0x73, 0x15);
            this.ctxtReturn.TabIndex = 9;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(0xdf, 0x8e);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x35, 12);
            this.label14.TabIndex = 0x49;
            this.label14.Text = "已领金额";
            this.ctxtMoneyValue.Location = new Point(0x45, 0x8a);
            this.ctxtMoneyValue.Margin = new Padding(0);
            this.ctxtMoneyValue.Name = "ctxtMoneyValue";
            this.ctxtMoneyValue.NullSet0 = true;
            this.ctxtMoneyValue.NumText = "0";
            this.ctxtMoneyValue.Size = new Size(0x86, 0x15);
            this.ctxtMoneyValue.TabIndex = 8;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(12, 0x8e);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x35, 12);
            this.label13.TabIndex = 0x47;
            this.label13.Text = "现金价值";
            this.ctxtOrg.Location = new Point(0x117, 0x70);
            this.ctxtOrg.Margin = new Padding(0);
            this.ctxtOrg.Name = "ctxtOrg";
            this.ctxtOrg.NullSet0 = true;
            this.ctxtOrg.NumText = "0";
            this.ctxtOrg.Size = new Size(0x73, 0x15);
            this.ctxtOrg.TabIndex = 7;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(0xdf, 0x74);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x35, 12);
            this.label12.TabIndex = 0x45;
            this.label12.Text = "单位已缴";
            this.ctxtPer.Location = new Point(0x45, 0x70);
            this.ctxtPer.Margin = new Padding(0);
            this.ctxtPer.Name = "ctxtPer";
            this.ctxtPer.NullSet0 = true;
            this.ctxtPer.NumText = "0";
            this.ctxtPer.Size = new Size(0x86, 0x15);
            this.ctxtPer.TabIndex = 6;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(12, 0x74);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x35, 12);
            this.label11.TabIndex = 0x43;
            this.label11.Text = "个人已缴";
            this.txtNO.Location = new Point(70, 60);
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new Size(0x85, 0x15);
            this.txtNO.TabIndex = 3;
            this.lblAccNO.AutoSize = true;
            this.lblAccNO.Location = new Point(12, 0x3f);
            this.lblAccNO.Name = "lblAccNO";
            this.lblAccNO.Size = new Size(0x35, 12);
            this.lblAccNO.TabIndex = 0x41;
            this.lblAccNO.Text = "社保编号";
            this.dtpStartDate.Format = DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new Point(0x117, 60);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new Size(120, 0x15);
            this.dtpStartDate.TabIndex = 4;
            label9.AutoSize = true;
            label9.Location = new Point(0xdf, 0x40);
            label9.Name = "label9";
            label9.Size = new Size(0x35, 12);
            label9.TabIndex = 0x40;
            label9.Text = "起始日期";
            this.ctxtMoneyOrg.Location = new Point(0x114, 0x10c);
            this.ctxtMoneyOrg.Margin = new Padding(0);
            this.ctxtMoneyOrg.Name = "ctxtMoneyOrg";
            this.ctxtMoneyOrg.NullSet0 = true;
            this.ctxtMoneyOrg.NumText = "0";
            this.ctxtMoneyOrg.Size = new Size(0x79, 0x15);
            this.ctxtMoneyOrg.TabIndex = 14;
            this.txtRemark.Location = new Point(70, 0x56);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(0x148, 0x15);
            this.txtRemark.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0xdb, 0x110);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x35, 12);
            this.label7.TabIndex = 0x3c;
            this.label7.Text = "单位缴费";
            this.ctxtMoneyPer.Location = new Point(0x44, 0x10c);
            this.ctxtMoneyPer.Margin = new Padding(0);
            this.ctxtMoneyPer.Name = "ctxtMoneyPer";
            this.ctxtMoneyPer.NullSet0 = true;
            this.ctxtMoneyPer.NumText = "0";
            this.ctxtMoneyPer.Size = new Size(0x87, 0x15);
            this.ctxtMoneyPer.TabIndex = 13;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(13, 0x110);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x35, 12);
            this.label5.TabIndex = 0x3a;
            this.label5.Text = "个人缴费";
            label4.BackColor = Color.DarkGray;
            label4.Location = new Point(0x45, 0xcf);
            label4.Name = "label4";
            label4.Size = new Size(0x14a, 1);
            label4.TabIndex = 0x39;
            this.lblType.AutoSize = true;
            this.lblType.Location = new Point(0x45, 0xa6);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(0x1d, 12);
            this.lblType.TabIndex = 0x38;
            this.lblType.Text = "类型";
            this.label16.AutoSize = true;
            this.label16.Location = new Point(13, 0x129);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x35, 12);
            this.label16.TabIndex = 0x34;
            this.label16.Text = "缴费账户";
            this.dtpPlanEnd.Location = new Point(0x116, 0xf3);
            this.dtpPlanEnd.Name = "dtpPlanEnd";
            this.dtpPlanEnd.Size = new Size(0x79, 0x15);
            this.dtpPlanEnd.TabIndex = 12;
            this.cbxAccPlan.DropDownHeight = 1;
            this.cbxAccPlan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxAccPlan.FormattingEnabled = true;
            this.cbxAccPlan.IntegralHeight = false;
            this.cbxAccPlan.ItemHeight = 12;
            this.cbxAccPlan.Location = new Point(0x44, 0x126);
            this.cbxAccPlan.MaxDropDownItems = 1;
            this.cbxAccPlan.Name = "cbxAccPlan";
            this.cbxAccPlan.SelectedAcc = null;
            this.cbxAccPlan.SelectRange.Add(emAccType.InOutRange);
            this.cbxAccPlan.Size = new Size(0x14b, 20);
            this.cbxAccPlan.TabIndex = 15;
            this.cbxAccPlan.SelectedChange += new EventHandler(this.cbxAccPlan_SelectedChange);
            this.label18.AutoSize = true;
            this.label18.Location = new Point(0xdd, 0xf6);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x35, 12);
            this.label18.TabIndex = 0x37;
            this.label18.Text = "截止日期";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0xde, 38);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x35, 12);
            this.label3.TabIndex = 0x1b;
            this.label3.Text = "币    种";
            this.dtpPlanStart.Location = new Point(70, 0xf3);
            this.dtpPlanStart.Name = "dtpPlanStart";
            this.dtpPlanStart.Size = new Size(0x85, 0x15);
            this.dtpPlanStart.TabIndex = 11;
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxMoney.Enabled = false;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new Point(0x116, 0x23);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new Size(0x79, 20);
            this.cbxMoney.TabIndex = 2;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(13, 0xf7);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x35, 12);
            this.label17.TabIndex = 0x35;
            this.label17.Text = "下次缴费";
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxFinance.Enabled = false;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new Point(70, 0x23);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new Size(0x86, 20);
            this.cbxFinance.TabIndex = 1;
            this.chkPlanTally.AutoSize = true;
            this.chkPlanTally.Location = new Point(0x47, 0xdf);
            this.chkPlanTally.Name = "chkPlanTally";
            this.chkPlanTally.Size = new Size(0x60, 0x10);
            this.chkPlanTally.TabIndex = 10;
            this.chkPlanTally.Text = "每月自动记账";
            this.chkPlanTally.UseVisualStyleBackColor = true;
            this.txtName.Location = new Point(70, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0x131, 0x15);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new EventHandler(this.txtName_Leave);
            label19.AutoSize = true;
            label19.Location = new Point(11, 0xc9);
            label19.Name = "label8";
            label19.Size = new Size(0x35, 12);
            label19.TabIndex = 3;
            label19.Text = "缴费计划";
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.BtnIcon = ButtonIcon.emBtnIcon.关闭;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = (Image) resources.GetObject("btnCancel.Image");
            this.btnCancel.Location = new Point(0x147, 0x16e);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x48, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnHelp.BackColor = SystemColors.Control;
            this.btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = (Image) resources.GetObject("btnHelp.Image");
            this.btnHelp.Location = new Point(0x15, 0x16e);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(0x48, 0x17);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.BtnIcon = ButtonIcon.emBtnIcon.Save;
            this.btnSave.Image = (Image) resources.GetObject("btnSave.Image");
            this.btnSave.Location = new Point(0xef, 0x16e);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x48, 0x17);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x1a8, 0x189);
            base.Controls.Add(panel);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(border);
            this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmInsureSocialOne";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "编辑社保账户";
            base.Load += new EventHandler(this.FrmMoneyAdd_Load);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            ((ISupportInitialize) box).EndInit();
            border.ResumeLayout(false);
            border.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Only stores its arguments; no data reaches the controls until Load fires.
        /// </summary>
        public FrmInsureSocialOne(IAccAddOrEdit from, AccInsureInfo a)
        {
            this.InitializeComponent();
            this._acc = a;
            this._fromFrm = from;
        }

        private void FrmMoneyAdd_Load(object sender, EventArgs e)
        {
            this.lblRemark.Text = "编辑社保账户。缴费计划将重新生成。";
            this._loadedAccName = this._acc.Name;
            this.txtName.Text = this._acc.Name;
            this.txtRemark.Text = this._acc.Remark;
            this.txtNO.Text = this._acc.AccNO;
            this.cbxMoney.Text = this._acc.MoneyName;
            this.cbxAccPlan.AllowMoney = this._acc.MoneyName;
            this.cbxFinance.SelectedID = this._acc.OwnerId;
            this.dtpStartDate.Value = this._acc.BeginDate;
            // Defaults for an account with no plan: start tomorrow, end forty years later. For
            // example, loading on 10 January gives 11 January as the start and the same day forty
            // years on as the end.
            this.dtpPlanStart.Value = DateTime.Now.AddDays(1.0);
            this.dtpPlanEnd.Value = this.dtpPlanStart.Value.AddYears(40);
            this.lblType.Text = "类型：" + this._acc.IseType.ToString();
            // Repeats the designer setting so owner and currency stay read-only.
            this.cbxMoney.Enabled = this.cbxFinance.Enabled = false;
            this.ctxtPer.NumText = this._acc.PaidMoneyPer.ToString("N2");
            this.ctxtOrg.NumText = this._acc.PaidMoneyOrg.ToString("N2");
            this.ctxtMoneyValue.NumText = this._acc.MoneyValue.ToString("N2");
            this.ctxtReturn.NumText = this._acc.ReturnMoney.ToString("N2");
            this.txtName.Select();
            // A start past the text length places the caret after the last character.
            this.txtName.SelectionStart = 0x7fffffff;
            this._oldPlanLs = new PlanSys().GetAccPlan(this._acc.Id, true);
            // Only the first stored plan feeds the form; any further plans are only passed back to
            // Edit.
            if ((this._oldPlanLs != null) && (this._oldPlanLs.Count >= 1))
            {
                this.chkPlanTally.Checked = true;
                PlanInfo info = this._oldPlanLs[0];
                // An empty AccOutId means no funding account. Save writes "" for that case too, so
                // the round trip holds.
                this.cbxAccPlan.SelectedAcc = (info.AccOutId == string.Empty) ? null : AccSys.AccBriefCache[info.AccOutId];
                // Roll to next month when today's day is on or past the plan's day. Then back up
                // to the previous month's last day and add the plan's day. Example: on 20 March
                // with plan day 15, 20 April minus 20 days is 31 March, plus 15 is 15 April. A
                // plan day past the month's length is held to the month's last day: on 5 February
                // with day 31, 31 January plus 28 is 28 February.
                this.dtpPlanStart.Value = (DateTime.Now.Day >= info.BeginDate.Day) ? DateTime.Now.AddMonths(1) : DateTime.Now;
                this.dtpPlanStart.Value = this.dtpPlanStart.Value.AddDays(-this.dtpPlanStart.Value.Day).AddDays(Math.Min(info.BeginDate.Day, DateTime.DaysInMonth(this.dtpPlanStart.Value.Year, this.dtpPlanStart.Value.Month)));
                this.dtpPlanEnd.Value = info.EndDate.Value;
                // Amount carries the unit share and Amount1 the personal share, matching how Save
                // fills them.
                this.ctxtMoneyOrg.NumText = info.Amount.ToString("N2");
                this.ctxtMoneyPer.NumText = info.Amount1.ToString("N2");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            WinUIComm.OpenHelp("Acc.Insure");
        }

        /// <summary>
        /// Nothing is written unless Valid passes. All fields are copied even when the name is
        /// later rejected.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<PlanInfo> addPlanLs;
            string msg;
            if (this.Valid())
            {
                // The name as loaded, so Edit receives both the old and the new name.
                string oldAccName = this._loadedAccName;
                this._acc.Name = this.txtName.Text.Trim();
                this._acc.AccNO = this.txtNO.Text.Trim();
                this._acc.Remark = this.txtRemark.Text.Trim();
                this._acc.BeginDate = this.dtpStartDate.Value;
                this._acc.PaidMoneyPer = this.ctxtPer.Value;
                this._acc.PaidMoneyOrg = this.ctxtOrg.Value;
                // Total paid is the sum of both shares, e.g. 1200 unit plus 800 personal gives
                // 2000.
                this._acc.PaidMoney = this._acc.PaidMoneyOrg + this._acc.PaidMoneyPer;
                // Monthly pay code built from the plan start day, e.g. a start on 15 April gives
                // "M1.15".
                this._acc.PayMode = "M1." + this.dtpPlanStart.Value.Day.ToString();
                // Per-period amount is unit plus personal, e.g. 300 + 200 gives 500.
                this._acc.EveryMoney = this.ctxtMoneyOrg.Value + this.ctxtMoneyPer.Value;
                this._acc.MoneyValue = this.ctxtMoneyValue.Value;
                // The value date is reset to now on every save, even if the cash value was not
                // touched.
                this._acc.MoneyValueDate = DateTime.Now;
                this._acc.MoneyValueRemark = "修改账户调整";
                this._acc.ReturnMoney = this.ctxtReturn.Value;
                this._acc.PayDateEnd = this.dtpPlanEnd.Value;
                this._acc.PayDateStart = this.dtpPlanStart.Value;
                // Stays empty when monthly auto-tally is unchecked.
                addPlanLs = new List<PlanInfo>();
                if (this.chkPlanTally.Checked)
                {
                    PlanInfo item = new PlanInfo {
                        AccMainId = this._acc.Id,
                        AutoDo = true,
                        Name = this._acc.Name + " 缴费记账计划",
                        PlanType = emPlanType.InsurePay,
                        RecType = emRecType.General,
                        BeginDate = this.dtpPlanStart.Value,
                        EndDate = new DateTime?(this.dtpPlanEnd.Value),
                        AccOutId = (this.cbxAccPlan.SelectedAcc == null) ? "" : this.cbxAccPlan.SelectedAcc.Id,
                        IsSys = true,
                        OccuPerId = this._acc.IsePerId,
                        Amount = this.ctxtMoneyOrg.Value,
                        Amount1 = this.ctxtMoneyPer.Value
                    };
                    // Same code format as PayMode, taken from the plan's own begin date.
                    item.FreqCode = "M1." + item.BeginDate.Day;
                    item.Remark = "到期自动记账。\r\n账户自动创建的固定计划";
                    addPlanLs.Add(item);
                }
                // The old plans go in together with the new list; an unchecked box sends an empty
                // list. Result -2 means the name is taken, 1 means success, and any other value
                // shows msg.
                switch (new AccInsureSys().Edit(this._oldPlanLs, this._acc, oldAccName, addPlanLs, out msg))
                {
                    case -2:
                        this.SetHaveNameMsg();
                        return;

                    case 1:
                        // The caller is rebound and the change logged only on this success path.
                        this._fromFrm.ReBindAcc(this._acc);
                        LogSys.Add("修改社保账户：" + this._acc.Name, WinUIConfig.UserName);
                        base.Close();
                        break;

                    default:
                        this.lblMsg.DisMsg("保存失败" + msg);
                        return;
                }
            }
        }

        /// <summary>
        /// An empty selection is shown with placeholder text rather than left blank.
        /// </summary>
        private void cbxAccPlan_SelectedChange(object sender, EventArgs e)
        {
            if (this.cbxAccPlan.SelectedAcc == null)
            {
                this.cbxAccPlan.SetNullAsText("<不考虑资金来源>");
            }
        }

        /// <summary>
        /// Shared by the leave check and the Edit result -2, and returns focus to the name box.
        /// </summary>
        private void SetHaveNameMsg()
        {
            this.lblMsg.DisMsg("已有此名称账户，请更换！");
            this.txtName.Select();
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Skipped when focus went to a button, so clicking Save, Cancel or Help does not first
            // trigger the lookup.
            if (!this.btnCancel.Focused && !this.btnSave.Focused && !this.btnHelp.Focused)
            {
                string text = this.txtName.Text.Trim();
                // Empty or unchanged names skip the lookup.
                if ((text != string.Empty) && (text != this._acc.Name))
                {
                    AccSys sys = new AccSys();
                    if (sys.HaveName(text))
                    {
                        this.SetHaveNameMsg();
                    }
                }
            }
        }

        /// <summary>
        /// Checks only that the trimmed name is non-empty; amounts and dates pass as they are.
        /// </summary>
        private bool Valid()
        {
            if (this.txtName.Text.Trim() == string.Empty)
            {
                this.lblMsg.DisMsg("请填写姓名");
                this.txtName.Focus();
                return false;
            }
            return true;
        }
    }
}
