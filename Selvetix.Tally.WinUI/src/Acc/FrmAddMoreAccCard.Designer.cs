using Selvetix.Tally.WinUI.Properties;
namespace Selvetix.Tally.WinUI.Acc
{
    partial class FrmAddMoreAccCard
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
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.PictureBox pictureBox2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label6 = new System.Windows.Forms.Label();
            this.wzdUser = new Selvetix.Comm.WinControlComm.Wizard.Wizard();
            this.wpgMain = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.lblMsgMain = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtNO = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.wpgChild = new Selvetix.Comm.WinControlComm.Wizard.WizardPage();
            this.lblMsgChild = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lnkSelect = new System.Windows.Forms.LinkLabel();
            this.lnkAddFix = new System.Windows.Forms.LinkLabel();
            this.lnkAddCurr = new System.Windows.Forms.LinkLabel();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dgvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoneyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDel = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbxOrg = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            panel1.SuspendLayout();
            this.wzdUser.SuspendLayout();
            this.wpgMain.SuspendLayout();
            this.wpgChild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = Resources.w130;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(110, 256);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.BackgroundImage = Resources.w130;
            pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox2.Location = new System.Drawing.Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(110, 256);
            pictureBox2.TabIndex = 1;
            pictureBox2.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(119, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(55, 14);
            label1.TabIndex = 2;
            label1.Text = "基本信息";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(131, 52);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(84, 14);
            label2.TabIndex = 4;
            label2.Text = "开户银行/机构";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(131, 112);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(39, 14);
            label3.TabIndex = 5;
            label3.Text = "帐  号";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(131, 81);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 14);
            label4.TabIndex = 6;
            label4.Text = "多户卡/折名称";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(131, 142);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(55, 14);
            label5.TabIndex = 7;
            label5.Text = "简要说明";
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.DarkGray;
            label8.Location = new System.Drawing.Point(175, 16);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(315, 1);
            label8.TabIndex = 14;
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.DarkGray;
            label9.Location = new System.Drawing.Point(168, 15);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(320, 1);
            label9.TabIndex = 16;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(121, 8);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(43, 14);
            label10.TabIndex = 15;
            label10.Text = "子账户";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FloralWhite;
            panel1.Controls.Add(this.dgvUser);
            panel1.Location = new System.Drawing.Point(155, 55);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(322, 162);
            panel1.TabIndex = 20;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.Color.Green;
            label11.Location = new System.Drawing.Point(151, 231);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(159, 14);
            label11.TabIndex = 21;
            label11.Text = "设置完毕后，请点击 完成 。";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(465, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "*";
            // 
            // wzdUser
            // 
            this.wzdUser.BackColor = System.Drawing.Color.WhiteSmoke;
            this.wzdUser.BackText = "上一步";
            this.wzdUser.CancelText = "取 消";
            this.wzdUser.Controls.Add(this.wpgChild);
            this.wzdUser.Controls.Add(this.wpgMain);
            this.wzdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzdUser.FinishText = "完 成";
            this.wzdUser.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.wzdUser.HelpText = "帮 助";
            this.wzdUser.HelpVisible = true;
            this.wzdUser.Location = new System.Drawing.Point(0, 0);
            this.wzdUser.Name = "wzdUser";
            this.wzdUser.NextText = "下一步";
            this.wzdUser.Pages.AddRange(new Selvetix.Comm.WinControlComm.Wizard.WizardPage[] {
            this.wpgMain,
            this.wpgChild});
            this.wzdUser.Size = new System.Drawing.Size(498, 298);
            this.wzdUser.TabIndex = 0;
            this.wzdUser.HelpClick += new System.EventHandler(this.wzdUser_HelpClick);
            this.wzdUser.Finish += new System.EventHandler(this.wzdUser_Finish);
            // 
            // wpgMain
            // 
            this.wpgMain.Controls.Add(this.lblMsgMain);
            this.wpgMain.Controls.Add(label8);
            this.wpgMain.Controls.Add(this.label6);
            this.wpgMain.Controls.Add(this.txtRemark);
            this.wpgMain.Controls.Add(this.txtNO);
            this.wpgMain.Controls.Add(this.txtName);
            this.wpgMain.Controls.Add(label5);
            this.wpgMain.Controls.Add(label4);
            this.wpgMain.Controls.Add(label3);
            this.wpgMain.Controls.Add(label2);
            this.wpgMain.Controls.Add(label1);
            this.wpgMain.Controls.Add(this.lblRemark);
            this.wpgMain.Controls.Add(pictureBox1);
            this.wpgMain.Controls.Add(this.cbxOrg);
            this.wpgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpgMain.IsFinishPage = false;
            this.wpgMain.Location = new System.Drawing.Point(0, 0);
            this.wpgMain.Name = "wpgMain";
            this.wpgMain.Size = new System.Drawing.Size(498, 256);
            this.wpgMain.TabIndex = 0;
            this.wpgMain.CloseFromNext += new Selvetix.Comm.WinControlComm.Wizard.PageEventHandler(this.wpgMain_CloseFromNext);
            // 
            // lblMsgMain
            // 
            this.lblMsgMain.AutoSize = true;
            this.lblMsgMain.BackColor = System.Drawing.Color.Yellow;
            this.lblMsgMain.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsgMain.DisSec = 3;
            this.lblMsgMain.Location = new System.Drawing.Point(120, 6);
            this.lblMsgMain.Name = "lblMsgMain";
            this.lblMsgMain.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsgMain.Size = new System.Drawing.Size(63, 18);
            this.lblMsgMain.TabIndex = 15;
            this.lblMsgMain.Text = "labelMsg1";
            this.lblMsgMain.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsgMain.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(221, 139);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(243, 22);
            this.txtRemark.TabIndex = 4;
            // 
            // txtNO
            // 
            this.txtNO.Location = new System.Drawing.Point(221, 109);
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new System.Drawing.Size(243, 22);
            this.txtNO.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(221, 79);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(243, 22);
            this.txtName.TabIndex = 2;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblRemark
            // 
            this.lblRemark.ForeColor = System.Drawing.Color.Green;
            this.lblRemark.Location = new System.Drawing.Point(119, 204);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(367, 43);
            this.lblRemark.TabIndex = 1;
            this.lblRemark.Text = "多户卡：";
            // 
            // wpgChild
            // 
            this.wpgChild.Controls.Add(this.cbxAcc);
            this.wpgChild.Controls.Add(this.lblMsgChild);
            this.wpgChild.Controls.Add(label11);
            this.wpgChild.Controls.Add(panel1);
            this.wpgChild.Controls.Add(this.lnkSelect);
            this.wpgChild.Controls.Add(this.lnkAddFix);
            this.wpgChild.Controls.Add(this.lnkAddCurr);
            this.wpgChild.Controls.Add(label9);
            this.wpgChild.Controls.Add(label10);
            this.wpgChild.Controls.Add(pictureBox2);
            this.wpgChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpgChild.IsFinishPage = true;
            this.wpgChild.Location = new System.Drawing.Point(0, 0);
            this.wpgChild.Name = "wpgChild";
            this.wpgChild.Size = new System.Drawing.Size(498, 256);
            this.wpgChild.TabIndex = 2;
            // 
            // lblMsgChild
            // 
            this.lblMsgChild.AutoSize = true;
            this.lblMsgChild.BackColor = System.Drawing.Color.Yellow;
            this.lblMsgChild.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsgChild.DisSec = 3;
            this.lblMsgChild.Location = new System.Drawing.Point(123, 4);
            this.lblMsgChild.Name = "lblMsgChild";
            this.lblMsgChild.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsgChild.Size = new System.Drawing.Size(63, 18);
            this.lblMsgChild.TabIndex = 22;
            this.lblMsgChild.Text = "labelMsg1";
            this.lblMsgChild.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsgChild.Visible = false;
            // 
            // lnkSelect
            // 
            this.lnkSelect.AutoSize = true;
            this.lnkSelect.Location = new System.Drawing.Point(374, 30);
            this.lnkSelect.Name = "lnkSelect";
            this.lnkSelect.Size = new System.Drawing.Size(103, 14);
            this.lnkSelect.TabIndex = 1;
            this.lnkSelect.TabStop = true;
            this.lnkSelect.Text = "从已有账户中选择";
            this.lnkSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelect_LinkClicked);
            // 
            // lnkAddFix
            // 
            this.lnkAddFix.AutoSize = true;
            this.lnkAddFix.Location = new System.Drawing.Point(259, 30);
            this.lnkAddFix.Name = "lnkAddFix";
            this.lnkAddFix.Size = new System.Drawing.Size(91, 14);
            this.lnkAddFix.TabIndex = 0;
            this.lnkAddFix.TabStop = true;
            this.lnkAddFix.Text = "添加定期子账户";
            this.lnkAddFix.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddFix_LinkClicked);
            // 
            // lnkAddCurr
            // 
            this.lnkAddCurr.AutoSize = true;
            this.lnkAddCurr.Location = new System.Drawing.Point(152, 30);
            this.lnkAddCurr.Name = "lnkAddCurr";
            this.lnkAddCurr.Size = new System.Drawing.Size(91, 14);
            this.lnkAddCurr.TabIndex = 17;
            this.lnkAddCurr.TabStop = true;
            this.lnkAddCurr.Text = "添加活期子账户";
            this.lnkAddCurr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddCurr_LinkClicked);
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IsDownOnEnter = false;
            this.cbxAcc.Location = new System.Drawing.Point(316, 228);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.DepositCurr);
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.DepositFixed);
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.ForeignCurrency);
            this.cbxAcc.Size = new System.Drawing.Size(121, 22);
            this.cbxAcc.TabIndex = 23;
            this.cbxAcc.Visible = false;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToOrderColumns = true;
            this.dgvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colMoneyName,
            this.colDel,
            this.colId});
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.MistyRose;
            this.dgvUser.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvUser.RowTemplate.Height = 18;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(322, 162);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellContentClick);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "子账户名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoneyName
            // 
            this.colMoneyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMoneyName.DefaultCellStyle = dataGridViewCellStyle3;
            this.colMoneyName.HeaderText = "币种";
            this.colMoneyName.Name = "colMoneyName";
            this.colMoneyName.ReadOnly = true;
            this.colMoneyName.Width = 60;
            // 
            // colDel
            // 
            this.colDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDel.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDel.HeaderText = "";
            this.colDel.Name = "colDel";
            this.colDel.ReadOnly = true;
            this.colDel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDel.Text = "取消";
            this.colDel.Width = 35;
            // 
            // colId
            // 
            this.colId.HeaderText = "id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // cbxOrg
            // 
            this.cbxOrg.DropDownHeight = 350;
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.IntegralHeight = false;
            this.cbxOrg.Location = new System.Drawing.Point(221, 49);
            this.cbxOrg.MaxDropDownItems = 20;
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Org;
            this.cbxOrg.Size = new System.Drawing.Size(243, 22);
            this.cbxOrg.TabIndex = 1;
            this.cbxOrg.SelectedChange += new System.EventHandler(this.cbxOrg_SelectedChange);
            // 
            // FrmAddMoreAccCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(498, 298);
            this.Controls.Add(this.wzdUser);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddMoreAccCard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " 添加多户卡/折";
            this.Load += new System.EventHandler(this.FrmAddMoreUserCard_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            panel1.ResumeLayout(false);
            this.wzdUser.ResumeLayout(false);
            this.wpgMain.ResumeLayout(false);
            this.wpgMain.PerformLayout();
            this.wpgChild.ResumeLayout(false);
            this.wpgChild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.Wizard.Wizard wzdUser;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wpgChild;
        private Selvetix.Comm.WinControlComm.Wizard.WizardPage wpgMain;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtNO;
        private System.Windows.Forms.TextBox txtName;
        private Admin.PerOrg.ComboBoxPerOrg cbxOrg;
        private System.Windows.Forms.Label label6;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dgvUser;
        private System.Windows.Forms.LinkLabel lnkAddFix;
        private System.Windows.Forms.LinkLabel lnkAddCurr;
        private System.Windows.Forms.LinkLabel lnkSelect;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsgMain;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsgChild;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoneyName;
        private System.Windows.Forms.DataGridViewLinkColumn colDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private ComboBoxAcc cbxAcc;
    }
}
