using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.Plan;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 添加、修改定期提醒
    /// </summary>
    public sealed class FrmAddAwake : FromPlanAddBase
    {
        public FrmAddAwake()
        {
            InitializeComponent();
        }

        public FrmAddAwake(string planId)
        {
            InitializeComponent();
            _isAdd = false;
            _planInfoEdit = new PlanSys().GetOne(planId);
        }

        private void FrmAddAwake_Load(object sender, EventArgs e)
        {
            Text = lblTitle.Text = (_isAdd ? "添加" : "修改") + PlanHelper.GetTypeName(PlanType);
            if (_isAdd)
            {
                txtName.Text = "定期提醒";
                return;
            }
            txtName.Text = _planInfoEdit.Name;
            ucPlanFreq.SetCycleByCode(_planInfoEdit.FreqCode, PlanSys.GetTimeRangeCode(_planInfoEdit));
            txtRemark.Text = _planInfoEdit.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写提醒名称！");
                txtName.Focus();
                return;
            }
            PlanSys planSys = new PlanSys();
            PlanInfo plan;
            bool ok;
            if (_isAdd)
            {
                plan = planSys.BuildAwake(txtName.Text.Trim(), "", ucPlanFreq.FreqCode, ucPlanFreq.TimeRangeCode, txtRemark.Text.Trim(), false);
                ok = planSys.Add(ref plan);
            }
            else
            {
                plan = _planInfoEdit;
                plan.Name = txtName.Text.Trim();
                plan.Remark = txtRemark.Text.Trim();
                plan.FreqCode = ucPlanFreq.FreqCode;
                planSys.SetInfoByDateCode(ucPlanFreq.TimeRangeCode, ref plan);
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
        private UcPlanFreq ucPlanFreq;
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
            this.ucPlanFreq.Location = new Point(7, 68);
            this.ucPlanFreq.TabIndex = 1;
            lblRemark.AutoSize = true;
            lblRemark.Location = new Point(12, 160);
            lblRemark.Text = "备    注";
            this.txtRemark.Location = new Point(79, 157);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Size = new Size(390, 50);
            this.txtRemark.TabIndex = 2;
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
            this.Controls.AddRange(new Control[] { lblName, this.txtName, this.ucPlanFreq, lblRemark, this.txtRemark, this.btnHelp, this.btnSave, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddAwake";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmAddAwake_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
