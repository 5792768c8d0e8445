/*
 * Modal window that runs one item of a plan by embedding a trading form in panMain, with buttons
 * to pause the whole plan or delete this item. The constructor stores the plan and item, and the
 * Load handler passes them to the embedded form. Only a regular fund-purchase plan has a form; any
 * other plan type closes the window and throws. Deleting the item ends the dialog with
 * DialogResult.OK, while pausing leaves it open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 执行具体的任务项
    /// </summary>
    public sealed class FrmDoExt : Form
    {
        //计划项目
        private PlanItemInfo _item;

        private PlanInfo _plan;

        private IContainer components;
        private Button btnStop;
        private Button btnCancle;
        private Button btnDel;
        private Panel panMain;

        public FrmDoExt(PlanInfo plan, PlanItemInfo item, bool canStop)
        {
            InitializeComponent();

            _plan = plan;
            _item = item;

            // canStop enables both pause and delete. The pause button is shown only while the plan
            // is Ongoing, so a paused plan is not offered a pause here.
            btnDel.Enabled = btnStop.Enabled = canStop;
            btnStop.Visible = _plan.State == emPlanState.Ongoing;
        }

        private void FrmDo_Load(object sender, EventArgs e)
        {
            BindTallyForm();
        }

        /// <summary>
        /// 绑定交易窗口
        /// </summary>
        private void BindTallyForm()
        {
            FrmTallyBase frmBase;
            switch (_plan.PlanType)
            {
               
                case emPlanType.FundRegularIn:
                    frmBase = new FrmTallyFundPurchase(_plan, _item);
                    break;
               
                default:
                    Close();
                    throw new Exception("the plan not do use the class!");
            }

            //设置参数
            frmBase.FrmAdmin = null;
            // The embedded form gets no admin or tally owner and is fixed to the fund-purchase
            // tally type.
            frmBase.FormTally = null;
            frmBase.TallyType = emTallyType.FundPurchase;

            // TopLevel must be false before the form can be parented into panMain; Dock Fill then
            // keeps it sized to the panel.
            frmBase.Size = panMain.Size;
            frmBase.TopLevel = false;
            frmBase.Dock = DockStyle.Fill;
            frmBase.Parent = panMain;
            frmBase.Show();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (MessageBoxMy.MsgBoxMy(this, "确定停止此计划的执行？您可以在计划管理中重新启动", "提示", MessageBoxMy.emMsgIcon.Question, false) != DialogResult.OK)
            {
                return;
            }

            var sys = new PlanSys();
            // Only the plan's state changes to Pause; the item is left as is and the window stays
            // open.
            if (sys.SetState(_plan, emPlanState.Pause))
            {
                LogSys.Add("暂停计划：" + _plan.Name, WinUIConfig.UserName);
                MessageBoxMy.WinMsg(this, "计划暂停成功！", MessageBoxIcon.Asterisk);
                WinUIComm.SetStatus("计划停止成功：" + _plan.Name);
            }
            else
            {
                MessageBoxMy.WinMsg(this, "计划暂停失败！", MessageBoxIcon.Error);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBoxMy.MsgBoxMy(this, "删除此任务？", "删除提示", MessageBoxMy.emMsgIcon.Question, false) != DialogResult.OK)
            {
                return;
            }

            var sys = new PlanSys();
            if (sys.DelPlanItem(_item.ItemId))
            {
                // Setting OK before Close tells the caller the item was deleted. Closing with 关闭窗口
                // or Escape returns Cancel instead, because btnCancle is both the CancelButton and
                // a Cancel-result button.
                DialogResult = DialogResult.OK;
                LogSys.Add("删除计划任务：" + _plan.Name, WinUIConfig.UserName);
                WinUIComm.SetStatus("删除计划任务成功：" + _plan.Name);
                Close();
            }
            else
            {
                MessageBoxMy.WinMsg(this, "删除失败！", MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnStop = new Button();
            btnCancle = new Button();
            btnDel = new Button();
            panMain = new Panel();
            SuspendLayout();
            // 
            // btnStop
            // 
            btnStop.BackColor = System.Drawing.SystemColors.Control;
            btnStop.Location = new System.Drawing.Point(54, 368);
            btnStop.Name = "btnStop";
            btnStop.Size = new System.Drawing.Size(86, 23);
            btnStop.TabIndex = 2;
            btnStop.Text = "暂停此计划";
            btnStop.UseVisualStyleBackColor = false;
            btnStop.Click += new EventHandler(btnStop_Click);
            // 
            // btnCancle
            // 
            btnCancle.BackColor = System.Drawing.SystemColors.Control;
            btnCancle.DialogResult = DialogResult.Cancel;
            btnCancle.Location = new System.Drawing.Point(531, 368);
            btnCancle.Name = "btnCancle";
            btnCancle.Size = new System.Drawing.Size(86, 23);
            btnCancle.TabIndex = 1;
            btnCancle.Text = "关闭窗口";
            btnCancle.UseVisualStyleBackColor = false;
            btnCancle.Click += new EventHandler(btnCancle_Click);
            // 
            // btnDel
            // 
            btnDel.BackColor = System.Drawing.SystemColors.Control;
            btnDel.Location = new System.Drawing.Point(170, 368);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(86, 23);
            btnDel.TabIndex = 3;
            btnDel.Text = "删除此任务";
            btnDel.UseVisualStyleBackColor = false;
            btnDel.Click += new EventHandler(btnDel_Click);
            // 
            // panMain
            // 
            panMain.BackColor = System.Drawing.Color.White;
            panMain.Dock = DockStyle.Top;
            panMain.Location = new System.Drawing.Point(0, 0);
            panMain.Name = "panMain";
            panMain.Padding = new Padding(0, 2, 0, 0);
            panMain.Size = new System.Drawing.Size(679, 363);
            panMain.TabIndex = 4;
            // 
            // FrmDoExt
            // 
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnCancle;
            ClientSize = new System.Drawing.Size(679, 395);
            Controls.Add(panMain);
            Controls.Add(btnStop);
            Controls.Add(btnCancle);
            Controls.Add(btnDel);
            Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDoExt";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "执行计划";
            Load += new EventHandler(FrmDo_Load);
            ResumeLayout(false);
        }
    }
}
