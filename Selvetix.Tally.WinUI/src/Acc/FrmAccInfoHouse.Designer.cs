namespace Selvetix.Tally.WinUI.Acc
{
    partial class FrmAccInfoHouse
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.TabPage tpPlan;
        private System.Windows.Forms.TabPage tpList;
        private FlatTabControl.FlatTabControl ftbMain;
        private Plan.UcAccPlan ucAccPlan;
        private Tally.UcAccGoodsRecList ucRec;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblDebtAcc;
        private System.Windows.Forms.Label lblFees;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblHouseStatu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblFIncome;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblLv;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblIncome;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblUpdata;
        private System.Windows.Forms.Label lblCreate;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.Label lblOwnerPer;
        private System.Windows.Forms.Label lblAccStatu;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblRemark;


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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ftbMain = new FlatTabControl.FlatTabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.lblRemark = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblDebtAcc = new System.Windows.Forms.Label();
            this.lblFees = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblHouseStatu = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblFIncome = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblLv = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblCost = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblIncome = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblUpdata = new System.Windows.Forms.Label();
            this.lblCreate = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblOwnerPer = new System.Windows.Forms.Label();
            this.lblAccStatu = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.tpList = new System.Windows.Forms.TabPage();
            this.ucRec = new Selvetix.Tally.WinUI.Tally.UcAccGoodsRecList();
            this.tpPlan = new System.Windows.Forms.TabPage();
            this.ucAccPlan = new Selvetix.Tally.WinUI.Plan.UcAccPlan();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            this.ftbMain.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpPlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // label19
            // 
            label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label19.AutoEllipsis = true;
            label19.AutoSize = true;
            label19.ForeColor = System.Drawing.Color.SteelBlue;
            label19.Location = new System.Drawing.Point(417, 9);
            label19.Margin = new System.Windows.Forms.Padding(0);
            label19.Name = "label6";
            label19.Size = new System.Drawing.Size(66, 13);
            label19.TabIndex = 48;
            label19.Text = "购置日期:";
            // 
            // label17
            // 
            label17.AutoEllipsis = true;
            label17.AutoSize = true;
            label17.ForeColor = System.Drawing.Color.SteelBlue;
            label17.Location = new System.Drawing.Point(145, 92);
            label17.Margin = new System.Windows.Forms.Padding(0);
            label17.Name = "lblAccState";
            label17.Size = new System.Drawing.Size(66, 13);
            label17.TabIndex = 47;
            label17.Text = "账户状态:";
            // 
            // label20
            // 
            label20.AutoEllipsis = true;
            label20.AutoSize = true;
            label20.ForeColor = System.Drawing.Color.SteelBlue;
            label20.Location = new System.Drawing.Point(9, 92);
            label20.Name = "label4";
            label20.Size = new System.Drawing.Size(54, 13);
            label20.TabIndex = 46;
            label20.Text = "币  种:";
            // 
            // label13
            // 
            label13.AutoEllipsis = true;
            label13.AutoSize = true;
            label13.ForeColor = System.Drawing.Color.SteelBlue;
            label13.Location = new System.Drawing.Point(9, 72);
            label13.Name = "label3";
            label13.Size = new System.Drawing.Size(53, 13);
            label13.TabIndex = 45;
            label13.Text = "所属人:";
            // 
            // label15
            // 
            label15.AutoEllipsis = true;
            label15.AutoSize = true;
            label15.ForeColor = System.Drawing.Color.SteelBlue;
            label15.Location = new System.Drawing.Point(9, 30);
            label15.Name = "label2";
            label15.Size = new System.Drawing.Size(54, 13);
            label15.TabIndex = 44;
            label15.Text = "说  明:";
            // 
            // label7
            // 
            label7.AutoEllipsis = true;
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.SteelBlue;
            label7.Location = new System.Drawing.Point(9, 9);
            label7.Name = "label1";
            label7.Size = new System.Drawing.Size(54, 13);
            label7.TabIndex = 43;
            label7.Text = "名  称:";
            // 
            // label9
            // 
            label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label9.AutoEllipsis = true;
            label9.AutoSize = true;
            label9.ForeColor = System.Drawing.Color.SteelBlue;
            label9.Location = new System.Drawing.Point(410, 72);
            label9.Margin = new System.Windows.Forms.Padding(0);
            label9.Name = "label10";
            label9.Size = new System.Drawing.Size(73, 13);
            label9.TabIndex = 56;
            label9.Text = "租金/收益:";
            // 
            // label10
            // 
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label10.AutoEllipsis = true;
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.SteelBlue;
            label10.Location = new System.Drawing.Point(415, 92);
            label10.Margin = new System.Windows.Forms.Padding(0);
            label10.Name = "label7";
            label10.Size = new System.Drawing.Size(68, 13);
            label10.TabIndex = 66;
            label10.Text = "费    用:";
            // 
            // ftbMain
            // 
            this.ftbMain.Controls.Add(this.tpInfo);
            this.ftbMain.Controls.Add(this.tpList);
            this.ftbMain.Controls.Add(this.tpPlan);
            this.ftbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftbMain.ItemSize = new System.Drawing.Size(150, 22);
            this.ftbMain.Location = new System.Drawing.Point(0, 0);
            this.ftbMain.Margin = new System.Windows.Forms.Padding(0);
            this.ftbMain.myBackColor = System.Drawing.Color.WhiteSmoke;
            this.ftbMain.Name = "ftbMain";
            this.ftbMain.Padding = new System.Drawing.Point(0, 0);
            this.ftbMain.SelectedIndex = 0;
            this.ftbMain.Size = new System.Drawing.Size(751, 178);
            this.ftbMain.TabIndex = 0;
            // 
            // tpInfo
            // 
            this.tpInfo.BackColor = System.Drawing.Color.White;
            this.tpInfo.Controls.Add(this.lblRemark);
            this.tpInfo.Controls.Add(this.label21);
            this.tpInfo.Controls.Add(this.lblDebtAcc);
            this.tpInfo.Controls.Add(label10);
            this.tpInfo.Controls.Add(this.lblFees);
            this.tpInfo.Controls.Add(this.label18);
            this.tpInfo.Controls.Add(this.lblHouseStatu);
            this.tpInfo.Controls.Add(this.label14);
            this.tpInfo.Controls.Add(this.lblFIncome);
            this.tpInfo.Controls.Add(this.label16);
            this.tpInfo.Controls.Add(this.lblLv);
            this.tpInfo.Controls.Add(this.label8);
            this.tpInfo.Controls.Add(this.lblCost);
            this.tpInfo.Controls.Add(label9);
            this.tpInfo.Controls.Add(this.label11);
            this.tpInfo.Controls.Add(this.lblIncome);
            this.tpInfo.Controls.Add(this.lblBalance);
            this.tpInfo.Controls.Add(this.label5);
            this.tpInfo.Controls.Add(this.lblType);
            this.tpInfo.Controls.Add(this.lblUpdata);
            this.tpInfo.Controls.Add(label19);
            this.tpInfo.Controls.Add(label17);
            this.tpInfo.Controls.Add(label20);
            this.tpInfo.Controls.Add(label13);
            this.tpInfo.Controls.Add(label15);
            this.tpInfo.Controls.Add(label7);
            this.tpInfo.Controls.Add(this.lblCreate);
            this.tpInfo.Controls.Add(this.lblName);
            this.tpInfo.Controls.Add(this.lblBeginDate);
            this.tpInfo.Controls.Add(this.lblOwnerPer);
            this.tpInfo.Controls.Add(this.lblAccStatu);
            this.tpInfo.Controls.Add(this.lblMoney);
            this.tpInfo.Location = new System.Drawing.Point(4, 26);
            this.tpInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Size = new System.Drawing.Size(743, 148);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "账户基本信息";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoEllipsis = true;
            this.lblRemark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemark.Location = new System.Drawing.Point(59, 30);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(336, 33);
            this.lblRemark.TabIndex = 69;
            this.lblRemark.Text = "名  称：";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoEllipsis = true;
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.SteelBlue;
            this.label21.Location = new System.Drawing.Point(417, 116);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 68;
            this.label21.Text = "贷款账户:";
            // 
            // lblDebtAcc
            // 
            this.lblDebtAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDebtAcc.AutoSize = true;
            this.lblDebtAcc.Location = new System.Drawing.Point(477, 116);
            this.lblDebtAcc.Name = "lblDebtAcc";
            this.lblDebtAcc.Size = new System.Drawing.Size(72, 13);
            this.lblDebtAcc.TabIndex = 67;
            this.lblDebtAcc.Text = "当前余额：";
            // 
            // lblFees
            // 
            this.lblFees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFees.Location = new System.Drawing.Point(477, 92);
            this.lblFees.Name = "lblFees";
            this.lblFees.Size = new System.Drawing.Size(86, 12);
            this.lblFees.TabIndex = 65;
            this.lblFees.Text = "开始日期：";
            this.lblFees.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoEllipsis = true;
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.SteelBlue;
            this.label18.Location = new System.Drawing.Point(601, 9);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 13);
            this.label18.TabIndex = 64;
            this.label18.Text = "资产状态:";
            // 
            // lblHouseStatu
            // 
            this.lblHouseStatu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHouseStatu.AutoSize = true;
            this.lblHouseStatu.Location = new System.Drawing.Point(661, 9);
            this.lblHouseStatu.Name = "lblHouseStatu";
            this.lblHouseStatu.Size = new System.Drawing.Size(72, 13);
            this.lblHouseStatu.TabIndex = 63;
            this.lblHouseStatu.Text = "当前余额：";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoEllipsis = true;
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.SteelBlue;
            this.label14.Location = new System.Drawing.Point(601, 30);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 62;
            this.label14.Text = "浮动收益:";
            // 
            // lblFIncome
            // 
            this.lblFIncome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFIncome.AutoSize = true;
            this.lblFIncome.Location = new System.Drawing.Point(661, 30);
            this.lblFIncome.Name = "lblFIncome";
            this.lblFIncome.Size = new System.Drawing.Size(72, 13);
            this.lblFIncome.TabIndex = 61;
            this.lblFIncome.Text = "当前余额：";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoEllipsis = true;
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.SteelBlue;
            this.label16.Location = new System.Drawing.Point(601, 51);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 60;
            this.label16.Text = "收 益 率:";
            // 
            // lblLv
            // 
            this.lblLv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLv.AutoSize = true;
            this.lblLv.Location = new System.Drawing.Point(661, 51);
            this.lblLv.Name = "lblLv";
            this.lblLv.Size = new System.Drawing.Size(72, 13);
            this.lblLv.TabIndex = 59;
            this.lblLv.Text = "当前余额：";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoEllipsis = true;
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.SteelBlue;
            this.label8.Location = new System.Drawing.Point(417, 30);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 58;
            this.label8.Text = "购置成本:";
            // 
            // lblCost
            // 
            this.lblCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCost.Location = new System.Drawing.Point(477, 30);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(86, 12);
            this.lblCost.TabIndex = 57;
            this.lblCost.Text = "当前余额：";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoEllipsis = true;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.SteelBlue;
            this.label11.Location = new System.Drawing.Point(417, 51);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 55;
            this.label11.Text = "当前估值:";
            // 
            // lblIncome
            // 
            this.lblIncome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIncome.Location = new System.Drawing.Point(477, 72);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new System.Drawing.Size(86, 12);
            this.lblIncome.TabIndex = 54;
            this.lblIncome.Text = "开始日期：";
            this.lblIncome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBalance
            // 
            this.lblBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBalance.Location = new System.Drawing.Point(477, 51);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(86, 12);
            this.lblBalance.TabIndex = 53;
            this.lblBalance.Text = "当前余额：";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.SteelBlue;
            this.label5.Location = new System.Drawing.Point(145, 72);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 52;
            this.label5.Text = "账户类型:";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(205, 72);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(72, 13);
            this.lblType.TabIndex = 51;
            this.lblType.Text = "当前余额：";
            // 
            // lblUpdata
            // 
            this.lblUpdata.AutoSize = true;
            this.lblUpdata.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdata.Location = new System.Drawing.Point(145, 116);
            this.lblUpdata.Name = "lblUpdata";
            this.lblUpdata.Size = new System.Drawing.Size(73, 13);
            this.lblUpdata.TabIndex = 50;
            this.lblUpdata.Text = "最后修改: ";
            // 
            // lblCreate
            // 
            this.lblCreate.AutoSize = true;
            this.lblCreate.ForeColor = System.Drawing.Color.DimGray;
            this.lblCreate.Location = new System.Drawing.Point(9, 116);
            this.lblCreate.Name = "lblCreate";
            this.lblCreate.Size = new System.Drawing.Size(61, 13);
            this.lblCreate.TabIndex = 42;
            this.lblCreate.Text = "添  加: ";
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblName.Location = new System.Drawing.Point(59, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(60, 13);
            this.lblName.TabIndex = 35;
            this.lblName.Text = "名  称：";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Location = new System.Drawing.Point(477, 9);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(72, 13);
            this.lblBeginDate.TabIndex = 41;
            this.lblBeginDate.Text = "开始日期：";
            // 
            // lblOwnerPer
            // 
            this.lblOwnerPer.AutoSize = true;
            this.lblOwnerPer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOwnerPer.Location = new System.Drawing.Point(59, 72);
            this.lblOwnerPer.Name = "lblOwnerPer";
            this.lblOwnerPer.Size = new System.Drawing.Size(59, 13);
            this.lblOwnerPer.TabIndex = 38;
            this.lblOwnerPer.Text = "所属人：";
            // 
            // lblAccStatu
            // 
            this.lblAccStatu.AutoSize = true;
            this.lblAccStatu.Location = new System.Drawing.Point(205, 92);
            this.lblAccStatu.Name = "lblAccStatu";
            this.lblAccStatu.Size = new System.Drawing.Size(72, 13);
            this.lblAccStatu.TabIndex = 39;
            this.lblAccStatu.Text = "当前余额：";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMoney.Location = new System.Drawing.Point(59, 92);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(60, 13);
            this.lblMoney.TabIndex = 37;
            this.lblMoney.Text = "币  种：";
            // 
            // tpList
            // 
            this.tpList.BackColor = System.Drawing.Color.White;
            this.tpList.Controls.Add(this.ucRec);
            this.tpList.Location = new System.Drawing.Point(4, 26);
            this.tpList.Margin = new System.Windows.Forms.Padding(0);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(743, 148);
            this.tpList.TabIndex = 3;
            this.tpList.Text = "财务记录";
            // 
            // ucRec
            // 
            this.ucRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRec.Location = new System.Drawing.Point(0, 0);
            this.ucRec.Margin = new System.Windows.Forms.Padding(0);
            this.ucRec.Name = "ucRec";
            this.ucRec.Size = new System.Drawing.Size(192, 70);
            this.ucRec.TabIndex = 1;
            this.ucRec.TallyCount = 0;
            // 
            // tpPlan
            // 
            this.tpPlan.BackColor = System.Drawing.Color.White;
            this.tpPlan.Controls.Add(this.ucAccPlan);
            this.tpPlan.Location = new System.Drawing.Point(4, 26);
            this.tpPlan.Margin = new System.Windows.Forms.Padding(0);
            this.tpPlan.Name = "tpPlan";
            this.tpPlan.Size = new System.Drawing.Size(743, 148);
            this.tpPlan.TabIndex = 1;
            this.tpPlan.Text = "相关计划、提醒";
            // 
            // ucAccPlan
            // 
            this.ucAccPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccPlan.Location = new System.Drawing.Point(0, 0);
            this.ucAccPlan.Name = "ucAccPlan";
            this.ucAccPlan.Size = new System.Drawing.Size(192, 70);
            this.ucAccPlan.TabIndex = 0;
            // 
            // FrmAccInfoHouse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(751, 178);
            this.Controls.Add(this.ftbMain);
            this.Name = "FrmAccInfoHouse";
            this.Text = "FrmAccInfoMoney";
            this.Load += new System.EventHandler(this.FrmAccInfoMoney_Load);
            this.ftbMain.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.tpList.ResumeLayout(false);
            this.tpPlan.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

    }
}
