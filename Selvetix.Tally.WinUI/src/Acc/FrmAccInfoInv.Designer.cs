using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Acc
{
    internal sealed partial class FrmAccInfoInv : FrmAccInfo
    {
        private IContainer components = null;
        private Selvetix.Tally.WinUI.Stat.UcAccMonthFlowColumn ucAccMonthFlowColumn;
        private FlatTabControl.FlatTabControl ftbMain;
        private Selvetix.Tally.WinUI.Plan.UcAccPlan ucAccPlan;
        private System.Windows.Forms.Panel panMsg;
        private Selvetix.Tally.WinUI.Tally.UcAccInvRecList ucAccRec;
        private UcInvProList ucInvProList;
        private Selvetix.Tally.WinUI.Stat.UcInvCostMarketStatPie ucInvCostMarketStatPie;
        private Selvetix.Tally.WinUI.Stat.UcInvCMProLossColumn ucInvCMProLossColumn;
        private System.Windows.Forms.TabPage tpFees;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label8;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.TabPage tpInfo;
            System.Windows.Forms.TabPage tpList;
            System.Windows.Forms.TabPage tpPlan;
            System.Windows.Forms.TabPage tabPage1;
            System.Windows.Forms.TabPage tpSzCb;
            System.Windows.Forms.TabPage tbSy;
            this.ucAccMonthFlowColumn = new Selvetix.Tally.WinUI.Stat.UcAccMonthFlowColumn();
            this.panMsg = new System.Windows.Forms.Panel();
            this.ucAccRec = new Selvetix.Tally.WinUI.Tally.UcAccInvRecList();
            this.ucAccPlan = new Selvetix.Tally.WinUI.Plan.UcAccPlan();
            this.ucInvProList = new Selvetix.Tally.WinUI.Acc.UcInvProList();
            this.ucInvCostMarketStatPie = new Selvetix.Tally.WinUI.Stat.UcInvCostMarketStatPie();
            this.ucInvCMProLossColumn = new Selvetix.Tally.WinUI.Stat.UcInvCMProLossColumn();
            this.ftbMain = new FlatTabControl.FlatTabControl();
            this.tpFees = new System.Windows.Forms.TabPage();
            label8 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            tpInfo = new System.Windows.Forms.TabPage();
            tpList = new System.Windows.Forms.TabPage();
            tpPlan = new System.Windows.Forms.TabPage();
            tabPage1 = new System.Windows.Forms.TabPage();
            tpSzCb = new System.Windows.Forms.TabPage();
            tbSy = new System.Windows.Forms.TabPage();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            tpInfo.SuspendLayout();
            tpList.SuspendLayout();
            tpPlan.SuspendLayout();
            tabPage1.SuspendLayout();
            tpSzCb.SuspendLayout();
            tbSy.SuspendLayout();
            this.ftbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.PowderBlue;
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Location = new System.Drawing.Point(0, 0);
            label8.Margin = new System.Windows.Forms.Padding(3);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(1, 142);
            label8.TabIndex = 7;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            tableLayoutPanel1.Controls.Add(this.ucAccMonthFlowColumn, 2, 0);
            tableLayoutPanel1.Controls.Add(this.panMsg, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(761, 148);
            tableLayoutPanel1.TabIndex = 8;
            // 
            // ucAccMonthFlowColumn
            // 
            this.ucAccMonthFlowColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccMonthFlowColumn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccMonthFlowColumn.Location = new System.Drawing.Point(346, 3);
            this.ucAccMonthFlowColumn.Name = "ucAccMonthFlowColumn";
            this.ucAccMonthFlowColumn.Size = new System.Drawing.Size(412, 142);
            this.ucAccMonthFlowColumn.TabIndex = 0;
            // 
            // panMsg
            // 
            this.panMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMsg.Location = new System.Drawing.Point(0, 0);
            this.panMsg.Margin = new System.Windows.Forms.Padding(0);
            this.panMsg.Name = "panMsg";
            this.panMsg.Size = new System.Drawing.Size(341, 148);
            this.panMsg.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(label8);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(344, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1, 142);
            panel1.TabIndex = 2;
            // 
            // tpInfo
            // 
            tpInfo.BackColor = System.Drawing.Color.White;
            tpInfo.Controls.Add(tableLayoutPanel1);
            tpInfo.Location = new System.Drawing.Point(4, 26);
            tpInfo.Margin = new System.Windows.Forms.Padding(0);
            tpInfo.Name = "tpInfo";
            tpInfo.Size = new System.Drawing.Size(761, 148);
            tpInfo.TabIndex = 0;
            tpInfo.Text = "账户基本信息";
            // 
            // tpList
            // 
            tpList.BackColor = System.Drawing.Color.White;
            tpList.Controls.Add(this.ucAccRec);
            tpList.Location = new System.Drawing.Point(4, 26);
            tpList.Margin = new System.Windows.Forms.Padding(0);
            tpList.Name = "tpList";
            tpList.Size = new System.Drawing.Size(761, 148);
            tpList.TabIndex = 3;
            tpList.Text = "账户流水帐";
            // 
            // ucAccRec
            // 
            this.ucAccRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccRec.Location = new System.Drawing.Point(0, 0);
            this.ucAccRec.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccRec.Name = "ucAccRec";
            this.ucAccRec.Size = new System.Drawing.Size(761, 148);
            this.ucAccRec.TabIndex = 0;
            this.ucAccRec.TallyCount = 0;
            // 
            // tpPlan
            // 
            tpPlan.BackColor = System.Drawing.Color.White;
            tpPlan.Controls.Add(this.ucAccPlan);
            tpPlan.Location = new System.Drawing.Point(4, 26);
            tpPlan.Margin = new System.Windows.Forms.Padding(0);
            tpPlan.Name = "tpPlan";
            tpPlan.Size = new System.Drawing.Size(761, 148);
            tpPlan.TabIndex = 1;
            tpPlan.Text = "相关计划、提醒";
            // 
            // ucAccPlan
            // 
            this.ucAccPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccPlan.Location = new System.Drawing.Point(0, 0);
            this.ucAccPlan.Name = "ucAccPlan";
            this.ucAccPlan.Size = new System.Drawing.Size(761, 148);
            this.ucAccPlan.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.White;
            tabPage1.Controls.Add(this.ucInvProList);
            tabPage1.Location = new System.Drawing.Point(4, 26);
            tabPage1.Margin = new System.Windows.Forms.Padding(0);
            tabPage1.Name = "tpProList";
            tabPage1.Size = new System.Drawing.Size(761, 148);
            tabPage1.TabIndex = 4;
            tabPage1.Text = "产品列表(交易记录)";
            // 
            // ucInvProList
            // 
            this.ucInvProList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvProList.Location = new System.Drawing.Point(0, 0);
            this.ucInvProList.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvProList.Name = "ucInvProList";
            this.ucInvProList.Size = new System.Drawing.Size(761, 148);
            this.ucInvProList.TabIndex = 0;
            // 
            // tpSzCb
            // 
            tpSzCb.BackColor = System.Drawing.Color.White;
            tpSzCb.Controls.Add(this.ucInvCostMarketStatPie);
            tpSzCb.Location = new System.Drawing.Point(4, 26);
            tpSzCb.Margin = new System.Windows.Forms.Padding(0);
            tpSzCb.Name = "tpSzCb";
            tpSzCb.Size = new System.Drawing.Size(761, 148);
            tpSzCb.TabIndex = 7;
            tpSzCb.Text = "市值、成本构成";
            // 
            // ucInvCostMarketStatPie
            // 
            this.ucInvCostMarketStatPie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvCostMarketStatPie.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvCostMarketStatPie.Location = new System.Drawing.Point(0, 0);
            this.ucInvCostMarketStatPie.Name = "ucInvCostMarketStatPie";
            this.ucInvCostMarketStatPie.Size = new System.Drawing.Size(761, 148);
            this.ucInvCostMarketStatPie.TabIndex = 0;
            // 
            // tbSy
            // 
            tbSy.BackColor = System.Drawing.Color.White;
            tbSy.Controls.Add(this.ucInvCMProLossColumn);
            tbSy.Location = new System.Drawing.Point(4, 26);
            tbSy.Name = "tbSy";
            tbSy.Size = new System.Drawing.Size(761, 148);
            tbSy.TabIndex = 8;
            tbSy.Text = "盈亏对比";
            // 
            // ucInvCMProLossColumn
            // 
            this.ucInvCMProLossColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvCMProLossColumn.Location = new System.Drawing.Point(0, 0);
            this.ucInvCMProLossColumn.Name = "ucInvCMProLossColumn";
            this.ucInvCMProLossColumn.Size = new System.Drawing.Size(761, 148);
            this.ucInvCMProLossColumn.TabIndex = 0;
            // 
            // ftbMain
            // 
            this.ftbMain.Controls.Add(tpInfo);
            this.ftbMain.Controls.Add(tabPage1);
            this.ftbMain.Controls.Add(tpList);
            this.ftbMain.Controls.Add(tpPlan);
            this.ftbMain.Controls.Add(tpSzCb);
            this.ftbMain.Controls.Add(tbSy);
            this.ftbMain.Controls.Add(this.tpFees);
            this.ftbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftbMain.ItemSize = new System.Drawing.Size(150, 22);
            this.ftbMain.Location = new System.Drawing.Point(0, 0);
            this.ftbMain.Margin = new System.Windows.Forms.Padding(0);
            this.ftbMain.myBackColor = System.Drawing.Color.WhiteSmoke;
            this.ftbMain.Name = "ftbMain";
            this.ftbMain.Padding = new System.Drawing.Point(0, 0);
            this.ftbMain.SelectedIndex = 0;
            this.ftbMain.Size = new System.Drawing.Size(769, 178);
            this.ftbMain.TabIndex = 0;
            // 
            // tpFees
            // 
            this.tpFees.BackColor = System.Drawing.Color.White;
            this.tpFees.Location = new System.Drawing.Point(4, 26);
            this.tpFees.Name = "tpFees";
            this.tpFees.Size = new System.Drawing.Size(761, 148);
            this.tpFees.TabIndex = 9;
            this.tpFees.Text = "设置交易税费率";
            // 
            // FrmAccInfoInv
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(769, 178);
            this.Controls.Add(this.ftbMain);
            this.Name = "FrmAccInfoInv";
            this.Text = "FrmAccInfoMoney";
            this.Load += new System.EventHandler(this.FrmAccInfoMoney_Load);
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tpInfo.ResumeLayout(false);
            tpList.ResumeLayout(false);
            tpPlan.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tpSzCb.ResumeLayout(false);
            tbSy.ResumeLayout(false);
            this.ftbMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
