using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 固定资产、物品账户信息
    /// </summary>
    internal sealed class FrmAccInfoGoods : FrmAccInfo
    {
        public FrmAccInfoGoods()
        {
            InitializeComponent();
        }

        private void FrmAccInfoGoods_Load(object sender, EventArgs e)
        {
            // The controls read their account when they load, so Acc is set on all of them first.
            ucGoodsList.Acc = ucGoodsCostValColumn.Acc = ucRec.Acc = ucAccPlan.Acc = Acc;
        }

        #region Component

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private IContainer components;
        private FlatTabControl.FlatTabControl ftbMain;
        private TabPage tpGoods;
        private UcGoodsList ucGoodsList;
        private TabPage tpStat;
        private Stat.UcGoodsCostValColumn ucGoodsCostValColumn;
        private TabPage tpList;
        private Tally.UcAccGoodsRecList ucRec;
        private TabPage tpPlan;
        private Plan.UcAccPlan ucAccPlan;

        private void InitializeComponent()
        {
            this.ftbMain = new FlatTabControl.FlatTabControl();
            this.tpGoods = new TabPage();
            this.ucGoodsList = new UcGoodsList();
            this.tpStat = new TabPage();
            this.ucGoodsCostValColumn = new Stat.UcGoodsCostValColumn();
            this.tpList = new TabPage();
            this.ucRec = new Tally.UcAccGoodsRecList();
            this.tpPlan = new TabPage();
            this.ucAccPlan = new Plan.UcAccPlan();
            this.ftbMain.SuspendLayout();
            this.tpGoods.SuspendLayout();
            this.tpStat.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpPlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // ftbMain
            // 
            this.ftbMain.Controls.Add(this.tpGoods);
            this.ftbMain.Controls.Add(this.tpStat);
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
            // tpGoods
            // 
            this.tpGoods.BackColor = System.Drawing.Color.White;
            this.tpGoods.Controls.Add(this.ucGoodsList);
            this.tpGoods.Location = new System.Drawing.Point(4, 26);
            this.tpGoods.Margin = new Padding(0);
            this.tpGoods.Name = "tpGoods";
            this.tpGoods.Size = new System.Drawing.Size(656, 148);
            this.tpGoods.TabIndex = 0;
            this.tpGoods.Text = "物品";
            // 
            // ucGoodsList
            // 
            this.ucGoodsList.Dock = DockStyle.Fill;
            this.ucGoodsList.Location = new System.Drawing.Point(0, 0);
            this.ucGoodsList.Margin = new Padding(0);
            this.ucGoodsList.Name = "ucGoodsList";
            this.ucGoodsList.Size = new System.Drawing.Size(656, 148);
            this.ucGoodsList.TabIndex = 0;
            // 
            // tpStat
            // 
            this.tpStat.BackColor = System.Drawing.Color.White;
            this.tpStat.Controls.Add(this.ucGoodsCostValColumn);
            this.tpStat.Location = new System.Drawing.Point(4, 26);
            this.tpStat.Margin = new Padding(0);
            this.tpStat.Name = "tpStat";
            this.tpStat.Size = new System.Drawing.Size(656, 148);
            this.tpStat.TabIndex = 1;
            this.tpStat.Text = "估值、成本、损益";
            // 
            // ucGoodsCostValColumn
            // 
            this.ucGoodsCostValColumn.Dock = DockStyle.Fill;
            this.ucGoodsCostValColumn.Location = new System.Drawing.Point(0, 0);
            this.ucGoodsCostValColumn.Margin = new Padding(0);
            this.ucGoodsCostValColumn.Name = "ucGoodsCostValColumn";
            this.ucGoodsCostValColumn.Size = new System.Drawing.Size(656, 148);
            this.ucGoodsCostValColumn.TabIndex = 0;
            // 
            // tpList
            // 
            this.tpList.BackColor = System.Drawing.Color.White;
            this.tpList.Controls.Add(this.ucRec);
            this.tpList.Location = new System.Drawing.Point(4, 26);
            this.tpList.Margin = new Padding(0);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(656, 148);
            this.tpList.TabIndex = 2;
            this.tpList.Text = "资金流动明细";
            // 
            // ucRec
            // 
            this.ucRec.Dock = DockStyle.Fill;
            this.ucRec.Location = new System.Drawing.Point(0, 0);
            this.ucRec.Margin = new Padding(0);
            this.ucRec.Name = "ucRec";
            this.ucRec.Size = new System.Drawing.Size(656, 148);
            this.ucRec.TabIndex = 0;
            // 
            // tpPlan
            // 
            this.tpPlan.BackColor = System.Drawing.Color.White;
            this.tpPlan.Controls.Add(this.ucAccPlan);
            this.tpPlan.Location = new System.Drawing.Point(4, 26);
            this.tpPlan.Margin = new Padding(0);
            this.tpPlan.Name = "tpPlan";
            this.tpPlan.Size = new System.Drawing.Size(656, 148);
            this.tpPlan.TabIndex = 3;
            this.tpPlan.Text = "相关计划、提醒";
            // 
            // ucAccPlan
            // 
            this.ucAccPlan.Dock = DockStyle.Fill;
            this.ucAccPlan.Location = new System.Drawing.Point(0, 0);
            this.ucAccPlan.Margin = new Padding(0);
            this.ucAccPlan.Name = "ucAccPlan";
            this.ucAccPlan.Size = new System.Drawing.Size(656, 148);
            this.ucAccPlan.TabIndex = 0;
            // 
            // FrmAccInfoGoods
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(664, 178);
            this.Controls.Add(this.ftbMain);
            this.Name = "FrmAccInfoGoods";
            this.Text = "FrmAccInfoGoods";
            this.Load += new EventHandler(FrmAccInfoGoods_Load);
            this.ftbMain.ResumeLayout(false);
            this.tpGoods.ResumeLayout(false);
            this.tpStat.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpPlan.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
