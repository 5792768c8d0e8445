using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Tally.Stock;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 添加、修改股票证券、开放基金市价提醒
    /// </summary>
    public sealed class FrmAddInvPriceAwake : FromPlanAddBase
    {
        public FrmAddInvPriceAwake()
        {
            InitializeComponent();
        }

        public FrmAddInvPriceAwake(string planId)
        {
            InitializeComponent();
            _isAdd = false;
            _planInfoEdit = new PlanSys().GetOne(planId);
        }

        private void FrmAddInvPriceAwake_Load(object sender, EventArgs e)
        {
            Text = lblTitle.Text = (_isAdd ? "添加" : "修改") + PlanHelper.GetTypeName(PlanType);
            cbxFinance.FinanceClass = PlanType == emPlanType.FundAwake ? emFinanceProClass.Fund : emFinanceProClass.Stock;
            if (_isAdd) return;
            cbxFinance.SelectFinance = new FinanceInfoSys().GetOne(_planInfoEdit.AccMainId);
            txtName.Text = _planInfoEdit.Name;
            // -1 stands for "no limit" on either side (PlanSys.BuildInvPriceAwake).
            if (_planInfoEdit.Amount != -1) ctxtMax.NumText = _planInfoEdit.Amount.ToString();
            if (_planInfoEdit.Amount1 != -1) ctxtMin.NumText = _planInfoEdit.Amount1.ToString();
            txtRemark.Text = _planInfoEdit.Remark;
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            FinanceInfo f = cbxFinance.SelectFinance;
            if (f != null && _isAdd) txtName.Text = f.Name + " 市价提醒";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写提醒名称！");
                txtName.Focus();
                return;
            }
            if (cbxFinance.ValidIsNull()) return;
            if (ctxtMax.Text.Trim() == string.Empty && ctxtMin.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写提醒价格！");
                ctxtMax.Focus();
                return;
            }
            if ((ctxtMax.Text.Trim() != string.Empty && !ctxtMax.ValidNumText())
                || (ctxtMin.Text.Trim() != string.Empty && !ctxtMin.ValidNumText())) return;
            PlanSys planSys = new PlanSys();
            PlanInfo plan;
            bool ok;
            plan = _isAdd ? new PlanInfo { PlanType = PlanType, BeginDate = DateTime.Now.Date } : _planInfoEdit;
            plan.Name = txtName.Text.Trim();
            plan.Remark = txtRemark.Text.Trim();
            // The price check sends CateId as the code and AccOutId as the product type name.
            FinanceInfo f = cbxFinance.SelectFinance;
            plan.AccMainId = f.ProId;
            plan.CateId = f.Code;
            plan.AccOutId = f.ProType.ToString();
            plan.Amount = ctxtMax.Text.Trim() == string.Empty ? -1 : ctxtMax.Value;
            plan.Amount1 = ctxtMin.Text.Trim() == string.Empty ? -1 : ctxtMin.Value;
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
        private ComboBoxStock cbxFinance;
        private CalcEdit ctxtMax;
        private CalcEdit ctxtMin;
        private TextBox txtRemark;
        private Button btnSave;
        private Button btnCancel;
        private Button btnHelp;

        private void InitializeComponent()
        {
            this.lblMsg = new LabelMsg();
            this.lblTitle = new Label();
            this.txtName = new TextBox();
            this.cbxFinance = new ComboBoxStock();
            this.ctxtMax = new CalcEdit();
            this.ctxtMin = new CalcEdit();
            Label lblAcc = new Label();
            Label lblMax = new Label();
            Label lblMin = new Label();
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
            lblAcc.Text = "产    品";
            this.cbxFinance.Location = new Point(79, 73);
            this.cbxFinance.Size = new Size(200, 20);
            this.cbxFinance.TabIndex = 1;
            this.cbxFinance.SelectedChange += new EventHandler(this.cbxFinance_SelectedChange);
            lblMax.AutoSize = true;
            lblMax.Location = new Point(12, 111);
            lblMax.Text = "价格高于";
            this.ctxtMax.Location = new Point(79, 108);
            this.ctxtMax.Size = new Size(100, 21);
            this.ctxtMax.TabIndex = 2;
            lblMin.AutoSize = true;
            lblMin.Location = new Point(200, 111);
            lblMin.Text = "价格低于";
            this.ctxtMin.Location = new Point(267, 108);
            this.ctxtMin.Size = new Size(100, 21);
            this.ctxtMin.TabIndex = 3;
            lblRemark.AutoSize = true;
            lblRemark.Location = new Point(12, 160);
            lblRemark.Text = "备    注";
            this.txtRemark.Location = new Point(79, 157);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Size = new Size(390, 50);
            this.txtRemark.TabIndex = 4;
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
            this.Controls.AddRange(new Control[] { lblName, this.txtName, lblAcc, this.cbxFinance, lblMax, this.ctxtMax, lblMin, this.ctxtMin, lblRemark, this.txtRemark, this.btnHelp, this.btnSave, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddInvPriceAwake";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmAddInvPriceAwake_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
