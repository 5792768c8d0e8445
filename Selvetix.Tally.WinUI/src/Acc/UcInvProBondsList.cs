/*
 * Shows the bond products held by one account in a grid, with a footer that switches between held
 * products only and every product ever traded. BindData fetches the account's bonds once into
 * proLs. BindPro then filters and renders that cached list, so switching the footer filter does
 * not query again. Clicking a product row opens a popup that lists that product's buy records. The
 * popup and its host are created in the Load handler, so Acc must be set and Load must have run
 * before a row click can work.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Tally;
using Selvetix.Tally.WinUI.Admin.Finance;

namespace Selvetix.Tally.WinUI.Acc
{
    [ToolboxItem(false)]
    public sealed class UcInvProBondsList : UserControl
    {
        public UcInvProBondsList()
        {
            InitializeComponent();

            // Overrides the MiddleCenter header style, but only for the product name and held
            // quantity columns.
            dvPro.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvPro.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Binds the data before creating the popup. Until this runs, _ucBuyRec and _host are null,
        /// and the Acc setter only stores the value.
        /// </summary>
        private void UcAccRecList_Load(object sender, System.EventArgs e)
        {
            BindData();
            _ucBuyRec = new UcInvBuyRecList { Acc = this.Acc };
            _host = new PopupControlHost(_ucBuyRec) { BorderColor = Color.Transparent };
        }//Load() 

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            set {
                _acc = value;
                // Passes a later account change on to the existing popup, so it looks up records
                // for the same account.
                if (_ucBuyRec != null) _ucBuyRec.Acc = value; 
            }
        }
        #endregion

        private void dvPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a column header gives row index -1, which has no product to show.
            if (e.RowIndex < 0) return;
            _ucBuyRec.ProId = dvPro.Rows[e.RowIndex].Cells["colProId"].Value.ToString();
            _host.Width = this.Width;
            _ucBuyRec.BindData();
            // Sizes the popup to this control's width and places it relative to dvPro, with its
            // top at minus twice the record list's height.
            _host.Show(dvPro, new Rectangle(0, -_ucBuyRec.Height * 2, _host.Width, _host.Height));
        }

        #region 数据处理

        public void BindData()
        {
            // With no account there is nothing to fetch, and the grid keeps its current rows.
            if (this.Acc == null) return;
            WinUIComm.SetStatus("正在读取数据....");
            proLs = new InvSys().GetBondsByAcc(Acc.Id);
            BindPro();
            WinUIComm.SetStatus("就绪");
        }

        private void BindPro()
        {
            if (proLs == null) return;
            // When the "all" option is not selected, rows with zero quantity are hidden.
            var pt = rbtnAll.Checked ? proLs : proLs.Where(a => a.Quantity != decimal.Zero);
            // Sums the quantities of the shown rows only, so the share column adds up to about 100
            // over what is visible. For example, quantities 30 and 10 give 75 and 25.
            decimal qt = decimal.Zero;
            foreach (var p in pt) qt += p.Quantity;

            dvPro.SuspendLayout();
            dvPro.Rows.Clear();
            int rowIndex=0;

            foreach (var p in pt)
            {
                rowIndex = dvPro.Rows.Add(new object[]{
                                            p.ProName
                                            ,p.Quantity
                                            ,p.Amount
                                            ,p.BeginDate
                                            ,p.PeriodType==emPeriodType.NoCycle? "不定期" : p.Period + FinanceHelper.GetPeriodTypeName(p.PeriodType)
                                            ,p.EndDate
                                            ,p.Rates
                                            , qt == 0 ? 0 : p.Quantity / qt * 100
                                            ,p.ProId
                });
                //过期则变红
                if (p.EndDate != null && p.EndDate.Value.Date <= DateTime.Now.Date)
                    WinUIComm.SetDvCellFontRed(dvPro, rowIndex, 5);
            }

            dvPro.ResumeLayout();
            // Clears the current cell so that no row looks selected after a refresh.
            dvPro.CurrentCell = null;
        }

        #endregion

        /// <summary>
        /// Only rbtnHeld is wired. Both radio buttons share one panel, so choosing either one
        /// changes rbtnHeld.Checked and raises this event.
        /// </summary>
        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            BindPro();
        }

        #region 组件设计
        #pragma warning disable 0169

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbtnHeld = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.dvPro = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeldSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCangWei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Label label1;
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            panelSkin1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSkin1.Location = new System.Drawing.Point(0, 152);
            panelSkin1.Margin = new System.Windows.Forms.Padding(0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panelSkin1.Size = new System.Drawing.Size(705, 22);
            panelSkin1.TabIndex = 5;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(this.rbtnHeld);
            panel1.Controls.Add(this.rbtnAll);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(705, 21);
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Gray;
            label1.Location = new System.Drawing.Point(577, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(137, 13);
            label1.TabIndex = 7;
            label1.Text = "点击产品查看交易记录";
            // 
            // rbtnHeld
            // 
            this.rbtnHeld.AutoSize = true;
            this.rbtnHeld.Checked = true;
            this.rbtnHeld.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnHeld.Location = new System.Drawing.Point(9, 3);
            this.rbtnHeld.Name = "rbtnHeld";
            this.rbtnHeld.Size = new System.Drawing.Size(80, 17);
            this.rbtnHeld.TabIndex = 6;
            this.rbtnHeld.TabStop = true;
            this.rbtnHeld.Text = "持仓产品";
            this.rbtnHeld.UseVisualStyleBackColor = true;
            this.rbtnHeld.CheckedChanged += new System.EventHandler(this.rbtnHeld_CheckedChanged);
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnAll.Location = new System.Drawing.Point(90, 3);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(132, 17);
            this.rbtnAll.TabIndex = 5;
            this.rbtnAll.Text = "所有交易过的产品";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // dvPro
            // 
            this.dvPro.AllowUserToAddRows = false;
            this.dvPro.AllowUserToDeleteRows = false;
            this.dvPro.AllowUserToOrderColumns = true;
            this.dvPro.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dvPro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvPro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvPro.BackgroundColor = System.Drawing.Color.White;
            this.dvPro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvPro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProName,
            this.colHeldSum,
            this.Column3,
            this.colBeginDate,
            this.Column1,
            this.colEndDate,
            this.Column2,
            this.colCangWei,
            this.colProId});
            this.dvPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvPro.GridColor = System.Drawing.Color.Gainsboro;
            this.dvPro.Location = new System.Drawing.Point(0, 0);
            this.dvPro.MultiSelect = false;
            this.dvPro.Name = "dvPro";
            this.dvPro.ReadOnly = true;
            this.dvPro.RowHeadersVisible = false;
            this.dvPro.RowTemplate.Height = 18;
            this.dvPro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvPro.Size = new System.Drawing.Size(705, 152);
            this.dvPro.TabIndex = 6;
            this.dvPro.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvPro_CellClick);
            // 
            // colProName
            // 
            this.colProName.FillWeight = 60F;
            this.colProName.HeaderText = "产品";
            this.colProName.Name = "colProName";
            this.colProName.ReadOnly = true;
            // 
            // colHeldSum
            // 
            this.colHeldSum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHeldSum.DefaultCellStyle = dataGridViewCellStyle3;
            this.colHeldSum.FillWeight = 60F;
            this.colHeldSum.HeaderText = "持仓数量";
            this.colHeldSum.Name = "colHeldSum";
            this.colHeldSum.ReadOnly = true;
            this.colHeldSum.Width = 87;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.HeaderText = "总成本";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 74;
            // 
            // colBeginDate
            // 
            this.colBeginDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.colBeginDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.colBeginDate.HeaderText = "起始日期";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.ReadOnly = true;
            this.colBeginDate.Width = 80;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column1.HeaderText = "委托期";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 60;
            // 
            // colEndDate
            // 
            this.colEndDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.colEndDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.colEndDate.HeaderText = "到期日";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.ReadOnly = true;
            this.colEndDate.Width = 80;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column2.HeaderText = "预计年收益率%";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 120;
            // 
            // colCangWei
            // 
            this.colCangWei.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.colCangWei.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCangWei.HeaderText = "占比%";
            this.colCangWei.Name = "colCangWei";
            this.colCangWei.ReadOnly = true;
            this.colCangWei.Width = 55;
            // 
            // colProId
            // 
            this.colProId.HeaderText = "proId";
            this.colProId.Name = "colProId";
            this.colProId.ReadOnly = true;
            this.colProId.Visible = false;
            // 
            // UcInvProBondsList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dvPro);
            this.Controls.Add(panelSkin1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcInvProBondsList";
            this.Size = new System.Drawing.Size(705, 174);
            this.Load += new System.EventHandler(this.UcAccRecList_Load);
            panelSkin1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).EndInit();
            this.ResumeLayout(false);

        }

        #pragma warning restore 0169

        #endregion

        #region 定义

        private System.ComponentModel.IContainer components;
        private RadioButton rbtnHeld;
        private RadioButton rbtnAll;
        private DataGridViewMy dvPro;
        private DataGridViewTextBoxColumn colProName;
        private DataGridViewTextBoxColumn colHeldSum;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn colBeginDate;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn colEndDate;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn colCangWei;
        private DataGridViewTextBoxColumn colProId;

        /// <summary>
        /// Holds the last fetched list. BindPro filters it again without going back to the data
        /// source.
        /// </summary>
        IList<FinanceBondsInfo> proLs;

        private Selvetix.Comm.WinControlComm.PopupControlHost _host;
        private UcInvBuyRecList _ucBuyRec;

        AccBrief _acc;

        #endregion

     }
}
