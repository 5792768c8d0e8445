namespace Selvetix.Tally.WinUI.Tally
{
    partial class UcAccDebtIO
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panel4;
            System.Windows.Forms.Panel panel5;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lnkDel = new System.Windows.Forms.LinkLabel();
            this.lnkEdit = new System.Windows.Forms.LinkLabel();
            this.lnkAdd = new System.Windows.Forms.LinkLabel();
            this.labelPic1 = new Selvetix.Comm.WinControlComm.LabelPic();
            this.lblIst = new System.Windows.Forms.Label();
            this.lblPrnp = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblCly = new System.Windows.Forms.Label();
            this.lblIOMode = new System.Windows.Forms.Label();
            this.tbpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panRate = new System.Windows.Forms.Panel();
            this.dvRate = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colRDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panIO = new System.Windows.Forms.Panel();
            this.dvIO = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrnp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel4 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            this.tbpMain.SuspendLayout();
            this.panRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRate)).BeginInit();
            this.panIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvIO)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            panel4.Controls.Add(this.lblMsg);
            panel4.Controls.Add(this.lnkDel);
            panel4.Controls.Add(this.lnkEdit);
            panel4.Controls.Add(this.lnkAdd);
            panel4.Controls.Add(this.labelPic1);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(230, 23);
            panel4.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(1, 2);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lnkDel
            // 
            this.lnkDel.AutoSize = true;
            this.lnkDel.Location = new System.Drawing.Point(184, 7);
            this.lnkDel.Name = "lnkDel";
            this.lnkDel.Size = new System.Drawing.Size(35, 12);
            this.lnkDel.TabIndex = 3;
            this.lnkDel.TabStop = true;
            this.lnkDel.Text = "删 除";
            this.lnkDel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDel_LinkClicked);
            // 
            // lnkEdit
            // 
            this.lnkEdit.AutoSize = true;
            this.lnkEdit.Location = new System.Drawing.Point(144, 7);
            this.lnkEdit.Name = "lnkEdit";
            this.lnkEdit.Size = new System.Drawing.Size(35, 12);
            this.lnkEdit.TabIndex = 2;
            this.lnkEdit.TabStop = true;
            this.lnkEdit.Text = "修 改";
            this.lnkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEdit_LinkClicked);
            // 
            // lnkAdd
            // 
            this.lnkAdd.AutoSize = true;
            this.lnkAdd.Location = new System.Drawing.Point(103, 7);
            this.lnkAdd.Name = "lnkAdd";
            this.lnkAdd.Size = new System.Drawing.Size(35, 12);
            this.lnkAdd.TabIndex = 1;
            this.lnkAdd.TabStop = true;
            this.lnkAdd.Text = "添 加";
            this.lnkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdd_LinkClicked);
            // 
            // labelPic1
            // 
            this.labelPic1.AutoSize = true;
            this.labelPic1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.labelPic1.BackColor = System.Drawing.Color.Transparent;
            this.labelPic1.CausesValidation = false;
            this.labelPic1.Location = new System.Drawing.Point(6, 5);
            this.labelPic1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPic1.Name = "labelPic1";
            this.labelPic1.Size = new System.Drawing.Size(91, 19);
            this.labelPic1.TabIndex = 0;
            this.labelPic1.TextTitle = "利率变动";
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            panel5.Controls.Add(this.lblIst);
            panel5.Controls.Add(this.lblPrnp);
            panel5.Controls.Add(this.lblPeriod);
            panel5.Controls.Add(this.lblCly);
            panel5.Controls.Add(this.lblIOMode);
            panel5.Dock = System.Windows.Forms.DockStyle.Top;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(509, 38);
            panel5.TabIndex = 2;
            // 
            // lblIst
            // 
            this.lblIst.AutoSize = true;
            this.lblIst.Location = new System.Drawing.Point(293, 22);
            this.lblIst.Name = "lblIst";
            this.lblIst.Size = new System.Drawing.Size(29, 12);
            this.lblIst.TabIndex = 4;
            this.lblIst.Text = "利息";
            // 
            // lblPrnp
            // 
            this.lblPrnp.AutoSize = true;
            this.lblPrnp.Location = new System.Drawing.Point(4, 22);
            this.lblPrnp.Name = "lblPrnp";
            this.lblPrnp.Size = new System.Drawing.Size(29, 12);
            this.lblPrnp.TabIndex = 3;
            this.lblPrnp.Text = "本金";
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(293, 4);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(29, 12);
            this.lblPeriod.TabIndex = 2;
            this.lblPeriod.Text = "期数";
            // 
            // lblCly
            // 
            this.lblCly.AutoSize = true;
            this.lblCly.Location = new System.Drawing.Point(149, 4);
            this.lblCly.Name = "lblCly";
            this.lblCly.Size = new System.Drawing.Size(53, 12);
            this.lblCly.TabIndex = 1;
            this.lblCly.Text = "收款频率";
            // 
            // lblIOMode
            // 
            this.lblIOMode.AutoSize = true;
            this.lblIOMode.Location = new System.Drawing.Point(4, 4);
            this.lblIOMode.Name = "lblIOMode";
            this.lblIOMode.Size = new System.Drawing.Size(53, 12);
            this.lblIOMode.TabIndex = 0;
            this.lblIOMode.Text = "收款方式";
            // 
            // tbpMain
            // 
            this.tbpMain.ColumnCount = 3;
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tbpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpMain.Controls.Add(this.panRate, 0, 0);
            this.tbpMain.Controls.Add(this.panIO, 2, 0);
            this.tbpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpMain.Location = new System.Drawing.Point(0, 0);
            this.tbpMain.Margin = new System.Windows.Forms.Padding(0);
            this.tbpMain.Name = "tbpMain";
            this.tbpMain.RowCount = 1;
            this.tbpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpMain.Size = new System.Drawing.Size(744, 144);
            this.tbpMain.TabIndex = 2;
            // 
            // panRate
            // 
            this.panRate.Controls.Add(this.dvRate);
            this.panRate.Controls.Add(panel4);
            this.panRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRate.Location = new System.Drawing.Point(0, 0);
            this.panRate.Margin = new System.Windows.Forms.Padding(0);
            this.panRate.Name = "panRate";
            this.panRate.Size = new System.Drawing.Size(230, 144);
            this.panRate.TabIndex = 0;
            // 
            // dvRate
            // 
            this.dvRate.AllowUserToAddRows = false;
            this.dvRate.AllowUserToDeleteRows = false;
            this.dvRate.AllowUserToOrderColumns = true;
            this.dvRate.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dvRate.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvRate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvRate.BackgroundColor = System.Drawing.Color.White;
            this.dvRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvRate.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvRate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvRate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvRate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRDate,
            this.colRate,
            this.colRID});
            this.dvRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvRate.GridColor = System.Drawing.Color.Gainsboro;
            this.dvRate.Location = new System.Drawing.Point(0, 23);
            this.dvRate.MultiSelect = false;
            this.dvRate.Name = "dvRate";
            this.dvRate.ReadOnly = true;
            this.dvRate.RowHeadersVisible = false;
            this.dvRate.RowTemplate.Height = 18;
            this.dvRate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvRate.Size = new System.Drawing.Size(230, 121);
            this.dvRate.TabIndex = 1;
            this.dvRate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvRate_CellDoubleClick);
            this.dvRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvRate_KeyDown);
            // 
            // colRDate
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.colRDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colRDate.HeaderText = "日期";
            this.colRDate.Name = "colRDate";
            this.colRDate.ReadOnly = true;
            // 
            // colRate
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.colRate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colRate.HeaderText = "年利率%";
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            // 
            // colRID
            // 
            this.colRID.HeaderText = "id";
            this.colRID.Name = "colRID";
            this.colRID.ReadOnly = true;
            this.colRID.Visible = false;
            // 
            // panIO
            // 
            this.panIO.Controls.Add(this.dvIO);
            this.panIO.Controls.Add(panel5);
            this.panIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panIO.Location = new System.Drawing.Point(235, 0);
            this.panIO.Margin = new System.Windows.Forms.Padding(0);
            this.panIO.Name = "panIO";
            this.panIO.Size = new System.Drawing.Size(509, 144);
            this.panIO.TabIndex = 1;
            // 
            // dvIO
            // 
            this.dvIO.AllowUserToAddRows = false;
            this.dvIO.AllowUserToDeleteRows = false;
            this.dvIO.AllowUserToOrderColumns = true;
            this.dvIO.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dvIO.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dvIO.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvIO.BackgroundColor = System.Drawing.Color.White;
            this.dvIO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvIO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvIO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvIO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvIO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNO,
            this.colDate,
            this.colCount,
            this.colPrnp,
            this.colIst,
            this.colBalance,
            this.colStat,
            this.colId});
            this.dvIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvIO.GridColor = System.Drawing.Color.Gainsboro;
            this.dvIO.Location = new System.Drawing.Point(0, 38);
            this.dvIO.MultiSelect = false;
            this.dvIO.Name = "dvIO";
            this.dvIO.ReadOnly = true;
            this.dvIO.RowHeadersVisible = false;
            this.dvIO.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dvIO.RowTemplate.Height = 18;
            this.dvIO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvIO.Size = new System.Drawing.Size(509, 106);
            this.dvIO.TabIndex = 3;
            // 
            // colNO
            // 
            this.colNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colNO.DefaultCellStyle = dataGridViewCellStyle7;
            this.colNO.FillWeight = 91.37056F;
            this.colNO.HeaderText = "期次";
            this.colNO.Name = "colNO";
            this.colNO.ReadOnly = true;
            this.colNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNO.Width = 40;
            // 
            // colDate
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "D";
            dataGridViewCellStyle8.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDate.FillWeight = 86.83631F;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCount
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colCount.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCount.FillWeight = 86.83631F;
            this.colCount.HeaderText = "本期还款";
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            this.colCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPrnp
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.colPrnp.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPrnp.FillWeight = 86.83631F;
            this.colPrnp.HeaderText = "本金";
            this.colPrnp.Name = "colPrnp";
            this.colPrnp.ReadOnly = true;
            this.colPrnp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIst
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.colIst.DefaultCellStyle = dataGridViewCellStyle11;
            this.colIst.FillWeight = 86.83631F;
            this.colIst.HeaderText = "利息";
            this.colIst.Name = "colIst";
            this.colIst.ReadOnly = true;
            this.colIst.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBalance
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle12;
            this.colBalance.FillWeight = 86.83631F;
            this.colBalance.HeaderText = "剩余本金";
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStat
            // 
            this.colStat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colStat.DefaultCellStyle = dataGridViewCellStyle13;
            this.colStat.FillWeight = 174.448F;
            this.colStat.HeaderText = "状态";
            this.colStat.Name = "colStat";
            this.colStat.ReadOnly = true;
            this.colStat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStat.Width = 45;
            // 
            // colId
            // 
            this.colId.HeaderText = "ID";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // UcAccDebtIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tbpMain);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcAccDebtIO";
            this.Size = new System.Drawing.Size(744, 144);
            this.Load += new System.EventHandler(this.UcAccDebtIO_Load);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            this.tbpMain.ResumeLayout(false);
            this.panRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvRate)).EndInit();
            this.panIO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvIO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRID;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.LinkLabel lnkDel;
        private System.Windows.Forms.LinkLabel lnkEdit;
        private System.Windows.Forms.LinkLabel lnkAdd;
        private Selvetix.Comm.WinControlComm.LabelPic labelPic1;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrnp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIst;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.Label lblIOMode;
        private System.Windows.Forms.Label lblIst;
        private System.Windows.Forms.Label lblPrnp;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.Label lblCly;
        private System.Windows.Forms.TableLayoutPanel tbpMain;
        private System.Windows.Forms.Panel panRate;
        private System.Windows.Forms.Panel panIO;
    }
}
