namespace Selvetix.Tally.WinUI.Stat
{
    partial class FrmAdmin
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
            this.panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            this.scAll = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvStat = new System.Windows.Forms.TreeView();
            this.panTopL = new Selvetix.Tally.WinUI.Module.PanelColor();
            Selvetix.Comm.WinControlComm.LabelPic labelPic2 = new Selvetix.Comm.WinControlComm.LabelPic();
            this.panAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scAll)).BeginInit();
            this.scAll.Panel1.SuspendLayout();
            this.scAll.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panTopL.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPic2
            // 
            labelPic2.AutoSize = true;
            labelPic2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            labelPic2.BackColor = System.Drawing.Color.Transparent;
            labelPic2.CausesValidation = false;
            labelPic2.Location = new System.Drawing.Point(2, 7);
            labelPic2.Margin = new System.Windows.Forms.Padding(0);
            labelPic2.Name = "labelPic2";
            labelPic2.Size = new System.Drawing.Size(67, 17);
            labelPic2.TabIndex = 1;
            labelPic2.TextTitle = "统计分类";
            // 
            // panAll
            // 
            this.panAll.Controls.Add(this.scAll);
            this.panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAll.Location = new System.Drawing.Point(0, 0);
            this.panAll.Name = "panAll";
            this.panAll.Size = new System.Drawing.Size(748, 421);
            this.panAll.TabIndex = 0;
            // 
            // scAll
            // 
            this.scAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scAll.Location = new System.Drawing.Point(0, 0);
            this.scAll.Name = "scAll";
            // 
            // scAll.Panel1
            // 
            this.scAll.Panel1.BackColor = System.Drawing.Color.White;
            this.scAll.Panel1.Controls.Add(this.panel1);
            this.scAll.Panel1.Controls.Add(this.panTopL);
            // 
            // scAll.Panel2
            // 
            this.scAll.Panel2.BackColor = System.Drawing.Color.White;
            this.scAll.Size = new System.Drawing.Size(748, 421);
            this.scAll.SplitterDistance = 121;
            this.scAll.SplitterWidth = 3;
            this.scAll.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvStat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panel1.Size = new System.Drawing.Size(121, 395);
            this.panel1.TabIndex = 1;
            // 
            // tvStat
            // 
            this.tvStat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStat.HideSelection = false;
            this.tvStat.Indent = 15;
            this.tvStat.ItemHeight = 18;
            this.tvStat.Location = new System.Drawing.Point(0, 5);
            this.tvStat.Name = "tvStat";
            this.tvStat.Size = new System.Drawing.Size(121, 390);
            this.tvStat.TabIndex = 1;
            this.tvStat.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvStat_AfterSelect);
            // 
            // panTopL
            // 
            this.panTopL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopL.Controls.Add(labelPic2);
            this.panTopL.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopL.Location = new System.Drawing.Point(0, 0);
            this.panTopL.Name = "panTopL";
            this.panTopL.Size = new System.Drawing.Size(121, 26);
            this.panTopL.TabIndex = 0;
            // 
            // FrmAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 421);
            this.Controls.Add(this.panAll);
            this.Name = "FrmAdmin";
            this.Text = "FrmAccAdmin";
            this.Load += new System.EventHandler(this.FrmAdmin_Load);
            this.panAll.ResumeLayout(false);
            this.scAll.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scAll)).EndInit();
            this.scAll.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panTopL.ResumeLayout(false);
            this.panTopL.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvStat;
        private Selvetix.Comm.WinControlComm.PanelSkin panAll;
        private System.Windows.Forms.SplitContainer scAll;
        private System.Windows.Forms.Panel panel1;
        private Selvetix.Tally.WinUI.Module.PanelColor panTopL;
        private System.Windows.Forms.ImageList imgList;

    }
}
