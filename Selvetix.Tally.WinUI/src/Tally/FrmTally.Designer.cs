using Selvetix.Tally.WinUI.Note;
using Selvetix.Tally.WinUI.Plan;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Acc;
using System.Windows.Forms.DataVisualization.Charting;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTally : FrmInnerBase, Plan.IPlanAddOrEdit, ITallyChanged, Acc.IAccAddOrEdit
    {
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            Selvetix.Comm.WinControlComm.PanelSkin panBotAll;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label lbl1;
            System.Windows.Forms.Label lb6;
            System.Windows.Forms.Label lbl3;
            System.Windows.Forms.Label lbl4;
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Panel panel5;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.Panel panel1;
            Selvetix.Comm.WinControlComm.LabelPic lblPlanTitle;
            System.Windows.Forms.Panel panBotTitle;
            System.Windows.Forms.Panel panTopAll;
            Selvetix.Comm.WinControlComm.PanelSkin panTopR1;
            System.Windows.Forms.Panel panR1Main;
            System.Windows.Forms.ToolStrip tspTally;
            System.Windows.Forms.ToolStripButton tsBtnIn;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTally));
            System.Windows.Forms.ToolStripButton tsBtnOut;
            System.Windows.Forms.ToolStripButton tsbtnTran;
            System.Windows.Forms.ToolStripDropDownButton tsbtnShareOut;
            System.Windows.Forms.ContextMenuStrip cmsShare;
            System.Windows.Forms.ToolStripMenuItem 分摊收入ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 分摊支出ToolStripMenuItem;
            System.Windows.Forms.Panel panR1Title;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmsRecType = new ContextMenuStripTallyType();
            this.chartUser = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panBotInOut = new System.Windows.Forms.Panel();
            this.lnkBotInv = new System.Windows.Forms.LinkLabel();
            this.lblBotStatMonth = new Selvetix.Comm.WinControlComm.LabelPic();
            this.lnkMonthBudg = new System.Windows.Forms.LinkLabel();
            this.lnkMonthLike = new System.Windows.Forms.LinkLabel();
            this.lnkBotDepo = new System.Windows.Forms.LinkLabel();
            this.lnkBotMoney = new System.Windows.Forms.LinkLabel();
            this.lnkBotOut = new System.Windows.Forms.LinkLabel();
            this.lnkBotIn = new System.Windows.Forms.LinkLabel();
            this.panBotDebt = new System.Windows.Forms.Panel();
            this.picDis = new System.Windows.Forms.PictureBox();
            this.lnkBotFz = new System.Windows.Forms.LinkLabel();
            this.lnkBotZc = new System.Windows.Forms.LinkLabel();
            this.lnkBotZw = new System.Windows.Forms.LinkLabel();
            this.lnkBotZq = new System.Windows.Forms.LinkLabel();
            this.ucNote = new Selvetix.Tally.WinUI.Note.UcNote();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lnkStatRecType = new System.Windows.Forms.LinkLabel();
            this.lnkDisStat = new System.Windows.Forms.LinkLabel();
            this.lblBotTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            this.panTopTally = new System.Windows.Forms.Panel();
            this.tsbtnMore = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCard = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnInsure = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnClaims = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnDebt = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsBtnGoods = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnStock = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnFund = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnBonds = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnBankFinance = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnForCurr = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnGold = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnHouse = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnOtherInv = new System.Windows.Forms.ToolStripDropDownButton();
            this.tot1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panBotAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            lbl1 = new System.Windows.Forms.Label();
            lb6 = new System.Windows.Forms.Label();
            lbl3 = new System.Windows.Forms.Label();
            lbl4 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            lblPlanTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            panBotTitle = new System.Windows.Forms.Panel();
            panTopAll = new System.Windows.Forms.Panel();
            panTopR1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panR1Main = new System.Windows.Forms.Panel();
            tspTally = new System.Windows.Forms.ToolStrip();
            tsBtnIn = new System.Windows.Forms.ToolStripButton();
            tsBtnOut = new System.Windows.Forms.ToolStripButton();
            tsbtnTran = new System.Windows.Forms.ToolStripButton();
            tsbtnShareOut = new System.Windows.Forms.ToolStripDropDownButton();
            cmsShare = new System.Windows.Forms.ContextMenuStrip(this.components);
            分摊收入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            分摊支出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panR1Title = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            tableLayoutPanel2.SuspendLayout();
            panBotAll.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartUser)).BeginInit();
            this.panBotInOut.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            this.panBotDebt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDis)).BeginInit();
            panel5.SuspendLayout();
            panBotTitle.SuspendLayout();
            panTopAll.SuspendLayout();
            panTopR1.SuspendLayout();
            panR1Main.SuspendLayout();
            tspTally.SuspendLayout();
            cmsShare.SuspendLayout();
            panR1Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tableLayoutPanel2.Controls.Add(panBotAll, 0, 1);
            tableLayoutPanel2.Controls.Add(panTopAll, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel1";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel2.Size = new System.Drawing.Size(872, 555);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // panBotAll
            // 
            panBotAll.Controls.Add(tableLayoutPanel3);
            panBotAll.Controls.Add(panBotTitle);
            panBotAll.Dock = System.Windows.Forms.DockStyle.Fill;
            panBotAll.Location = new System.Drawing.Point(0, 388);
            panBotAll.Margin = new System.Windows.Forms.Padding(0);
            panBotAll.Name = "panBotAll";
            panBotAll.Size = new System.Drawing.Size(872, 167);
            panBotAll.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel3.Controls.Add(panel1, 0, 0);
            tableLayoutPanel3.Controls.Add(panel2, 2, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 18);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel2";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(872, 149);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.ContextMenuStrip = this.cmsRecType;
            panel1.Controls.Add(this.chartUser);
            panel1.Controls.Add(this.panBotInOut);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(522, 149);
            panel1.TabIndex = 0;
            // 
            // cmsRecType
            // 
            this.cmsRecType.Name = "cmsRecType";
            this.cmsRecType.SelectType = ((Selvetix.Tally.DataInfo.emRecType)(255));
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(82, 120);
            this.cmsRecType.Text = "全部";
            this.cmsRecType.SelectedChange += new System.EventHandler(this.cmsRecType_SelectedChange);
            // 
            // chartUser
            // 
            chartArea1.Name = "ChartArea1";
            this.chartUser.ChartAreas.Add(chartArea1);
            this.chartUser.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartUser.Legends.Add(legend1);
            this.chartUser.Location = new System.Drawing.Point(0, 0);
            this.chartUser.Name = "chartUser";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.CustomProperties = "PieLineColor=Silver, CollectedToolTip=其他不足2%的分类支出总计  #VAL{C2} [#PERCEN" +
                "T], CollectedLegendText=其它总计, CollectedLabel=其它总计 #VAL{C2}, PieLabelStyle=Outside," +
                " CollectedThreshold=2";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            series1.Label = "#VALX  #VAL{C2} ";
            series1.LabelForeColor = System.Drawing.Color.DimGray;
            series1.Legend = "Legend1";
            series1.Name = "Ser";
            series1.ToolTip = "#VALX #VAL{C2} [#PERCENT]";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartUser.Series.Add(series1);
            this.chartUser.Size = new System.Drawing.Size(369, 149);
            this.chartUser.TabIndex = 1;
            this.chartUser.Text = "chart1";
            this.chartUser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartUser_MouseClick);
            // 
            // panBotInOut
            // 
            this.panBotInOut.Controls.Add(this.lnkBotInv);
            this.panBotInOut.Controls.Add(label1);
            this.panBotInOut.Controls.Add(this.lblBotStatMonth);
            this.panBotInOut.Controls.Add(this.lnkMonthBudg);
            this.panBotInOut.Controls.Add(label8);
            this.panBotInOut.Controls.Add(this.lnkMonthLike);
            this.panBotInOut.Controls.Add(this.lnkBotDepo);
            this.panBotInOut.Controls.Add(lbl1);
            this.panBotInOut.Controls.Add(this.lnkBotMoney);
            this.panBotInOut.Controls.Add(lb6);
            this.panBotInOut.Controls.Add(this.lnkBotOut);
            this.panBotInOut.Controls.Add(this.lnkBotIn);
            this.panBotInOut.Controls.Add(lbl3);
            this.panBotInOut.Controls.Add(lbl4);
            this.panBotInOut.Dock = System.Windows.Forms.DockStyle.Right;
            this.panBotInOut.Location = new System.Drawing.Point(369, 0);
            this.panBotInOut.Name = "panBotInOut";
            this.panBotInOut.Size = new System.Drawing.Size(153, 149);
            this.panBotInOut.TabIndex = 0;
            // 
            // lnkBotInv
            // 
            this.lnkBotInv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkBotInv.LinkColor = System.Drawing.Color.Black;
            this.lnkBotInv.Location = new System.Drawing.Point(64, 114);
            this.lnkBotInv.Name = "lnkBotInv";
            this.lnkBotInv.Size = new System.Drawing.Size(84, 12);
            this.lnkBotInv.TabIndex = 74;
            this.lnkBotInv.TabStop = true;
            this.lnkBotInv.Text = "0";
            this.lnkBotInv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tot1.SetToolTip(this.lnkBotInv, "所有投资当前市值");
            this.lnkBotInv.Click += new System.EventHandler(this.lnkBotInv_Click);
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(18, 114);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 12);
            label1.TabIndex = 75;
            label1.Text = "投 资：";
            this.tot1.SetToolTip(label1, "所有投资当前市值");
            // 
            // lblBotStatMonth
            // 
            this.lblBotStatMonth.AutoSize = true;
            this.lblBotStatMonth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblBotStatMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblBotStatMonth.CausesValidation = false;
            this.lblBotStatMonth.Location = new System.Drawing.Point(2, 2);
            this.lblBotStatMonth.Margin = new System.Windows.Forms.Padding(0);
            this.lblBotStatMonth.Name = "lblBotStatMonth";
            this.lblBotStatMonth.Size = new System.Drawing.Size(132, 17);
            this.lblBotStatMonth.TabIndex = 1;
            this.lblBotStatMonth.TextTitle = "01财月收支概况";
            // 
            // lnkMonthBudg
            // 
            this.lnkMonthBudg.LinkColor = System.Drawing.Color.DarkCyan;
            this.lnkMonthBudg.Location = new System.Drawing.Point(64, 58);
            this.lnkMonthBudg.Name = "lnkMonthBudg";
            this.lnkMonthBudg.Size = new System.Drawing.Size(84, 12);
            this.lnkMonthBudg.TabIndex = 65;
            this.lnkMonthBudg.TabStop = true;
            this.lnkMonthBudg.Text = "0";
            this.lnkMonthBudg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkMonthBudg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMonthBudg_LinkClicked);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.DarkCyan;
            label8.Location = new System.Drawing.Point(18, 58);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(47, 12);
            label8.TabIndex = 73;
            label8.Text = "预 算：";
            this.tot1.SetToolTip(label8, "总支出预算");
            // 
            // lnkMonthLike
            // 
            this.lnkMonthLike.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkMonthLike.LinkColor = System.Drawing.Color.Black;
            this.lnkMonthLike.Location = new System.Drawing.Point(78, 132);
            this.lnkMonthLike.Name = "lnkMonthLike";
            this.lnkMonthLike.Size = new System.Drawing.Size(70, 14);
            this.lnkMonthLike.TabIndex = 68;
            this.lnkMonthLike.TabStop = true;
            this.lnkMonthLike.Text = "月收支对比";
            this.lnkMonthLike.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkMonthLike.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMonthLike_LinkClicked);
            // 
            // lnkBotDepo
            // 
            this.lnkBotDepo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkBotDepo.LinkColor = System.Drawing.Color.Black;
            this.lnkBotDepo.Location = new System.Drawing.Point(64, 98);
            this.lnkBotDepo.Name = "lnkBotDepo";
            this.lnkBotDepo.Size = new System.Drawing.Size(84, 12);
            this.lnkBotDepo.TabIndex = 67;
            this.lnkBotDepo.TabStop = true;
            this.lnkBotDepo.Text = "0";
            this.lnkBotDepo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tot1.SetToolTip(this.lnkBotDepo, "当前存款余额(存款+其他资金+信用卡余额)");
            this.lnkBotDepo.Click += new System.EventHandler(this.lnkBotMoney_Click);
            // 
            // lbl1
            // 
            lbl1.AutoSize = true;
            lbl1.Location = new System.Drawing.Point(18, 24);
            lbl1.Name = "lbl1";
            lbl1.Size = new System.Drawing.Size(47, 12);
            lbl1.TabIndex = 72;
            lbl1.Text = "收 入：";
            // 
            // lnkBotMoney
            // 
            this.lnkBotMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkBotMoney.LinkColor = System.Drawing.Color.Black;
            this.lnkBotMoney.Location = new System.Drawing.Point(64, 81);
            this.lnkBotMoney.Name = "lnkBotMoney";
            this.lnkBotMoney.Size = new System.Drawing.Size(84, 12);
            this.lnkBotMoney.TabIndex = 66;
            this.lnkBotMoney.TabStop = true;
            this.lnkBotMoney.Text = "0";
            this.lnkBotMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tot1.SetToolTip(this.lnkBotMoney, "当前现金余额");
            this.lnkBotMoney.Click += new System.EventHandler(this.lnkBotMoney_Click);
            // 
            // lb6
            // 
            lb6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lb6.AutoSize = true;
            lb6.Location = new System.Drawing.Point(18, 98);
            lb6.Name = "lb6";
            lb6.Size = new System.Drawing.Size(47, 12);
            lb6.TabIndex = 71;
            lb6.Text = "存 款：";
            this.tot1.SetToolTip(lb6, "当前存款余额(存款+其他资金+信用卡余额)");
            // 
            // lnkBotOut
            // 
            this.lnkBotOut.LinkColor = System.Drawing.Color.Black;
            this.lnkBotOut.Location = new System.Drawing.Point(64, 42);
            this.lnkBotOut.Name = "lnkBotOut";
            this.lnkBotOut.Size = new System.Drawing.Size(84, 12);
            this.lnkBotOut.TabIndex = 64;
            this.lnkBotOut.TabStop = true;
            this.lnkBotOut.Text = "0";
            this.lnkBotOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkBotOut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBotOut_LinkClicked);
            // 
            // lnkBotIn
            // 
            this.lnkBotIn.LinkColor = System.Drawing.Color.Black;
            this.lnkBotIn.Location = new System.Drawing.Point(64, 24);
            this.lnkBotIn.Name = "lnkBotIn";
            this.lnkBotIn.Size = new System.Drawing.Size(84, 12);
            this.lnkBotIn.TabIndex = 63;
            this.lnkBotIn.TabStop = true;
            this.lnkBotIn.Text = "0";
            this.lnkBotIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkBotIn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBotIn_LinkClicked);
            // 
            // lbl3
            // 
            lbl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lbl3.AutoSize = true;
            lbl3.Location = new System.Drawing.Point(18, 81);
            lbl3.Name = "lbl3";
            lbl3.Size = new System.Drawing.Size(47, 12);
            lbl3.TabIndex = 70;
            lbl3.Text = "现 金：";
            this.tot1.SetToolTip(lbl3, "当前现金余额");
            // 
            // lbl4
            // 
            lbl4.AutoSize = true;
            lbl4.Location = new System.Drawing.Point(18, 42);
            lbl4.Name = "lbl4";
            lbl4.Size = new System.Drawing.Size(47, 12);
            lbl4.TabIndex = 69;
            lbl4.Text = "支 出：";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(tableLayoutPanel1);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(524, 0);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(348, 149);
            panel2.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(this.panBotDebt, 0, 2);
            tableLayoutPanel1.Controls.Add(panel5, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel3";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            tableLayoutPanel1.Size = new System.Drawing.Size(348, 149);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panBotDebt
            // 
            this.panBotDebt.BackColor = System.Drawing.Color.White;
            this.panBotDebt.Controls.Add(this.picDis);
            this.panBotDebt.Controls.Add(this.lnkBotFz);
            this.panBotDebt.Controls.Add(this.lnkBotZc);
            this.panBotDebt.Controls.Add(label9);
            this.panBotDebt.Controls.Add(label10);
            this.panBotDebt.Controls.Add(this.lnkBotZw);
            this.panBotDebt.Controls.Add(this.lnkBotZq);
            this.panBotDebt.Controls.Add(label4);
            this.panBotDebt.Controls.Add(label5);
            this.panBotDebt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panBotDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBotDebt.Location = new System.Drawing.Point(0, 112);
            this.panBotDebt.Margin = new System.Windows.Forms.Padding(0);
            this.panBotDebt.Name = "panBotDebt";
            this.panBotDebt.Size = new System.Drawing.Size(348, 37);
            this.panBotDebt.TabIndex = 4;
            // 
            // picDis
            // 
            this.picDis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picDis.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.unlock;
            this.picDis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDis.Location = new System.Drawing.Point(162, 4);
            this.picDis.Name = "picDis";
            this.picDis.Size = new System.Drawing.Size(25, 28);
            this.picDis.TabIndex = 67;
            this.picDis.TabStop = false;
            this.tot1.SetToolTip(this.picDis, "显示/隐藏收入、资产、债务信息");
            this.picDis.WaitOnLoad = true;
            this.picDis.Click += new System.EventHandler(this.picDis_Click);
            // 
            // lnkBotFz
            // 
            this.lnkBotFz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkBotFz.LinkColor = System.Drawing.Color.Black;
            this.lnkBotFz.Location = new System.Drawing.Point(267, 21);
            this.lnkBotFz.Name = "lnkBotFz";
            this.lnkBotFz.Size = new System.Drawing.Size(75, 12);
            this.lnkBotFz.TabIndex = 3;
            this.lnkBotFz.TabStop = true;
            this.lnkBotFz.Text = "0";
            this.lnkBotFz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkBotFz.Click += new System.EventHandler(this.lnkBotZc_Click);
            // 
            // lnkBotZc
            // 
            this.lnkBotZc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkBotZc.LinkColor = System.Drawing.Color.Black;
            this.lnkBotZc.Location = new System.Drawing.Point(267, 4);
            this.lnkBotZc.Name = "lnkBotZc";
            this.lnkBotZc.Size = new System.Drawing.Size(75, 12);
            this.lnkBotZc.TabIndex = 2;
            this.lnkBotZc.TabStop = true;
            this.lnkBotZc.Text = "0";
            this.lnkBotZc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkBotZc.Click += new System.EventHandler(this.lnkBotZc_Click);
            // 
            // label9
            // 
            label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(219, 22);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(47, 12);
            label9.TabIndex = 66;
            label9.Text = "负 债：";
            // 
            // label10
            // 
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(219, 5);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(47, 12);
            label10.TabIndex = 65;
            label10.Text = "资 产：";
            // 
            // lnkBotZw
            // 
            this.lnkBotZw.LinkColor = System.Drawing.Color.Black;
            this.lnkBotZw.Location = new System.Drawing.Point(54, 20);
            this.lnkBotZw.Name = "lnkBotZw";
            this.lnkBotZw.Size = new System.Drawing.Size(75, 12);
            this.lnkBotZw.TabIndex = 1;
            this.lnkBotZw.TabStop = true;
            this.lnkBotZw.Text = "0";
            this.lnkBotZw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkBotZw.Click += new System.EventHandler(this.lnkBotZq_Click);
            // 
            // lnkBotZq
            // 
            this.lnkBotZq.LinkColor = System.Drawing.Color.Black;
            this.lnkBotZq.Location = new System.Drawing.Point(54, 3);
            this.lnkBotZq.Name = "lnkBotZq";
            this.lnkBotZq.Size = new System.Drawing.Size(75, 12);
            this.lnkBotZq.TabIndex = 0;
            this.lnkBotZq.TabStop = true;
            this.lnkBotZq.Text = "0";
            this.lnkBotZq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkBotZq.Click += new System.EventHandler(this.lnkBotZq_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(7, 21);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(47, 12);
            label4.TabIndex = 62;
            label4.Text = "债 务：";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(7, 4);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(47, 12);
            label5.TabIndex = 61;
            label5.Text = "债 权：";
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.White;
            panel5.Controls.Add(this.ucNote);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Margin = new System.Windows.Forms.Padding(0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(348, 110);
            panel5.TabIndex = 1;
            // 
            // ucNote
            // 
            this.ucNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNote.IsDisText = true;
            this.ucNote.Location = new System.Drawing.Point(0, 0);
            this.ucNote.Name = "ucNote";
            this.ucNote.Size = new System.Drawing.Size(348, 110);
            this.ucNote.Spacing = 12;
            this.ucNote.TabIndex = 0;
            this.ucNote.TextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // panBotTitle
            // 
            panBotTitle.BackColor = System.Drawing.Color.Transparent;
            panBotTitle.Controls.Add(this.lblMsg);
            panBotTitle.Controls.Add(this.lnkStatRecType);
            panBotTitle.Controls.Add(this.lnkDisStat);
            panBotTitle.Controls.Add(lblPlanTitle);
            panBotTitle.Controls.Add(this.lblBotTitle);
            panBotTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panBotTitle.Location = new System.Drawing.Point(0, 0);
            panBotTitle.Margin = new System.Windows.Forms.Padding(0);
            panBotTitle.Name = "panBotTitle";
            panBotTitle.Size = new System.Drawing.Size(872, 18);
            panBotTitle.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(6, -1);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lnkStatRecType
            // 
            this.lnkStatRecType.AutoSize = true;
            this.lnkStatRecType.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkStatRecType.LinkColor = System.Drawing.SystemColors.ControlDark;
            this.lnkStatRecType.Location = new System.Drawing.Point(143, 2);
            this.lnkStatRecType.Name = "lnkStatRecType";
            this.lnkStatRecType.Size = new System.Drawing.Size(41, 12);
            this.lnkStatRecType.TabIndex = 65;
            this.lnkStatRecType.TabStop = true;
            this.lnkStatRecType.Text = "非投资";
            this.lnkStatRecType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tot1.SetToolTip(this.lnkStatRecType, "设置此处收入、支出统计的默认统计范围");
            this.lnkStatRecType.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkStatRecType_LinkClicked);
            // 
            // lnkDisStat
            // 
            this.lnkDisStat.AutoSize = true;
            this.lnkDisStat.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDisStat.LinkColor = System.Drawing.SystemColors.ControlDark;
            this.lnkDisStat.Location = new System.Drawing.Point(192, 2);
            this.lnkDisStat.Name = "lnkDisStat";
            this.lnkDisStat.Size = new System.Drawing.Size(29, 12);
            this.lnkDisStat.TabIndex = 64;
            this.lnkDisStat.TabStop = true;
            this.lnkDisStat.Text = "隐藏";
            this.lnkDisStat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tot1.SetToolTip(this.lnkDisStat, "显示/隐藏收入、资产、债务信息");
            this.lnkDisStat.Click += new System.EventHandler(this.picDis_Click);
            // 
            // lblPlanTitle
            // 
            lblPlanTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblPlanTitle.AutoSize = true;
            lblPlanTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            lblPlanTitle.BackColor = System.Drawing.Color.Transparent;
            lblPlanTitle.CausesValidation = false;
            lblPlanTitle.Location = new System.Drawing.Point(823, 1);
            lblPlanTitle.Margin = new System.Windows.Forms.Padding(0);
            lblPlanTitle.Name = "lblPlanTitle";
            lblPlanTitle.Size = new System.Drawing.Size(44, 17);
            lblPlanTitle.TabIndex = 1;
            lblPlanTitle.TextTitle = "记事";
            // 
            // lblBotTitle
            // 
            this.lblBotTitle.AutoSize = true;
            this.lblBotTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblBotTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblBotTitle.CausesValidation = false;
            this.lblBotTitle.Location = new System.Drawing.Point(4, 2);
            this.lblBotTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblBotTitle.Name = "lblBotTitle";
            this.lblBotTitle.Size = new System.Drawing.Size(87, 17);
            this.lblBotTitle.TabIndex = 0;
            this.lblBotTitle.TextTitle = "01月支出";
            // 
            // panTopAll
            // 
            panTopAll.Controls.Add(this.panTopTally);
            panTopAll.Controls.Add(panTopR1);
            panTopAll.Dock = System.Windows.Forms.DockStyle.Fill;
            panTopAll.Location = new System.Drawing.Point(3, 3);
            panTopAll.Name = "panTopAll";
            panTopAll.Size = new System.Drawing.Size(866, 382);
            panTopAll.TabIndex = 1;
            // 
            // panTopTally
            // 
            this.panTopTally.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTopTally.Location = new System.Drawing.Point(0, 0);
            this.panTopTally.Name = "panTopTally";
            this.panTopTally.Size = new System.Drawing.Size(741, 382);
            this.panTopTally.TabIndex = 0;
            // 
            // panTopR1
            // 
            panTopR1.Controls.Add(panR1Main);
            panTopR1.Controls.Add(panR1Title);
            panTopR1.Dock = System.Windows.Forms.DockStyle.Right;
            panTopR1.Location = new System.Drawing.Point(741, 0);
            panTopR1.Name = "panTopR1";
            panTopR1.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            panTopR1.Size = new System.Drawing.Size(125, 382);
            panTopR1.TabIndex = 1;
            // 
            // panR1Main
            // 
            panR1Main.AutoScroll = true;
            panR1Main.BackColor = System.Drawing.Color.White;
            panR1Main.Controls.Add(tspTally);
            panR1Main.Dock = System.Windows.Forms.DockStyle.Fill;
            panR1Main.Location = new System.Drawing.Point(1, 30);
            panR1Main.Name = "panR1Main";
            panR1Main.Padding = new System.Windows.Forms.Padding(5, 3, 0, 0);
            panR1Main.Size = new System.Drawing.Size(123, 351);
            panR1Main.TabIndex = 1;
            // 
            // tspTally
            // 
            tspTally.BackColor = System.Drawing.Color.White;
            tspTally.CanOverflow = false;
            tspTally.Dock = System.Windows.Forms.DockStyle.Fill;
            tspTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tspTally.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tspTally.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnIn,
            tsBtnOut,
            this.tsbtnMore,
            tsbtnTran,
            tsbtnShareOut,
            this.tsbtnCard,
            this.tsbtnInsure,
            this.tsbtnClaims,
            this.tsbtnDebt,
            this.tsBtnGoods,
            this.tsbtnStock,
            this.tsbtnFund,
            this.tsbtnBonds,
            this.tsbtnBankFinance,
            this.tsbtnForCurr,
            this.tsbtnGold,
            this.tsbtnHouse,
            this.tsbtnOtherInv});
            tspTally.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            tspTally.Location = new System.Drawing.Point(5, 3);
            tspTally.Name = "tspTally";
            tspTally.Padding = new System.Windows.Forms.Padding(0);
            tspTally.Size = new System.Drawing.Size(118, 348);
            tspTally.TabIndex = 0;
            tspTally.Text = "toolStrip1";
            tspTally.MouseEnter += new System.EventHandler(this.tspTally_MouseEnter);
            // 
            // tsBtnIn
            // 
            tsBtnIn.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnIn.Image")));
            tsBtnIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnIn.Name = "tsBtnIn";
            tsBtnIn.Size = new System.Drawing.Size(49, 20);
            tsBtnIn.Tag = "In";
            tsBtnIn.Text = "收入";
            tsBtnIn.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsBtnOut
            // 
            tsBtnOut.Image = global::Selvetix.Tally.WinUI.Properties.Resources.out1;
            tsBtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnOut.Name = "tsBtnOut";
            tsBtnOut.Size = new System.Drawing.Size(49, 20);
            tsBtnOut.Tag = "Out";
            tsBtnOut.Text = "支出";
            tsBtnOut.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsbtnMore
            // 
            this.tsbtnMore.Image = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            this.tsbtnMore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMore.Name = "tsbtnMore";
            this.tsbtnMore.Size = new System.Drawing.Size(73, 20);
            this.tsbtnMore.Tag = "InOutMore";
            this.tsbtnMore.Text = "多笔收支";
            this.tsbtnMore.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsbtnTran
            // 
            tsbtnTran.Image = global::Selvetix.Tally.WinUI.Properties.Resources.zhuan;
            tsbtnTran.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnTran.Name = "tsbtnTran";
            tsbtnTran.Size = new System.Drawing.Size(79, 20);
            tsbtnTran.Tag = "Tran";
            tsbtnTran.Text = "转账/存取";
            tsbtnTran.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsbtnShareOut
            // 
            tsbtnShareOut.DropDown = cmsShare;
            tsbtnShareOut.Image = global::Selvetix.Tally.WinUI.Properties.Resources.out1;
            tsbtnShareOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnShareOut.Name = "tsbtnShareOut";
            tsbtnShareOut.Size = new System.Drawing.Size(112, 20);
            tsbtnShareOut.Tag = "ShareOut";
            tsbtnShareOut.Text = "分摊收入/支出";
            tsbtnShareOut.ToolTipText = "将一笔收入/支出按月（日、年...）进行分摊";
            tsbtnShareOut.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            tsbtnShareOut.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // cmsShare
            // 
            cmsShare.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            分摊收入ToolStripMenuItem,
            分摊支出ToolStripMenuItem});
            cmsShare.Name = "cmsShare";
            cmsShare.OwnerItem = tsbtnShareOut;
            cmsShare.Size = new System.Drawing.Size(119, 48);
            cmsShare.MouseLeave += new System.EventHandler(this.cms_MouseLeave);
            // 
            // 分摊收入ToolStripMenuItem
            // 
            分摊收入ToolStripMenuItem.Name = "分摊收入ToolStripMenuItem";
            分摊收入ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            分摊收入ToolStripMenuItem.Tag = "ShareIn";
            分摊收入ToolStripMenuItem.Text = "分摊收入";
            分摊收入ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // 分摊支出ToolStripMenuItem
            // 
            分摊支出ToolStripMenuItem.Name = "分摊支出ToolStripMenuItem";
            分摊支出ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            分摊支出ToolStripMenuItem.Tag = "ShareOut";
            分摊支出ToolStripMenuItem.Text = "分摊支出";
            分摊支出ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnTally_Click);
            // 
            // tsbtnCard
            // 
            this.tsbtnCard.Image = global::Selvetix.Tally.WinUI.Properties.Resources.c_card;
            this.tsbtnCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCard.Name = "tsbtnCard";
            this.tsbtnCard.Size = new System.Drawing.Size(70, 20);
            this.tsbtnCard.Text = "信用卡";
            this.tsbtnCard.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnCard.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnInsure
            // 
            this.tsbtnInsure.Image = global::Selvetix.Tally.WinUI.Properties.Resources.insure_16;
            this.tsbtnInsure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsure.Name = "tsbtnInsure";
            this.tsbtnInsure.Size = new System.Drawing.Size(58, 20);
            this.tsbtnInsure.Text = "保险";
            this.tsbtnInsure.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnInsure.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnClaims
            // 
            this.tsbtnClaims.Image = global::Selvetix.Tally.WinUI.Properties.Resources.lend;
            this.tsbtnClaims.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClaims.Name = "tsbtnClaims";
            this.tsbtnClaims.Size = new System.Drawing.Size(118, 20);
            this.tsbtnClaims.Text = "债权:借出.垫付";
            this.tsbtnClaims.ToolTipText = "债权：借出、应收款、垫付款、待摊收入...";
            this.tsbtnClaims.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnClaims.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnDebt
            // 
            this.tsbtnDebt.Image = global::Selvetix.Tally.WinUI.Properties.Resources.borrow;
            this.tsbtnDebt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDebt.Name = "tsbtnDebt";
            this.tsbtnDebt.Size = new System.Drawing.Size(118, 20);
            this.tsbtnDebt.Text = "债务:借入.贷款";
            this.tsbtnDebt.ToolTipText = "债务：借入、贷款、应付款、预收款、待摊费用";
            this.tsbtnDebt.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnDebt.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsBtnGoods
            // 
            this.tsBtnGoods.Image = global::Selvetix.Tally.WinUI.Properties.Resources.house2;
            this.tsBtnGoods.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnGoods.Name = "tsBtnGoods";
            this.tsBtnGoods.Size = new System.Drawing.Size(82, 20);
            this.tsBtnGoods.Text = "固定资产";
            this.tsBtnGoods.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsBtnGoods.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnStock
            // 
            this.tsbtnStock.Image = global::Selvetix.Tally.WinUI.Properties.Resources.stock_16;
            this.tsbtnStock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStock.Name = "tsbtnStock";
            this.tsbtnStock.Size = new System.Drawing.Size(82, 20);
            this.tsbtnStock.Text = "股票证券";
            this.tsbtnStock.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnStock.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnFund
            // 
            this.tsbtnFund.Image = global::Selvetix.Tally.WinUI.Properties.Resources.fund;
            this.tsbtnFund.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFund.Name = "tsbtnFund";
            this.tsbtnFund.Size = new System.Drawing.Size(58, 20);
            this.tsbtnFund.Text = "基金";
            this.tsbtnFund.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnFund.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnBonds
            // 
            this.tsbtnBonds.Image = global::Selvetix.Tally.WinUI.Properties.Resources.bonds;
            this.tsbtnBonds.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnBonds.Name = "tsbtnBonds";
            this.tsbtnBonds.Size = new System.Drawing.Size(58, 20);
            this.tsbtnBonds.Text = "债券";
            this.tsbtnBonds.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnBonds.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnBankFinance
            // 
            this.tsbtnBankFinance.Image = global::Selvetix.Tally.WinUI.Properties.Resources.bank_16;
            this.tsbtnBankFinance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnBankFinance.Name = "tsbtnBankFinance";
            this.tsbtnBankFinance.Size = new System.Drawing.Size(82, 20);
            this.tsbtnBankFinance.Text = "银行理财";
            this.tsbtnBankFinance.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnBankFinance.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnForCurr
            // 
            this.tsbtnForCurr.Image = global::Selvetix.Tally.WinUI.Properties.Resources.m_16;
            this.tsbtnForCurr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnForCurr.Name = "tsbtnForCurr";
            this.tsbtnForCurr.Size = new System.Drawing.Size(58, 20);
            this.tsbtnForCurr.Text = "外汇";
            this.tsbtnForCurr.ToolTipText = "外汇交易";
            this.tsbtnForCurr.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnForCurr.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnGold
            // 
            this.tsbtnGold.Image = global::Selvetix.Tally.WinUI.Properties.Resources.gold;
            this.tsbtnGold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGold.Name = "tsbtnGold";
            this.tsbtnGold.Size = new System.Drawing.Size(58, 20);
            this.tsbtnGold.Text = "贵金属";
            this.tsbtnGold.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnGold.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnHouse
            // 
            this.tsbtnHouse.Image = global::Selvetix.Tally.WinUI.Properties.Resources.room;
            this.tsbtnHouse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHouse.Name = "tsbtnHouse";
            this.tsbtnHouse.Size = new System.Drawing.Size(70, 20);
            this.tsbtnHouse.Text = "房地产";
            this.tsbtnHouse.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnHouse.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // tsbtnOtherInv
            // 
            this.tsbtnOtherInv.Image = global::Selvetix.Tally.WinUI.Properties.Resources.loan;
            this.tsbtnOtherInv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOtherInv.Name = "tsbtnOtherInv";
            this.tsbtnOtherInv.Size = new System.Drawing.Size(82, 20);
            this.tsbtnOtherInv.Text = "其他投资";
            this.tsbtnOtherInv.MouseEnter += new System.EventHandler(this.tsbtn_MouseEnter);
            this.tsbtnOtherInv.MouseLeave += new System.EventHandler(this.tsbtn_MouseLeave);
            // 
            // panR1Title
            // 
            panR1Title.BackColor = System.Drawing.Color.Transparent;
            panR1Title.Controls.Add(label2);
            panR1Title.Dock = System.Windows.Forms.DockStyle.Top;
            panR1Title.Location = new System.Drawing.Point(1, 0);
            panR1Title.Name = "panR1Title";
            panR1Title.Size = new System.Drawing.Size(123, 30);
            panR1Title.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(35, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 0;
            label2.Text = "记账类型";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "colName";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn2.HeaderText = "colDate";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "colID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // FrmTally
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 555);
            this.Controls.Add(tableLayoutPanel2);
            this.Name = "FrmTally";
            this.Text = "FrmTally";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTally_FormClosing);
            this.Shown += new System.EventHandler(this.FrmTally_Shown);
            tableLayoutPanel2.ResumeLayout(false);
            panBotAll.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartUser)).EndInit();
            this.panBotInOut.ResumeLayout(false);
            this.panBotInOut.PerformLayout();
            panel2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            this.panBotDebt.ResumeLayout(false);
            this.panBotDebt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDis)).EndInit();
            panel5.ResumeLayout(false);
            panBotTitle.ResumeLayout(false);
            panBotTitle.PerformLayout();
            panTopAll.ResumeLayout(false);
            panTopR1.ResumeLayout(false);
            panR1Main.ResumeLayout(false);
            panR1Main.PerformLayout();
            tspTally.ResumeLayout(false);
            tspTally.PerformLayout();
            cmsShare.ResumeLayout(false);
            panR1Title.ResumeLayout(false);
            panR1Title.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Selvetix.Comm.WinControlComm.LabelPic lblBotTitle;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartUser;
        private System.Windows.Forms.LinkLabel lnkMonthBudg;
        private System.Windows.Forms.LinkLabel lnkMonthLike;
        private System.Windows.Forms.LinkLabel lnkBotDepo;
        private System.Windows.Forms.LinkLabel lnkBotMoney;
        private System.Windows.Forms.LinkLabel lnkBotOut;
        private System.Windows.Forms.LinkLabel lnkBotIn;
        private Selvetix.Comm.WinControlComm.LabelPic lblBotStatMonth;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.PictureBox picDis;
        private System.Windows.Forms.LinkLabel lnkBotFz;
        private System.Windows.Forms.LinkLabel lnkBotZc;
        private System.Windows.Forms.LinkLabel lnkBotZw;
        private System.Windows.Forms.LinkLabel lnkBotZq;
        private System.Windows.Forms.Panel panBotInOut;
        private System.Windows.Forms.ToolTip tot1;
        private System.Windows.Forms.Panel panBotDebt;
        private System.Windows.Forms.LinkLabel lnkDisStat;
        private System.Windows.Forms.ToolStripButton tsbtnMore;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnCard;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnStock;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnFund;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnBonds;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnBankFinance;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnOtherInv;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnClaims;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnDebt;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnInsure;
        private System.Windows.Forms.ToolStripDropDownButton tsBtnGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.LinkLabel lnkStatRecType;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType cmsRecType;
        private System.Windows.Forms.LinkLabel lnkBotInv;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnForCurr;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnGold;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnHouse;
        private Selvetix.Tally.WinUI.Note.UcNote ucNote;
        private System.Windows.Forms.Panel panTopTally;
    }
}
