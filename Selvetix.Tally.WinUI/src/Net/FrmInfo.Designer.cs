namespace Selvetix.Tally.WinUI.Net
{
    partial class FrmInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
/// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        ///<param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Panel panel4;
            System.Windows.Forms.ToolStrip toolStrip1;
            System.Windows.Forms.Panel panel2;
            Selvetix.Comm.WinControlComm.LabelPic labelPic1;
            System.Windows.Forms.Panel panel3;
            System.Windows.Forms.ToolStripMenuItem mitemAdd;
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.btnGo = new System.Windows.Forms.ToolStripButton();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDef = new System.Windows.Forms.ToolStripButton();
            this.btnSetDef = new System.Windows.Forms.ToolStripButton();
            this.btnToIe = new System.Windows.Forms.ToolStripButton();
            this.btnForward = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblTilte = new Selvetix.Comm.WinControlComm.LabelPic();
            this.lnkExp = new System.Windows.Forms.LinkLabel();
            this.lnkTj = new System.Windows.Forms.LinkLabel();
            this.tvMain = new System.Windows.Forms.TreeView();
            this.cmsTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitemDel = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemReName = new System.Windows.Forms.ToolStripMenuItem();
            this.sptMain = new System.Windows.Forms.SplitContainer();
            this.rssBrow = new Selvetix.Comm.WinControlComm.Net.RssWebBrowser();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel1 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            panel2 = new System.Windows.Forms.Panel();
            labelPic1 = new Selvetix.Comm.WinControlComm.LabelPic();
            panel3 = new System.Windows.Forms.Panel();
            mitemAdd = new System.Windows.Forms.ToolStripMenuItem();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
            toolStrip1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            this.cmsTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).BeginInit();
            this.sptMain.Panel1.SuspendLayout();
            this.sptMain.Panel2.SuspendLayout();
            this.sptMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(this.lblTilte);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(599, 30);
            panel1.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 6;
            this.lblMsg.Location = new System.Drawing.Point(6, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // panel4
            // 
            panel4.Controls.Add(toolStrip1);
            panel4.Controls.Add(this.btnForward);
            panel4.Controls.Add(this.btnBack);
            panel4.Controls.Add(this.txtUrl);
            panel4.Dock = System.Windows.Forms.DockStyle.Right;
            panel4.Location = new System.Drawing.Point(96, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(503, 30);
            panel4.TabIndex = 0;
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = System.Drawing.Color.Transparent;
            toolStrip1.CanOverflow = false;
            toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGo,
            this.btnStop,
            this.btnAdd,
            this.btnDef,
            this.btnSetDef,
            this.btnToIe});
            toolStrip1.Location = new System.Drawing.Point(349, 3);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(152, 25);
            toolStrip1.TabIndex = 9;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnGo
            // 
            this.btnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGo.Image = global::Selvetix.Tally.WinUI.Properties.Resources.re;
            this.btnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(23, 22);
            this.btnGo.Text = "刷新";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btnStop
            // 
            this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStop.Image = global::Selvetix.Tally.WinUI.Properties.Resources.close;
            this.btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(23, 22);
            this.btnStop.Text = "停止";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = global::Selvetix.Tally.WinUI.Properties.Resources.close3;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "toolStripButton3";
            this.btnAdd.ToolTipText = "添加到自定义栏目";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDef
            // 
            this.btnDef.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDef.Image = global::Selvetix.Tally.WinUI.Properties.Resources.house_48;
            this.btnDef.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDef.Margin = new System.Windows.Forms.Padding(2, 1, 2, 4);
            this.btnDef.Name = "btnDef";
            this.btnDef.Size = new System.Drawing.Size(23, 20);
            this.btnDef.Text = "toolStripSplitButton1";
            this.btnDef.ToolTipText = "首页";
            this.btnDef.Click += new System.EventHandler(this.btnDef_ButtonClick);
            // 
            // btnSetDef
            // 
            this.btnSetDef.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSetDef.Image = global::Selvetix.Tally.WinUI.Properties.Resources.Save;
            this.btnSetDef.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetDef.Name = "btnSetDef";
            this.btnSetDef.Size = new System.Drawing.Size(23, 22);
            this.btnSetDef.Text = "toolStripButton1";
            this.btnSetDef.ToolTipText = "将当前页设为首页";
            this.btnSetDef.Click += new System.EventHandler(this.tmiSetDef_Click);
            // 
            // btnToIe
            // 
            this.btnToIe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToIe.Image = global::Selvetix.Tally.WinUI.Properties.Resources.internetExplore;
            this.btnToIe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToIe.Name = "btnToIe";
            this.btnToIe.Size = new System.Drawing.Size(23, 22);
            this.btnToIe.Text = "toolStripButton4";
            this.btnToIe.ToolTipText = "在浏览器中打开当前页";
            this.btnToIe.Click += new System.EventHandler(this.btnToIe_Click);
            // 
            // btnForward
            // 
            this.btnForward.BackColor = System.Drawing.Color.Transparent;
            this.btnForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnForward.Enabled = false;
            this.btnForward.FlatAppearance.BorderSize = 0;
            this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForward.Image = global::Selvetix.Tally.WinUI.Properties.Resources.newt11_r;
            this.btnForward.Location = new System.Drawing.Point(35, 5);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(20, 20);
            this.btnForward.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnForward, "前进");
            this.btnForward.UseVisualStyleBackColor = false;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack.Enabled = false;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Image = global::Selvetix.Tally.WinUI.Properties.Resources.newt11_l;
            this.btnBack.Location = new System.Drawing.Point(9, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(20, 20);
            this.btnBack.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnBack, "后退");
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(61, 5);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(285, 21);
            this.txtUrl.TabIndex = 0;
            this.txtUrl.Enter += new System.EventHandler(this.txtUrl_Enter);
            this.txtUrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUrl_KeyPress);
            this.txtUrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtUrl_MouseUp);
            // 
            // lblTilte
            // 
            this.lblTilte.AutoSize = true;
            this.lblTilte.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblTilte.BackColor = System.Drawing.Color.Transparent;
            this.lblTilte.CausesValidation = false;
            this.lblTilte.Location = new System.Drawing.Point(6, 8);
            this.lblTilte.Margin = new System.Windows.Forms.Padding(0);
            this.lblTilte.Name = "lblTilte";
            this.lblTilte.Size = new System.Drawing.Size(103, 14);
            this.lblTilte.TabIndex = 1;
            this.lblTilte.TextTitle = "投资、理财资讯";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Controls.Add(this.lnkExp);
            panel2.Controls.Add(this.lnkTj);
            panel2.Controls.Add(labelPic1);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(139, 30);
            panel2.TabIndex = 1;
            // 
            // lnkExp
            // 
            this.lnkExp.AutoSize = true;
            this.lnkExp.Location = new System.Drawing.Point(50, 10);
            this.lnkExp.Name = "lnkExp";
            this.lnkExp.Size = new System.Drawing.Size(29, 12);
            this.lnkExp.TabIndex = 2;
            this.lnkExp.TabStop = true;
            this.lnkExp.Text = "展开";
            this.toolTip1.SetToolTip(this.lnkExp, "收缩/展开所有导航栏");
            this.lnkExp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExp_LinkClicked);
            // 
            // lnkTj
            // 
            this.lnkTj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkTj.AutoSize = true;
            this.lnkTj.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkTj.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lnkTj.Location = new System.Drawing.Point(105, 11);
            this.lnkTj.Name = "lnkTj";
            this.lnkTj.Size = new System.Drawing.Size(29, 12);
            this.lnkTj.TabIndex = 1;
            this.lnkTj.TabStop = true;
            this.lnkTj.Text = "推荐";
            this.toolTip1.SetToolTip(this.lnkTj, "推荐自定义导航栏目");
            this.lnkTj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTj_LinkClicked);
            // 
            // labelPic1
            // 
            labelPic1.AutoSize = true;
            labelPic1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            labelPic1.BackColor = System.Drawing.Color.Transparent;
            labelPic1.CausesValidation = false;
            labelPic1.Location = new System.Drawing.Point(6, 8);
            labelPic1.Margin = new System.Windows.Forms.Padding(0);
            labelPic1.Name = "labelPic1";
            labelPic1.Size = new System.Drawing.Size(55, 14);
            labelPic1.TabIndex = 0;
            labelPic1.TextTitle = "导航";
            // 
            // panel3
            // 
            panel3.AutoScroll = true;
            panel3.BackColor = System.Drawing.Color.White;
            panel3.Controls.Add(this.tvMain);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 30);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            panel3.Size = new System.Drawing.Size(139, 377);
            panel3.TabIndex = 0;
            // 
            // tvMain
            // 
            this.tvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMain.ContextMenuStrip = this.cmsTree;
            this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMain.ItemHeight = 16;
            this.tvMain.Location = new System.Drawing.Point(0, 5);
            this.tvMain.Name = "tvMain";
            this.tvMain.Size = new System.Drawing.Size(139, 367);
            this.tvMain.TabIndex = 0;
            this.toolTip1.SetToolTip(this.tvMain, "点击鼠标右键可选择删除、重命名自定义的导航栏目。软件固定栏目禁止修改。");
            this.tvMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMain_AfterSelect);
            this.tvMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvMain_MouseDown);
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemDel,
            this.mitemReName,
            mitemAdd});
            this.cmsTree.Name = "cmsTree";
            this.cmsTree.Size = new System.Drawing.Size(119, 70);
            // 
            // mitemDel
            // 
            this.mitemDel.Name = "mitemDel";
            this.mitemDel.Size = new System.Drawing.Size(118, 22);
            this.mitemDel.Text = "删除";
            this.mitemDel.Click += new System.EventHandler(this.mitemDel_Click);
            // 
            // mitemReName
            // 
            this.mitemReName.Name = "mitemReName";
            this.mitemReName.Size = new System.Drawing.Size(118, 22);
            this.mitemReName.Text = "重命名";
            this.mitemReName.Click += new System.EventHandler(this.mitemReName_Click);
            // 
            // mitemAdd
            // 
            mitemAdd.Name = "mitemAdd";
            mitemAdd.Size = new System.Drawing.Size(118, 22);
            mitemAdd.Text = "添加栏目";
            mitemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // sptMain
            // 
            this.sptMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sptMain.Location = new System.Drawing.Point(0, 0);
            this.sptMain.Name = "sptMain";
            // 
            // sptMain.Panel1
            // 
            this.sptMain.Panel1.BackColor = System.Drawing.Color.White;
            this.sptMain.Panel1.Controls.Add(panel3);
            this.sptMain.Panel1.Controls.Add(panel2);
            // 
            // sptMain.Panel2
            // 
            this.sptMain.Panel2.BackColor = System.Drawing.Color.White;
            this.sptMain.Panel2.Controls.Add(this.rssBrow);
            this.sptMain.Panel2.Controls.Add(panel1);
            this.sptMain.Size = new System.Drawing.Size(742, 407);
            this.sptMain.SplitterDistance = 139;
            this.sptMain.TabIndex = 1;
            // 
            // rssBrow
            // 
            this.rssBrow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rssBrow.HtmPath = "\\htm";
            this.rssBrow.IsSmall = false;
            this.rssBrow.Location = new System.Drawing.Point(0, 30);
            this.rssBrow.MaxItemCount = 100;
            this.rssBrow.MinimumSize = new System.Drawing.Size(20, 20);
            this.rssBrow.Name = "rssBrow";
            this.rssBrow.ScriptErrorsSuppressed = true;
            this.rssBrow.Similarity = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.rssBrow.Size = new System.Drawing.Size(599, 377);
            this.rssBrow.TabIndex = 0;
            // 
            // FrmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(742, 407);
            this.Controls.Add(this.sptMain);
            this.Name = "FrmInfo";
            this.Text = "FrmInfo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmInfo_FormClosed);
            this.Load += new System.EventHandler(this.FrmInfo_Load);
            this.Shown += new System.EventHandler(this.FrmInfo_Shown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            this.cmsTree.ResumeLayout(false);
            this.sptMain.Panel1.ResumeLayout(false);
            this.sptMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptMain)).EndInit();
            this.sptMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer sptMain;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.LabelPic lblTilte;
        private Selvetix.Comm.WinControlComm.Net.RssWebBrowser rssBrow;
        private System.Windows.Forms.TreeView tvMain;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.ContextMenuStrip cmsTree;
        private System.Windows.Forms.ToolStripMenuItem mitemDel;
        private System.Windows.Forms.ToolStripMenuItem mitemReName;
        private System.Windows.Forms.LinkLabel lnkTj;
            private System.Windows.Forms.LinkLabel lnkExp;
            private System.Windows.Forms.ToolStripButton btnGo;
            private System.Windows.Forms.ToolStripButton btnStop;
            private System.Windows.Forms.ToolStripButton btnAdd;
            private System.Windows.Forms.ToolStripButton btnToIe;
            private System.Windows.Forms.ToolStripButton btnDef;
            private System.Windows.Forms.ToolStripButton btnSetDef;
    }
}
