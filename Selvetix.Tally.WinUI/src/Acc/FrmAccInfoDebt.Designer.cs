namespace Selvetix.Tally.WinUI.Acc
{
    partial class FrmAccInfoDebt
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
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            this.tpPlan = new System.Windows.Forms.TabPage();
            this.tpList = new System.Windows.Forms.TabPage();
            this.ucRec = new Selvetix.Tally.WinUI.Tally.UcAccDebtRecList();
            this.ftbMain = new FlatTabControl.FlatTabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            this.lblSkDate = new System.Windows.Forms.Label();
            this.lblNSkDate = new System.Windows.Forms.Label();
            this.lblOrgName = new System.Windows.Forms.Label();
            this.lblUpdata = new System.Windows.Forms.Label();
            this.lblCreate = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblOwnerPer = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.gboxSk = new System.Windows.Forms.GroupBox();
            this.lblAlready = new System.Windows.Forms.Label();
            this.lblPer = new System.Windows.Forms.Label();
            this.lblCly = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            this.lblNCly = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            this.lblNAlready = new System.Windows.Forms.Label();
            this.lblNPrnp = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            this.lblNDate = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            this.lblNIOMode = new System.Windows.Forms.Label();
            this.lblNBalance = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.lblIOMode = new System.Windows.Forms.Label();
            this.lblPrnp = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.tbStat = new System.Windows.Forms.TabPage();
            this.ucAccMonthFlowColumn = new Selvetix.Tally.WinUI.Stat.UcAccMonthFlowColumn();
            this.ucAccPlan = new Selvetix.Tally.WinUI.Plan.UcAccPlan();
            this.tpIO = new System.Windows.Forms.TabPage();
            this.ucAccDebtIO = new Selvetix.Tally.WinUI.Tally.UcAccDebtIO();
            panel1.SuspendLayout();
            this.ftbMain.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.gboxSk.SuspendLayout();
            this.tbStat.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpPlan.SuspendLayout();
            this.tpIO.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpPlan
            // 
            this.tpPlan.BackColor = System.Drawing.Color.White;
            this.tpPlan.Controls.Add(this.ucAccPlan);
            this.tpPlan.Location = new System.Drawing.Point(4, 26);
            this.tpPlan.Margin = new System.Windows.Forms.Padding(0);
            this.tpPlan.Name = "tpPlan";
            this.tpPlan.Size = new System.Drawing.Size(192, 70);
            this.tpPlan.TabIndex = 1;
            this.tpPlan.Text = "相关计划、提醒";
            // 
            // tpList
            // 
            this.tpList.BackColor = System.Drawing.Color.White;
            this.tpList.Controls.Add(this.ucRec);
            this.tpList.Location = new System.Drawing.Point(4, 26);
            this.tpList.Margin = new System.Windows.Forms.Padding(0);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(192, 70);
            this.tpList.TabIndex = 3;
            this.tpList.Text = "借贷明细记录";
            // 
            // ucRec
            // 
            this.ucRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucRec.Location = new System.Drawing.Point(0, 0);
            this.ucRec.Margin = new System.Windows.Forms.Padding(0);
            this.ucRec.Name = "ucRec";
            this.ucRec.Size = new System.Drawing.Size(192, 70);
            this.ucRec.TabIndex = 0;
            this.ucRec.TallyCount = 0;
            // 
            // ftbMain
            // 
            this.ftbMain.Controls.Add(this.tpInfo);
            this.ftbMain.Controls.Add(this.tbStat);
            this.ftbMain.Controls.Add(this.tpList);
            this.ftbMain.Controls.Add(this.tpPlan);
            this.ftbMain.Controls.Add(this.tpIO);
            this.ftbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftbMain.ItemSize = new System.Drawing.Size(150, 22);
            this.ftbMain.Location = new System.Drawing.Point(0, 0);
            this.ftbMain.Margin = new System.Windows.Forms.Padding(0);
            this.ftbMain.myBackColor = System.Drawing.Color.WhiteSmoke;
            this.ftbMain.Name = "ftbMain";
            this.ftbMain.Padding = new System.Drawing.Point(0, 0);
            this.ftbMain.SelectedIndex = 0;
            this.ftbMain.Size = new System.Drawing.Size(766, 178);
            this.ftbMain.TabIndex = 0;
            this.ftbMain.SelectedIndexChanged += new System.EventHandler(this.ftbMain_SelectedIndexChanged);
            // 
            // tpInfo
            // 
            this.tpInfo.BackColor = System.Drawing.Color.White;
            this.tpInfo.Controls.Add(panel1);
            this.tpInfo.Location = new System.Drawing.Point(4, 26);
            this.tpInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Size = new System.Drawing.Size(758, 148);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "账户基本信息";
            // 
            // panel1
            // 
            panel1.Controls.Add(this.lblSkDate);
            panel1.Controls.Add(this.lblNSkDate);
            panel1.Controls.Add(this.lblIOMode);
            panel1.Controls.Add(this.lblPrnp);
            panel1.Controls.Add(this.lblNIOMode);
            panel1.Controls.Add(this.lblRate);
            panel1.Controls.Add(this.gboxSk);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(this.lblNPrnp);
            panel1.Controls.Add(this.lblOrgName);
            panel1.Controls.Add(this.lblUpdata);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(this.lblNDate);
            panel1.Controls.Add(this.lblNBalance);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(this.lblCreate);
            panel1.Controls.Add(this.lblName);
            panel1.Controls.Add(this.lblBeginDate);
            panel1.Controls.Add(this.lblRemark);
            panel1.Controls.Add(this.lblOwnerPer);
            panel1.Controls.Add(this.lblState);
            panel1.Controls.Add(this.lblBalance);
            panel1.Controls.Add(this.lblMoney);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(758, 148);
            panel1.TabIndex = 0;
            // 
            // lblSkDate
            // 
            this.lblSkDate.AutoSize = true;
            this.lblSkDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSkDate.Location = new System.Drawing.Point(598, 13);
            this.lblSkDate.Name = "lblSkDate";
            this.lblSkDate.Size = new System.Drawing.Size(53, 12);
            this.lblSkDate.TabIndex = 72;
            this.lblSkDate.Text = "状  态：";
            this.lblSkDate.Visible = false;
            // 
            // lblNSkDate
            // 
            this.lblNSkDate.AutoEllipsis = true;
            this.lblNSkDate.AutoSize = true;
            this.lblNSkDate.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNSkDate.Location = new System.Drawing.Point(538, 13);
            this.lblNSkDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblNSkDate.Name = "lblNSkDate";
            this.lblNSkDate.Size = new System.Drawing.Size(59, 12);
            this.lblNSkDate.TabIndex = 71;
            this.lblNSkDate.Text = "收款日期:";
            this.lblNSkDate.Visible = false;
            // 
            // lblIOMode
            // 
            this.lblIOMode.AutoSize = true;
            this.lblIOMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIOMode.Location = new System.Drawing.Point(447, 13);
            this.lblIOMode.Name = "lblIOMode";
            this.lblIOMode.Size = new System.Drawing.Size(53, 12);
            this.lblIOMode.TabIndex = 65;
            this.lblIOMode.Text = "状  态：";
            // 
            // lblPrnp
            // 
            this.lblPrnp.AutoSize = true;
            this.lblPrnp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrnp.Location = new System.Drawing.Point(72, 108);
            this.lblPrnp.Name = "lblPrnp";
            this.lblPrnp.Size = new System.Drawing.Size(53, 12);
            this.lblPrnp.TabIndex = 70;
            this.lblPrnp.Text = "状  态：";
            // 
            // lblNIOMode
            // 
            this.lblNIOMode.AutoEllipsis = true;
            this.lblNIOMode.AutoSize = true;
            this.lblNIOMode.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNIOMode.Location = new System.Drawing.Point(382, 13);
            this.lblNIOMode.Margin = new System.Windows.Forms.Padding(0);
            this.lblNIOMode.Name = "lblNIOMode";
            this.lblNIOMode.Size = new System.Drawing.Size(59, 12);
            this.lblNIOMode.TabIndex = 64;
            this.lblNIOMode.Text = "收款方式:";
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRate.Location = new System.Drawing.Point(238, 129);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(53, 12);
            this.lblRate.TabIndex = 69;
            this.lblRate.Text = "状  态：";
            // 
            // gboxSk
            // 
            this.gboxSk.Controls.Add(this.lblAlready);
            this.gboxSk.Controls.Add(this.lblPer);
            this.gboxSk.Controls.Add(this.lblCly);
            this.gboxSk.Controls.Add(this.lblPeriod);
            this.gboxSk.Controls.Add(label15);
            this.gboxSk.Controls.Add(label12);
            this.gboxSk.Controls.Add(this.lblNCly);
            this.gboxSk.Controls.Add(this.lblNAlready);
            this.gboxSk.Location = new System.Drawing.Point(376, 37);
            this.gboxSk.Name = "gboxSk";
            this.gboxSk.Size = new System.Drawing.Size(340, 67);
            this.gboxSk.TabIndex = 63;
            this.gboxSk.TabStop = false;
            this.gboxSk.Text = "收款";
            // 
            // lblAlready
            // 
            this.lblAlready.AutoSize = true;
            this.lblAlready.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAlready.Location = new System.Drawing.Point(221, 43);
            this.lblAlready.Name = "lblAlready";
            this.lblAlready.Size = new System.Drawing.Size(53, 12);
            this.lblAlready.TabIndex = 71;
            this.lblAlready.Text = "状  态：";
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPer.Location = new System.Drawing.Point(66, 43);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(53, 12);
            this.lblPer.TabIndex = 68;
            this.lblPer.Text = "状  态：";
            // 
            // lblCly
            // 
            this.lblCly.AutoSize = true;
            this.lblCly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCly.Location = new System.Drawing.Point(222, 22);
            this.lblCly.Name = "lblCly";
            this.lblCly.Size = new System.Drawing.Size(53, 12);
            this.lblCly.TabIndex = 67;
            this.lblCly.Text = "状  态：";
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPeriod.Location = new System.Drawing.Point(65, 22);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(53, 12);
            this.lblPeriod.TabIndex = 66;
            this.lblPeriod.Text = "状  态：";
            // 
            // label15
            // 
            label15.AutoEllipsis = true;
            label15.AutoSize = true;
            label15.ForeColor = System.Drawing.Color.SteelBlue;
            label15.Location = new System.Drawing.Point(6, 43);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(59, 12);
            label15.TabIndex = 59;
            label15.Text = "总 期 数:";
            // 
            // label12
            // 
            label12.AutoEllipsis = true;
            label12.AutoSize = true;
            label12.ForeColor = System.Drawing.Color.SteelBlue;
            label12.Location = new System.Drawing.Point(6, 22);
            label12.Name = "lblNPeroiod";
            label12.Size = new System.Drawing.Size(59, 12);
            label12.TabIndex = 57;
            label12.Text = "贷款期限:";
            // 
            // lblNCly
            // 
            this.lblNCly.AutoEllipsis = true;
            this.lblNCly.AutoSize = true;
            this.lblNCly.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNCly.Location = new System.Drawing.Point(162, 22);
            this.lblNCly.Name = "lblNCly";
            this.lblNCly.Size = new System.Drawing.Size(59, 12);
            this.lblNCly.TabIndex = 58;
            this.lblNCly.Text = "收款频率:";
            // 
            // label8
            // 
            label8.AutoEllipsis = true;
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.SteelBlue;
            label8.Location = new System.Drawing.Point(178, 67);
            label8.Margin = new System.Windows.Forms.Padding(0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(59, 12);
            label8.TabIndex = 52;
            label8.Text = "债 务 人:";
            // 
            // lblNAlready
            // 
            this.lblNAlready.AutoEllipsis = true;
            this.lblNAlready.AutoSize = true;
            this.lblNAlready.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNAlready.Location = new System.Drawing.Point(162, 43);
            this.lblNAlready.Name = "lblNAlready";
            this.lblNAlready.Size = new System.Drawing.Size(59, 12);
            this.lblNAlready.TabIndex = 60;
            this.lblNAlready.Text = "已收期数:";
            // 
            // lblNPrnp
            // 
            this.lblNPrnp.AutoEllipsis = true;
            this.lblNPrnp.AutoSize = true;
            this.lblNPrnp.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNPrnp.Location = new System.Drawing.Point(8, 108);
            this.lblNPrnp.Name = "lblNPrnp";
            this.lblNPrnp.Size = new System.Drawing.Size(59, 12);
            this.lblNPrnp.TabIndex = 56;
            this.lblNPrnp.Text = "债权总额:";
            // 
            // lblOrgName
            // 
            this.lblOrgName.AutoSize = true;
            this.lblOrgName.Location = new System.Drawing.Point(238, 67);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new System.Drawing.Size(65, 12);
            this.lblOrgName.TabIndex = 51;
            this.lblOrgName.Text = "当前余额：";
            // 
            // lblUpdata
            // 
            this.lblUpdata.AutoSize = true;
            this.lblUpdata.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdata.Location = new System.Drawing.Point(549, 111);
            this.lblUpdata.Name = "lblUpdata";
            this.lblUpdata.Size = new System.Drawing.Size(65, 12);
            this.lblUpdata.TabIndex = 50;
            this.lblUpdata.Text = "最后修改: ";
            // 
            // label7
            // 
            label7.AutoEllipsis = true;
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.SteelBlue;
            label7.Location = new System.Drawing.Point(179, 87);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(59, 12);
            label7.TabIndex = 49;
            label7.Text = "状    态:";
            // 
            // lblNDate
            // 
            this.lblNDate.AutoEllipsis = true;
            this.lblNDate.AutoSize = true;
            this.lblNDate.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNDate.Location = new System.Drawing.Point(178, 108);
            this.lblNDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblNDate.Name = "lblNDate";
            this.lblNDate.Size = new System.Drawing.Size(59, 12);
            this.lblNDate.TabIndex = 48;
            this.lblNDate.Text = "借出日期:";
            // 
            // label11
            // 
            label11.AutoEllipsis = true;
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.Color.SteelBlue;
            label11.Location = new System.Drawing.Point(179, 129);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(59, 12);
            label11.TabIndex = 55;
            label11.Text = "年 利 率:";
            // 
            // lblNBalance
            // 
            this.lblNBalance.AutoEllipsis = true;
            this.lblNBalance.AutoSize = true;
            this.lblNBalance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNBalance.Location = new System.Drawing.Point(8, 129);
            this.lblNBalance.Margin = new System.Windows.Forms.Padding(0);
            this.lblNBalance.Name = "lblNBalance";
            this.lblNBalance.Size = new System.Drawing.Size(59, 12);
            this.lblNBalance.TabIndex = 47;
            this.lblNBalance.Text = "待收本金:";
            // 
            // label4
            // 
            label4.AutoEllipsis = true;
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.SteelBlue;
            label4.Location = new System.Drawing.Point(8, 88);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(47, 12);
            label4.TabIndex = 46;
            label4.Text = "币  种:";
            // 
            // label3
            // 
            label3.AutoEllipsis = true;
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.SteelBlue;
            label3.Location = new System.Drawing.Point(8, 67);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(47, 12);
            label3.TabIndex = 45;
            label3.Text = "债权人:";
            // 
            // label2
            // 
            label2.AutoEllipsis = true;
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.SteelBlue;
            label2.Location = new System.Drawing.Point(8, 28);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(47, 12);
            label2.TabIndex = 44;
            label2.Text = "说  明:";
            // 
            // label1
            // 
            label1.AutoEllipsis = true;
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.SteelBlue;
            label1.Location = new System.Drawing.Point(8, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 12);
            label1.TabIndex = 43;
            label1.Text = "名  称:";
            // 
            // lblCreate
            // 
            this.lblCreate.AutoSize = true;
            this.lblCreate.ForeColor = System.Drawing.Color.DimGray;
            this.lblCreate.Location = new System.Drawing.Point(379, 111);
            this.lblCreate.Name = "lblCreate";
            this.lblCreate.Size = new System.Drawing.Size(53, 12);
            this.lblCreate.TabIndex = 42;
            this.lblCreate.Text = "添  加: ";
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblName.Location = new System.Drawing.Point(58, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(53, 12);
            this.lblName.TabIndex = 35;
            this.lblName.Text = "名  称：";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Location = new System.Drawing.Point(238, 108);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(65, 12);
            this.lblBeginDate.TabIndex = 41;
            this.lblBeginDate.Text = "开始日期：";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoEllipsis = true;
            this.lblRemark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemark.Location = new System.Drawing.Point(58, 28);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(299, 32);
            this.lblRemark.TabIndex = 36;
            this.lblRemark.Text = "说  明：";
            // 
            // lblOwnerPer
            // 
            this.lblOwnerPer.AutoSize = true;
            this.lblOwnerPer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOwnerPer.Location = new System.Drawing.Point(58, 67);
            this.lblOwnerPer.Name = "lblOwnerPer";
            this.lblOwnerPer.Size = new System.Drawing.Size(53, 12);
            this.lblOwnerPer.TabIndex = 38;
            this.lblOwnerPer.Text = "所属人：";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblState.Location = new System.Drawing.Point(238, 87);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(53, 12);
            this.lblState.TabIndex = 40;
            this.lblState.Text = "状  态：";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(72, 129);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(65, 12);
            this.lblBalance.TabIndex = 39;
            this.lblBalance.Text = "当前余额：";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMoney.Location = new System.Drawing.Point(58, 88);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(53, 12);
            this.lblMoney.TabIndex = 37;
            this.lblMoney.Text = "币  种：";
            // 
            // tbStat
            // 
            this.tbStat.BackColor = System.Drawing.Color.White;
            this.tbStat.Controls.Add(this.ucAccMonthFlowColumn);
            this.tbStat.Location = new System.Drawing.Point(4, 26);
            this.tbStat.Name = "tbStat";
            this.tbStat.Padding = new System.Windows.Forms.Padding(3);
            this.tbStat.Size = new System.Drawing.Size(192, 70);
            this.tbStat.TabIndex = 5;
            this.tbStat.Text = "借贷月统计图";
            // 
            // ucAccMonthFlowColumn
            // 
            this.ucAccMonthFlowColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccMonthFlowColumn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccMonthFlowColumn.Location = new System.Drawing.Point(3, 3);
            this.ucAccMonthFlowColumn.Name = "ucAccMonthFlowColumn";
            this.ucAccMonthFlowColumn.Size = new System.Drawing.Size(186, 64);
            this.ucAccMonthFlowColumn.TabIndex = 1;
            // 
            // ucAccPlan
            // 
            this.ucAccPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccPlan.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccPlan.Location = new System.Drawing.Point(0, 0);
            this.ucAccPlan.Name = "ucAccPlan";
            this.ucAccPlan.Size = new System.Drawing.Size(192, 70);
            this.ucAccPlan.TabIndex = 0;
            // 
            // tpIO
            // 
            this.tpIO.BackColor = System.Drawing.Color.White;
            this.tpIO.Controls.Add(this.ucAccDebtIO);
            this.tpIO.Location = new System.Drawing.Point(4, 26);
            this.tpIO.Name = "tpIO";
            this.tpIO.Size = new System.Drawing.Size(758, 148);
            this.tpIO.TabIndex = 4;
            this.tpIO.Text = "收/还款进度表";
            // 
            // ucAccDebtIO
            // 
            this.ucAccDebtIO.BackColor = System.Drawing.Color.White;
            this.ucAccDebtIO.DisRate = true;
            this.ucAccDebtIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccDebtIO.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccDebtIO.Location = new System.Drawing.Point(0, 0);
            this.ucAccDebtIO.Margin = new System.Windows.Forms.Padding(0);
            this.ucAccDebtIO.Name = "ucAccDebtIO";
            this.ucAccDebtIO.Size = new System.Drawing.Size(758, 148);
            this.ucAccDebtIO.TabIndex = 0;
            // 
            // FrmAccInfoDebt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(766, 178);
            this.Controls.Add(this.ftbMain);
            this.Name = "FrmAccInfoDebt";
            this.Text = "FrmAccInfoMoney";
            this.Load += new System.EventHandler(this.FrmAccInfoMoney_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.gboxSk.ResumeLayout(false);
            this.gboxSk.PerformLayout();
            this.ftbMain.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tbStat.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpPlan.ResumeLayout(false);
            this.tpIO.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tpPlan;
        private System.Windows.Forms.TabPage tpList;
        private FlatTabControl.FlatTabControl ftbMain;
        private Selvetix.Tally.WinUI.Tally.UcAccDebtRecList ucRec;
        private Selvetix.Tally.WinUI.Plan.UcAccPlan ucAccPlan;
        private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.TabPage tbStat;
        private Selvetix.Tally.WinUI.Stat.UcAccMonthFlowColumn ucAccMonthFlowColumn;

        private System.Windows.Forms.Label lblOrgName;
        private System.Windows.Forms.Label lblUpdata;
        private System.Windows.Forms.Label lblCreate;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblOwnerPer;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.GroupBox gboxSk;
        private System.Windows.Forms.Label lblIOMode;
        private System.Windows.Forms.Label lblAlready;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.Label lblPer;
        private System.Windows.Forms.Label lblCly;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.Label lblNIOMode;
        private System.Windows.Forms.Label lblPrnp;
        private System.Windows.Forms.Label lblNCly;
        private System.Windows.Forms.Label lblNDate;
        private System.Windows.Forms.Label lblNBalance;
        private System.Windows.Forms.Label lblNPrnp;
        private System.Windows.Forms.Label lblNAlready;
        private System.Windows.Forms.TabPage tpIO;
        private Tally.UcAccDebtIO ucAccDebtIO;
        private System.Windows.Forms.Label lblSkDate;
        private System.Windows.Forms.Label lblNSkDate;
    }
}
