/*
 * Dialog for adding or editing a bank wealth-management product, saved as a FinanceBondsInfo whose
 * ProType is 银行理财. The constructor either loads the existing record for editing or, for a new
 * record, can lock the currency to a given value. Load then fills the controls from that record or
 * sets defaults. Any change to the begin date, period count or period unit recalculates the
 * disabled end-date picker. Saving validates the input, builds a fresh info object, calls Add or
 * Edit, logs the action, hands the object to the owner's ReSet and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    /// <summary>
    /// 添加银行理财产品
    /// </summary>
    public sealed class FrmBankFinanceAdd : Form
    {
        IFinanceBondsAddEdit _frmAdmin;
        FinanceBondsInfo _oldPro;
        bool _isEdit;

        #region 初始化

        public FrmBankFinanceAdd(IFinanceBondsAddEdit frmMain, string moneyOrProId, bool isEdit)
        {
            InitializeComponent();
            _frmAdmin = frmMain;
            lblBot.Text = "";

            _isEdit = isEdit;
            // In edit mode the id names the product to load, and a null result is handled in
            // BindEdit. Otherwise the same argument is read as a currency name.
            if (_isEdit) _oldPro = new FinanceBondsInfoSys().GetOne(moneyOrProId);
            else
            {
                // An empty string leaves the currency choosable; any other value fixes the combo
                // to it.
                if (moneyOrProId != "")
                {
                    cbxMoney.Text = moneyOrProId;
                    cbxMoney.Enabled = false;
                }
            }
        }

        private void FrmInfoAdd_Load(object sender, EventArgs e)
        {
            Text = lblTitle.Text = (_isEdit ? "编辑" : "添加") + "银行理财产品";
            if (_isEdit)
            {
                BindEdit();
            }
            else
            {
                // Setting the unit fires SelectedIndexChanged, which already computes an end date
                // from the begin date; the next line then replaces it with one year from today.
                cbxCycleType.Text = "年";
                dtpEnd.Value = DateTime.Now.AddYears(1);
            }
        }

        private void FrmBankFinanceAdd_Shown(object sender, EventArgs e)
        {
            txtName.Focus();
        }

        /// <summary>
        /// 编辑时提取资料并绑定
        /// </summary>
        void BindEdit()
        {
            // A null record means the id was not found; returning after Close keeps the bindings
            // below from dereferencing null.
            if (_oldPro == null)
            {
                MessageBoxMy.WinMsg(this, "未能提取资料，请查对是否已删除！",
                    MessageBoxIcon.Error);
                Close();
                return;
            }

            //绑定资料
            txtName.Text = _oldPro.ProName;
            // Each of the assignments to the unit, count and begin date fires
            // nudCycle_ValueChanged and overwrites dtpEnd, so the stored end date must be applied
            // after them; when it is null, the computed date stays.
            cbxCycleType.Text = FinanceHelper.GetPeriodTypeName(_oldPro.PeriodType);
            cbxMoney.Text = _oldPro.MoneyName;
            cbxMoney.Enabled = false;
            cbxOrg.SelectedID = _oldPro.OrgId;
            nudCycle.Value = _oldPro.Period;
            dtpBegin.Value = _oldPro.BeginDate;
            if (_oldPro.EndDate != null)
            {
                dtpEnd.Value = _oldPro.EndDate.Value;
            }
            ctxtRates.NumText = _oldPro.Rates.ToString();

            lblBot.Text = "添加/修改：" + _oldPro.UpdateTime.ToString();
        }

        #endregion 初始化

        /// <summary>
        /// 按取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 按确定
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput()) return;

            FinanceBondsInfo tempInfo = new FinanceBondsInfo();
            tempInfo.PeriodType = FinanceHelper.GetPeriodType(cbxCycleType.Text);
            tempInfo.BeginDate = dtpBegin.Value;
            // When the chosen unit maps to NoCycle, EndDate is left unset instead of taking the
            // picker's value.
            if (tempInfo.PeriodType != emPeriodType.NoCycle)
            {
                tempInfo.EndDate = dtpEnd.Value;
            }

            tempInfo.Period = (int)nudCycle.Value;
            tempInfo.MoneyName = cbxMoney.Text;
            tempInfo.OrgId = cbxOrg.SelectedID;
            tempInfo.ProName = txtName.Text.Trim();
            tempInfo.Rates = ctxtRates.Value;
            tempInfo.ProType = emFinanceProType.银行理财;

            // Keeping the loaded ProId makes Edit update the same record; Add takes the object by
            // ref, and that object is what gets logged and passed to ReSet.
            if (_isEdit) tempInfo.ProId = _oldPro.ProId;

            bool result = _isEdit ? new FinanceBondsInfoSys().Edit(tempInfo)
                : new FinanceBondsInfoSys().Add(ref tempInfo);

            if (!result)
            {
                lblMsg.DisMsg("保存失败！");
                return;
            }

            // For example: "添加银行理财产品：" followed by the product name.
            LogSys.Add(lblTitle.Text + "：" + tempInfo.ProName, WinUIConfig.UserName);
            _frmAdmin.ReSet(tempInfo);
            Close();
        }

        #region 辅助方法

        bool ValidInput()
        {
            // The name is checked after trimming, so a name of only spaces is rejected, matching
            // the trimmed value that is saved.
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写名称");
                txtName.Focus();
                return false;
            }

            //检查总数是否合法
            return ctxtRates.ValidNumText();
        }

        /// <summary>
        /// 计算截至日期
        /// </summary>
        private void nudCycle_ValueChanged(object sender, EventArgs e)
        {
            // Handles changes to the begin date, count and unit. Example: begin 31 Jan, count 1,
            // unit 月; AddMonths clamps to the last day of February. For 不定 or an empty unit, the
            // end date equals the begin date.
            DateTime endDate = dtpBegin.Value;
            int cycleLen = (int)nudCycle.Value;
            switch (cbxCycleType.Text)
            {
                case "日":
                    endDate = endDate.AddDays(cycleLen);
                    break;
                case "月":
                    endDate = endDate.AddMonths(cycleLen);
                    break;
                case "年":
                    endDate = endDate.AddYears(cycleLen);
                    break;
                default: break;
            }

            dtpEnd.Value = endDate;
        }

        #endregion

        #region 窗体设计器生成的代码

        private IContainer components;
        private ButtonIcon btnCancel;
        private ButtonIcon btnOk;
        private LabelMsg lblMsg;
        private Label lblTitle;
        private PanelBorder panelSkin1;
        private TextBox txtName;
        private Label lblBot;
        private Label lblPrice;
        private ComboBox cbxCycleType;
        private MyNumericUpDown nudCycle;
        private DateTimePicker dtpBegin;
        private ComboBoxMoney cbxMoney;
        private ComboBoxPerOrg cbxOrg;
        private DateTimePicker dtpEnd;
        private CalcEdit ctxtRates;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three of cbxCycleType, nudCycle and dtpBegin are wired to nudCycle_ValueChanged;
        /// AcceptButton makes Enter trigger save, and CancelButton makes Esc close.
        /// </summary>
        private void InitializeComponent()
        {
            Panel panel1;
            PictureBox pictureBox1;
            Label label2;
            Label label3;
            Label label1;
            Label label4;
            Label label5;
            Label label6;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBankFinanceAdd));
            this.lblMsg = new LabelMsg();
            this.lblTitle = new Label();
            this.lblPrice = new Label();
            this.btnCancel = new ButtonIcon();
            this.btnOk = new ButtonIcon();
            this.panelSkin1 = new PanelBorder();
            this.ctxtRates = new CalcEdit();
            this.cbxOrg = new ComboBoxPerOrg();
            this.lblBot = new Label();
            this.dtpEnd = new DateTimePicker();
            this.cbxCycleType = new ComboBox();
            this.nudCycle = new MyNumericUpDown();
            this.dtpBegin = new DateTimePicker();
            this.cbxMoney = new ComboBoxMoney();
            this.txtName = new TextBox();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            label2 = new Label();
            label3 = new Label();
            label1 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            this.panelSkin1.SuspendLayout();
            ((ISupportInitialize)this.nudCycle).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.BackgroundImage = Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblTitle);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(454, 30);
            panel1.TabIndex = 6;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new Point(43, 5);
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
            this.lblTitle.Location = new Point(41, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(41, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "label1";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = Resources.logo1;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(7, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(25, 25);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(12, 13);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 12;
            label2.Text = "产品名称";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(231, 44);
            label3.Name = "label3";
            label3.Size = new Size(65, 12);
            label3.TabIndex = 13;
            label3.Text = "投资起始日";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(12, 78);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 18;
            label1.Text = "委 托 期";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(256, 13);
            label4.Name = "label4";
            label4.Size = new Size(41, 12);
            label4.TabIndex = 23;
            label4.Text = "币  种";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.ForeColor = SystemColors.ControlText;
            label5.Location = new Point(256, 77);
            label5.Name = "label5";
            label5.Size = new Size(41, 12);
            label5.TabIndex = 28;
            label5.Text = "到期日";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(13, 44);
            label6.Name = "label6";
            label6.Size = new Size(53, 12);
            label6.TabIndex = 30;
            label6.Text = "开户机构";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.BackColor = Color.Transparent;
            this.lblPrice.ForeColor = SystemColors.ControlText;
            this.lblPrice.Location = new Point(12, 110);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new Size(83, 12);
            this.lblPrice.TabIndex = 19;
            this.lblPrice.Text = "预计年收益率%";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.BtnIcon = ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            this.btnCancel.Location = new Point(66, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.BtnIcon = ButtonIcon.emBtnIcon.Ok;
            this.btnOk.Image = (Image)resources.GetObject("btnOk.Image");
            this.btnOk.Location = new Point(305, 184);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = " 保 存";
            this.btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // panelSkin1
            // 
            this.panelSkin1.BorderColor = Color.Silver;
            this.panelSkin1.Controls.Add(this.ctxtRates);
            this.panelSkin1.Controls.Add(this.cbxOrg);
            this.panelSkin1.Controls.Add(label6);
            this.panelSkin1.Controls.Add(this.lblBot);
            this.panelSkin1.Controls.Add(this.dtpEnd);
            this.panelSkin1.Controls.Add(label5);
            this.panelSkin1.Controls.Add(this.cbxCycleType);
            this.panelSkin1.Controls.Add(this.nudCycle);
            this.panelSkin1.Controls.Add(this.dtpBegin);
            this.panelSkin1.Controls.Add(this.cbxMoney);
            this.panelSkin1.Controls.Add(label4);
            this.panelSkin1.Controls.Add(this.lblPrice);
            this.panelSkin1.Controls.Add(label1);
            this.panelSkin1.Controls.Add(label2);
            this.panelSkin1.Controls.Add(label3);
            this.panelSkin1.Controls.Add(this.txtName);
            this.panelSkin1.Location = new Point(4, 35);
            this.panelSkin1.Name = "panelSkin1";
            this.panelSkin1.Size = new Size(445, 142);
            this.panelSkin1.TabIndex = 0;
            // 
            // ctxtRates
            // 
            this.ctxtRates.Location = new Point(98, 104);
            this.ctxtRates.Margin = new Padding(0);
            this.ctxtRates.Name = "ctxtRates";
            this.ctxtRates.NullSet0 = false;
            this.ctxtRates.NumText = "";
            this.ctxtRates.Size = new Size(118, 21);
            this.ctxtRates.TabIndex = 7;
            // 
            // cbxOrg
            // 
            this.cbxOrg.DropDownHeight = 350;
            this.cbxOrg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.IntegralHeight = false;
            this.cbxOrg.Location = new Point(71, 41);
            this.cbxOrg.MaxDropDownItems = 20;
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectType = emPerOrgSelectType.Org;
            this.cbxOrg.Size = new Size(147, 20);
            this.cbxOrg.TabIndex = 2;
            // 
            // lblBot
            // 
            this.lblBot.AutoSize = true;
            this.lblBot.ForeColor = Color.DimGray;
            this.lblBot.Location = new Point(231, 113);
            this.lblBot.Name = "lblBot";
            this.lblBot.Size = new Size(41, 12);
            this.lblBot.TabIndex = 9;
            this.lblBot.Text = "label1";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Enabled = false;
            this.dtpEnd.Location = new Point(301, 74);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(119, 21);
            this.dtpEnd.TabIndex = 6;
            // 
            // cbxCycleType
            // 
            this.cbxCycleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCycleType.FormattingEnabled = true;
            this.cbxCycleType.Items.AddRange(new object[] {
            "日",
            "月",
            "年",
            "不定"});
            this.cbxCycleType.Location = new Point(152, 74);
            this.cbxCycleType.Name = "cbxCycleType";
            this.cbxCycleType.Size = new Size(64, 20);
            this.cbxCycleType.TabIndex = 4;
            this.cbxCycleType.SelectedIndexChanged += new EventHandler(this.nudCycle_ValueChanged);
            // 
            // nudCycle
            // 
            this.nudCycle.Location = new Point(71, 74);
            this.nudCycle.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudCycle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCycle.Name = "nudCycle";
            this.nudCycle.Size = new Size(77, 21);
            this.nudCycle.TabIndex = 3;
            this.nudCycle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCycle.ValueChanged += new EventHandler(this.nudCycle_ValueChanged);
            // 
            // dtpBegin
            // 
            this.dtpBegin.Location = new Point(301, 41);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new Size(119, 21);
            this.dtpBegin.TabIndex = 5;
            this.dtpBegin.ValueChanged += new EventHandler(this.nudCycle_ValueChanged);
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new Point(301, 10);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new Size(119, 20);
            this.cbxMoney.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(71, 10);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(147, 21);
            this.txtName.TabIndex = 0;
            // 
            // FrmBankFinanceAdd
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(454, 215);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(panel1);
            this.Controls.Add(this.panelSkin1);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBankFinanceAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FrmInfoAdd";
            this.Load += new EventHandler(this.FrmInfoAdd_Load);
            this.Shown += new EventHandler(this.FrmBankFinanceAdd_Shown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            this.panelSkin1.ResumeLayout(false);
            this.panelSkin1.PerformLayout();
            ((ISupportInitialize)this.nudCycle).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
