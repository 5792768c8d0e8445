/*
 * Shows one reminder and lets the user act on it, in one of two modes picked by the constructor: a
 * plan-item reminder built from a PlanInfo and PlanItemInfo, or a note reminder for a date. The
 * Load handler reads the _isNote flag. In note mode it fills the rich text box with the note's
 * RTF; in plan mode it fills the label with text assembled according to the plan type. The execute
 * button branches on the same flag: it either marks the note as acknowledged or runs the plan
 * item. Successful execute, delete or acknowledge set DialogResult.OK before closing, so a caller
 * can tell an action happened apart from the Cancel result of the close button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 计划提醒显示及执行窗口
    /// </summary>
    public sealed class FrmDo : System.Windows.Forms.Form
    {
        private IContainer components = null;
        private Button btnStop;
        private RichTextBox rtxtMain;
        private Label lblTxt;
        private Button btnCancle;
        private Button btnDel;
        private Button btnDo;
        private Label lblDate;
        private Label lblMsg;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsgAwake;

        /// <summary>
        /// The container is disposed only on the explicit dispose path (disposing true), never from
        /// a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a header strip (logo, lblMsg, lblDate and the transient lblMsgAwake) docked on
        /// top, a group box below it holding the hidden rtxtMain and lblTxt, and the buttons along
        /// the bottom; AcceptButton makes Enter press btnDo and CancelButton makes Esc press
        /// btnCancle.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtxtMain = new System.Windows.Forms.RichTextBox();
            this.lblTxt = new System.Windows.Forms.Label();
            this.lblMsgAwake = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnDo = new System.Windows.Forms.Button();
            System.Windows.Forms.Panel panel;
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;

            panel = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();

            panel.SuspendLayout();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();

            panel.AutoScroll = true;
            panel.Controls.Add(this.rtxtMain);
            panel.Controls.Add(this.lblTxt);
            panel.Dock = System.Windows.Forms.DockStyle.Fill;
            panel.Location = new System.Drawing.Point(1, 2);
            panel.Margin = new System.Windows.Forms.Padding(0);
            panel.Name = "panel2";
            panel.Size = new System.Drawing.Size(380, 170);
            panel.TabIndex = 0;

            this.rtxtMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtxtMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtMain.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.rtxtMain.Location = new System.Drawing.Point(0, 0);
            this.rtxtMain.Name = "rtxtMain";
            this.rtxtMain.ReadOnly = true;
            this.rtxtMain.Size = new System.Drawing.Size(380, 170);
            this.rtxtMain.TabIndex = 0;
            this.rtxtMain.TabStop = false;
            this.rtxtMain.Text = "";
            this.rtxtMain.Visible = false;
            this.rtxtMain.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtxtMain_LinkClicked);
            this.lblTxt.AutoEllipsis = true;
            this.lblTxt.AutoSize = true;
            this.lblTxt.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTxt.Location = new System.Drawing.Point(6, 5);
            this.lblTxt.Name = "lblTxt";
            this.lblTxt.Size = new System.Drawing.Size(41, 12);
            this.lblTxt.TabIndex = 2;
            this.lblTxt.Text = "label1";

            groupBox1.BackColor = System.Drawing.Color.White;
            groupBox1.Controls.Add(panel);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Font = new System.Drawing.Font("宋体", 1F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            groupBox1.Location = new System.Drawing.Point(0, 25);
            groupBox1.Margin = new System.Windows.Forms.Padding(1);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(1, 0, 3, 0);
            groupBox1.Size = new System.Drawing.Size(384, 172);
            groupBox1.TabIndex = 12;
            groupBox1.TabStop = false;

            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsgAwake);
            panel1.Controls.Add(this.lblDate);
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(384, 25);
            panel1.TabIndex = 9;

            this.lblMsgAwake.AutoSize = true;
            this.lblMsgAwake.BackColor = System.Drawing.Color.Yellow;
            this.lblMsgAwake.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsgAwake.DisSec = 3;
            this.lblMsgAwake.Location = new System.Drawing.Point(29, 0);
            this.lblMsgAwake.Name = "lblMsgAwake";
            this.lblMsgAwake.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsgAwake.Size = new System.Drawing.Size(63, 16);
            this.lblMsgAwake.TabIndex = 3;
            this.lblMsgAwake.Text = "labelMsg1";
            this.lblMsgAwake.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsgAwake.Visible = false;

            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(309, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "2000-12-12";

            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Location = new System.Drawing.Point(32, 8);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "label1";

            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(5, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(22, 19);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;

            this.btnStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnStop.Location = new System.Drawing.Point(91, 204);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(74, 21);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "暂停此计划";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);

            this.btnCancle.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(13, 204);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(69, 21);
            this.btnCancle.TabIndex = 1;
            this.btnCancle.Text = "关闭窗口";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);

            this.btnDel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDel.Location = new System.Drawing.Point(260, 204);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(51, 21);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);

            this.btnDo.BackColor = System.Drawing.SystemColors.Control;
            this.btnDo.Location = new System.Drawing.Point(321, 204);
            this.btnDo.Name = "btnDo";
            this.btnDo.Size = new System.Drawing.Size(51, 21);
            this.btnDo.TabIndex = 0;
            this.btnDo.Text = "执 行";
            this.btnDo.UseVisualStyleBackColor = false;
            this.btnDo.Click += new System.EventHandler(this.btnDo_Click);

            this.AcceptButton = this.btnDo;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(384, 228);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnDo);
            this.Controls.Add(panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmDo";
            this.Load += new System.EventHandler(this.FrmDo_Load);

            panel.ResumeLayout(false);
            panel.PerformLayout();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #region 变量
        /// <summary>
        /// Gates both the delete and pause buttons in LoadPlan.
        /// </summary>
        private bool _canStop; //是否可以停止计划
        /// <summary>
        /// Set only by the plan constructor, so it stays null in note mode.
        /// </summary>
        private PlanInfo _plan;
        private PlanItemInfo _planItem;

        /// <summary>
        /// Set only by the note constructor.
        /// </summary>
        private DateTime _noteDate; //记事提醒
        /// <summary>
        /// Mode switch read by FrmDo_Load and btnDo_Click; false unless the note constructor ran.
        /// </summary>
        private bool _isNote;
        #endregion

        #region 初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="plan"></param>
        /// <param name="item"></param>
        /// <param name="canStop"></param>
        public FrmDo(PlanInfo plan, PlanItemInfo item, bool canStop)
        {
            // Only fields are stored here; the buttons are enabled or hidden later in LoadPlan at
            // Load time.
            this.InitializeComponent();
            _planItem = item;
            _plan = plan;
            _canStop = canStop;
        }
        /// <summary>
        /// 记事提醒构造函数
        /// </summary>
        /// <param name="noteDate"></param>
        public FrmDo(DateTime noteDate)
        {
            // Must run first because the lines below change controls it creates.
            this.InitializeComponent();
            _noteDate = noteDate;

            // Plan-only controls are hidden and rtxtMain is shown, since a note body is RTF rather
            // than plain text.
            lblTxt.Visible = btnDel.Visible = btnStop.Visible = false;
            rtxtMain.Visible = _isNote = true;
            btnDo.Text = "知道了";
            // "d" is the current culture's short date pattern, used for both the title and the
            // header.
            Text = "记事提醒 " + _noteDate.ToString("d");
            lblMsg.Text = "记事日期";
            lblDate.Text = _noteDate.ToString("d");
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDo_Load(object sender, EventArgs e)
        {
            // Exactly one of LoadNote or LoadPlan runs per load.
            if (_isNote)
            {
                LoadNote();
                return;
            }
            LoadPlan();
        }

        #endregion

        #region 记事提醒

        private void LoadNote()
        {
            // A null result means no note exists for the date; the form reports the error and
            // closes instead of showing an empty body.
            NoteInfo info = NoteSys.GetOne(_noteDate);
            if (info == null)
            {
                MessageBoxMy.WinMsg(this, "未能提取此日记事，请查对此记事是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }
            // Links in this RTF are opened by rtxtMain_LinkClicked.
            rtxtMain.Rtf = info.RtfBody;
        }
        private void DoNote()
        {
            // SetAwoke with false clears the reminder for the date; on failure the form stays open
            // and lblMsgAwake shows the message, which is set up to display for three seconds.
            if (new NoteSys().SetAwoke(_noteDate, false))
            {
                DialogResult = DialogResult.OK;
                LogSys.Add("记事提醒知道：" + _noteDate.ToString("d"), WinUIConfig.UserName);
                WinUIComm.SetStatus("记事提醒已知道：" + _noteDate.ToString("d"));
                Close();
                return;
            }
            lblMsgAwake.DisMsg("设置记事提醒已知道失败！");
        }
        #endregion

        #region 计划提醒
        private void LoadPlan()
        {
            // A null item ends the load with an error and closes the form before any plan field is
            // read.
            if (_planItem == null)
            {
                MessageBoxMy.WinMsg(this, "未能提取信息，请查对此任务是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }
            // Execute is disabled for an item already done, delete and pause follow _canStop, and
            // pause is visible only while the plan is Ongoing.
            this.btnDo.Enabled = !_planItem.IsDo;
            this.btnDel.Enabled = this.btnStop.Enabled = _canStop;
            btnStop.Visible = _plan.State == emPlanState.Ongoing;
            BindPlan();
        }
        private void BindPlan()
        {
            // Title is the plan type's display name; the header shows the plan name and the item's
            // due date.
            Text = PlanHelper.GetTypeName(_plan.PlanType);
            lblMsg.Text = _plan.Name;
            lblDate.Text = _planItem.DoDate.ToString("yyyy-MM-dd");

            StringBuilder sb = new StringBuilder();
            // The body is always the name line (marked "已执行" when done) plus a blank line, then a
            // type-specific block, then the remark last.
            sb.AppendLine("名称：" + _plan.Name + (_planItem.IsDo ? "   已执行" : "")).AppendLine();
            // Types that only inform relabel btnDo to "知道了"; types that post something keep the "执
            // 行" label.
            switch (_plan.PlanType)
            {
                case emPlanType.AccMinBalaAwake:
                case emPlanType.AccMaxBalaAwake:
                    btnDo.Text = "知道了";
                    sb.AppendLine(GetAccBalanMsg());
                    break;
                case emPlanType.Awake:
                case emPlanType.AwakeBirth:
                    btnDo.Text = "知道了";
                    sb.AppendLine(GetDateMsg());
                    break;
                case emPlanType.DebtAwake:
                    btnDo.Text = "知道了";
                    sb.AppendLine(GetDebtMsg());
                    break;
                case emPlanType.InPlan:
                case emPlanType.OutPlan:
                    sb.AppendLine(InOrOutMsg());
                    sb.AppendLine(GetDateMsg());
                    break;
                case emPlanType.CreditCardPay:
                    sb.AppendLine(GetCreditCardPay());
                    break;
                case emPlanType.CreditPaymentDate:
                    btnDo.Text = "知道了";
                    sb.AppendLine(GetCreditPaymentDate());
                    break;
                case emPlanType.DepositFixedZcZqRe:
                    sb.AppendLine(GetDepositFixedZcZqRe());
                    sb.AppendLine(GetDateMsg());
                    break;
                case emPlanType.FundAwake://投资价格提醒
                case emPlanType.StockAwake:
                    btnDo.Text = "知道了";
                    // Append, not AppendLine, because GetInvPriceAwakeMsg already ends with two
                    // line breaks, or is empty when no finance info is found.
                    sb.Append(GetInvPriceAwakeMsg());
                    break;
                case emPlanType.ShareOut:
                case emPlanType.ShareIn:
                    sb.AppendLine(GetShareMsg());
                    sb.AppendLine(GetDateMsg());
                    break;
                case emPlanType.GoodsSetDeprec:
                    sb.AppendLine(GetGoodsDEprecMsg());
                    sb.AppendLine(GetDateMsg());
                    break;
                default:
                    // Transfers and any type not listed above fall here.
                    sb.AppendLine(GetTrans());
                    sb.AppendLine(GetDateMsg());
                    break;
            }
            sb.Append("备注说明：" + _plan.Remark);
            lblTxt.Text = sb.ToString();
        }

        private string GetGoodsDEprecMsg()
        {
            // Goods are looked up by the main account's id together with the plan's CateId.
            AccBrief acc = AccSys.AccBriefCache[_plan.AccMainId];
            GoodsInfo cate = new GoodsSys().GetGoodsOne(acc.Id, _plan.CateId);
            return "账户：" + acc.Name + "\r\n"
                + "物品：" + cate.Name + "\r\n"
                + "每次折旧：" + _plan.Amount.ToString() + " " + acc.MoneyName + "\r\n";
        }
        private string GetInvPriceAwakeMsg()
        {
            FinanceInfo info = new FinanceInfoSys().GetOne(_plan.AccMainId);
            if (info != null)
            {
                return "当前价格：" + info.Price.ToString() + "\r\n\r\n";
            }
            return "";
        }
        /// <summary>
        /// Claims accounts read "收" (collect) and others "还" (repay); 不定 gives no date, 一次性 uses
        /// the debt's FirstDate, and any other mode shows DoDate plus AwakeDay, e.g. AwakeDay 5
        /// gives five days after the reminder date.
        /// </summary>
        private string GetDebtMsg()
        {
            AccDebtInfo info = new AccDebtSys().GetOne(_plan.AccMainId);
            if (info == null)
            {
                return "";
            }
            string strMode = info.AccType == emAccType.Claims ? "收" : "还";
            switch (info.IoMode)
            {
                case emDebtIOMode.不定:
                    return "";
                case emDebtIOMode.一次性:
                    return strMode + "款日期：" + info.FirstDate.ToString("yyyy-MM-dd");
                default:
                    return strMode + "款日期：" + _planItem.DoDate.AddDays(_plan.AwakeDay).ToString("yyyy-MM-dd");
            }
        }
        private string GetDateMsg()
        {
            // Frequency wording comes entirely from PlanHelper.GetFreqRemark.
            return "计划时期：" + PlanHelper.GetFreqRemark(_plan);
        }
        private string GetAccBalanMsg()
        {
            AccBrief acc = AccSys.AccBriefCache[_plan.AccMainId];
            // The min-balance type reads "低于" and the max type "超过"; N2 formats the threshold with
            // two decimals and group separators, e.g. 1234.5 becomes 1,234.50.
            return acc.Name + " 余额： 已等于、" + (_plan.PlanType == emPlanType.AccMinBalaAwake ? "低于 " : "超过 ")
                + _plan.Amount.ToString("N2") + " " + acc.MoneyName +"\r\n";
        }
        private string InOrOutMsg()
        {
            AccBrief acc = AccSys.AccBriefCache[_plan.AccMainId];
            // InPlan reads "收入"; OutPlan, the only other type routed here, reads "支出".
            string io = _plan.PlanType == emPlanType.InPlan ? "收入" : "支出";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(io + "账户：" + acc.Name);
            sb.AppendLine(io + "分类："
                + CateSys.GetCateCache(CateSys.Cate, _plan.CateId).Name);
            sb.AppendLine("每次金额：" + _plan.Amount.ToString() + " " + acc.MoneyName);
            sb.AppendLine("发生人员：" + PerOrgSys.GetFinanceName(_plan.OccuPerId));
            return sb.ToString();
        }
        private string GetShareMsg()
        {
            AccBrief acc = AccSys.AccBriefCache[_plan.AccMainId];
            // Same layout as InOrOutMsg, with ShareIn choosing "收入".
            string io = _plan.PlanType == emPlanType.ShareIn ? "收入" : "支出";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(io + "账户：" + acc.Name);
            sb.AppendLine(io + "分类：" + CateSys.GetCateCache(CateSys.Cate, _plan.CateId));
            sb.AppendLine("每次金额：" + _plan.Amount.ToString() + " " + acc.MoneyName);
            sb.AppendLine("发生人员：" + PerOrgSys.GetFinanceName(_plan.OccuPerId));
            return sb.ToString();
        }
        private string GetTrans()
        {
            AccBrief accMain = AccSys.AccBriefCache[_plan.AccMainId];
            AccBrief accOut = AccSys.AccBriefCache[_plan.AccOutId];
            StringBuilder sb = new StringBuilder();
            // Account names are listed only for TranPlan; the amount line is always present and
            // uses the out account's currency.
            if (_plan.PlanType == emPlanType.TranPlan)
            {
                sb.AppendLine("转入账户：" + accMain.Name);
                sb.AppendLine("转出账户：" + accOut.Name);
            }
            sb.AppendLine("每次金额：" + _plan.Amount.ToString("N2") + " " + accOut.MoneyName);
            // Currencies are compared by display name only.
            if (accMain.MoneyName != accOut.MoneyName)
            {
                sb.AppendLine("注：因账户币种不同，将按照系统货币设置中汇率自动换算。");
            }
            return sb.ToString();
        }
        private string GetDepositFixedZcZqRe()
        {
            // Fixed-deposit rollover text is just the account name with a fixed suffix.
            return AccSys.AccBriefCache[_plan.AccMainId].Name + " 到期自动续存本息";
        }
        private string GetCreditPaymentDate()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(AccSys.AccBriefCache[_plan.AccMainId].Name+ " 还款日提醒（提前" + _plan.AwakeDay.ToString() + "天）");
            // The item fires AwakeDay days early, so the actual repayment day is DoDate plus
            // AwakeDay; GetCreditCardPay below uses DoDate itself.
            sb.AppendLine("还款日：" + _planItem.DoDate.AddDays(_plan.AwakeDay).ToString("yyyy-MM-dd"));
            return sb.ToString();
        }
        private string GetCreditCardPay()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(AccSys.AccBriefCache[_plan.AccMainId].Name + " 还款日自动还款计划");
            sb.AppendLine("还款日：" + _planItem.DoDate.ToString("yyyy-MM-dd"));
            sb.AppendLine("还款账户：" + AccSys.AccBriefCache[_plan.AccOutId].Name);
            return sb.ToString();
        }
        #endregion

        #region 事件

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Any answer other than OK cancels the pause.
            if (MessageBoxMy.MsgBoxMy(this, "确定停止此计划的执行？您可以在计划管理中重新启动",
                "提示", MessageBoxMy.emMsgIcon.Question, false) != DialogResult.OK)
            {
                return;
            }

            // After a pause the form stays open and DialogResult is left unchanged; only the
            // message label and status bar report the result.
            if (new PlanSys().SetState(_plan, emPlanState.Pause))
            {
                LogSys.Add("暂停计划：" + _plan.Name, WinUIConfig.UserName);
                this.lblMsgAwake.DisMsg("计划暂停成功！");
                WinUIComm.SetStatus("计划停止成功：" + _plan.Name);
            }
            else
            {
                this.lblMsgAwake.DisMsg("计划暂停失败！");
            }
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBoxMy.MsgBoxMy(this, "删除此任务？", "删除提示",
                MessageBoxMy.emMsgIcon.Question, false) != DialogResult.OK)
            {
                return;
            }
            // Deletes only this item by ItemId, not the whole plan; success closes with OK.
            if (new PlanSys().DelPlanItem(_planItem.ItemId))
            {
                DialogResult = DialogResult.OK;
                LogSys.Add("删除计划任务：" + _plan.Name, WinUIConfig.UserName);
                WinUIComm.SetStatus("删除计划任务成功：" + _plan.Name);
                Close();
            }
            else
            {
                this.lblMsgAwake.DisMsg("删除失败！");
            }
        }
        private void btnDo_Click(object sender, EventArgs e)
        {
            if (_isNote)
            {
                DoNote();
                return;
            }

            // The item is executed through PlanSys by ItemId; on failure the form stays open for
            // another attempt.
            if (new PlanSys().PlanDoByItem(_planItem.ItemId))
            {
                DialogResult = DialogResult.OK;
                LogSys.Add("执行计划：" + _plan.Name, WinUIConfig.UserName);
                WinUIComm.SetStatus("执行计划任务成功：" + _plan.Name);
                Close();
            }
            else
            {
                this.lblMsgAwake.DisMsg("执行失败！");
            }
        }

        private void rtxtMain_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The link text is passed straight to the shell, which opens it with its default
            // handler.
            System.Diagnostics.Process.Start(e.LinkText);
        }
        #endregion

    }//end class
}
