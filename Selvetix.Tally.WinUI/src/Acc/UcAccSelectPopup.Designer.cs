namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 账户选择窗口
    /// </summary>
    public sealed partial class UcAccSelectPopup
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
            this.lnkAdd = new Selvetix.Comm.WinControlComm.LinkPoint();
            this.tableUser = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(this.lnkClear);
            panel1.Controls.Add(this.lnkAdmin);
            panel1.Controls.Add(this.lnkAdd);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(3, 275);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(544, 25);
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
            this.lnkClear.LinkText = "清除所选账户";
            this.lnkClear.Location = new System.Drawing.Point(4, 3);
            this.lnkClear.Margin = new System.Windows.Forms.Padding(4);
            this.lnkClear.Name = "lnkClear";
            this.lnkClear.PointColor = System.Drawing.Color.Red;
            this.lnkClear.Size = new System.Drawing.Size(92, 17);
            this.lnkClear.TabIndex = 36;
            this.toolTip1.SetToolTip(this.lnkClear, "清除上次所选账户");
            this.lnkClear.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkClear.Click += new System.EventHandler(this.lnkClear_Click);
            // 
            // lnkAdmin
            // 
            this.lnkAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAdmin.AutoSize = true;
            this.lnkAdmin.LinkText = "账户管理";
            this.lnkAdmin.Location = new System.Drawing.Point(473, 3);
            this.lnkAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.lnkAdmin.Name = "lnkAdmin";
            this.lnkAdmin.PointColor = System.Drawing.Color.Red;
            this.lnkAdmin.Size = new System.Drawing.Size(67, 21);
            this.lnkAdmin.TabIndex = 38;
            this.toolTip1.SetToolTip(this.lnkAdmin, "到账户管理窗口");
            this.lnkAdmin.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkAdmin.Click += new System.EventHandler(this.lnkAdmin_Click);
            // 
            // lnkAdd
            // 
            this.lnkAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAdd.AutoSize = true;
            this.lnkAdd.LinkText = "添加账户";
            this.lnkAdd.Location = new System.Drawing.Point(400, 3);
            this.lnkAdd.Margin = new System.Windows.Forms.Padding(4);
            this.lnkAdd.Name = "lnkAdd";
            this.lnkAdd.PointColor = System.Drawing.Color.Red;
            this.lnkAdd.Size = new System.Drawing.Size(65, 17);
            this.lnkAdd.TabIndex = 35;
            this.toolTip1.SetToolTip(this.lnkAdd, "添加新的账户");
            this.lnkAdd.TxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkAdd.Click += new System.EventHandler(this.lnkAdd_Click);
            // 
            // tableUser
            // 
            this.tableUser.AutoScroll = true;
            this.tableUser.BackColor = System.Drawing.Color.White;
            this.tableUser.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.bg5;
            this.tableUser.ColumnCount = 4;
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableUser.Location = new System.Drawing.Point(3, 3);
            this.tableUser.Name = "tableUser";
            this.tableUser.Padding = new System.Windows.Forms.Padding(5);
            this.tableUser.RowCount = 1;
            this.tableUser.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUser.Size = new System.Drawing.Size(544, 272);
            this.tableUser.TabIndex = 32;
            this.tableUser.MouseEnter += new System.EventHandler(this.tableUser_MouseEnter);
            // 
            // UcAccSelectPopup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.tableUser);
            this.Controls.Add(panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcAccSelectPopup";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Size = new System.Drawing.Size(550, 300);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private Selvetix.Comm.WinControlComm.LinkPoint lnkAdmin;
        private Selvetix.Comm.WinControlComm.LinkPoint lnkClear;
        private Selvetix.Comm.WinControlComm.LinkPoint lnkAdd;
        private System.Windows.Forms.TableLayoutPanel tableUser;
    }
}
