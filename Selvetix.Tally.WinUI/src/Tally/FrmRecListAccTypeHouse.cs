/*
 * Shows, for one account type, a goods grid in the lower panel and a flow-record grid above it
 * that can be filtered to the selected goods. BindList reads the account type from Tag, fetches
 * the records through GoodsSys into _recLs and fills the record grid. The Shown event runs
 * LoadPro, which reads _accType, so the goods grid relies on BindList having set it first.
 * Clicking a goods row stores its ProId in _proId and refills the record grid from the cached list
 * without refetching. The menu item and link reset the filter to "all".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
using MoneySys = Selvetix.Tally.Business.MoneySys;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 账户类型库存图表
    /// </summary>
    public sealed class FrmRecListAccTypeHouse : FrmRecListBase
    {
        /// <summary>
        /// Set only in BindList by parsing Tag; LoadPro passes it to GoodsSys, so it stays at its
        /// default until BindList runs.
        /// </summary>
        private emAccType _accType;
        private IList<GoodsInfo> _proLs;
        private IList<RecGoodsInfoExt> _recLs;
        /// <summary>
        /// The sentinel "all" turns off the goods filter in BindRec; any other value is a ProId
        /// read from the hidden colProId cell of the clicked goods row.
        /// </summary>
        private string _proId = "all";
        #region 初始化
        /// <summary>
        /// 账户类型库存图表
        /// </summary>
        public FrmRecListAccTypeHouse()
        {
            InitializeComponent();
            DvMain = dvUser;
            // Column headers default to MiddleRight, so columns 0–4 (flag, date, person, account,
            // category) and 8 (summary) are re-centred; the indexes follow the AddRange order in
            // InitializeComponent.
            for (int i = 0; i < 5; i++)
            {
                dvUser.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;    
            }
            dvUser.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; 
            lblMoney.Text = string.Format("币种换算为（{0})", MoneySys.MoneyDef.Name);
        }

        private void FrmRecListAccStock_Shown(object sender, EventArgs e)
        {
            LoadPro();
        }
        #endregion
        #region 加载用户

        /// <summary>
        /// 绑定记录
        /// </summary>
        public override void BindList()
        {
            base.BindList();
            // Tag must hold text parseable as a byte; a null Tag, non-numeric text or a value
            // above 255 throws here before any data is read.
            _accType = (emAccType)byte.Parse(Tag.ToString());
            WinUIComm.SetStatus("正在读取数据....");
            _recLs = new GoodsSys().GetFlowRecGoodsByAccType(SelectDate, DisPerId, _accType, RecType);
            BindRec();
            WinUIComm.SetStatus("就绪");
        }
        #endregion
        #region hj

        /// <summary>
        /// 底部合计
        /// </summary>
        /// <returns></returns>
        protected override string GetBottomStatMsg()
        {
            return lblMoney.Text;
        }
        #endregion
        #region 绑定选中账户记录

        /// <summary>
        /// 绑定收支情况
        /// </summary>
        private void BindRec()
        {
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            // Filters the cached list without refetching; if no record matches the ProId, the grid
            // is left empty.
            var lsd = _proId == "all" ? _recLs : _recLs.Where(a => a.ProId == _proId);
            foreach (var rdi in lsd)
            {
                // The argument order must match the dvUser column order, with Id landing in the
                // hidden colId column.
                dvUser.Rows.Add(GetFlagImg(rdi.FlagBit), rdi.OccuDate, rdi.OccuPerName,
                    rdi.AccName, rdi.CateName, rdi.InDef, rdi.OutDef, rdi.Cost, rdi.Remark,
                    rdi.Id);
            }
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        }
        #endregion
        #region 商品种类

        //加载商品
        private void LoadPro()
        {
            _proLs = new GoodsSys().GetAccTypeProList(_accType);
            BindPro();
        }
        //绑定商品
        private void BindPro()
        {
            dvPro.SuspendLayout();
            dvPro.Rows.Clear();
            foreach (var gdi in _proLs)
            {
                {
                    // Floating profit = valuation + income − fees − cost; e.g. cost 1000,
                    // valuation 1100, income 50, fees 10 gives 140, and a rate of 140 / 1000 × 100
                    // = "14.00%". A zero cost shows an empty rate so no division by zero is made.
                    var cl = gdi.Valuation + gdi.Income - gdi.Fees - gdi.Cost;
                    var index = dvPro.Rows.Add(gdi.AccName, gdi.Cost, gdi.Valuation,
                        gdi.Fees, gdi.Income, cl,
                        gdi.Cost == 0 ? "" : (cl / gdi.Cost * 100).ToString("N2") + "%",
                        gdi.State, gdi.Remark, gdi.ProId);
                    // A valuation of zero or less turns the valuation cell red, and a profit of
                    // zero or less turns both profit cells red.
                    if (gdi.Valuation <= 0)
                        WinUIComm.SetDvCellFontRed(dvPro, index, colMarketValue.Index);
                    if (cl <= 0)
                    {
                        WinUIComm.SetDvCellFontRed(dvPro, index, colPIncome.Index);
                        WinUIComm.SetDvCellFontRed(dvPro, index, colPIncomeL.Index);
                    }
                }
            
            }
            dvPro.ResumeLayout();
            dvPro.CurrentCell = null;
        }
        #endregion
        #region 控件响应函数
        #region 绑定状态

        private void dvPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has RowIndex −1 and is ignored; the ProId is taken from the selected
            // row's hidden column.
            if (e.RowIndex < 0 || dvPro.SelectedRows.Count < 1) return;
            _proId = dvPro.SelectedRows[0].Cells[colProId.Name].Value.ToString();
            BindRec();
        }

        private void picBot_Click(object sender, EventArgs e)
        {
            // The 22-pixel threshold is treated as the collapsed state, which leaves only the
            // upper panel's bottom strip. E.g. a height of 364 collapses to 342 and expands to 364
            // × 2 / 3 = 242 by integer division; Panel2MinSize 0 allows the collapse.
            var collapsedDistance = spcMain.Height - 22;
            if (spcMain.SplitterDistance == collapsedDistance)
            {
                picBot.BackgroundImage = Resources.down95;
                spcMain.SplitterDistance = spcMain.Height * 2 / 3;
            }
            else
            {
                picBot.BackgroundImage = Resources.Up95;
                spcMain.SplitterDistance = collapsedDistance;
            }
        }
        #endregion
        #region 右键菜单

        #region 账户种类

        /// <summary>
        /// Rebuilds the goods rows from the cached _proLs without calling GoodsSys again.
        /// </summary>
        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            BindPro();
        }
        #endregion
        #region 显示全部流水帐

        /// <summary>
        /// Also wired to lnkAll's Click. Clearing CurrentCell drops the goods selection so it no
        /// longer hints at a filter once all records are shown.
        /// </summary>
        private void 显示全部流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dvPro.CurrentCell = null;
            _proId = "all";
            BindRec();
        }
        #endregion
        #endregion

        #endregion
    
        #region 业务操作重载
        /// <summary>
        /// Refetches the goods totals after an edit or delete so cost, valuation and profit reflect
        /// the change.
        /// </summary>
        protected override void SetOtherAfterEditDel()
        {
            LoadPro();
        }
        #endregion

        #region 设计器生成的代码

        #region Disposing方法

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
        #endregion

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            lblMoney = new System.Windows.Forms.Label();
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ToolStripMenuItem 显示全部流水帐ToolStripMenuItem;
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
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.LinkLabel lnkAll;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            spcMain = new System.Windows.Forms.SplitContainer();
            dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            cmsPro = new System.Windows.Forms.ContextMenuStrip(components);
            显示全部流水帐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dvPro = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            colPAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colHeldCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMarketValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFees = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colIncome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPIncome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPIncomeL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFdYk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colProId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel2 = new System.Windows.Forms.Panel();
            lnkAll = new System.Windows.Forms.LinkLabel();
            picBot = new System.Windows.Forms.PictureBox();
            colFlag = new System.Windows.Forms.DataGridViewImageColumn();
            colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panelSkin2 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1.SuspendLayout();
            panelSkin1.SuspendLayout();
            panelSkin2.SuspendLayout();
            spcMain.Panel1.SuspendLayout();
            spcMain.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spcMain)).BeginInit();
            spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dvUser)).BeginInit();
            cmsPro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dvPro)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picBot)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(lblMoney);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(721, 21);
            panel1.TabIndex = 0;
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(6, 5);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(77, 12);
            lblMoney.TabIndex = 0;
            lblMoney.Text = "币种换算为：";
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSkin1.Location = new System.Drawing.Point(0, 228);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panelSkin1.Size = new System.Drawing.Size(721, 22);
            panelSkin1.TabIndex = 3;
            // 
            // panelSkin2
            // 
            panelSkin2.Controls.Add(spcMain);
            panelSkin2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelSkin2.Location = new System.Drawing.Point(0, 0);
            panelSkin2.Name = "panelSkin2";
            panelSkin2.Size = new System.Drawing.Size(721, 364);
            panelSkin2.TabIndex = 4;
            // 
            // spcMain
            // 
            spcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            spcMain.Location = new System.Drawing.Point(0, 0);
            spcMain.Margin = new System.Windows.Forms.Padding(0);
            spcMain.Name = "spcMain";
            spcMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcMain.Panel1
            // 
            spcMain.Panel1.Controls.Add(dvUser);
            spcMain.Panel1.Controls.Add(panelSkin1);
            spcMain.Panel1MinSize = 100;
            // 
            // spcMain.Panel2
            // 
            spcMain.Panel2.ContextMenuStrip = cmsPro;
            spcMain.Panel2.Controls.Add(dvPro);
            spcMain.Panel2.Controls.Add(panel2);
            spcMain.Panel2MinSize = 0;
            spcMain.Size = new System.Drawing.Size(721, 364);
            spcMain.SplitterDistance = 250;
            spcMain.SplitterWidth = 2;
            spcMain.TabIndex = 0;
            // 
            // dvUser
            // 
            dvUser.AllowUserToAddRows = false;
            dvUser.AllowUserToDeleteRows = false;
            dvUser.AllowUserToOrderColumns = true;
            dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dvUser.BackgroundColor = System.Drawing.Color.White;
            dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colFlag,
            colDate,
            colPer,
            colAcc,
            colCate,
            colIn,
            colOut,
            colCost,
            colRemark,
            colId});
            dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            dvUser.GridColor = System.Drawing.Color.Gainsboro;
            dvUser.Location = new System.Drawing.Point(0, 0);
            dvUser.Margin = new System.Windows.Forms.Padding(0);
            dvUser.MultiSelect = false;
            dvUser.Name = "dvUser";
            dvUser.ReadOnly = true;
            dvUser.RowHeadersVisible = false;
            dvUser.RowTemplate.Height = 18;
            dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dvUser.Size = new System.Drawing.Size(721, 228);
            dvUser.TabIndex = 4;
            // 
            // cmsPro
            // 
            cmsPro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            显示全部流水帐ToolStripMenuItem});
            cmsPro.Name = "cmsPro";
            cmsPro.Size = new System.Drawing.Size(155, 26);
            // 
            // 显示全部流水帐ToolStripMenuItem
            // 
            显示全部流水帐ToolStripMenuItem.Name = "显示全部流水帐ToolStripMenuItem";
            显示全部流水帐ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            显示全部流水帐ToolStripMenuItem.Text = "显示全部流水帐";
            显示全部流水帐ToolStripMenuItem.Click += new System.EventHandler(显示全部流水帐ToolStripMenuItem_Click);
            // 
            // dvPro
            // 
            dvPro.AllowUserToAddRows = false;
            dvPro.AllowUserToDeleteRows = false;
            dvPro.AllowUserToOrderColumns = true;
            dvPro.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dvPro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dvPro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dvPro.BackgroundColor = System.Drawing.Color.White;
            dvPro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dvPro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            dvPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dvPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dvPro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colPAcc,
            colHeldCost,
            colMarketValue,
            colFees,
            colIncome,
            colPIncome,
            colPIncomeL,
            colFdYk,
            colPRemark,
            colProId});
            dvPro.Dock = System.Windows.Forms.DockStyle.Fill;
            dvPro.GridColor = System.Drawing.Color.Gainsboro;
            dvPro.Location = new System.Drawing.Point(0, 18);
            dvPro.MultiSelect = false;
            dvPro.Name = "dvPro";
            dvPro.ReadOnly = true;
            dvPro.RowHeadersVisible = false;
            dvPro.RowTemplate.Height = 18;
            dvPro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dvPro.Size = new System.Drawing.Size(721, 94);
            dvPro.TabIndex = 8;
            dvPro.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dvPro_CellClick);
            // 
            // colPAcc
            // 
            colPAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colPAcc.HeaderText = "账户";
            colPAcc.Name = "colPAcc";
            colPAcc.ReadOnly = true;
            colPAcc.Width = 57;
            // 
            // colHeldCost
            // 
            colHeldCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            colHeldCost.DefaultCellStyle = dataGridViewCellStyle5;
            colHeldCost.FillWeight = 60F;
            colHeldCost.HeaderText = "成本";
            colHeldCost.Name = "colHeldCost";
            colHeldCost.ReadOnly = true;
            colHeldCost.Width = 57;
            // 
            // colMarketValue
            // 
            colMarketValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            colMarketValue.DefaultCellStyle = dataGridViewCellStyle6;
            colMarketValue.FillWeight = 60F;
            colMarketValue.HeaderText = "估值";
            colMarketValue.Name = "colMarketValue";
            colMarketValue.ReadOnly = true;
            colMarketValue.Width = 57;
            // 
            // colFees
            // 
            colFees.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            colFees.DefaultCellStyle = dataGridViewCellStyle7;
            colFees.HeaderText = "费用";
            colFees.Name = "colFees";
            colFees.ReadOnly = true;
            colFees.Width = 57;
            // 
            // colIncome
            // 
            colIncome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            colIncome.DefaultCellStyle = dataGridViewCellStyle8;
            colIncome.HeaderText = "收益";
            colIncome.Name = "colIncome";
            colIncome.ReadOnly = true;
            colIncome.Width = 57;
            // 
            // colPIncome
            // 
            colPIncome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            colPIncome.DefaultCellStyle = dataGridViewCellStyle9;
            colPIncome.HeaderText = "浮动收益";
            colPIncome.Name = "colPIncome";
            colPIncome.ReadOnly = true;
            colPIncome.Width = 81;
            // 
            // colPIncomeL
            // 
            colPIncomeL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colPIncomeL.DefaultCellStyle = dataGridViewCellStyle10;
            colPIncomeL.HeaderText = "收益率";
            colPIncomeL.Name = "colPIncomeL";
            colPIncomeL.ReadOnly = true;
            colPIncomeL.Width = 69;
            // 
            // colFdYk
            // 
            colFdYk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.NullValue = null;
            colFdYk.DefaultCellStyle = dataGridViewCellStyle11;
            colFdYk.HeaderText = "状态";
            colFdYk.Name = "colFdYk";
            colFdYk.ReadOnly = true;
            colFdYk.Width = 57;
            // 
            // colPRemark
            // 
            colPRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.NullValue = null;
            colPRemark.DefaultCellStyle = dataGridViewCellStyle12;
            colPRemark.HeaderText = "备注";
            colPRemark.MinimumWidth = 40;
            colPRemark.Name = "colPRemark";
            colPRemark.ReadOnly = true;
            // 
            // colProId
            // 
            colProId.HeaderText = "proId";
            colProId.Name = "colProId";
            colProId.ReadOnly = true;
            colProId.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.DarkGray;
            panel2.Controls.Add(lnkAll);
            panel2.Controls.Add(picBot);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(721, 18);
            panel2.TabIndex = 0;
            // 
            // lnkAll
            // 
            lnkAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lnkAll.AutoSize = true;
            lnkAll.Cursor = System.Windows.Forms.Cursors.Hand;
            lnkAll.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            lnkAll.LinkColor = System.Drawing.Color.White;
            lnkAll.Location = new System.Drawing.Point(591, 3);
            lnkAll.Name = "lnkAll";
            lnkAll.Size = new System.Drawing.Size(89, 12);
            lnkAll.TabIndex = 3;
            lnkAll.TabStop = true;
            lnkAll.Text = "显示全部流水帐";
            lnkAll.Click += new System.EventHandler(显示全部流水帐ToolStripMenuItem_Click);
            // 
            // picBot
            // 
            picBot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            picBot.BackgroundImage = Resources.down95;
            picBot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            picBot.Cursor = System.Windows.Forms.Cursors.Hand;
            picBot.Location = new System.Drawing.Point(695, 3);
            picBot.Name = "picBot";
            picBot.Size = new System.Drawing.Size(23, 15);
            picBot.TabIndex = 2;
            picBot.TabStop = false;
            picBot.Click += new System.EventHandler(picBot_Click);
            // 
            // colFlag
            // 
            colFlag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            colFlag.FillWeight = 18F;
            colFlag.HeaderText = "";
            colFlag.MinimumWidth = 18;
            colFlag.Name = "colFlag";
            colFlag.ReadOnly = true;
            colFlag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colFlag.Width = 18;
            // 
            // colDate
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "d";
            dataGridViewCellStyle13.NullValue = null;
            colDate.DefaultCellStyle = dataGridViewCellStyle13;
            colDate.HeaderText = "日期";
            colDate.Name = "colDate";
            colDate.ReadOnly = true;
            colDate.Width = 70;
            // 
            // colPer
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colPer.DefaultCellStyle = dataGridViewCellStyle14;
            colPer.HeaderText = "人员";
            colPer.Name = "colPer";
            colPer.ReadOnly = true;
            colPer.Width = 50;
            // 
            // colAcc
            // 
            colAcc.HeaderText = "账户";
            colAcc.Name = "colAcc";
            colAcc.ReadOnly = true;
            // 
            // colCate
            // 
            colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCate.HeaderText = "收支分类";
            colCate.Name = "colCate";
            colCate.ReadOnly = true;
            colCate.Width = 81;
            // 
            // colIn
            // 
            colIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            colIn.DefaultCellStyle = dataGridViewCellStyle15;
            colIn.HeaderText = "增加";
            colIn.Name = "colIn";
            colIn.ReadOnly = true;
            colIn.Width = 57;
            // 
            // colOut
            // 
            colOut.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            colOut.DefaultCellStyle = dataGridViewCellStyle16;
            colOut.HeaderText = "减少";
            colOut.Name = "colOut";
            colOut.ReadOnly = true;
            colOut.Width = 57;
            // 
            // colCost
            // 
            colCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            colCost.DefaultCellStyle = dataGridViewCellStyle17;
            colCost.HeaderText = "成本变化";
            colCost.Name = "colCost";
            colCost.ReadOnly = true;
            colCost.Width = 81;
            // 
            // colRemark
            // 
            colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            colRemark.DefaultCellStyle = dataGridViewCellStyle18;
            colRemark.HeaderText = "摘要";
            colRemark.Name = "colRemark";
            colRemark.ReadOnly = true;
            colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            colId.HeaderText = "colId";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // FrmRecListAccTypeHouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 364);
            this.Controls.Add(panelSkin2);
            this.Name = "FrmRecListAccTypeHouse";
            this.Text = "FrmRecListAcc";
            this.Shown += new System.EventHandler(this.FrmRecListAccStock_Shown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelSkin1.ResumeLayout(false);
            panelSkin2.ResumeLayout(false);
            spcMain.Panel1.ResumeLayout(false);
            spcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(spcMain)).EndInit();
            spcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dvUser)).EndInit();
            cmsPro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dvPro)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picBot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private SplitContainer spcMain;
        private DataGridViewMy dvUser;
        private DataGridViewMy dvPro;
        private ContextMenuStrip cmsPro;
        private PictureBox picBot;
        private Label lblMoney;
        private IContainer components;
        private DataGridViewTextBoxColumn colPAcc;
        private DataGridViewTextBoxColumn colHeldCost;
        private DataGridViewTextBoxColumn colMarketValue;
        private DataGridViewTextBoxColumn colFees;
        private DataGridViewTextBoxColumn colIncome;
        private DataGridViewTextBoxColumn colPIncome;
        private DataGridViewTextBoxColumn colPIncomeL;
        private DataGridViewTextBoxColumn colFdYk;
        private DataGridViewTextBoxColumn colPRemark;
        /// <summary>
        /// Hidden column that carries each goods row's ProId for dvPro_CellClick.
        /// </summary>
        private DataGridViewTextBoxColumn colProId;
        private DataGridViewImageColumn colFlag;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colPer;
        private DataGridViewTextBoxColumn colAcc;
        private DataGridViewTextBoxColumn colCate;
        private DataGridViewTextBoxColumn colIn;
        private DataGridViewTextBoxColumn colOut;
        private DataGridViewTextBoxColumn colCost;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colId;
    }
}
