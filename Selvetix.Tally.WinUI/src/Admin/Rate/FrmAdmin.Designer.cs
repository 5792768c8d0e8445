using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Admin.Rate
{
    partial class FrmAdmin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Selvetix.Tally.WinUI.Module.PanelColor pnlcolor;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lnkUpdate = new System.Windows.Forms.LinkLabel();
            this.rbtnLoan = new System.Windows.Forms.RadioButton();
            this.rbtnOutDe = new System.Windows.Forms.RadioButton();
            this.rbtnDefDe = new System.Windows.Forms.RadioButton();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            this.panMain = new System.Windows.Forms.Panel();
            this.dvOut = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colAb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurr = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.colMonth1 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.colMonth3 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.colMonth6 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.colYear1 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.colYear2 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.colDay7 = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new Selvetix.Comm.WinControlComm.DataGridViewCalcColumn();
            pnlcolor = new Selvetix.Tally.WinUI.Module.PanelColor();
            pnlcolor.SuspendLayout();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // panelColor1
            // 
            pnlcolor.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlcolor.Controls.Add(this.lnkUpdate);
            pnlcolor.Controls.Add(this.rbtnLoan);
            pnlcolor.Controls.Add(this.rbtnOutDe);
            pnlcolor.Controls.Add(this.rbtnDefDe);
            pnlcolor.Controls.Add(this.lblMsg);
            pnlcolor.Controls.Add(this.lblTitle);
            pnlcolor.Dock = System.Windows.Forms.DockStyle.Top;
            pnlcolor.Location = new System.Drawing.Point(0, 0);
            pnlcolor.Name = "panelColor1";
            pnlcolor.Size = new System.Drawing.Size(707, 26);
            pnlcolor.TabIndex = 0;
            // 
            // lnkUpdate
            // 
            this.lnkUpdate.AutoSize = true;
            this.lnkUpdate.Location = new System.Drawing.Point(249, 8);
            this.lnkUpdate.Name = "lnkUpdate";
            this.lnkUpdate.Size = new System.Drawing.Size(59, 13);
            this.lnkUpdate.TabIndex = 6;
            this.lnkUpdate.TabStop = true;
            this.lnkUpdate.Text = "联网更新";
            this.lnkUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpdate_LinkClicked);
            // 
            // rbtnLoan
            // 
            this.rbtnLoan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnLoan.AutoSize = true;
            this.rbtnLoan.Location = new System.Drawing.Point(618, 6);
            this.rbtnLoan.Name = "rbtnLoan";
            this.rbtnLoan.Size = new System.Drawing.Size(54, 17);
            this.rbtnLoan.TabIndex = 5;
            this.rbtnLoan.Text = "贷款";
            this.rbtnLoan.UseVisualStyleBackColor = true;
            // 
            // rbtnOutDe
            // 
            this.rbtnOutDe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnOutDe.AutoSize = true;
            this.rbtnOutDe.Location = new System.Drawing.Point(541, 6);
            this.rbtnOutDe.Name = "rbtnOutDe";
            this.rbtnOutDe.Size = new System.Drawing.Size(80, 17);
            this.rbtnOutDe.TabIndex = 4;
            this.rbtnOutDe.Text = "外币存款";
            this.rbtnOutDe.UseVisualStyleBackColor = true;
            this.rbtnOutDe.CheckedChanged += new System.EventHandler(this.rbtnDefDe_CheckedChanged);
            // 
            // rbtnDefDe
            // 
            this.rbtnDefDe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnDefDe.AutoSize = true;
            this.rbtnDefDe.Checked = true;
            this.rbtnDefDe.Location = new System.Drawing.Point(453, 6);
            this.rbtnDefDe.Name = "rbtnDefDe";
            this.rbtnDefDe.Size = new System.Drawing.Size(93, 17);
            this.rbtnDefDe.TabIndex = 3;
            this.rbtnDefDe.TabStop = true;
            this.rbtnDefDe.Text = "人民币存款";
            this.rbtnDefDe.UseVisualStyleBackColor = true;
            this.rbtnDefDe.CheckedChanged += new System.EventHandler(this.rbtnDefDe_CheckedChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(21, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(74, 17);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new System.Drawing.Point(4, 6);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(252, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextTitle = "存款贷款利率(点击利率直接修改)";
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.dvOut);
            this.panMain.Controls.Add(this.dvUser);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 26);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(707, 375);
            this.panMain.TabIndex = 1;
            // 
            // dvOut
            // 
            this.dvOut.AllowUserToAddRows = false;
            this.dvOut.AllowUserToDeleteRows = false;
            this.dvOut.AllowUserToOrderColumns = true;
            this.dvOut.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dvOut.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvOut.BackgroundColor = System.Drawing.Color.White;
            this.dvOut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvOut.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvOut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAb,
            this.colMoney,
            this.colCurr,
            this.colMonth1,
            this.colMonth3,
            this.colMonth6,
            this.colYear1,
            this.colYear2,
            this.colDay7});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOut.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvOut.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvOut.GridColor = System.Drawing.Color.LightGray;
            this.dvOut.Location = new System.Drawing.Point(287, 34);
            this.dvOut.MultiSelect = false;
            this.dvOut.Name = "dvOut";
            this.dvOut.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dvOut.RowHeadersVisible = false;
            this.dvOut.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dvOut.RowTemplate.Height = 18;
            this.dvOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvOut.Size = new System.Drawing.Size(356, 282);
            this.dvOut.TabIndex = 1;
            this.dvOut.Visible = false;
            this.dvOut.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dvOut_CellBeginEdit);
            this.dvOut.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvOut_CellEndEdit);
            // 
            // colAb
            // 
            this.colAb.HeaderText = "colAb";
            this.colAb.Name = "colAb";
            this.colAb.Visible = false;
            // 
            // colMoney
            // 
            this.colMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMoney.HeaderText = "币种";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            // 
            // colCurr
            // 
            this.colCurr.HeaderText = "活期";
            this.colCurr.Name = "colCurr";
            this.colCurr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCurr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colMonth1
            // 
            this.colMonth1.HeaderText = "一个月";
            this.colMonth1.Name = "colMonth1";
            this.colMonth1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMonth1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colMonth3
            // 
            this.colMonth3.HeaderText = "三个月";
            this.colMonth3.Name = "colMonth3";
            this.colMonth3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMonth3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colMonth6
            // 
            this.colMonth6.HeaderText = "半年";
            this.colMonth6.Name = "colMonth6";
            this.colMonth6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMonth6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colYear1
            // 
            this.colYear1.HeaderText = "一年";
            this.colYear1.Name = "colYear1";
            this.colYear1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colYear1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colYear2
            // 
            this.colYear2.HeaderText = "两年";
            this.colYear2.Name = "colYear2";
            this.colYear2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colYear2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colDay7
            // 
            this.colDay7.HeaderText = "七天通知存款";
            this.colDay7.Name = "colDay7";
            this.colDay7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDay7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colType,
            this.colDate,
            this.colRate});
            this.dvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvUser.GridColor = System.Drawing.Color.LightGray;
            this.dvUser.Location = new System.Drawing.Point(24, 34);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(229, 246);
            this.dvUser.TabIndex = 0;
            this.dvUser.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dvUser_CellBeginEdit);
            this.dvUser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellEndEdit);
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colType
            // 
            this.colType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colType.FillWeight = 152.2843F;
            this.colType.HeaderText = "存款类型";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDate.FillWeight = 89.35147F;
            this.colDate.HeaderText = "存款时间";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRate
            // 
            this.colRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.colRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.colRate.FillWeight = 58.36426F;
            this.colRate.HeaderText = "年利率(%)";
            this.colRate.Name = "colRate";
            this.colRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FrmAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 401);
            this.Controls.Add(this.panMain);
            this.Controls.Add(pnlcolor);
            this.Name = "FrmAdmin";
            this.Text = "FrmAdmin";
            this.Load += new System.EventHandler(this.FrmAdmin_Load);
            pnlcolor.ResumeLayout(false);
            pnlcolor.PerformLayout();
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbtnLoan;
        private System.Windows.Forms.RadioButton rbtnOutDe;
        private System.Windows.Forms.RadioButton rbtnDefDe;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private Selvetix.Comm.WinControlComm.LabelPic lblTitle;
        private DataGridViewMy dvUser;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colRate;
        private DataGridViewMy dvOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colCurr;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colMonth1;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colMonth3;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colMonth6;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colYear1;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colYear2;
        private Selvetix.Comm.WinControlComm.DataGridViewCalcColumn colDay7;
        private System.Windows.Forms.LinkLabel lnkUpdate;

    }
}
