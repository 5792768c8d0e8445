/*
 * Adds or edits one bond product and hands the saved record back to the owning screen through
 * IFinanceBondsAddEdit.ReSet. The constructor fetches the existing bond in edit mode, Load copies
 * it into the inputs, and btnOk_Click builds a new FinanceBondsInfo from the inputs and calls Add
 * or Edit. The maturity date is never typed: nudCycle_ValueChanged recomputes it whenever the
 * start date, cycle length or cycle type changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    /// <summary>
    /// 添加、编辑债券
    /// </summary>
    public sealed class FrmBondsAdd : Form
    {
        IFinanceBondsAddEdit _frmAdmin;
        FinanceBondsInfo _oldPro;
        bool _isEdit;

        /// <summary>
        /// As in FrmBankFinanceAdd: in edit mode moneyOrProId is the product id, in add mode a
        /// currency name, and a non-empty one locks the currency box.
        /// </summary>
        public FrmBondsAdd(IFinanceBondsAddEdit frmMain, string moneyOrProId, bool isEdit)
        {
            InitializeComponent();
            _frmAdmin = frmMain;
            _isEdit = isEdit;
            // If GetOne returns null, _oldPro stays null and Load reports the missing record and
            // closes the form.
            if (_isEdit) _oldPro = new FinanceBondsInfoSys().GetOne(moneyOrProId);
            else if (moneyOrProId != "")
            {
                cbxMoney.Text = moneyOrProId;
                cbxMoney.Enabled = false;
            }
        }

        private void FrmBondsAdd_Load(object sender, EventArgs e)
        {
            Text = lblTitle.Text = (_isEdit ? "编辑" : "添加") + "债券";
            if (!_isEdit)
            {
                // Selecting "年" in the drop-down list raises SelectedIndexChanged, so the maturity
                // date is computed straight away from today's start date and the minimum cycle of
                // 1.
                cbxCycleType.Text = "年";
                return;
            }
            if (_oldPro == null)
            {
                MessageBoxMy.WinMsg(this, "未能提取资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }
            // The cycle type, length and start date are set before the stored end date, because
            // each of them triggers a recalculation that would otherwise overwrite it. When
            // EndDate is null, the computed date is kept.
            txtName.Text = _oldPro.ProName;
            cbxCycleType.Text = FinanceHelper.GetPeriodTypeName(_oldPro.PeriodType);
            cbxMoney.Text = _oldPro.MoneyName;
            cbxMoney.Enabled = false;
            cbxOrg.SelectedID = _oldPro.OrgId;
            // Period must lie within nudCycle's range of 1 to 1000000, and InterestPeriod within 0
            // to 1200, or the NumericUpDown assignment throws.
            nudCycle.Value = _oldPro.Period;
            dtpBegin.Value = _oldPro.BeginDate;
            if (_oldPro.EndDate != null) dtpEnd.Value = _oldPro.EndDate.Value;
            ctxtRates.NumText = _oldPro.Rates.ToString();
            nudInterest.Value = _oldPro.InterestPeriod;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写名称");
                txtName.Focus();
                return;
            }
            if (!ctxtRates.ValidNumText()) return;

            FinanceBondsInfo info = new FinanceBondsInfo();
            info.PeriodType = FinanceHelper.GetPeriodType(cbxCycleType.Text);
            info.BeginDate = dtpBegin.Value;
            // For a product with no cycle, EndDate stays null on the new object, so no maturity
            // date is saved.
            if (info.PeriodType != emPeriodType.NoCycle) info.EndDate = dtpEnd.Value;
            info.Period = (int)nudCycle.Value;
            info.MoneyName = cbxMoney.Text;
            info.OrgId = cbxOrg.SelectedID;
            info.ProName = txtName.Text.Trim();
            info.Rates = ctxtRates.Value;
            info.InterestPeriod = (int)nudInterest.Value;
            info.ProType = emFinanceProType.债卷;
            // Carrying the old ProId over makes Edit update the same record instead of creating
            // one.
            if (_isEdit) info.ProId = _oldPro.ProId;

            // Add takes info by ref, so the object later passed to ReSet is the one Add leaves
            // behind.
            if (!(_isEdit ? new FinanceBondsInfoSys().Edit(info) : new FinanceBondsInfoSys().Add(ref info)))
            {
                lblMsg.DisMsg("保存失败！");
                return;
            }
            // The log text starts with the form title, so it reads as either 添加债券 or 编辑债券 followed
            // by the name.
            LogSys.Add(lblTitle.Text + "：" + info.ProName, WinUIConfig.UserName);
            _frmAdmin.ReSet(info);
            Close();
        }

        /// <summary>
        /// 计算到期日期
        /// </summary>
        private void nudCycle_ValueChanged(object sender, EventArgs e)
        {
            // The result is the start date plus the cycle length in the chosen unit. For example,
            // 3 with "月" gives the start date plus three months. Any other text, such as "不定",
            // leaves the end date equal to the start date.
            DateTime endDate = dtpBegin.Value;
            int cycleLen = (int)nudCycle.Value;
            switch (cbxCycleType.Text)
            {
                case "日": endDate = endDate.AddDays(cycleLen); break;
                case "月": endDate = endDate.AddMonths(cycleLen); break;
                case "年": endDate = endDate.AddYears(cycleLen); break;
            }
            dtpEnd.Value = endDate;
        }

        #region 窗体设计器生成的代码

        private Button btnCancel;
        private Button btnOk;
        private LabelMsg lblMsg;
        private Label lblTitle;
        private TextBox txtName;
        private ComboBoxMoney cbxMoney;
        private ComboBoxPerOrg cbxOrg;
        private DateTimePicker dtpBegin;
        private NumericUpDown nudCycle;
        private ComboBox cbxCycleType;
        private DateTimePicker dtpEnd;
        private CalcEdit ctxtRates;
        private NumericUpDown nudInterest;

        /// <summary>
        /// The eight caption and input pairs are laid out in two columns 225 pixels apart, with
        /// rows 30 pixels apart. Input i also gets tab index i, and cbxCycleType is placed beside
        /// the narrowed nudCycle.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new LabelMsg();
            this.lblTitle = new Label();
            this.txtName = new TextBox();
            this.cbxMoney = new ComboBoxMoney();
            this.cbxOrg = new ComboBoxPerOrg();
            this.dtpBegin = new DateTimePicker();
            this.nudCycle = new NumericUpDown();
            this.cbxCycleType = new ComboBox();
            this.dtpEnd = new DateTimePicker();
            this.ctxtRates = new CalcEdit();
            this.nudInterest = new NumericUpDown();
            Panel panel1 = new Panel();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Location = new Point(12, 7);
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(120, 3);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(454, 25);
            // Two columns of caption + input, as in FrmBankFinanceAdd.
            string[] captions = { "名称:", "币种:", "发行机构:", "起息日期:", "期限:", "到期日期:", "年利率%:", "付息(月):" };
            Control[] inputs = { this.txtName, this.cbxMoney, this.cbxOrg, this.dtpBegin, this.nudCycle, this.dtpEnd, this.ctxtRates, this.nudInterest };
            for (int i = 0; i < inputs.Length; i++)
            {
                Label l = new Label();
                l.Location = new Point(12 + (i % 2) * 225, 42 + (i / 2) * 30);
                l.Size = new Size(70, 20);
                l.Text = captions[i];
                inputs[i].Location = new Point(85 + (i % 2) * 225, 39 + (i / 2) * 30);
                inputs[i].Size = new Size(130, 21);
                inputs[i].TabIndex = i;
                this.Controls.Add(l);
                this.Controls.Add(inputs[i]);
            }
            this.txtName.MaxLength = 20;
            this.cbxOrg.SelectType = emPerOrgSelectType.Org;
            this.nudCycle.Size = new Size(62, 21);
            this.nudCycle.Minimum = 1;
            this.nudCycle.Maximum = 1000000;
            this.nudCycle.ValueChanged += new EventHandler(this.nudCycle_ValueChanged);
            this.cbxCycleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCycleType.Items.AddRange(new object[] { "日", "月", "年", "不定" });
            this.cbxCycleType.Location = new Point(150, 99);
            this.cbxCycleType.Size = new Size(65, 20);
            this.cbxCycleType.TabIndex = 4;
            this.cbxCycleType.SelectedIndexChanged += new EventHandler(this.nudCycle_ValueChanged);
            this.Controls.Add(this.cbxCycleType);
            this.dtpBegin.ValueChanged += new EventHandler(this.nudCycle_ValueChanged);
            this.dtpEnd.Enabled = false;
            // 0 months means the interest is paid once, at maturity.
            this.nudInterest.Maximum = 1200;
            this.btnOk.Location = new Point(120, 170);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "确  定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(260, 170);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(454, 205);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(panel1);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBondsAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmBondsAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
