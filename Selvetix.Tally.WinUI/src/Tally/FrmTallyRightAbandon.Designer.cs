using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Tally.WinUI.Tally.Stock;
namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyRightAbandon
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblUpdate;
        private ButtonIcon btnOk;
        private UcTxtRemark txtRemark;
        private UcToolStripTally ucToolStripTally;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private System.Windows.Forms.DateTimePicker dtpDateCurr;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tbpanLeft;
        private UcAccFlowStatLineFrame ucAccStatStock;
        private System.Windows.Forms.ToolTip toolTip1;
        private CalcEdit ctxtNum;
        private ComboBoxStock cbxRight;
        private UcInvInOutStatFrame ucInvInOutStatFrame;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Label lblQuantity;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTallyRightAbandon));
            System.Windows.Forms.Label lblOccu;
            System.Windows.Forms.Label lblMainAcc;
            ButtonIcon btnHelp;
            this.cbxRight = new Selvetix.Tally.WinUI.Tally.Stock.ComboBoxStock();
            this.ctxtNum = new Selvetix.Comm.WinControlComm.CalcEdit();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnOk = new Selvetix.Comm.WinControlComm.ButtonIcon();
            this.txtRemark = new UcTxtRemark();
            this.ucToolStripTally = new UcToolStripTally();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.dtpDateCurr = new System.Windows.Forms.DateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAccStatStock = new Selvetix.Tally.WinUI.Stat.UcAccFlowStatLineFrame();
            this.ucInvInOutStatFrame = new Selvetix.Tally.WinUI.Stat.UcInvInOutStatFrame();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panMain = new System.Windows.Forms.Panel();
            this.tbpanLeft = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel1 = new System.Windows.Forms.Panel();
            lblQuantity = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblOccu = new System.Windows.Forms.Label();
            lblMainAcc = new System.Windows.Forms.Label();
            btnHelp = new ButtonIcon();
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label14;
            PanelColor panTopTitle;
            System.Windows.Forms.Label lblTally;
            System.Windows.Forms.PictureBox pictureBox1;
            label17 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            panTopTitle = new PanelColor();
            lblTally = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel1.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.tbpMain.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tbpanLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel1.Controls.Add(this.cbxRight);
            panel1.Controls.Add(this.ctxtNum);
            panel1.Controls.Add(lblQuantity);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(this.lblUpdate);
            panel1.Controls.Add(this.btnOk);
            panel1.Controls.Add(btnHelp);
            panel1.Controls.Add(this.txtRemark);
            panel1.Controls.Add(this.ucToolStripTally);
            panel1.Controls.Add(this.cbxAcc);
            panel1.Controls.Add(this.dtpDateCurr);
            panel1.Controls.Add(lblOccu);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(lblMainAcc);
            panel1.Location = new System.Drawing.Point(33, 40);
            panel1.Name = "panel10";
            panel1.Size = new System.Drawing.Size(522, 308);
            panel1.TabIndex = 0;
            // 
            // cbxRight
            // 
            this.cbxRight.AllowAdd = false;
            this.cbxRight.FinanceClass = Selvetix.Tally.DataInfo.emFinanceProClass.Stock;
            this.cbxRight.Location = new System.Drawing.Point(337, 63);
            this.cbxRight.Name = "cbxRight";
            this.cbxRight.SelectedAcc = null;
            this.cbxRight.SelectFinance = null;
            this.cbxRight.Size = new System.Drawing.Size(151, 20);
            this.cbxRight.TabIndex = 2;
            this.cbxRight.TypeRange.Add(Selvetix.Tally.DataInfo.emFinanceProType.深沪权证);
            this.cbxRight.SelectedChange += new System.EventHandler(this.cbxRight_SelectedChange);
            // 
            // ctxtNum
            // 
            this.ctxtNum.Location = new System.Drawing.Point(81, 95);
            this.ctxtNum.Margin = new System.Windows.Forms.Padding(0);
            this.ctxtNum.Name = "ctxtNum";
            this.ctxtNum.NullSet0 = false;
            this.ctxtNum.NumText = "";
            this.ctxtNum.Size = new System.Drawing.Size(151, 21);
            this.ctxtNum.TabIndex = 3;
            this.ctxtNum.ValueChanged += new System.EventHandler(this.ctxtNum_ValueChanged);
            // 
            // lblQuantity
            // 
            lblQuantity.AutoSize = true;
            lblQuantity.Location = new System.Drawing.Point(24, 99);
            lblQuantity.Name = "label3";
            lblQuantity.Size = new System.Drawing.Size(53, 12);
            lblQuantity.TabIndex = 66;
            lblQuantity.Text = "放弃数量";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(280, 67);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 65;
            label1.Text = "权证代码";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(24, 273);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblUpdate.TabIndex = 63;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Save;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(373, 241);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = " 添 加";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.BtnIcon = Selvetix.Comm.WinControlComm.ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.Location = new System.Drawing.Point(118, 241);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 7;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtRemark.Location = new System.Drawing.Point(81, 173);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(429, 46);
            this.txtRemark.TabIndex = 5;
            this.txtRemark.TextRemark = "";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucToolStripTally.Location = new System.Drawing.Point(81, 18);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(130, 25);
            this.ucToolStripTally.TabIndex = 0;
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.FormattingEnabled = true;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 12;
            this.cbxAcc.Location = new System.Drawing.Point(81, 63);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectedAcc = null;
            this.cbxAcc.SelectRange.Add(Selvetix.Tally.DataInfo.emAccType.Stock);
            this.cbxAcc.Size = new System.Drawing.Size(151, 20);
            this.cbxAcc.TabIndex = 1;
            this.cbxAcc.SelectedChange += new System.EventHandler(this.cbxAcc_SelectedChange);
            // 
            // dtpDateCurr
            // 
            this.dtpDateCurr.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtpDateCurr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateCurr.Location = new System.Drawing.Point(337, 94);
            this.dtpDateCurr.Name = "dtpDateCurr";
            this.dtpDateCurr.Size = new System.Drawing.Size(151, 21);
            this.dtpDateCurr.TabIndex = 4;
            this.dtpDateCurr.ValueChanged += new System.EventHandler(this.dtpDateCurr_ValueChanged);
            // 
            // lblOccu
            // 
            lblOccu.AutoSize = true;
            lblOccu.Location = new System.Drawing.Point(24, 26);
            lblOccu.Name = "label2";
            lblOccu.Size = new System.Drawing.Size(53, 12);
            lblOccu.TabIndex = 61;
            lblOccu.Text = "记账类型";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(24, 178);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 59;
            label17.Text = "摘    要";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(280, 98);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 56;
            label14.Text = "发生日期";
            // 
            // lblMainAcc
            // 
            lblMainAcc.AutoSize = true;
            lblMainAcc.Location = new System.Drawing.Point(24, 67);
            lblMainAcc.Name = "lblMainAcc";
            lblMainAcc.Size = new System.Drawing.Size(53, 12);
            lblMainAcc.TabIndex = 54;
            lblMainAcc.Text = "证券账户";
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(this.lblTitle);
            panTopTitle.Controls.Add(lblTally);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(588, 30);
            panTopTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(81, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 2;
            // 
            // lblTally
            // 
            lblTally.AutoSize = true;
            lblTally.Location = new System.Drawing.Point(40, 10);
            lblTally.Name = "lblTally";
            lblTally.Size = new System.Drawing.Size(35, 12);
            lblTally.TabIndex = 1;
            lblTally.Text = "记 账";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // ucAccStatStock
            // 
            this.ucAccStatStock.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucAccStatStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccStatStock.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAccStatStock.Location = new System.Drawing.Point(0, 0);
            this.ucAccStatStock.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ucAccStatStock.Name = "ucAccStatStock";
            this.ucAccStatStock.Size = new System.Drawing.Size(254, 188);
            this.ucAccStatStock.TabIndex = 3;
            // 
            // ucInvInOutStatFrame
            // 
            this.ucInvInOutStatFrame.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnYear;
            this.ucInvInOutStatFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInvInOutStatFrame.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucInvInOutStatFrame.Location = new System.Drawing.Point(0, 190);
            this.ucInvInOutStatFrame.Margin = new System.Windows.Forms.Padding(0);
            this.ucInvInOutStatFrame.Name = "ucInvInOutStatFrame";
            this.ucInvInOutStatFrame.Size = new System.Drawing.Size(254, 191);
            this.ucInvInOutStatFrame.TabIndex = 0;
            // 
            // tbpMain
            // 
            this.tbpMain.ColumnCount = 2;
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tbpMain.Controls.Add(this.panMain, 1, 0);
            this.tbpMain.Controls.Add(this.tbpanLeft, 0, 0);
            this.tbpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpMain.Location = new System.Drawing.Point(0, 0);
            this.tbpMain.Name = "tbpMain";
            this.tbpMain.RowCount = 1;
            this.tbpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpMain.Size = new System.Drawing.Size(848, 381);
            this.tbpMain.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(panel1);
            this.panMain.Controls.Add(panTopTitle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(257, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(588, 378);
            this.panMain.TabIndex = 1;
            // 
            // tbpanLeft
            // 
            this.tbpanLeft.BackColor = System.Drawing.Color.White;
            this.tbpanLeft.ColumnCount = 1;
            this.tbpanLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpanLeft.Controls.Add(this.ucInvInOutStatFrame, 0, 1);
            this.tbpanLeft.Controls.Add(this.ucAccStatStock, 0, 0);
            this.tbpanLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpanLeft.Location = new System.Drawing.Point(0, 0);
            this.tbpanLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbpanLeft.Name = "tbpanLeft";
            this.tbpanLeft.RowCount = 2;
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpanLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpanLeft.Size = new System.Drawing.Size(254, 381);
            this.tbpanLeft.TabIndex = 2;
            // 
            // FrmTallyRightAbandon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 381);
            this.Controls.Add(this.tbpMain);
            this.Name = "FrmTallyRightAbandon";
            this.Text = "FrmTallyStockIn";
            this.Load += new System.EventHandler(this.FrmTallyStockIn_Load);
            this.Shown += new System.EventHandler(this.FrmTallyStockIn_Shown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.tbpMain.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.tbpanLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
