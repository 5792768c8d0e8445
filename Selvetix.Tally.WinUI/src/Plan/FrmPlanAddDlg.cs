/*
 * The shared shell of the plan dialogs: a title strip with a message label, a name box, a remark
 * box, and help, save and cancel buttons. A derived dialog runs this InitializeComponent, then its
 * own, then calls SetDlg to insert its controls between the name and the remark. OnLoad writes the
 * title from the add or edit mode and PlanType. Derived save handlers check the name with
 * ValidName and pass the plan to Save, which stores it, logs it, rebinds the admin view and
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 提醒、定投等计划的添加修改窗体：标题栏、名称、备注和按钮；派生的窗体在名称和备注之间加上自己的控件
    /// </summary>
    public class FrmPlanAddDlg : FromPlanAddBase
    {
        protected FrmPlanAddDlg()
        {
            // This runs before the derived constructor body, so txtName, btnSave and the other
            // inherited controls already exist when derived code wires events to them.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体名、备注和帮助的 Tab 顺序、名称与备注之间的控件；那些控件多于两行时，备注和按钮下移 height
        /// </summary>
        protected void SetDlg(string name, int remarkTab, int helpTab, int height, params Control[] ctls)
        {
            this.Name = name;
            this.txtRemark.TabIndex = remarkTab;
            this.btnHelp.TabIndex = helpTab;
            foreach (Control c in new Control[] { this.lblRemark, this.txtRemark, this.btnHelp, this.btnSave, this.btnCancel })
            {
                // For example, height 60 moves the remark label from 160 to 220 and the buttons
                // from 220 to 280.
                c.Top += height;
            }
            this.ClientSize = new Size(485, 255 + height);
            // The inserted controls keep their own positions. Only the base controls below them
            // are shifted.
            this.Controls.AddRange(ctls);
        }

        protected override void OnLoad(EventArgs e)
        {
            // This is set before base.OnLoad raises Load, so PlanType must be set before the form
            // is shown. Save also reuses this title in its log text.
            Text = lblTitle.Text = (_isAdd ? "添加" : "修改") + PlanHelper.GetTypeName(PlanType);
            base.OnLoad(e);
        }

        /// <summary>
        /// 名称已填；未填时提示 msg
        /// </summary>
        protected bool ValidName(string msg)
        {
            if (txtName.Text.Trim() != string.Empty) return true;
            lblMsg.DisMsg(msg);
            txtName.Focus();
            return false;
        }

        /// <summary>
        /// 添加或保存修改的计划：失败则提示；成功则记日志、重新绑定计划并关闭
        /// </summary>
        protected void Save(PlanInfo plan)
        {
            PlanSys planSys = new PlanSys();
            // Add takes the plan by ref, so the plan that is logged and rebound is whatever Add
            // leaves. Edit's false argument is passed as it stands.
            if (!(_isAdd ? planSys.Add(ref plan) : planSys.Edit(plan, false)))
            {
                lblMsg.DisMsg(_isAdd ? "添加失败！" : "保存失败！");
                return;
            }
            // The message is the title, a full-width colon and the plan name. The same text goes
            // to the log and to the status bar.
            string msg = lblTitle.Text + "：" + plan.Name;
            LogSys.Add(msg, WinUIConfig.UserName);
            AdminFrm.ReBindPlan(plan);
            WinUIComm.SetStatus(msg);
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // An empty topic makes OpenHelp fall back to the plan admin topic.
            OpenHelp("");
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// These fields are protected so derived dialogs can validate and fill them.
        /// </summary>
        protected LabelMsg lblMsg;
        protected Label lblTitle;
        protected TextBox txtName;
        protected TextBox txtRemark;
        protected Button btnSave;
        /// <summary>
        /// Cancel closes the form through its DialogResult, and through Esc because it is the
        /// CancelButton.
        /// </summary>
        private Button btnCancel;
        private Button btnHelp;
        private Label lblRemark;

        private void InitializeComponent()
        {
            this.lblMsg = new LabelMsg();
            this.lblTitle = new Label();
            this.txtName = new TextBox();
            this.txtRemark = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.btnHelp = new Button();
            Label lblName = new Label();
            this.lblRemark = new Label();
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
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new Point(12, 160);
            this.lblRemark.Text = "备    注";
            this.txtRemark.Location = new Point(79, 157);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Size = new Size(390, 50);
            this.btnHelp.Location = new Point(12, 220);
            this.btnHelp.Size = new Size(60, 25);
            this.btnHelp.Text = "帮助";
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.btnSave.Location = new Point(300, 220);
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保  存";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(394, 220);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(485, 255);
            this.Controls.AddRange(new Control[] { lblName, this.txtName, this.lblRemark, this.txtRemark, this.btnHelp, this.btnSave, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPlanAddDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
