namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 收支类别选择窗口
    /// </summary>
    public sealed partial class UcCateSelectPopup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lnkClear = new Selvetix.Comm.WinControlComm.LinkPoint();
            this.lnkAdmin = new Selvetix.Comm.WinControlComm.LinkPoint();
            this.panSelect = new System.Windows.Forms.Panel();
            this.rbtnIn = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.rbtnOut = new System.Windows.Forms.RadioButton();
            this.rbtnSys = new System.Windows.Forms.RadioButton();
            this.lnkAdd = new Selvetix.Comm.WinControlComm.LinkPoint();
            this.chkDisHide = new System.Windows.Forms.CheckBox();
            this.tableUser = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel2 = new System.Windows.Forms.Panel();
            panel1.SuspendLayout();
            this.panSelect.SuspendLayout();
            panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(this.lnkClear);
            panel1.Controls.Add(this.lnkAdmin);
            panel1.Controls.Add(this.panSelect);
            panel1.Controls.Add(this.lnkAdd);
            panel1.Controls.Add(this.chkDisHide);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(3, 335);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(644, 25);
            panel1.TabIndex = 39;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 1;
            this.toolTip1.StripAmpersands = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "提示信息";
            // 
            // lnkClear
            // 
            this.lnkClear.AutoSize = true;
            this.lnkClear.LinkText = "清除所选分类";
            this.lnkClear.Location = new System.Drawing.Point(4, 3);
            this.lnkClear.Margin = new System.Windows.Forms.Padding(4);
            this.lnkClear.Name = "lnkClear";
            this.lnkClear.PointColor = System.Drawing.Color.Red;
            this.lnkClear.Size = new System.Drawing.Size(92, 17);
            this.lnkClear.TabIndex = 36;
            this.toolTip1.SetToolTip(this.lnkClear, "清除上次所选分类");
            this.lnkClear.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkClear.Click += new System.EventHandler(this.lnkClear_Click);
            // 
            // lnkAdmin
            // 
            this.lnkAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAdmin.AutoSize = true;
            this.lnkAdmin.LinkText = "分类管理";
            this.lnkAdmin.Location = new System.Drawing.Point(573, 3);
            this.lnkAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.lnkAdmin.Name = "lnkAdmin";
            this.lnkAdmin.PointColor = System.Drawing.Color.Red;
            this.lnkAdmin.Size = new System.Drawing.Size(67, 21);
            this.lnkAdmin.TabIndex = 38;
            this.toolTip1.SetToolTip(this.lnkAdmin, "到收支分类管理窗口");
            this.lnkAdmin.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkAdmin.Click += new System.EventHandler(this.lnkAdmin_Click);
            // 
            // panSelect
            // 
            this.panSelect.Controls.Add(this.rbtnIn);
            this.panSelect.Controls.Add(this.rbtnAll);
            this.panSelect.Controls.Add(this.rbtnOut);
            this.panSelect.Controls.Add(this.rbtnSys);
            this.panSelect.Location = new System.Drawing.Point(97, 1);
            this.panSelect.Name = "panSelect";
            this.panSelect.Size = new System.Drawing.Size(288, 21);
            this.panSelect.TabIndex = 33;
            // 
            // rbtnIn
            // 
            this.rbtnIn.AutoSize = true;
            this.rbtnIn.Location = new System.Drawing.Point(64, 3);
            this.rbtnIn.Name = "rbtnIn";
            this.rbtnIn.Size = new System.Drawing.Size(47, 16);
            this.rbtnIn.TabIndex = 24;
            this.rbtnIn.Tag = "in";
            this.rbtnIn.Text = "收入";
            this.toolTip1.SetToolTip(this.rbtnIn, "显示收入分类");
            this.rbtnIn.UseVisualStyleBackColor = true;
            this.rbtnIn.Click += new System.EventHandler(this.SelectClick);
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Location = new System.Drawing.Point(9, 3);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(47, 16);
            this.rbtnAll.TabIndex = 23;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Tag = "all";
            this.rbtnAll.Text = "全部";
            this.toolTip1.SetToolTip(this.rbtnAll, "显示全部分类，包括隐藏的非收支系统分类");
            this.rbtnAll.UseVisualStyleBackColor = true;
            this.rbtnAll.Click += new System.EventHandler(this.SelectClick);
            // 
            // rbtnOut
            // 
            this.rbtnOut.AutoSize = true;
            this.rbtnOut.Location = new System.Drawing.Point(119, 3);
            this.rbtnOut.Name = "rbtnOut";
            this.rbtnOut.Size = new System.Drawing.Size(47, 16);
            this.rbtnOut.TabIndex = 25;
            this.rbtnOut.Tag = "out";
            this.rbtnOut.Text = "支出";
            this.toolTip1.SetToolTip(this.rbtnOut, "显示支出分类");
            this.rbtnOut.UseVisualStyleBackColor = true;
            this.rbtnOut.Click += new System.EventHandler(this.SelectClick);
            // 
            // rbtnSys
            // 
            this.rbtnSys.AutoSize = true;
            this.rbtnSys.Location = new System.Drawing.Point(176, 3);
            this.rbtnSys.Name = "rbtnSys";
            this.rbtnSys.Size = new System.Drawing.Size(107, 16);
            this.rbtnSys.TabIndex = 26;
            this.rbtnSys.Tag = "sys";
            this.rbtnSys.Text = "非收支系统分类";
            this.toolTip1.SetToolTip(this.rbtnSys, "显示非收支系统分类");
            this.rbtnSys.UseVisualStyleBackColor = true;
            this.rbtnSys.Click += new System.EventHandler(this.SelectClick);
            // 
            // lnkAdd
            // 
            this.lnkAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAdd.AutoSize = true;
            this.lnkAdd.LinkText = "添加分类";
            this.lnkAdd.Location = new System.Drawing.Point(500, 3);
            this.lnkAdd.Margin = new System.Windows.Forms.Padding(4);
            this.lnkAdd.Name = "lnkAdd";
            this.lnkAdd.PointColor = System.Drawing.Color.Red;
            this.lnkAdd.Size = new System.Drawing.Size(65, 17);
            this.lnkAdd.TabIndex = 35;
            this.toolTip1.SetToolTip(this.lnkAdd, "添加新的收支分类");
            this.lnkAdd.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkAdd.Click += new System.EventHandler(this.lnkAdd_Click);
            // 
            // chkDisHide
            // 
            this.chkDisHide.AutoSize = true;
            this.chkDisHide.Location = new System.Drawing.Point(394, 4);
            this.chkDisHide.Name = "chkDisHide";
            this.chkDisHide.Size = new System.Drawing.Size(72, 16);
            this.chkDisHide.TabIndex = 34;
            this.chkDisHide.Text = "显示隐藏";
            this.toolTip1.SetToolTip(this.chkDisHide, "选中则显示用户设置隐藏的分类");
            this.chkDisHide.UseVisualStyleBackColor = true;
            this.chkDisHide.CheckedChanged += new System.EventHandler(this.chkDisHide_CheckedChanged);
            // 
            // panel2
            // 
            panel2.Controls.Add(this.tableUser);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(644, 332);
            panel2.TabIndex = 40;
            // 
            // tableUser
            // 
            this.tableUser.AutoScroll = true;
            this.tableUser.BackColor = System.Drawing.Color.White;
            this.tableUser.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.bg5;
            this.tableUser.ColumnCount = 6;
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableUser.Location = new System.Drawing.Point(0, 0);
            this.tableUser.Name = "tableUser";
            this.tableUser.Padding = new System.Windows.Forms.Padding(5);
            this.tableUser.RowCount = 1;
            this.tableUser.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUser.Size = new System.Drawing.Size(644, 332);
            this.tableUser.TabIndex = 32;
            this.tableUser.MouseEnter += new System.EventHandler(this.tableUser_MouseEnter);
            // 
            // UcCateSelectPopup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcCateSelectPopup";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Size = new System.Drawing.Size(650, 360);
            this.Load += new System.EventHandler(this.UcCateSelectPopup_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panSelect.ResumeLayout(false);
            this.panSelect.PerformLayout();
            panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.LinkPoint lnkAdmin;
        private System.Windows.Forms.CheckBox chkDisHide;
        private System.Windows.Forms.RadioButton rbtnIn;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.RadioButton rbtnOut;
        private System.Windows.Forms.RadioButton rbtnSys;
        private Selvetix.Comm.WinControlComm.LinkPoint lnkClear;
        private Selvetix.Comm.WinControlComm.LinkPoint lnkAdd;
        private System.Windows.Forms.Panel panSelect;
        private System.Windows.Forms.TableLayoutPanel tableUser;
    }
}
