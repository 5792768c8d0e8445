using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 外汇账户信息
    /// </summary>
    internal sealed class FrmAccInfoForCurr : FrmAccInfo
    {
        public FrmAccInfoForCurr()
        {
            InitializeComponent();
        }

        private void FrmAccInfoForCurr_Load(object sender, EventArgs e)
        {
            // The controls read their account when they load, so Acc is set on all of them first.
            ucForCurrProList.Acc = ucRec.Acc = ucAccPlan.Acc = Acc;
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
        private TabPage tpPro;
        private UcForCurrProList ucForCurrProList;
        private TabPage tpList;
        private Tally.UcAccForCurrRecList ucRec;
        private TabPage tpPlan;
        private Plan.UcAccPlan ucAccPlan;

        private void InitializeComponent()
        {
            this.ftbMain = new FlatTabControl.FlatTabControl();
            this.tpPro = new TabPage();
            this.ucForCurrProList = new UcForCurrProList();
            this.tpList = new TabPage();
            this.ucRec = new Tally.UcAccForCurrRecList();
            this.tpPlan = new TabPage();
            this.ucAccPlan = new Plan.UcAccPlan();
            this.ftbMain.SuspendLayout();
            this.tpPro.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpPlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // ftbMain
            // 
            this.ftbMain.Controls.Add(this.tpPro);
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
            // tpPro
            // 
            this.tpPro.BackColor = System.Drawing.Color.White;
            this.tpPro.Controls.Add(this.ucForCurrProList);
            this.tpPro.Location = new System.Drawing.Point(4, 26);
            this.tpPro.Margin = new Padding(0);
            this.tpPro.Name = "tpPro";
            this.tpPro.Size = new System.Drawing.Size(656, 148);
            this.tpPro.TabIndex = 0;
            this.tpPro.Text = "外币持有";
            // 
            // ucForCurrProList
            // 
            this.ucForCurrProList.Dock = DockStyle.Fill;
            this.ucForCurrProList.Location = new System.Drawing.Point(0, 0);
            this.ucForCurrProList.Margin = new Padding(0);
            this.ucForCurrProList.Name = "ucForCurrProList";
            this.ucForCurrProList.Size = new System.Drawing.Size(656, 148);
            this.ucForCurrProList.TabIndex = 0;
            // 
            // tpList
            // 
            this.tpList.BackColor = System.Drawing.Color.White;
            this.tpList.Controls.Add(this.ucRec);
            this.tpList.Location = new System.Drawing.Point(4, 26);
            this.tpList.Margin = new Padding(0);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(656, 148);
            this.tpList.TabIndex = 1;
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
            this.tpPlan.TabIndex = 2;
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
            // FrmAccInfoForCurr
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(664, 178);
            this.Controls.Add(this.ftbMain);
            this.Name = "FrmAccInfoForCurr";
            this.Text = "FrmAccInfoForCurr";
            this.Load += new EventHandler(FrmAccInfoForCurr_Load);
            this.ftbMain.ResumeLayout(false);
            this.tpPro.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpPlan.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
