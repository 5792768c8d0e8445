using System.Windows.Forms;

namespace Selvetix.Tally.WinUI
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.panMain = new System.Windows.Forms.Panel();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.lblStatusMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbarMain = new System.Windows.Forms.ToolStripProgressBar();
            this.tsMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            // Tag 是窗体在 Selvetix.Tally.WinUI 下的类名，与 WinUIComm.OpenHelp 的名字一致
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                Btn("记账", "Tally.FrmTally"),
                Btn("收支记录", "Tally.FrmRecList"),
                Btn("账户", "Acc.FrmAdmin"),
                Btn("统计", "Stat.FrmAdmin"),
                Btn("计划", "Plan.FrmAdmin"),
                Btn("预算", "Plan.FrmBudgetAdmin"),
                Btn("记事", "Note.FrmNote"),
                Btn("资讯", "Net.FrmInfo"),
                Btn("投资理财", "Net.FrmFinance"),
                Btn("设置", "Admin.FrmSet"),
                Btn("注册", "Admin.FrmReg"),
                Btn("推荐", "FrmShare")});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.TabIndex = 0;
            // 
            // panMain
            // 
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Name = "panMain";
            this.panMain.TabIndex = 1;
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lblStatusMsg,
                this.pbarMain});
            this.ssMain.Name = "ssMain";
            this.ssMain.TabIndex = 2;
            // 
            // lblStatusMsg
            // 
            this.lblStatusMsg.Name = "lblStatusMsg";
            this.lblStatusMsg.Spring = true;
            this.lblStatusMsg.Text = "就绪";
            this.lblStatusMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbarMain
            // 
            this.pbarMain.Name = "pbarMain";
            this.pbarMain.Size = new System.Drawing.Size(150, 16);
            this.pbarMain.Visible = false;
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.tsMain);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.StatusStrip ssMain;
        internal System.Windows.Forms.Panel panMain;
        internal System.Windows.Forms.ToolStripStatusLabel lblStatusMsg;
        internal System.Windows.Forms.ToolStripProgressBar pbarMain;
    }
}
