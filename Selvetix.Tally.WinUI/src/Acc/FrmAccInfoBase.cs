/*
 * Shows one account's details on a three-tab form: basic info, its money-flow records, and related
 * plans and reminders. On Load, a message control matching the account type is built by reflection
 * and placed in panMsg. Then Acc is handed to the record list, plan list and monthly flow chart,
 * and the chart is bound. Fixed deposits first get both date ranges set to ThisFnYear.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    internal sealed class FrmAccInfoBase : FrmAccInfo
    {
        private UcAccMsgBase _msgUc;

        #region Init

        public FrmAccInfoBase()
        {
            InitializeComponent();
        }

        private void FrmAccInfoMoney_Load(object sender, EventArgs e)
        {
            BindMsg();

            // This runs before Acc is assigned and before BindData, so the chart's first binding
            // already uses the ThisFnYear range.
            if (Acc.AccType == emAccType.DepositFixed)
            {
                //默认定期账户显示当年统计
                ucRec.SelectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnYear, DateTime.Now);
                ucAccMonthFlowColumn.DateRange = emDateRange.ThisFnYear;
            }

            //流水明细，不与资金统计关联
            ucRec.Acc = Acc;
            //相关计划、提醒
            ucAccPlan.Acc = Acc;
            //资金统计、资金流动
            ucAccMonthFlowColumn.Acc = Acc;
            ucAccMonthFlowColumn.BindData();
        }

        private void BindMsg()
        {
            string ucName;
            // DepositCurr and OtherFunds share one control, and any unlisted type falls back to
            // Money. For example, CreditCard becomes "UcAccMsgCreditCard".
            switch (Acc.AccType)
            {
                case emAccType.DepositFixed:
                    ucName = "DepositFixed";
                    break;
                case emAccType.CreditCard:
                    ucName = "CreditCard";
                    break;
                case emAccType.DepositCurr:
                case emAccType.OtherFunds:
                    ucName = "DepositCurr";
                    break;
                default:
                    ucName = "Money";
                    break;
            }
            SetMsgUc("UcAccMsg" + ucName);
        }

        private void SetMsgUc(String ucName)
        {
            if (String.IsNullOrEmpty(ucName)) return;
            // The old control is disposed and the panel cleared first, so panMsg never holds more
            // than one message control.
            if (_msgUc != null)
            {
                _msgUc.Dispose();
                panMsg.Controls.Clear();
            }
            // Type.GetType returns null if the name can't be resolved, and CreateInstance then
            // throws.
            var uc = (UcAccMsgBase)Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Acc." + ucName));
            uc.Acc = Acc;
            uc.Size = panMsg.ClientSize;
            panMsg.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
            _msgUc = uc;
            // Binding comes last, after Acc is set and the control is docked.
            uc.BindData();
        }

        #endregion

        #region Component

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private IContainer components;
        private TabPage tpInfo;
        private TabPage tpPlan;
        private TabPage tpList;
        private Stat.UcAccMonthFlowColumn ucAccMonthFlowColumn;
        private FlatTabControl.FlatTabControl ftbMain;
        private Tally.UcAccRecList ucRec;
        private Plan.UcAccPlan ucAccPlan;
        private Panel panMsg;

        /// <summary>
        /// The info tab splits into columns of 45%, 2 pixels and 55%: the message panel, a divider
        /// and the flow chart.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucAccMonthFlowColumn = new Stat.UcAccMonthFlowColumn();
            var label8 = new Label();
            var tableLayoutPanel1 = new TableLayoutPanel();
            this.panMsg = new Panel();
            var panel1 = new Panel();
            this.ftbMain = new FlatTabControl.FlatTabControl();
            this.tpInfo = new TabPage();
            this.tpList = new TabPage();
            this.ucRec = new Tally.UcAccRecList();
            this.tpPlan = new TabPage();
            this.ucAccPlan = new Plan.UcAccPlan();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            this.ftbMain.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpPlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.PowderBlue;
            label8.Dock = DockStyle.Fill;
            label8.Location = new System.Drawing.Point(0, 0);
            label8.Margin = new Padding(3);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(1, 142);
            label8.TabIndex = 7;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 2F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tableLayoutPanel1.Controls.Add(this.ucAccMonthFlowColumn, 2, 0);
            tableLayoutPanel1.Controls.Add(this.panMsg, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(656, 148);
            tableLayoutPanel1.TabIndex = 8;
            // 
            // ucAccMonthFlowColumn
            // 
            this.ucAccMonthFlowColumn.Dock = DockStyle.Fill;
            this.ucAccMonthFlowColumn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccMonthFlowColumn.Location = new System.Drawing.Point(299, 3);
            this.ucAccMonthFlowColumn.Name = "ucAccMonthFlowColumn";
            this.ucAccMonthFlowColumn.Size = new System.Drawing.Size(354, 142);
            this.ucAccMonthFlowColumn.TabIndex = 0;
            // 
            // panMsg
            // 
            this.panMsg.Dock = DockStyle.Fill;
            this.panMsg.Location = new System.Drawing.Point(0, 0);
            this.panMsg.Margin = new Padding(0);
            this.panMsg.Name = "panMsg";
            this.panMsg.Size = new System.Drawing.Size(294, 148);
            this.panMsg.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(label8);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(297, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1, 142);
            panel1.TabIndex = 2;
            // 
            // ftbMain
            // 
            this.ftbMain.Controls.Add(this.tpInfo);
            this.ftbMain.Controls.Add(this.tpList);
            this.ftbMain.Controls.Add(this.tpPlan);
            this.ftbMain.Dock = DockStyle.Fill;
            this.ftbMain.ItemSize = new System.Drawing.Size(150, 22);
            this.ftbMain.Location = new System.Drawing.Point(0, 0);
            this.ftbMain.Margin = new Padding(0);
            this.ftbMain.myBackColor = System.Drawing.Color.WhiteSmoke;
            this.ftbMain.Name = "ftbMain";
            this.ftbMain.Padding = new System.Drawing.Point(0, 0);
            this.ftbMain.SelectedIndex = 0;
            this.ftbMain.Size = new System.Drawing.Size(664, 178);
            this.ftbMain.TabIndex = 0;
            // 
            // tpInfo
            // 
            this.tpInfo.BackColor = System.Drawing.Color.White;
            this.tpInfo.Controls.Add(tableLayoutPanel1);
            this.tpInfo.Location = new System.Drawing.Point(4, 26);
            this.tpInfo.Margin = new Padding(0);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Size = new System.Drawing.Size(656, 148);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "账户基本信息";
            // 
            // tpList
            // 
            this.tpList.BackColor = System.Drawing.Color.White;
            this.tpList.Controls.Add(this.ucRec);
            this.tpList.Location = new System.Drawing.Point(4, 26);
            this.tpList.Margin = new Padding(0);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(656, 148);
            this.tpList.TabIndex = 3;
            this.tpList.Text = "资金流动明细";
            // 
            // ucRec
            // 
            this.ucRec.Dock = DockStyle.Fill;
            this.ucRec.Location = new System.Drawing.Point(0, 0);
            this.ucRec.Margin = new Padding(0);
            this.ucRec.Name = "ucRec";
            this.ucRec.Size = new System.Drawing.Size(192, 70);
            this.ucRec.TabIndex = 0;
            this.ucRec.TallyCount = 0;
            // 
            // tpPlan
            // 
            this.tpPlan.BackColor = System.Drawing.Color.White;
            this.tpPlan.Controls.Add(this.ucAccPlan);
            this.tpPlan.Location = new System.Drawing.Point(4, 26);
            this.tpPlan.Margin = new Padding(0);
            this.tpPlan.Name = "tpPlan";
            this.tpPlan.Size = new System.Drawing.Size(656, 148);
            this.tpPlan.TabIndex = 1;
            this.tpPlan.Text = "相关计划、提醒";
            // 
            // ucAccPlan
            // 
            this.ucAccPlan.Dock = DockStyle.Fill;
            this.ucAccPlan.Location = new System.Drawing.Point(0, 0);
            this.ucAccPlan.Name = "ucAccPlan";
            this.ucAccPlan.Size = new System.Drawing.Size(192, 70);
            this.ucAccPlan.TabIndex = 0;
            // 
            // FrmAccInfoBase
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(664, 178);
            this.Controls.Add(this.ftbMain);
            this.Name = "FrmAccInfoBase";
            this.Text = "FrmAccInfoMoney";
            this.Load += new EventHandler(FrmAccInfoMoney_Load);
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            this.ftbMain.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpPlan.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
