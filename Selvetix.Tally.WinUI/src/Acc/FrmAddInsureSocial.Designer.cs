namespace Selvetix.Tally.WinUI.Acc
{
    public sealed partial class FrmAddInsureSocial
    {
        // ReSharper disable InconsistentNaming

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            Selvetix.Comm.WinControlComm.PanelBorder panelBorder1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddInsureSocial));
            System.Windows.Forms.Label label8;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblDvAll = new System.Windows.Forms.Label();
            this.dvAll = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGr = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.colDw = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYe = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxMoney = new Selvetix.Tally.WinUI.Admin.Money.ComboBoxMoney();
            this.txtNO = new System.Windows.Forms.TextBox();
            this.lblAccNO = new System.Windows.Forms.Label();
            this.cbxFinance = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnCancel = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnHelp = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.btnSave = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.panPlan = new Selvetix.Comm.WinControlComm.PanelBorder();
            this.dtpPlanEnd = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpPlanStart = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxAccPlan = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.chkPlanTally = new System.Windows.Forms.CheckBox();
            this.chkPlanAwake = new System.Windows.Forms.CheckBox();
            this.lblDvPlan = new System.Windows.Forms.Label();
            this.dvPlan = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCalcColumn1 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.dataGridViewCalcColumn2 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label10 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panelBorder1 = new Selvetix.Comm.WinControlComm.PanelBorder();
            label4 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panelBorder1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvAll)).BeginInit();
            this.panPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblRemark);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(809, 30);
            panel1.TabIndex = 4;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 4;
            this.lblMsg.Location = new System.Drawing.Point(55, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Location = new System.Drawing.Point(55, 11);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(41, 12);
            this.lblRemark.TabIndex = 1;
            this.lblRemark.Text = "label1";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.m2;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(10, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(35, 26);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Red;
            label10.Location = new System.Drawing.Point(383, 14);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(11, 12);
            label10.TabIndex = 13;
            label10.Text = "*";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 38);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 12);
            label6.TabIndex = 6;
            label6.Text = "参 保 人";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(222, 65);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 5;
            label5.Text = "起始日期";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 91);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 2;
            label2.Text = "简要说明";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "社保名称";
            // 
            // panelBorder1
            // 
            panelBorder1.BackColor = System.Drawing.Color.White;
            panelBorder1.BorderColor = System.Drawing.Color.Silver;
            panelBorder1.Controls.Add(this.lblDvAll);
            panelBorder1.Controls.Add(this.dvAll);
            panelBorder1.Controls.Add(this.label3);
            panelBorder1.Controls.Add(this.cbxMoney);
            panelBorder1.Controls.Add(this.txtNO);
            panelBorder1.Controls.Add(this.lblAccNO);
            panelBorder1.Controls.Add(this.cbxFinance);
            panelBorder1.Controls.Add(label10);
            panelBorder1.Controls.Add(this.dtpStartDate);
            panelBorder1.Controls.Add(this.txtRemark);
            panelBorder1.Controls.Add(this.txtName);
            panelBorder1.Controls.Add(label6);
            panelBorder1.Controls.Add(label5);
            panelBorder1.Controls.Add(label2);
            panelBorder1.Controls.Add(label1);
            panelBorder1.Location = new System.Drawing.Point(6, 37);
            panelBorder1.Name = "panelBorder1";
            panelBorder1.Padding = new System.Windows.Forms.Padding(3);
            panelBorder1.Size = new System.Drawing.Size(413, 275);
            panelBorder1.TabIndex = 0;
            // 
            // lblDvAll
            // 
            this.lblDvAll.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblDvAll.Location = new System.Drawing.Point(14, 119);
            this.lblDvAll.Name = "lblDvAll";
            this.lblDvAll.Size = new System.Drawing.Size(380, 12);
            this.lblDvAll.TabIndex = 37;
            this.lblDvAll.Text = "选择是否参保，并单击余额、个人、单位已缴处设置已缴费情况";
            // 
            // dvAll
            // 
            this.dvAll.AllowUserToAddRows = false;
            this.dvAll.AllowUserToDeleteRows = false;
            this.dvAll.AllowUserToOrderColumns = true;
            this.dvAll.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dvAll.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dvAll.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvAll.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dvAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvAll.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvAll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colName,
            this.colGr,
            this.colDw,
            this.colCount,
            this.colYe});
            this.dvAll.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvAll.GridColor = System.Drawing.Color.Gainsboro;
            this.dvAll.Location = new System.Drawing.Point(15, 134);
            this.dvAll.MultiSelect = false;
            this.dvAll.Name = "dvAll";
            this.dvAll.RowHeadersVisible = false;
            this.dvAll.RowTemplate.Height = 18;
            this.dvAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvAll.Size = new System.Drawing.Size(383, 130);
            this.dvAll.TabIndex = 6;
            this.dvAll.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvAll_RowValidated);
            // 
            // colSelect
            // 
            this.colSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSelect.HeaderText = "参保";
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 40;
            // 
            // colName
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colName.DefaultCellStyle = dataGridViewCellStyle7;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colGr
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colGr.DefaultCellStyle = dataGridViewCellStyle8;
            this.colGr.HeaderText = "个人已缴";
            this.colGr.Name = "colGr";
            // 
            // colDw
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colDw.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDw.HeaderText = "单位已缴";
            this.colDw.Name = "colDw";
            // 
            // colCount
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.colCount.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCount.HeaderText = "合计已缴";
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            this.colCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colYe
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colYe.DefaultCellStyle = dataGridViewCellStyle11;
            this.colYe.HeaderText = "余额";
            this.colYe.Name = "colYe";
            this.colYe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(222, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 27;
            this.label3.Text = "币    种";
            // 
            // cbxMoney
            // 
            this.cbxMoney.DropDownHeight = 250;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(278, 35);
            this.cbxMoney.MaxDropDownItems = 10;
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(121, 20);
            this.cbxMoney.TabIndex = 2;
            this.cbxMoney.SelectedChange += new System.EventHandler(this.cbxMoney_SelectedChange);
            // 
            // txtNO
            // 
            this.txtNO.Location = new System.Drawing.Point(70, 61);
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new System.Drawing.Size(133, 21);
            this.txtNO.TabIndex = 3;
            // 
            // lblAccNO
            // 
            this.lblAccNO.AutoSize = true;
            this.lblAccNO.Location = new System.Drawing.Point(13, 64);
            this.lblAccNO.Name = "lblAccNO";
            this.lblAccNO.Size = new System.Drawing.Size(53, 12);
            this.lblAccNO.TabIndex = 25;
            this.lblAccNO.Text = "社保编号";
            // 
            // cbxFinance
            // 
            this.cbxFinance.DropDownHeight = 350;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(70, 35);
            this.cbxFinance.MaxDropDownItems = 20;
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.Finance;
            this.cbxFinance.Size = new System.Drawing.Size(118, 20);
            this.cbxFinance.TabIndex = 0;
            this.cbxFinance.SelectedChange += new System.EventHandler(this.cbxFinance_SelectedChange);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(278, 61);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(120, 21);
            this.dtpStartDate.TabIndex = 4;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(70, 87);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(328, 21);
            this.txtRemark.TabIndex = 5;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(70, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(305, 21);
            this.txtName.TabIndex = 1;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.DimGray;
            label4.Location = new System.Drawing.Point(65, 8);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(281, 12);
            label4.TabIndex = 56;
            label4.Text = "选中自动记账后设置。缴费账户只缴纳个人缴费部分";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(8, 8);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 3;
            label8.Text = "缴费计划";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(700, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(46, 322);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(533, 322);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = " 保 存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panPlan
            // 
            this.panPlan.BackColor = System.Drawing.Color.White;
            this.panPlan.BorderColor = System.Drawing.Color.Silver;
            this.panPlan.Controls.Add(label4);
            this.panPlan.Controls.Add(this.dtpPlanEnd);
            this.panPlan.Controls.Add(this.label18);
            this.panPlan.Controls.Add(this.dtpPlanStart);
            this.panPlan.Controls.Add(this.label17);
            this.panPlan.Controls.Add(this.label16);
            this.panPlan.Controls.Add(this.cbxAccPlan);
            this.panPlan.Controls.Add(this.chkPlanTally);
            this.panPlan.Controls.Add(this.chkPlanAwake);
            this.panPlan.Controls.Add(this.lblDvPlan);
            this.panPlan.Controls.Add(this.dvPlan);
            this.panPlan.Controls.Add(label8);
            this.panPlan.Location = new System.Drawing.Point(426, 37);
            this.panPlan.Name = "panPlan";
            this.panPlan.Size = new System.Drawing.Size(376, 275);
            this.panPlan.TabIndex = 1;
            // 
            // dtpPlanEnd
            // 
            this.dtpPlanEnd.Location = new System.Drawing.Point(257, 59);
            this.dtpPlanEnd.Name = "dtpPlanEnd";
            this.dtpPlanEnd.Size = new System.Drawing.Size(105, 21);
            this.dtpPlanEnd.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(200, 62);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 55;
            this.label18.Text = "截止日期";
            // 
            // dtpPlanStart
            // 
            this.dtpPlanStart.Location = new System.Drawing.Point(83, 59);
            this.dtpPlanStart.Name = "dtpPlanStart";
            this.dtpPlanStart.Size = new System.Drawing.Size(105, 21);
            this.dtpPlanStart.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(26, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 53;
            this.label17.Text = "下次缴费";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(26, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 52;
            this.label16.Text = "缴费账户";
            // 
            // cbxAccPlan
            // 
            this.cbxAccPlan.DropDownHeight = 1;
            this.cbxAccPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccPlan.FormattingEnabled = true;
            this.cbxAccPlan.IntegralHeight = false;
            this.cbxAccPlan.ItemHeight = 12;
            this.cbxAccPlan.Location = new System.Drawing.Point(83, 85);
            this.cbxAccPlan.MaxDropDownItems = 1;
            this.cbxAccPlan.Name = "cbxAccPlan";
            this.cbxAccPlan.SelectedAcc = null;
            this.cbxAccPlan.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.InOutRange);
            this.cbxAccPlan.Size = new System.Drawing.Size(279, 20);
            this.cbxAccPlan.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cbxAccPlan, "自动自动记账时。缴纳个人部分的缴费账户");
            this.cbxAccPlan.SelectedChange += new System.EventHandler(this.cbxAccPlan_SelectedChange);
            // 
            // chkPlanTally
            // 
            this.chkPlanTally.AutoSize = true;
            this.chkPlanTally.Checked = true;
            this.chkPlanTally.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPlanTally.Location = new System.Drawing.Point(257, 38);
            this.chkPlanTally.Name = "chkPlanTally";
            this.chkPlanTally.Size = new System.Drawing.Size(96, 16);
            this.chkPlanTally.TabIndex = 1;
            this.chkPlanTally.Text = "每月自动记账";
            this.chkPlanTally.UseVisualStyleBackColor = true;
            this.chkPlanTally.CheckedChanged += new System.EventHandler(this.chkPlanTally_CheckedChanged);
            // 
            // chkPlanAwake
            // 
            this.chkPlanAwake.AutoSize = true;
            this.chkPlanAwake.Location = new System.Drawing.Point(83, 37);
            this.chkPlanAwake.Name = "chkPlanAwake";
            this.chkPlanAwake.Size = new System.Drawing.Size(96, 16);
            this.chkPlanAwake.TabIndex = 0;
            this.chkPlanAwake.Text = "每月到期提醒";
            this.chkPlanAwake.UseVisualStyleBackColor = true;
            this.chkPlanAwake.CheckedChanged += new System.EventHandler(this.chkPlanTally_CheckedChanged);
            // 
            // lblDvPlan
            // 
            this.lblDvPlan.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblDvPlan.Location = new System.Drawing.Point(26, 118);
            this.lblDvPlan.Name = "lblDvPlan";
            this.lblDvPlan.Size = new System.Drawing.Size(320, 12);
            this.lblDvPlan.TabIndex = 48;
            this.lblDvPlan.Text = "每次缴费";
            // 
            // dvPlan
            // 
            this.dvPlan.AllowUserToAddRows = false;
            this.dvPlan.AllowUserToDeleteRows = false;
            this.dvPlan.AllowUserToOrderColumns = true;
            this.dvPlan.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dvPlan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvPlan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvPlan.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dvPlan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPlan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvPlan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCalcColumn1,
            this.dataGridViewCalcColumn2,
            this.dataGridViewTextBoxColumn2});
            this.dvPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvPlan.GridColor = System.Drawing.Color.Gainsboro;
            this.dvPlan.Location = new System.Drawing.Point(13, 134);
            this.dvPlan.MultiSelect = false;
            this.dvPlan.Name = "dvPlan";
            this.dvPlan.RowHeadersVisible = false;
            this.dvPlan.RowTemplate.Height = 18;
            this.dvPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvPlan.Size = new System.Drawing.Size(349, 130);
            this.dvPlan.TabIndex = 5;
            this.dvPlan.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvPlan_RowValidated);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCalcColumn1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewCalcColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewCalcColumn1.HeaderText = "个人缴费";
            this.dataGridViewCalcColumn1.Name = "dataGridViewCalcColumn1";
            // 
            // dataGridViewCalcColumn2
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dataGridViewCalcColumn2.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewCalcColumn2.HeaderText = "单位缴费";
            this.dataGridViewCalcColumn2.Name = "dataGridViewCalcColumn2";
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn2.HeaderText = "合计缴费";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmAddInsureSocial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(809, 353);
            this.Controls.Add(this.panPlan);
            this.Controls.Add(panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(panelBorder1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddInsureSocial";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " 添加社保账户";
            this.Load += new System.EventHandler(this.FrmMoneyAdd_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panelBorder1.ResumeLayout(false);
            panelBorder1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvAll)).EndInit();
            this.panPlan.ResumeLayout(false);
            this.panPlan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPlan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Comm.WinControlComm.ButtonIcon btnSave;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnHelp;
        private Selvetix.Comm.WinControlComm.ButtonIcon btnCancel;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private Admin.PerOrg.ComboBoxPerOrg cbxFinance;
        private System.Windows.Forms.Label label3;
        private Admin.Money.ComboBoxMoney cbxMoney;
        private System.Windows.Forms.TextBox txtNO;
        private System.Windows.Forms.Label lblAccNO;
        private Module.DataGridViewMy dvAll;
        private Selvetix.Comm.WinControlComm.PanelBorder panPlan;
        private System.Windows.Forms.DateTimePicker dtpPlanEnd;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtpPlanStart;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private ComboBoxAcc cbxAccPlan;
        private System.Windows.Forms.CheckBox chkPlanTally;
        private System.Windows.Forms.CheckBox chkPlanAwake;
        private System.Windows.Forms.Label lblDvPlan;
        private Module.DataGridViewMy dvPlan;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colGr;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colDw;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colYe;
        private System.Windows.Forms.Label lblDvAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn dataGridViewCalcColumn1;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn dataGridViewCalcColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolTip toolTip1;
        // ReSharper restore InconsistentNaming
    }
}
