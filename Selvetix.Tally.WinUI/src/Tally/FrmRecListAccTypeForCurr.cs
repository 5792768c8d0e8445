/*
 * Shows foreign-currency flow records in the upper grid of a split container and per-account
 * currency holdings in the lower grid. BindList fetches the records for the selected date, person
 * and record type into _recLs. BindRec then filters them in memory by the currency and account
 * picked in the holdings grid, and totals inflow and outflow. Holdings are loaded when the form is
 * shown and again in SetOtherAfterEditDel. Clicking a holdings row sets _moneyName and _accId and
 * re-filters the records without fetching them again; "all" in either field means no filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;
using System.Drawing;
using System.Linq;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 账户明细列表
    /// </summary>
    public sealed class FrmRecListAccTypeForCurr : FrmRecListBase
    {
        
        /// <summary>
        /// Holdings rows, each with an account id, currency name and balance. LoadPro replaces this
        /// list, and BindPro only filters it for display.
        /// </summary>
        private IList<ForCurrProInfo> _proLs;
 
        /// <summary>
        /// Records from the last BindList call; BindRec reads this list, so BindList must have run
        /// before any holdings click re-filters it.
        /// </summary>
        private IList<RecForCurrInfoExt> _recLs;
 
        /// <summary>
        /// Currency name filter used by BindRec. It is set from column 1 of the clicked holdings
        /// row and reset to "all" by the show-all handler.
        /// </summary>
        private string _moneyName = "all";
 
        /// <summary>
        /// Account id filter used by BindRec, taken from the hidden colAccId cell and using the
        /// same "all" sentinel.
        /// </summary>
        private string _accId = "all";

        private System.ComponentModel.IContainer components;
        private Label lblOut;
        private Label lblIn;
        private Label lblMoney;
        private SplitContainer spcMain;
        private RadioButton rbtnHeld;
        private RadioButton rbtnAll;
        private PictureBox picBot;
        private ContextMenuStrip cmsPro;
        private DataGridViewMy dvPro;
        private DataGridViewMy dvUser;
        private DataGridViewTextBoxColumn colPAcc;
        private DataGridViewTextBoxColumn colMoney;
        private DataGridViewTextBoxColumn colBalance;
        private DataGridViewTextBoxColumn colProRate;
        private DataGridViewTextBoxColumn colDefMoney;
        private DataGridViewTextBoxColumn colPRemark;
        private DataGridViewTextBoxColumn colAccId;
        private DataGridViewImageColumn colFlag;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colPer;
        private DataGridViewTextBoxColumn colAcc;
        private DataGridViewTextBoxColumn colCate;
        private DataGridViewTextBoxColumn colOutMoney;
        private DataGridViewTextBoxColumn colOut;
        private DataGridViewTextBoxColumn colInMoney;
        private DataGridViewTextBoxColumn colIn;
        private DataGridViewTextBoxColumn colRate;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colId;


        /// <summary>
        /// Points the base's DvMain at the record grid and names the default currency in the totals
        /// caption.
        /// </summary>
        public FrmRecListAccTypeForCurr()
        {
            InitializeComponent();
            DvMain = dvUser;
            lblMoney.Text = "合计（按" + MoneySys.MoneyDef.Name + ")";
        }

        /// <summary>
        /// Holdings load once the form is shown, not in the constructor.
        /// </summary>
        private void FrmRecListAccStock_Shown(object sender, EventArgs e)
        {
            LoadPro();
        }

        public override void BindList()
        {
            base.BindList();
            WinUIComm.SetStatus("正在读取数据....");
            ForCurrSys fs = new ForCurrSys();
            _recLs = fs.GetFlowRec(SelectDate, DisPerId, RecType);   
            BindRec();
            WinUIComm.SetStatus("就绪");
        }

        /// <summary>
        /// Built from the labels, so it reflects the totals of the most recent BindRec.
        /// </summary>
        protected override string GetBottomStatMsg()
        {
            return lblMoney.Text + " " +
                    lblIn.Text + " " +
                    lblOut.Text;
        }

        private void BindRec()
        {
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            decimal inn = 0, outn = 0;            
            // A record passes the currency filter if either side uses that currency: with
            // _moneyName "USD", a record selling USD and one buying USD both stay.
            IEnumerable<RecForCurrInfoExt> ls1 = _moneyName != "all"
                            ? _recLs.Where(a1 => (a1.InMoney == _moneyName || a1.OutMoney == _moneyName))
                            : _recLs;
            // The account filter is applied on top of the currency filter, so a record must match
            // both.
            IEnumerable<RecForCurrInfoExt> ls2 = _accId != "all"
                            ? ls1.Where(a2 => a2.AccId == _accId)
                            : ls1;  
            foreach (RecForCurrInfoExt info in ls2)
            {
                // Totals add the InDef and OutDef values, but only for the sides whose raw In or
                // Out is non-null; a sell-only record adds to outn alone.
                if (info.In != null) inn += (decimal)info.InDef;
                if (info.Out != null) outn += (decimal)info.OutDef;
                dvUser.Rows.Add(
                    GetFlagImg(info.FlagBit),
                    info.OccuDate,
                    info.OccuPerName,
                    info.AccName,
                    info.CateName,
                    info.OutMoney,
                    info.Out,
                    info.InMoney,
                    info.In,
                    Convert.ToDouble(info.Rate),
                    info.Remark,
                    info.Id
                    );
            }
            // Clearing CurrentCell leaves no row selected after the rebind.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
            lblIn.Text = "流入数量：" + inn.ToString();
            lblOut.Text = "流出数量：" + outn.ToString();
        }

        private void LoadPro()
        {
            // Refetches all holdings, then rebinds them using the current radio choice.
            _proLs = new ForCurrSys().GetForCurrProByAcc("");  
            BindPro();
        }

        private void BindPro()
        {
            // rbtnHeld is checked by default, so the grid starts with zero balances hidden;
            // rbtnAll shows every row.
            IEnumerable<ForCurrProInfo> ls =  rbtnAll.Checked
                                            ? _proLs
                                            : _proLs.Where(a => a.MoneyBalance != 0);  
            dvPro.SuspendLayout();
            dvPro.Rows.Clear();
            string defMoney = MoneySys.MoneyDef.Name;
            foreach (ForCurrProInfo info in ls)
            {
                // The rate is divided by 100: if GetRate returns 650, the rate shows as 6.5, and a
                // balance of 100 converts to 650.
                decimal rate = MoneySys.GetRate(info.MoneyName, defMoney) / 100;
                // Values must follow the dvPro column order; colAccId, last and hidden, carries
                // the id used for filtering.
                int rowIndex = dvPro.Rows.Add(
                    AccSys.AccBriefCache[info.AccId].Name,
                    info.MoneyName,
                    info.MoneyBalance,
                    rate,
                    rate * info.MoneyBalance,
                    info.Remark,
                    info.AccId
                    );
                // Zero or negative balances are painted red in column 2, the balance column.
                if (info.MoneyBalance <= 0)
                {
                    WinUIComm.SetDvCellFontRed(dvPro, rowIndex, 2);
                }
            }
            dvPro.ResumeLayout();
            dvPro.CurrentCell = null;
           
        }


        private void dvPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0 || dvPro.SelectedRows.Count < 1) return;

       
            _moneyName = dvPro.SelectedRows[0].Cells[1].Value.ToString();
            _accId = dvPro.SelectedRows[0].Cells["colAccId"].Value.ToString();
            BindRec();

        }

        private void picBot_Click(object sender, EventArgs e)
        {
            // A splitter at Height − 22 counts as collapsed; with a height of 364, the toggle
            // switches between 342 and 242.
            int a = spcMain.Height - 22;
            if (spcMain.SplitterDistance == a)
            {
                picBot.BackgroundImage = Resources.down95;
                spcMain.SplitterDistance = spcMain.Height * 2 / 3;
            }
            else
            {
                picBot.BackgroundImage = Resources.Up95;
                spcMain.SplitterDistance = a;
            }
        }

        /// <summary>
        /// Both radios sit in panel2, so checking either one fires this event on rbtnHeld, and both
        /// choices rebind.
        /// </summary>
        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            BindPro();
        }

        /// <summary>
        /// Shared by the context menu and lnkAll; it clears both filters and the holdings
        /// selection.
        /// </summary>
        private void 显示全部流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dvPro.CurrentCell = null;
            _moneyName = "all";
            _accId = "all";
            BindRec();

        }
 
        /// <summary>
        /// The _moneyName and _accId filters are kept, so the record grid stays on the selected
        /// holding.
        /// </summary>
        protected override void SetOtherAfterEditDel()
        {
            LoadPro();  //别的编辑也可能影响到外币账户
        }

        /// <summary>
        /// Disposes the designer container, which owns cmsPro.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the records grid with its totals bar above the splitter, and the radio strip
        /// and holdings grid below it; it also wires every event handler used in this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Panel panel1;
            PanelSkin panelSkin1;
            PanelSkin panelSkin2;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ToolStripMenuItem 显示全部流水帐ToolStripMenuItem;
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            Panel panel2;
            LinkLabel lnkAll;
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.lblOut = new Label();
            this.lblIn = new Label();
            this.lblMoney = new Label();
            this.spcMain = new SplitContainer();
            this.dvUser = new DataGridViewMy();
            this.cmsPro = new ContextMenuStrip(this.components);
            this.dvPro = new DataGridViewMy();
            this.colPAcc = new DataGridViewTextBoxColumn();
            this.colMoney = new DataGridViewTextBoxColumn();
            this.colBalance = new DataGridViewTextBoxColumn();
            this.colProRate = new DataGridViewTextBoxColumn();
            this.colDefMoney = new DataGridViewTextBoxColumn();
            this.colPRemark = new DataGridViewTextBoxColumn();
            this.colAccId = new DataGridViewTextBoxColumn();
            this.picBot = new PictureBox();
            this.rbtnHeld = new RadioButton();
            this.rbtnAll = new RadioButton();
            this.colFlag = new DataGridViewImageColumn();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colPer = new DataGridViewTextBoxColumn();
            this.colAcc = new DataGridViewTextBoxColumn();
            this.colCate = new DataGridViewTextBoxColumn();
            this.colOutMoney = new DataGridViewTextBoxColumn();
            this.colOut = new DataGridViewTextBoxColumn();
            this.colInMoney = new DataGridViewTextBoxColumn();
            this.colIn = new DataGridViewTextBoxColumn();
            this.colRate = new DataGridViewTextBoxColumn();
            this.colRemark = new DataGridViewTextBoxColumn();
            this.colId = new DataGridViewTextBoxColumn();
            panel1 = new Panel();
            panelSkin1 = new PanelSkin();
            panelSkin2 = new PanelSkin();
            显示全部流水帐ToolStripMenuItem = new ToolStripMenuItem();
            panel2 = new Panel();
            lnkAll = new LinkLabel();
            panel1.SuspendLayout();
            panelSkin1.SuspendLayout();
            panelSkin2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.cmsPro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBot)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(this.lblOut);
            panel1.Controls.Add(this.lblIn);
            panel1.Controls.Add(this.lblMoney);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 1);
            panel1.Name = "panel1";
            panel1.Size = new Size(721, 21);
            panel1.TabIndex = 0;
            // 
            // lblOut
            // 
            this.lblOut.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOut.AutoSize = true;
            this.lblOut.ForeColor = Color.DimGray;
            this.lblOut.Location = new Point(574, 5);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new Size(65, 12);
            this.lblOut.TabIndex = 2;
            this.lblOut.Text = "流出合计：";
            // 
            // lblIn
            // 
            this.lblIn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblIn.AutoSize = true;
            this.lblIn.ForeColor = Color.DimGray;
            this.lblIn.Location = new Point(428, 5);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new Size(65, 12);
            this.lblIn.TabIndex = 1;
            this.lblIn.Text = "流入合计：";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new Point(6, 5);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new Size(77, 12);
            this.lblMoney.TabIndex = 0;
            this.lblMoney.Text = "币种换算为：";
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = DockStyle.Bottom;
            panelSkin1.Location = new Point(0, 228);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new Padding(0, 1, 0, 0);
            panelSkin1.Size = new Size(721, 22);
            panelSkin1.TabIndex = 3;
            // 
            // panelSkin2
            // 
            panelSkin2.Controls.Add(this.spcMain);
            panelSkin2.Dock = DockStyle.Fill;
            panelSkin2.Location = new Point(0, 0);
            panelSkin2.Name = "panelSkin2";
            panelSkin2.Size = new Size(721, 364);
            panelSkin2.TabIndex = 4;
            // 
            // spcMain
            // 
            this.spcMain.Dock = DockStyle.Fill;
            this.spcMain.Location = new Point(0, 0);
            this.spcMain.Margin = new Padding(0);
            this.spcMain.Name = "spcMain";
            this.spcMain.Orientation = Orientation.Horizontal;
            // 
            // spcMain.Panel1
            // 
            this.spcMain.Panel1.Controls.Add(this.dvUser);
            this.spcMain.Panel1.Controls.Add(panelSkin1);
            this.spcMain.Panel1MinSize = 100;
            // 
            // spcMain.Panel2
            // 
            this.spcMain.Panel2.ContextMenuStrip = this.cmsPro;
            this.spcMain.Panel2.Controls.Add(this.dvPro);
            this.spcMain.Panel2.Controls.Add(panel2);
            this.spcMain.Panel2MinSize = 0;
            this.spcMain.Size = new Size(721, 364);
            this.spcMain.SplitterDistance = 250;
            this.spcMain.SplitterWidth = 2;
            this.spcMain.TabIndex = 0;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.BorderStyle = BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[] {
            this.colFlag,
            this.colDate,
            this.colPer,
            this.colAcc,
            this.colCate,
            this.colOutMoney,
            this.colOut,
            this.colInMoney,
            this.colIn,
            this.colRate,
            this.colRemark,
            this.colId});
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.GridColor = Color.Gainsboro;
            this.dvUser.Location = new Point(0, 0);
            this.dvUser.Margin = new Padding(0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new Size(721, 228);
            this.dvUser.TabIndex = 4;
            // 
            // cmsPro
            // 
            this.cmsPro.Items.AddRange(new ToolStripItem[] {
            显示全部流水帐ToolStripMenuItem});
            this.cmsPro.Name = "cmsPro";
            this.cmsPro.Size = new Size(155, 48);
            // 
            // 显示全部流水帐ToolStripMenuItem
            // 
            显示全部流水帐ToolStripMenuItem.Name = "显示全部流水帐ToolStripMenuItem";
            显示全部流水帐ToolStripMenuItem.Size = new Size(154, 22);
            显示全部流水帐ToolStripMenuItem.Text = "显示全部流水帐";
            显示全部流水帐ToolStripMenuItem.Click += new EventHandler(this.显示全部流水帐ToolStripMenuItem_Click);
            // 
            // dvPro
            // 
            this.dvPro.AllowUserToAddRows = false;
            this.dvPro.AllowUserToDeleteRows = false;
            this.dvPro.AllowUserToOrderColumns = true;
            this.dvPro.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(250, 250, 250);
            this.dvPro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dvPro.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dvPro.BackgroundColor = Color.White;
            this.dvPro.BorderStyle = BorderStyle.None;
            this.dvPro.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle4.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle4.Padding = new Padding(2, 3, 2, 2);
            this.dvPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvPro.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvPro.Columns.AddRange(new DataGridViewColumn[] {
            this.colPAcc,
            this.colMoney,
            this.colBalance,
            this.colProRate,
            this.colDefMoney,
            this.colPRemark,
            this.colAccId});
            this.dvPro.Dock = DockStyle.Fill;
            this.dvPro.GridColor = Color.Gainsboro;
            this.dvPro.Location = new Point(0, 18);
            this.dvPro.MultiSelect = false;
            this.dvPro.Name = "dvPro";
            this.dvPro.ReadOnly = true;
            this.dvPro.RowHeadersVisible = false;
            this.dvPro.RowTemplate.Height = 18;
            this.dvPro.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvPro.Size = new Size(721, 94);
            this.dvPro.TabIndex = 8;
            this.dvPro.CellClick += new DataGridViewCellEventHandler(this.dvPro_CellClick);
            // 
            // colPAcc
            // 
            this.colPAcc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPAcc.HeaderText = "账户";
            this.colPAcc.Name = "colPAcc";
            this.colPAcc.ReadOnly = true;
            this.colPAcc.Width = 57;
            // 
            // colMoney
            // 
            this.colMoney.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMoney.FillWeight = 60F;
            this.colMoney.HeaderText = "币种";
            this.colMoney.MinimumWidth = 60;
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.Width = 60;
            // 
            // colBalance
            // 
            this.colBalance.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle5;
            this.colBalance.FillWeight = 60F;
            this.colBalance.HeaderText = "余额";
            this.colBalance.MinimumWidth = 60;
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.Width = 60;
            // 
            // colProRate
            // 
            this.colProRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            dataGridViewCellStyle6.NullValue = null;
            this.colProRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.colProRate.FillWeight = 60F;
            this.colProRate.HeaderText = "折算汇率";
            this.colProRate.MinimumWidth = 60;
            this.colProRate.Name = "colProRate";
            this.colProRate.ReadOnly = true;
            this.colProRate.Width = 81;
            // 
            // colDefMoney
            // 
            this.colDefMoney.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colDefMoney.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDefMoney.HeaderText = "折算金额";
            this.colDefMoney.MinimumWidth = 60;
            this.colDefMoney.Name = "colDefMoney";
            this.colDefMoney.ReadOnly = true;
            this.colDefMoney.Width = 81;
            // 
            // colPRemark
            // 
            this.colPRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.NullValue = null;
            this.colPRemark.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPRemark.HeaderText = "备注";
            this.colPRemark.MinimumWidth = 40;
            this.colPRemark.Name = "colPRemark";
            this.colPRemark.ReadOnly = true;
            // 
            // colAccId
            // 
            this.colAccId.HeaderText = "accId";
            this.colAccId.Name = "colAccId";
            this.colAccId.ReadOnly = true;
            this.colAccId.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = Color.DarkGray;
            panel2.Controls.Add(lnkAll);
            panel2.Controls.Add(this.picBot);
            panel2.Controls.Add(this.rbtnHeld);
            panel2.Controls.Add(this.rbtnAll);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(721, 18);
            panel2.TabIndex = 0;
            // 
            // lnkAll
            // 
            lnkAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lnkAll.AutoSize = true;
            lnkAll.Cursor = Cursors.Hand;
            lnkAll.LinkBehavior = LinkBehavior.NeverUnderline;
            lnkAll.LinkColor = Color.White;
            lnkAll.Location = new Point(591, 3);
            lnkAll.Name = "lnkAll";
            lnkAll.Size = new Size(89, 12);
            lnkAll.TabIndex = 3;
            lnkAll.TabStop = true;
            lnkAll.Text = "显示全部流水帐";
            lnkAll.Click += new EventHandler(this.显示全部流水帐ToolStripMenuItem_Click);
            // 
            // picBot
            // 
            this.picBot.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picBot.BackgroundImage = Resources.down95;
            this.picBot.BackgroundImageLayout = ImageLayout.Center;
            this.picBot.Cursor = Cursors.Hand;
            this.picBot.Location = new Point(695, 3);
            this.picBot.Name = "picBot";
            this.picBot.Size = new Size(23, 15);
            this.picBot.TabIndex = 2;
            this.picBot.TabStop = false;
            this.picBot.Click += new EventHandler(this.picBot_Click);
            // 
            // rbtnHeld
            // 
            this.rbtnHeld.AutoSize = true;
            this.rbtnHeld.Checked = true;
            this.rbtnHeld.ForeColor = Color.White;
            this.rbtnHeld.Location = new Point(12, 1);
            this.rbtnHeld.Name = "rbtnHeld";
            this.rbtnHeld.Size = new Size(59, 16);
            this.rbtnHeld.TabIndex = 1;
            this.rbtnHeld.TabStop = true;
            this.rbtnHeld.Text = "现持有";
            this.rbtnHeld.UseVisualStyleBackColor = true;
            this.rbtnHeld.CheckedChanged += new EventHandler(this.rbtnHeld_CheckedChanged);
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.ForeColor = Color.White;
            this.rbtnAll.Location = new Point(96, 1);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new Size(47, 16);
            this.rbtnAll.TabIndex = 0;
            this.rbtnAll.Text = "全部";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // colFlag
            // 
            this.colFlag.FillWeight = 18F;
            this.colFlag.HeaderText = "";
            this.colFlag.MinimumWidth = 18;
            this.colFlag.Name = "colFlag";
            this.colFlag.ReadOnly = true;
            this.colFlag.Resizable = DataGridViewTriState.False;
            this.colFlag.Width = 18;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 70;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 70;
            // 
            // colPer
            // 
            this.colPer.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 57;
            // 
            // colAcc
            // 
            this.colAcc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAcc.HeaderText = "账户";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Width = 57;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 81;
            // 
            // colOutMoney
            // 
            this.colOutMoney.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOutMoney.DefaultCellStyle = dataGridViewCellStyle11;
            this.colOutMoney.HeaderText = "卖出币种";
            this.colOutMoney.Name = "colOutMoney";
            this.colOutMoney.ReadOnly = true;
            this.colOutMoney.Width = 81;
            // 
            // colOut
            // 
            this.colOut.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle12;
            this.colOut.HeaderText = "卖出金额";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 81;
            // 
            // colInMoney
            // 
            this.colInMoney.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colInMoney.DefaultCellStyle = dataGridViewCellStyle13;
            this.colInMoney.HeaderText = "买入币种";
            this.colInMoney.Name = "colInMoney";
            this.colInMoney.ReadOnly = true;
            this.colInMoney.Width = 81;
            // 
            // colIn
            // 
            this.colIn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle14;
            this.colIn.HeaderText = "买入金额";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 81;
            // 
            // colRate
            // 
            this.colRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.colRate.DefaultCellStyle = dataGridViewCellStyle15;
            this.colRate.HeaderText = "成交汇率";
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            this.colRate.Width = 81;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle16.Padding = new Padding(2, 0, 0, 0);
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle16;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // FrmRecListAccTypeForCurr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(721, 364);
            this.Controls.Add(panelSkin2);
            this.Name = "FrmRecListAccTypeForCurr";
            this.Text = "FrmRecListAcc";
            this.Shown += new EventHandler(this.FrmRecListAccStock_Shown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelSkin1.ResumeLayout(false);
            panelSkin2.ResumeLayout(false);
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.cmsPro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvPro)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBot)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
