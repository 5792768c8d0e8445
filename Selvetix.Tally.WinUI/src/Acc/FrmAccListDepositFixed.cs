/*
 * Lists fixed-deposit accounts in a grid, with a footer that totals their balances and maturity
 * amounts in the default currency. The constructor builds the controls, gives the grid to the base
 * class as DvMain, and names the default currency in the footer caption. BindList reloads the rows
 * using the base class's DisPerId and DisAccStatu filters and adds one row per account. While
 * adding rows it sums the amounts, converting any non-default currency with
 * MoneySys.GetDefConvert.
 */
namespace Selvetix.Tally.WinUI.Acc
{
    using Selvetix.Tally.Business;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Module;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal sealed class FrmAccListDepositFixed : FrmAccList
    {
        private IContainer components;
        private DataGridViewMy dvUser;
        private DataGridViewTextBoxColumn colBalance;
        private DataGridViewTextBoxColumn colCount;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colSort;
        private DataGridViewTextBoxColumn colMoney;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewImageColumn colState;
        private DataGridViewTextBoxColumn colType;
        private Label lblBalan;
        private Label lblBx;
        private Label lblMoney;

        public FrmAccListDepositFixed()
        {
            this.InitializeComponent();
            // Set right after InitializeComponent, because that call is what creates the grid.
            base.DvMain = this.dvUser;
            this.lblMoney.Text = "合计（按" + MoneySys.MoneyDef.Name + ")";
        }

        public override void BindList()
        {
            // The base runs first; then all rows are cleared and rebuilt, so calling BindList
            // again does not duplicate rows.
            base.BindList();
            // Paired with ResumeLayout after the loop, so the grid does not lay itself out again
            // for each row.
            this.dvUser.SuspendLayout();
            this.dvUser.Rows.Clear();
            IList<AccDepositFixedInfo> list = new AccDepositFixedSys().GetList(base.DisPerId, base.DisAccStatu);
            // d sums the maturity principal-plus-interest (bx) and bal sums the balances, both in
            // the default currency.
            decimal d = 0M;
            decimal bal = 0M;
            string defName = MoneySys.MoneyDef.Name;
            foreach (AccDepositFixedInfo info in list)
            {
                decimal bx = AccDepositFixedSys.GetBx(info);
                int rowIndex;
                // Values map to the grid's columns by position, so this order must match the order
                // of the Columns.AddRange call.
                // Filled before it is added: adding may select it (Mono), and the selection handler
                // reads its colId.
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(this.dvUser, new object[] { base.GetStateImg(info.State), info.Name, info.AccFixType, info.MoneyName, info.Balance, AccDepositFixedSys.GetToDate(info), bx, info.Id, info.SortNO });
                rowIndex = this.dvUser.Rows.Add(row);
                // Closed accounts get a tooltip on both the state-image cell and the name cell.
                if (info.State == emAccState.Logout)
                {
                    this.dvUser.Rows[rowIndex].Cells[0].ToolTipText = this.dvUser.Rows[rowIndex].Cells[1].ToolTipText = "已销户";
                }
                // Cell 4 is colBalance, so only a negative balance is shown in red.
                if (info.Balance < 0M)
                {
                    base.SetDvMainCellFontColorRed(rowIndex, 4);
                }
                // With two default-currency accounts whose balances are 1000 and -200, nothing is
                // converted and bal ends at 800.
                if (info.MoneyName != defName)
                {
                    d += MoneySys.GetDefConvert(info.MoneyName, bx);
                    bal += MoneySys.GetDefConvert(info.MoneyName, info.Balance);
                }
                else
                {
                    d += bx;
                    bal += info.Balance;
                }
            }
            this.dvUser.ResumeLayout();
            this.lblBalan.Text = "余额合计：" + bal.ToString("N2");
            this.lblBx.Text = "本息合计：" + d.ToString("N2");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            this.dvUser = new DataGridViewMy();
            this.lblBalan = new Label();
            this.lblBx = new Label();
            this.lblMoney = new Label();
            this.colState = new DataGridViewImageColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colType = new DataGridViewTextBoxColumn();
            this.colMoney = new DataGridViewTextBoxColumn();
            this.colBalance = new DataGridViewTextBoxColumn();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colCount = new DataGridViewTextBoxColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.colSort = new DataGridViewTextBoxColumn();
            Panel panel = new Panel();
            Panel panel2 = new Panel();
            Label label = new Label();
            panel.SuspendLayout();
            ((ISupportInitialize) this.dvUser).BeginInit();
            panel2.SuspendLayout();
            base.SuspendLayout();
            panel.Controls.Add(this.dvUser);
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(0, 0);
            panel.Margin = new Padding(0);
            panel.Name = "panel2";
            panel.Size = new Size(710, 0x117);
            panel.TabIndex = 6;
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            style.BackColor = Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = style;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.BorderStyle = BorderStyle.None;
            this.dvUser.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xe4, 0xe4, 0xe4);
            style2.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            style2.Padding = new Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = style2;
            this.dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[] { this.colState, this.colName, this.colType, this.colMoney, this.colBalance, this.colDate, this.colCount, this.colId, this.colSort });
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.GridColor = Color.Gainsboro;
            this.dvUser.Location = new Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 0x12;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new Size(710, 0x117);
            this.dvUser.TabIndex = 2;
            panel2.BackColor = Color.White;
            panel2.Controls.Add(label);
            panel2.Controls.Add(this.lblBalan);
            panel2.Controls.Add(this.lblBx);
            panel2.Controls.Add(this.lblMoney);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 0x117);
            panel2.Name = "panel1";
            panel2.Size = new Size(710, 0x15);
            panel2.TabIndex = 5;
            label.BackColor = Color.LightGray;
            label.Dock = DockStyle.Top;
            label.ForeColor = Color.DimGray;
            label.Location = new Point(0, 0);
            label.Name = "label1";
            label.Size = new Size(710, 1);
            label.TabIndex = 3;
            this.lblBalan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBalan.AutoSize = true;
            this.lblBalan.ForeColor = Color.DimGray;
            this.lblBalan.Location = new Point(0x19c, 6);
            this.lblBalan.Name = "lblBalan";
            this.lblBalan.Size = new Size(0x48, 13);
            this.lblBalan.TabIndex = 2;
            this.lblBalan.Text = "余额合计：";
            this.lblBx.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBx.AutoSize = true;
            this.lblBx.ForeColor = Color.DimGray;
            this.lblBx.Location = new Point(0x22d, 6);
            this.lblBx.Name = "lblBx";
            this.lblBx.Size = new Size(0x48, 13);
            this.lblBx.TabIndex = 1;
            this.lblBx.Text = "限额合计：";
            this.lblMoney.AutoSize = true;
            this.lblMoney.ForeColor = Color.DimGray;
            this.lblMoney.Location = new Point(6, 6);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new Size(33, 13);
            this.lblMoney.TabIndex = 0;
            this.lblMoney.Text = "合计";
            this.colState.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colState.HeaderText = "状态";
            this.colState.Name = "colState";
            this.colState.ReadOnly = true;
            this.colState.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colState.Width = 0x2d;
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "账户名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = style3;
            this.colType.HeaderText = "类型";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Width = 60;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMoney.DefaultCellStyle = style4;
            this.colMoney.HeaderText = "币种";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.Width = 60;
            style5.Alignment = DataGridViewContentAlignment.MiddleRight;
            style5.Format = "N2";
            style5.Padding = new Padding(0, 0, 5, 0);
            this.colBalance.DefaultCellStyle = style5;
            this.colBalance.HeaderText = "当前余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style6.Format = "d";
            style6.NullValue = null;
            this.colDate.DefaultCellStyle = style6;
            this.colDate.HeaderText = "到期时间";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            style7.Alignment = DataGridViewContentAlignment.MiddleRight;
            style7.Format = "N2";
            style7.Padding = new Padding(0, 0, 5, 0);
            this.colCount.DefaultCellStyle = style7;
            this.colCount.HeaderText = "到期本息";
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            this.colId.HeaderText = "id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // SortUp/SortDown read the sort number from colSort, as in the other account lists.
            this.colSort.HeaderText = "sort";
            this.colSort.Name = "colSort";
            this.colSort.ReadOnly = true;
            this.colSort.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(710, 300);
            base.Controls.Add(panel);
            base.Controls.Add(panel2);
            base.Name = "FrmAccListDepositFixed";
            this.Text = "FrmAccListDepositFixed";
            panel.ResumeLayout(false);
            ((ISupportInitialize) this.dvUser).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
