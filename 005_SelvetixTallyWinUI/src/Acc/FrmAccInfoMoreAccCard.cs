using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 多户卡/折账户信息
    /// </summary>
    internal sealed class FrmAccInfoMoreAccCard : FrmAccInfo
    {
        public FrmAccInfoMoreAccCard()
        {
            InitializeComponent();
        }

        private void FrmAccInfoMoreAccCard_Load(object sender, EventArgs e)
        {
            // The controls read their account when they load, so Acc is set on all of them first.
            ucMsg.Acc = ucAccPlan.Acc = Acc;
            ucMsg.BindData();
            BindChild();
        }

        /// <summary>
        /// 列出多户卡/折的子账户及其余额
        /// </summary>
        private void BindChild()
        {
            dvChild.Rows.Clear();
            AccSys sys = new AccSys();
            foreach (AccBrief a in sys.GetChildAcc(Acc.Id))
            {
                AccInfo info = sys.GetOne(a.Id);
                int row = dvChild.Rows.Add(info.Name, AccSys.GetAccTypeByType(info.AccType, AccUIType.All).Name, info.MoneyName, info.Balance);
                if (info.Balance < 0) Comm.WinUIComm.SetDvCellFontRed(dvChild, row, 3);
            }
            dvChild.CurrentCell = null;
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
        private TabPage tpInfo;
        private UcAccMsgMoney ucMsg;
        private TabPage tpChild;
        private Module.DataGridViewMy dvChild;
        private TabPage tpPlan;
        private Plan.UcAccPlan ucAccPlan;

        private void InitializeComponent()
        {
            this.ftbMain = new FlatTabControl.FlatTabControl();
            this.tpInfo = new TabPage();
            this.ucMsg = new UcAccMsgMoney();
            this.tpChild = new TabPage();
            this.dvChild = new Module.DataGridViewMy();
            this.tpPlan = new TabPage();
            this.ucAccPlan = new Plan.UcAccPlan();
            this.ftbMain.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.tpChild.SuspendLayout();
            this.tpPlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // ftbMain
            // 
            this.ftbMain.Controls.Add(this.tpInfo);
            this.ftbMain.Controls.Add(this.tpChild);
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
            this.tpInfo.Controls.Add(this.ucMsg);
            this.tpInfo.Location = new System.Drawing.Point(4, 26);
            this.tpInfo.Margin = new Padding(0);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Size = new System.Drawing.Size(656, 148);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "账户基本信息";
            // 
            // ucMsg
            // 
            this.ucMsg.Dock = DockStyle.Fill;
            this.ucMsg.Location = new System.Drawing.Point(0, 0);
            this.ucMsg.Margin = new Padding(0);
            this.ucMsg.Name = "ucMsg";
            this.ucMsg.Size = new System.Drawing.Size(656, 148);
            this.ucMsg.TabIndex = 0;
            // 
            // tpChild
            // 
            this.tpChild.BackColor = System.Drawing.Color.White;
            this.tpChild.Controls.Add(this.dvChild);
            this.tpChild.Location = new System.Drawing.Point(4, 26);
            this.tpChild.Margin = new Padding(0);
            this.tpChild.Name = "tpChild";
            this.tpChild.Size = new System.Drawing.Size(656, 148);
            this.tpChild.TabIndex = 1;
            this.tpChild.Text = "子账户";
            // 
            // dvChild
            // 
            this.dvChild.Dock = DockStyle.Fill;
            this.dvChild.Location = new System.Drawing.Point(0, 0);
            this.dvChild.Margin = new Padding(0);
            this.dvChild.Name = "dvChild";
            this.dvChild.Size = new System.Drawing.Size(656, 148);
            this.dvChild.TabIndex = 0;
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
            // dvChild columns
            // 
            this.dvChild.Columns.Add("colName", "账户名称");
            this.dvChild.Columns.Add("colType", "类型");
            this.dvChild.Columns.Add("colMoney", "币种");
            this.dvChild.Columns.Add("colBalance", "余额");
            this.dvChild.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dvChild.Columns[3].DefaultCellStyle.Format = "N2";
            this.dvChild.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dvChild.ReadOnly = true;
            this.dvChild.RowHeadersVisible = false;
            this.dvChild.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // FrmAccInfoMoreAccCard
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(664, 178);
            this.Controls.Add(this.ftbMain);
            this.Name = "FrmAccInfoMoreAccCard";
            this.Text = "FrmAccInfoMoreAccCard";
            this.Load += new EventHandler(FrmAccInfoMoreAccCard_Load);
            this.ftbMain.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpChild.ResumeLayout(false);
            this.tpPlan.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
