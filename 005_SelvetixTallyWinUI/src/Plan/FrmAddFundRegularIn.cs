using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.Plan;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 添加、修改基金定投计划
    /// </summary>
    public sealed class FrmAddFundRegularIn : FromPlanAddBase
    {
        public FrmAddFundRegularIn()
        {
            InitializeComponent();
        }

        public FrmAddFundRegularIn(string planId)
        {
            InitializeComponent();
            _isAdd = false;
            _planInfoEdit = new PlanSys().GetOne(planId);
        }

        private void FrmAddFundRegularIn_Load(object sender, EventArgs e)
        {
            Text = lblTitle.Text = (_isAdd ? "添加" : "修改") + PlanHelper.GetTypeName(PlanType);
            cbxFinance.FinanceClass = emFinanceProClass.Fund;
            if (_isAdd)
            {
                txtName.Text = "基金定投计划";
                return;
            }
            // As FrmTallyFundPurchase reads it back: fund account, paying account, fund product, amount.
            AccBrief acc;
            if (AccSys.AccBriefCache.TryGetValue(_planInfoEdit.AccMainId, out acc)) cbxAcc.SelectedAcc = acc;
            if (AccSys.AccBriefCache.TryGetValue(_planInfoEdit.AccOutId, out acc)) cbxAccMoney.SelectedAcc = acc;
            cbxFinance.SelectFinance = FinanceInfoSys.GetFundFormCache(_planInfoEdit.CateId);
            ctxtMoney.NumText = _planInfoEdit.Amount.ToString("N2");
            txtName.Text = _planInfoEdit.Name;
            ucPlanFreq.SetCycleByCode(_planInfoEdit.FreqCode, PlanSys.GetTimeRangeCode(_planInfoEdit));
            txtRemark.Text = _planInfoEdit.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写计划名称！");
                txtName.Focus();
                return;
            }
            if (cbxAcc.ValidIsNull() || cbxFinance.ValidIsNull() || cbxAccMoney.ValidIsNull()) return;
            if (!ctxtMoney.ValidNumText()) return;
            PlanSys planSys = new PlanSys();
            PlanInfo plan;
            bool ok;
            plan = _isAdd ? new PlanInfo { PlanType = emPlanType.FundRegularIn, RecType = emRecType.General } : _planInfoEdit;
            plan.Name = txtName.Text.Trim();
            plan.Remark = txtRemark.Text.Trim();
            plan.AccMainId = cbxAcc.SelectedAcc.Id;
            plan.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            plan.AccOutId = cbxAccMoney.SelectedAcc.Id;
            plan.CateId = cbxFinance.SelectFinance.ProId;
            plan.Amount = ctxtMoney.Value;
            plan.FreqCode = ucPlanFreq.FreqCode;
            planSys.SetInfoByDateCode(ucPlanFreq.TimeRangeCode, ref plan);
            ok = _isAdd ? planSys.Add(ref plan) : planSys.Edit(plan, false);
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
        private UcPlanFreq ucPlanFreq;
        private ComboBoxAcc cbxAcc;
        private ComboBoxStock cbxFinance;
        private ComboBoxAcc cbxAccMoney;
        private CalcEdit ctxtMoney;
        private TextBox txtRemark;
        private Button btnSave;
        private Button btnCancel;
        private Button btnHelp;

        private void InitializeComponent()
        {
            this.lblMsg = new LabelMsg();
            this.lblTitle = new Label();
            this.txtName = new TextBox();
            this.ucPlanFreq = new UcPlanFreq();
            this.cbxAcc = new ComboBoxAcc();
            this.cbxFinance = new ComboBoxStock();
            this.cbxAccMoney = new ComboBoxAcc();
            this.ctxtMoney = new CalcEdit();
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
            string[] captions = { "基金账户", "基    金", "付款账户", "每次金额" };
            Control[] inputs = { this.cbxAcc, this.cbxFinance, this.cbxAccMoney, this.ctxtMoney };
            for (int i = 0; i < inputs.Length; i++)
            {
                Label l = new Label();
                l.AutoSize = true;
                l.Location = new Point(12 + (i % 2) * 235, 71 + (i / 2) * 30);
                l.Text = captions[i];
                inputs[i].Location = new Point(79 + (i % 2) * 235, 68 + (i / 2) * 30);
                inputs[i].Size = new Size(150, 20);
                inputs[i].TabIndex = 1 + i;
                this.Controls.Add(l);
                this.Controls.Add(inputs[i]);
            }
            this.cbxAcc.SelectRange.Add(emAccType.Fund);
            this.cbxAccMoney.SelectRange.Add(emAccType.InOutRange);
            this.ucPlanFreq.Location = new Point(7, 128);
            this.ucPlanFreq.TabIndex = 5;
            lblRemark.AutoSize = true;
            lblRemark.Location = new Point(12, 220);
            lblRemark.Text = "备    注";
            this.txtRemark.Location = new Point(79, 217);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Size = new Size(390, 50);
            this.txtRemark.TabIndex = 6;
            this.btnHelp.Location = new Point(12, 280);
            this.btnHelp.Size = new Size(60, 25);
            this.btnHelp.Text = "帮助";
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.btnSave.Location = new Point(300, 280);
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(394, 280);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(485, 315);
            this.Controls.AddRange(new Control[] { lblName, this.txtName, this.ucPlanFreq, lblRemark, this.txtRemark, this.btnHelp, this.btnSave, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddFundRegularIn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmAddFundRegularIn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
