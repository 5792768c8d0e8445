using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 添加、修改账户余额高于、低于提醒
    /// </summary>
    public sealed class FrmAddAccBalance : FromPlanAddBase
    {
        public FrmAddAccBalance()
        {
            InitializeComponent();
        }

        public FrmAddAccBalance(string planId)
        {
            InitializeComponent();
            _isAdd = false;
            _planInfoEdit = new PlanSys().GetOne(planId);
        }

        private void FrmAddAccBalance_Load(object sender, EventArgs e)
        {
            Text = lblTitle.Text = (_isAdd ? "添加" : "修改") + PlanHelper.GetTypeName(PlanType);
            lblAmount.Text = PlanType == emPlanType.AccMinBalaAwake ? "余额低于" : "余额高于";
            if (_isAdd) return;
            AccBrief acc;
            if (AccSys.AccBriefCache.TryGetValue(_planInfoEdit.AccMainId, out acc)) cbxAcc.SelectedAcc = acc;
            txtName.Text = _planInfoEdit.Name;
            ctxtMoney.NumText = _planInfoEdit.Amount.ToString("N2");
            txtRemark.Text = _planInfoEdit.Remark;
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            lblMoneyName.Text = acc == null ? MoneySys.MoneyDef.Name : acc.MoneyName;
            if (acc != null && _isAdd) txtName.Text = acc.Name + lblAmount.Text + " 提醒";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写提醒名称！");
                txtName.Focus();
                return;
            }
            if (cbxAcc.ValidIsNull()) return;
            if (!ctxtMoney.ValidNumText()) return;
            PlanSys planSys = new PlanSys();
            PlanInfo plan;
            bool ok;
            if (_isAdd)
            {
                plan = planSys.BuildAccBalanInfo(txtName.Text.Trim(), cbxAcc.SelectedAcc.Id, ctxtMoney.Value, PlanType, txtRemark.Text.Trim(), false);
                ok = planSys.Add(ref plan);
            }
            else
            {
                plan = _planInfoEdit;
                plan.Name = txtName.Text.Trim();
                plan.Remark = txtRemark.Text.Trim();
                plan.AccMainId = cbxAcc.SelectedAcc.Id;
                plan.Amount = ctxtMoney.Value;
                ok = planSys.Edit(plan, false);
            }
            if (!ok)
            {
                lblMsg.DisMsg(_isAdd ? "添加失败！" : "保存失败！");
                return;
            }
            string msg = lblTitle.Text + "：" + plan.Name;
            LogSys.Add(msg, WinUIConfig.UserName);
            AdminFrm.ReBindPlan(plan);
            WinUIComm.SetStatus(msg);
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }

        #region 窗体设计器生成的代码

        private LabelMsg lblMsg;
        private Label lblTitle;
        private TextBox txtName;
        private ComboBoxAcc cbxAcc;
        private CalcEdit ctxtMoney;
        private Label lblAmount;
        private Label lblMoneyName;
        private TextBox txtRemark;
        private Button btnSave;
        private Button btnCancel;
        private Button btnHelp;

        private void InitializeComponent()
        {
            this.lblMsg = new LabelMsg();
            this.lblTitle = new Label();
            this.txtName = new TextBox();
            this.cbxAcc = new ComboBoxAcc();
            this.ctxtMoney = new CalcEdit();
            this.lblAmount = new Label();
            this.lblMoneyName = new Label();
            Label lblAcc = new Label();
            this.txtRemark = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.btnHelp = new Button();
            Label lblName = new Label();
            Label lblRemark = new Label();
            Panel panel1 = new Panel();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Location = new Point(12, 7);
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(150, 3);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(485, 25);
            lblName.AutoSize = true;
            lblName.Location = new Point(12, 41);
            lblName.Text = "名    称";
            this.txtName.Location = new Point(79, 38);
            this.txtName.MaxLength = 50;
            this.txtName.Size = new Size(300, 21);
            this.txtName.TabIndex = 0;
            lblAcc.AutoSize = true;
            lblAcc.Location = new Point(12, 76);
            lblAcc.Text = "账    户";
            this.cbxAcc.Location = new Point(79, 73);
            this.cbxAcc.Size = new Size(200, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new EventHandler(this.cbxAcc_SelectedChange);
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new Point(12, 111);
            this.ctxtMoney.Location = new Point(79, 108);
            this.ctxtMoney.Size = new Size(120, 21);
            this.ctxtMoney.TabIndex = 2;
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new Point(205, 111);
            lblRemark.AutoSize = true;
            lblRemark.Location = new Point(12, 160);
            lblRemark.Text = "备    注";
            this.txtRemark.Location = new Point(79, 157);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Size = new Size(390, 50);
            this.txtRemark.TabIndex = 3;
            this.btnHelp.Location = new Point(12, 220);
            this.btnHelp.Size = new Size(60, 25);
            this.btnHelp.Text = "帮助";
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.btnSave.Location = new Point(300, 220);
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(394, 220);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(485, 255);
            this.Controls.AddRange(new Control[] { lblName, this.txtName, lblAcc, this.cbxAcc, this.lblAmount, this.ctxtMoney, this.lblMoneyName, lblRemark, this.txtRemark, this.btnHelp, this.btnSave, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddAccBalance";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmAddAccBalance_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
