/*
 * Shows a ledger of income and expense records for a chosen period, person and record type in a
 * read-only grid, with totals, printing, export, editing and deletion. Each filter change from the
 * toolbar drop-downs, the right-click menu or the two checkboxes ends in BindData. BindData
 * refetches records through RecSys and rebuilds every row and the totals line. The hidden colId
 * cell links each row back to its record, and editing, deleting and reselection after a save all
 * read it. Printing and export pass the grid together with an HTML header and footer built from
 * the labels.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Tally;
using AdvancedDataGridView;


#endregion

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 收支明细表
    /// 
    /// 2010-03-12
    /// </summary>
    public sealed class FrmInOutList : FrmStat, ITallyChanged
    {
        #region  构造及窗体事件
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmInOutList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        private void FrmInOut_Load(object sender, EventArgs e)
        {
            // The person menu items must be filled before BindData reads cmsFinance.SelectId.
            cmsFinance.BindItem();

            // The preparation date is set only once, at load, so later refreshes keep the original
            // date.
            this.lblStatDate.Text = "制表日期：" + System.DateTime.Now.ToString("yyyy-MM-dd");
            this.lblMoney.Text = "币种单位：" + MoneySys.MoneyDef.Name + " 元";

            BindData();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void BindData()
        {
            Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            // DoEvents lets the wait cursor and status text paint before the query blocks the UI
            // thread.
            Application.DoEvents();

            SetTitel();

            // The filters come from the date, person and type menus and the debt and off-book
            // checkboxes.
            var list = RecSys.GetInOutRec(cmsDate.SelectDate, "", cmsFinance.SelectId, "all", cmsRecType.SelectType, chkDebt.Checked, chkAccOut.Checked);

            // The progress bar is sized to the record count, advanced once per added row and
            // closed after the totals are written.
            WinUIComm.InitProbar(list.Count);

            dvUser.SuspendLayout();

            // Rows are rebuilt from scratch, so selection and scroll position are lost; Del and
            // ReSetAfterRecChanged save and restore theirs around this call.
            dvUser.Rows.Clear();
            decimal sumInDef = 0;
            decimal sumOutDef = 0;
            foreach (var one in list)
            {
                // A record counts as income when InDef has a value and otherwise as expense, so
                // OutDef must hold a value whenever InDef is null. Example: incomes 100.50 and 20
                // with one expense of 30.25 give sums of 120.50 and 30.25.
                if(one.InDef!=null)
                {
                    sumInDef += one.InDef.Value;
                }
                else
                {
                    sumOutDef += one.OutDef.Value;
                }

                // The value order must match the designer's column order: colDate,
                // dataGridViewTextBoxColumn1, colRemark, colIn, colOut, colAcc, colPer, colId. The
                // record Id lands in the hidden colId.
                dvUser.Rows.Add(
                        one.OccuDate, 
                        one.CateName, 
                        one.Remark, 
                        one.InDef, 
                        one.OutDef, 
                        one.AccName, 
                        one.OccuPerName, 
                        one.Id);

                WinUIComm.AddProBar();
            }

            // The new rows are in query order, so a glyph left from an earlier user sort would
            // misstate the order.
            if (dvUser.SortedColumn != null)
            {
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            dvUser.ResumeLayout();
            dvUser.Focus();
            // The rebuilt grid starts with no current cell.
            dvUser.CurrentCell = null;

            // With the sums above, this reads 收入总计：120.50 支出总计：30.25 收支差额：90.25.
            this.lblCount.Text = "收入总计：" + sumInDef.ToString("F2") + "    支出总计：" + sumOutDef.ToString("F2") + "    收支差额：" + (sumInDef - sumOutDef).ToString("F2");
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void SetTitel()
        {
            // The title copies the person and type button texts, so the menu handlers must update
            // those texts before calling BindData.
            lblTitle.Text = tsbtnPer.Text + " " + tsbtnType.Text + " 收支明细表 " + cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            // Centers the title in panTitle. Example: a panel width of 634 and a label width of
            // 200 give Left = 217.
            lblTitle.Left = (this.panTitle.Width - this.lblTitle.Width) / 2;
        }

        #endregion

        #region 菜单

        /// <summary>
        /// 菜单选择财务人员
        /// </summary>
        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            // The button text is set before BindData because SetTitel reads it into the report
            // title.
            tsbtnPer.Text = this.cmsFinance.Text;
            BindData();
        }

        /// <summary>
        /// 菜单选择日期
        /// </summary>
        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // Preset ranges show the menu's own name; a custom range shows its explicit start and
            // end dates.
            if (cmsDate.DateRange != emDateRange.Customize)
            {
                this.lblDate.Text = cmsDate.Text;
            }
            else
            {
                this.lblDate.Text = cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd");
            }

            // The tooltip always shows the explicit dates, even when the label shows a preset
            // name.
            SetLblDateToolTip();

            BindData();
        }

        /// <summary>
        /// 设置日期Label的Tooltip
        /// </summary>
        private void SetLblDateToolTip()
        {
            this.toolTip1.SetToolTip(lblDate, cmsDate.SelectDate[0].ToString("yyyy-MM-dd") + " - " + cmsDate.SelectDate[1].ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 菜单选择类型
        /// </summary>
        private void cmsRecType_SelectedChange(object sender, EventArgs e)
        {
            tsbtnType.Text = this.cmsRecType.Text;
            BindData();
        }

        /// <summary>
        /// Both chkDebt and chkAccOut are wired to this handler, since each one changes a
        /// GetInOutRec argument.
        /// </summary>
        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion

        #region 打印
        /// <summary>
        /// 窗体大小改变事件
        /// </summary>
        private void FrmInOut_Resize(object sender, EventArgs e)
        {
            // panTitle is anchored left and right, so its width follows the form and the title
            // must be recentered.
            this.SetTitel();
        }

        /// <summary>
        /// 获取标题
        /// </summary>
        private string GetTitle()
        {
            StringBuilder sBuilder = new StringBuilder();
            // Builds the HTML header for Print and DoOut: the centered title, then one row with
            // the currency on the left and the preparation date on the right.
            sBuilder.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");

            sBuilder.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sBuilder.Append("<tr><td>" + lblMoney.Text + "</td>");
            sBuilder.Append("<td colspan='6' align='right'>" + lblStatDate.Text + "</td></tr></table>");

            return sBuilder.ToString();
        }
        /// <summary>
        /// 获取底部
        /// </summary>
        private string GetBottom()
        {
            // The footer repeats the totals line that BindData last wrote.
            return "<div style='padding-top:5px;text-align:left'>" + lblCount.Text + "</div>";
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        public override void DisMsg(string s)
        {
            this.lblMsg.DisMsg(s);
        }

        #endregion

        #region   菜单和右键菜单

        /// <summary>
        /// 打印
        /// </summary>
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            this.Print(dvUser, GetTitle(), GetBottom(), "收支明细表");
        }

        /// <summary>
        /// 导出菜单选择事件
        /// </summary>
        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // The export format comes from cmsOut.SelectType, which the designer sets to Excel.
            this.DoOut(dvUser, GetTitle(), GetBottom(), "收支明细表", cmsOut.SelectType);
        }

        /// <summary>
        /// 菜单刷新
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        #region 编辑

        /// <summary>
        /// 编辑
        /// </summary>
        private void Edit()
        {
            // The grid disallows multi-select and selects whole rows, so at most one row is
            // selected; with none selected, nothing happens.
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }

            string sId = dvUser.SelectedRows[0].Cells["colId"].Value.ToString();

            // The record is reloaded by its id rather than read from the grid cells. The form is
            // passed twice, once as owner and once as the ITallyChanged implementation whose
            // ReSetAfterRecChanged refreshes the grid.
            RecInfo rec = new RecSys().GetOne(sId);
            TallyHelper.EditRec(this, this, rec);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Del()
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }

            DataGridViewRow dr = dvUser.SelectedRows[0];
            string strRes;
            // A result of -1 shows the failure reason returned in strRes, 0 does nothing, and 1
            // means the record was deleted.
            switch (TallyHelper.DelRec(this, dr.Cells["colId"].Value.ToString(), out strRes))
            {
                case -1:
                    this.lblMsg.DisMsg("删除财务记录失败！" + strRes);
                    break;
                case 0:
                    break;
                case 1:
                    // The log reads dr's cells here, before BindData clears the rows that dr
                    // belongs to.
                    LogSys.Add("删除财务记录:：" + dr.Cells["colDate"].Value.ToString() + dr.Cells["dataGridViewTextBoxColumn1"].Value.ToString() + " " + dr.Cells["colRemark"].Value.ToString(), WinUIConfig.UserName);
                    // The row index and scroll offset are captured before the rebind, which
                    // discards both.
                    int iCurRowIndex = dr.Index;
                    DisMsg("删除财务记录成功");
                    int iFirstLine = dvUser.FirstDisplayedScrollingRowIndex;

                    BindData();

                    if (iFirstLine > 0)
                    {
                        dvUser.FirstDisplayedScrollingRowIndex = iFirstLine;
                    }

                    // Reselects whatever row now occupies the deleted row's index. Example:
                    // deleting row 3 of 10 selects the former row 4; deleting row 9 of 10 leaves 9
                    // rows, so nothing is selected.
                    if (dvUser.Rows.Count > iCurRowIndex)
                    {
                        dvUser.Rows[iCurRowIndex].Selected = true;
                    }


                    break;
                default:
                    break;
            }
            
        }

        /// <summary>
        /// 菜单 编辑
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// 菜单 删除
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Del();
        }

        /// <summary>
        /// 表格键盘事件
        /// </summary>
        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Del();
            }
        }

        /// <summary>
        /// 双击
        /// </summary>
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was double-clicked, which must not open the
            // selected record.
            if (e.RowIndex < 0)
            {
                return;
            }

            Edit();
        }

        #endregion

        #endregion

        #region ITallyChanged 成员

        /// <summary>
        /// 记录修改后的事件处理：重绑定 并选定相应行
        /// </summary>
        public void ReSetAfterRecChanged()
        {
            this.DisMsg("保存成功");
            // This requires a selected row; the id is read before BindData rebuilds the rows.
            string strId = dvUser.SelectedRows[0].Cells["colId"].Value.ToString();
            BindData();
            foreach (DataGridViewRow dr in dvUser.Rows)
            {
                // The row is matched by id, not by index, so the saved record is found wherever
                // the refreshed list places it; the search stops at the first match.
                if (dr.Cells["colId"].Value.ToString() == strId)
                {
                    dr.Selected = true;
                    if (!dr.Displayed)
                    {
                        // Scrolls the reselected row into view only if it is off screen.
                        dvUser.FirstDisplayedScrollingRowIndex = dr.Index;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 获取设置每页显示记录数
        /// </summary>
        public int TallyCount
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        #endregion

        #region 窗体内设计器生成代码

        /// <summary>
        /// Owns cmsMain and toolTip1, which were created with it; Dispose releases them through
        /// this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
        private System.Windows.Forms.CheckBox chkDebt;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnType;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnPer;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnTime;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripOut cmsOut;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripFinance cmsFinance;
        private Selvetix.Comm.WinControlComm.ContextMenuStripDate cmsDate;
        private Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType cmsRecType;
        private System.Windows.Forms.ToolTip toolTip1;
        private AdvancedDataGridView.TreeGridColumn colCate;
        private System.Windows.Forms.DataGridViewLinkColumn colMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateId;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.Label lblCount;
        /// <summary>
        /// Read-only, full-row grid whose columns are filled in BindData's Rows.Add order.
        /// </summary>
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        /// <summary>
        /// Holds the category name, and Del's log entry reads it by this designer-given name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        /// <summary>
        /// Hidden key column read by Edit, Del and ReSetAfterRecChanged to identify a row's record.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        /// <summary>
        /// Shares chkDebt's CheckedChanged handler.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAccOut;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container only on explicit disposal, then lets the base form
            // dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Tally.WinUI.Module.PanelColor panelColor1;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收支类型ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收支发生人员ToolStripMenuItem;
            Selvetix.Comm.WinControlComm.LabelPic lblAllTitle;
            System.Windows.Forms.ToolStripMenuItem 统计时段ToolStripMenuItem;
            Selvetix.Comm.WinControlComm.PanelSkin panAll;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.chkAccOut = new System.Windows.Forms.CheckBox();
            this.chkDebt = new System.Windows.Forms.CheckBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.cmsOut = new Selvetix.Tally.WinUI.Module.ContextMenuStripOut();
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsRecType = new Selvetix.Tally.WinUI.Module.ContextMenuStripTallyType();
            this.tsbtnPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsFinance = new Selvetix.Tally.WinUI.Module.ContextMenuStripFinance();
            this.tsbtnTime = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsDate = new Selvetix.Comm.WinControlComm.ContextMenuStripDate();
            this.panMain = new System.Windows.Forms.Panel();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.lblCount = new System.Windows.Forms.Label();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new AdvancedDataGridView.TreeGridColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panelColor1 = new Selvetix.Tally.WinUI.Module.PanelColor();
            panel2 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收支发生人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lblAllTitle = new Selvetix.Comm.WinControlComm.LabelPic();
            统计时段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panAll = new Selvetix.Comm.WinControlComm.PanelSkin();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelColor1.SuspendLayout();
            panel2.SuspendLayout();
            this.tsMenu.SuspendLayout();
            panAll.SuspendLayout();
            this.panMain.SuspendLayout();
            this.cmsMain.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // panelColor1
            // 
            panelColor1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelColor1.Controls.Add(this.lblMsg);
            panelColor1.Controls.Add(panel2);
            panelColor1.Controls.Add(lblAllTitle);
            panelColor1.Dock = System.Windows.Forms.DockStyle.Top;
            panelColor1.Location = new System.Drawing.Point(0, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new System.Drawing.Size(674, 26);
            panelColor1.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(7, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(this.chkAccOut);
            panel2.Controls.Add(this.chkDebt);
            panel2.Controls.Add(this.lblDate);
            panel2.Controls.Add(this.tsMenu);
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(160, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(514, 26);
            panel2.TabIndex = 4;
            // 
            // chkAccOut
            // 
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.Location = new System.Drawing.Point(38, 6);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new System.Drawing.Size(48, 16);
            this.chkAccOut.TabIndex = 5;
            this.chkAccOut.Text = "表外";
            this.toolTip1.SetToolTip(this.chkAccOut, "选中则包含表外账户收支");
            this.chkAccOut.UseVisualStyleBackColor = true;
            this.chkAccOut.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.Location = new System.Drawing.Point(87, 6);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 4;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "是否包含债权债务收支");
            this.chkDebt.UseVisualStyleBackColor = true;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(365, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(41, 12);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "本财月";
            // 
            // tsMenu
            // 
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnPrint,
            tsbtnOut,
            this.tsbtnType,
            this.tsbtnPer,
            this.tsbtnTime});
            this.tsMenu.Location = new System.Drawing.Point(132, 2);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(234, 25);
            this.tsMenu.TabIndex = 2;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = global::Selvetix.Tally.WinUI.Properties.Resources.print;
            tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new System.Drawing.Size(23, 22);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "使用浏览器打印";
            tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsbtnOut
            // 
            tsbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = this.cmsOut;
            tsbtnOut.Image = global::Selvetix.Tally.WinUI.Properties.Resources.out1;
            tsbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new System.Drawing.Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            this.cmsOut.Name = "cmsOut";
            this.cmsOut.OwnerItem = 导出ToolStripMenuItem;
            this.cmsOut.SelectType = emOutType.Excel;
            this.cmsOut.ShowImageMargin = false;
            this.cmsOut.Size = new System.Drawing.Size(118, 70);
            this.cmsOut.Text = "Excel";
            this.cmsOut.ItemClick += new System.EventHandler(this.cmsOut_SelectedChange);
            // 
            // tsbtnType
            // 
            this.tsbtnType.AutoSize = false;
            this.tsbtnType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnType.DropDown = this.cmsRecType;
            this.tsbtnType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnType.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbtnType.Name = "tsbtnType";
            this.tsbtnType.Size = new System.Drawing.Size(57, 22);
            this.tsbtnType.Text = "全部";
            this.tsbtnType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnType.ToolTipText = "选择收支的类型";
            // 
            // cmsRecType
            // 
            this.cmsRecType.Name = "cmsRecType";
            this.cmsRecType.OwnerItem = this.tsbtnType;
            this.cmsRecType.SelectType = ((Selvetix.Tally.DataInfo.emRecType)(255));
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(82, 120);
            this.cmsRecType.Text = "全部";
            this.cmsRecType.SelectedChange += new System.EventHandler(this.cmsRecType_SelectedChange);
            // 
            // 收支类型ToolStripMenuItem
            // 
            收支类型ToolStripMenuItem.DropDown = this.cmsRecType;
            收支类型ToolStripMenuItem.Name = "收支类型ToolStripMenuItem";
            收支类型ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            收支类型ToolStripMenuItem.Text = "收支类型";
            // 
            // tsbtnPer
            // 
            this.tsbtnPer.AutoSize = false;
            this.tsbtnPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPer.DropDown = this.cmsFinance;
            this.tsbtnPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPer.Name = "tsbtnPer";
            this.tsbtnPer.Size = new System.Drawing.Size(70, 22);
            this.tsbtnPer.Text = "全部人员";
            this.tsbtnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnPer.ToolTipText = "选择收支发生人员";
            // 
            // cmsFinance
            // 
            this.cmsFinance.Name = "cmsFinance";
            this.cmsFinance.OwnerItem = this.tsbtnPer;
            this.cmsFinance.SelectId = "all";
            this.cmsFinance.ShowImageMargin = false;
            this.cmsFinance.Size = new System.Drawing.Size(94, 26);
            this.cmsFinance.Text = "全部人员";
            this.cmsFinance.SelectedChange += new System.EventHandler(this.cmsFinance_SelectedChange);
            // 
            // 收支发生人员ToolStripMenuItem
            // 
            收支发生人员ToolStripMenuItem.DropDown = this.cmsFinance;
            收支发生人员ToolStripMenuItem.Name = "收支发生人员ToolStripMenuItem";
            收支发生人员ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            收支发生人员ToolStripMenuItem.Text = "人员";
            // 
            // tsbtnTime
            // 
            this.tsbtnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnTime.DropDown = this.cmsDate;
            this.tsbtnTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTime.Name = "tsbtnTime";
            this.tsbtnTime.Size = new System.Drawing.Size(42, 22);
            this.tsbtnTime.Text = "时段";
            this.tsbtnTime.ToolTipText = "选择收支时间范围";
            // 
            // cmsDate
            // 
            this.cmsDate.DateRange = Selvetix.Comm.SysComm.emDateRange.ThisFnMonth;
            this.cmsDate.Name = "cmsDate";
            this.cmsDate.OwnerItem = 统计时段ToolStripMenuItem;
            this.cmsDate.ShowImageMargin = false;
            this.cmsDate.Size = new System.Drawing.Size(106, 452);
            this.cmsDate.SelectedChange += new System.EventHandler(this.cmsDate_SelectedChange);
            // 
            // 统计时段ToolStripMenuItem
            // 
            统计时段ToolStripMenuItem.DropDown = this.cmsDate;
            统计时段ToolStripMenuItem.Name = "统计时段ToolStripMenuItem";
            统计时段ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            统计时段ToolStripMenuItem.Text = "统计时段";
            // 
            // lblAllTitle
            // 
            lblAllTitle.AutoSize = true;
            lblAllTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            lblAllTitle.BackColor = System.Drawing.Color.Transparent;
            lblAllTitle.CausesValidation = false;
            lblAllTitle.Location = new System.Drawing.Point(4, 6);
            lblAllTitle.Margin = new System.Windows.Forms.Padding(0);
            lblAllTitle.Name = "lblAllTitle";
            lblAllTitle.Size = new System.Drawing.Size(101, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "收支明细表";
            // 
            // panAll
            // 
            panAll.Controls.Add(this.panMain);
            panAll.Controls.Add(panelColor1);
            panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            panAll.Location = new System.Drawing.Point(0, 0);
            panAll.Name = "panAll";
            panAll.Size = new System.Drawing.Size(674, 485);
            panAll.TabIndex = 0;
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.ContextMenuStrip = this.cmsMain;
            this.panMain.Controls.Add(this.panTitle);
            this.panMain.Controls.Add(this.panTable);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 26);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(674, 459);
            this.panMain.TabIndex = 7;
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            统计时段ToolStripMenuItem,
            收支发生人员ToolStripMenuItem,
            收支类型ToolStripMenuItem,
            toolStripSeparator1,
            编辑ToolStripMenuItem,
            删除ToolStripMenuItem,
            toolStripSeparator2,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem,
            刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.Size = new System.Drawing.Size(119, 192);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 编辑ToolStripMenuItem
            // 
            编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            编辑ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            编辑ToolStripMenuItem.Text = "编辑";
            编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = this.cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblMoney);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(20, 11);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(634, 37);
            this.panTitle.TabIndex = 4;
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(4, 23);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(65, 12);
            this.lblMoney.TabIndex = 2;
            this.lblMoney.Text = "统计币种：";
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(503, 23);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Size = new System.Drawing.Size(125, 12);
            this.lblStatDate.TabIndex = 1;
            this.lblStatDate.Text = "制表日期：2009-01-10";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(298, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.lblCount);
            this.panTable.Controls.Add(this.dvUser);
            this.panTable.Location = new System.Drawing.Point(20, 50);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(634, 405);
            this.panTable.TabIndex = 5;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(4, 389);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(41, 12);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "总计：";
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dvUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.dataGridViewTextBoxColumn1,
            this.colRemark,
            this.colIn,
            this.colOut,
            this.colAcc,
            this.colPer,
            this.colId});
            this.dvUser.GridColor = System.Drawing.Color.LightGray;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 20;
            this.dvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(634, 379);
            this.dvUser.TabIndex = 0;
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            // 
            // colDate
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 80;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "收支类型";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            // 
            // colIn
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle10;
            this.colIn.HeaderText = "收入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 70;
            // 
            // colOut
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle2;
            this.colOut.HeaderText = "支出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 70;
            // 
            // colAcc
            // 
            this.colAcc.FillWeight = 150F;
            this.colAcc.HeaderText = "账户";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Width = 120;
            // 
            // colPer
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle11;
            this.colPer.HeaderText = "人员";
            this.colPer.MinimumWidth = 65;
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 65;
            // 
            // colId
            // 
            this.colId.HeaderText = "colRecId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCate.DefaultNodeImage = null;
            this.colCate.HeaderText = "  收支项目";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMoney.HeaderText = "金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            // 
            // colP
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "##0%";
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colP.DefaultCellStyle = dataGridViewCellStyle3;
            this.colP.HeaderText = "百分比";
            this.colP.Name = "colP";
            this.colP.ReadOnly = true;
            this.colP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCateId
            // 
            this.colCateId.HeaderText = "colCateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCateId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCateId.Visible = false;
            // 
            // FrmInOutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 485);
            this.Controls.Add(panAll);
            this.Name = "FrmInOutList";
            this.Text = "FrmAccAdmin";
            this.Load += new System.EventHandler(this.FrmInOut_Load);
            this.Resize += new System.EventHandler(this.FrmInOut_Resize);
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            panAll.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.cmsMain.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            this.panTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
