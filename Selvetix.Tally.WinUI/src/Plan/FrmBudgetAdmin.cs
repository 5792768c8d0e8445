/*
 * A budget form for one year: the upper grid holds a budget per category per month, and the lower
 * grid shows what was actually received or spent over six recent months, with a list of the
 * records behind any month that is clicked. BindBud builds the budget grid from the category cache
 * and BudgetSys. Edits are saved one row at a time when the row is left, and then the total row is
 * worked out again. BindStat builds the statistics grid from StatSys, using month keys in
 * _arrDateStr, so SetArrDateStr has to run before it, as it does in FrmAdmin_Load. The two grids
 * keep the same row selected through their hidden category id columns, and both total rows use the
 * id "in" or "out".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 收支预算管理
    /// 月设置，按月添加收支预算
    /// 统计，显示收支预算的执行情况
    /// </summary>
    internal sealed class FrmBudgetAdmin : FrmInnerBase
    {
        /// <summary>
        /// Chooses whether the grids show income or spending categories. BindBud and BindStat only
        /// test it against emCateType.In, so any other value gives the spending view.
        /// </summary>
        private emCateType _disType;
        /// <summary>
        /// Category id to select in both grids when the form is first shown; an empty value means
        /// nothing is preselected.
        /// </summary>
        private string _selectId = "";
        /// <summary>
        /// Set once a row's budget has been saved, so that RowValidated and RowLeave, which are
        /// both wired to the same handler, save a row only once. dgvUser_CellClick clears it
        /// whenever a row is entered.
        /// </summary>
        private bool _isSave;
        /// <summary>
        /// Index of the income total row in dgvUser, or -1 when that row was not built. SetCount
        /// skips any index that is -1.
        /// </summary>
        private int _inCountRowIndex;
        private int _outCountRowIndex;
        private IContainer components;
        private LabelPic lblTitle;
        private LabelMsg lblMsg;
        private SplitContainer sct;
        private DataGridView dgvUser;
        private DataGridViewTextBoxColumn colCate;
        private DataGridViewTextBoxColumn colM1;
        private DataGridViewTextBoxColumn colM2;
        private DataGridViewTextBoxColumn colM3;
        private DataGridViewTextBoxColumn colM4;
        private DataGridViewTextBoxColumn colM5;
        private DataGridViewTextBoxColumn colM6;
        private DataGridViewTextBoxColumn colM7;
        private DataGridViewTextBoxColumn colM8;
        private DataGridViewTextBoxColumn colM9;
        private DataGridViewTextBoxColumn colM10;
        private DataGridViewTextBoxColumn colM11;
        private DataGridViewTextBoxColumn colM12;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colType;
        private SplitContainer spcStat;
        private DataGridView dvStat;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewLinkColumn col1;
        private DataGridViewLinkColumn col2;
        private DataGridViewLinkColumn col3;
        private DataGridViewLinkColumn col4;
        private DataGridViewLinkColumn col5;
        private DataGridViewLinkColumn col6;
        private DataGridViewTextBoxColumn colAgv;
        private DataGridViewTextBoxColumn colCateId;
        private DataGridView dgvList;
        private Label lblStatTitle;
        private RadioButton rbtn51;
        private RadioButton rbtn11;
        private RadioButton rbtn0;
        private RadioButton rbtnAll;
        private PictureBox picBotPan;
        /// <summary>
        /// Floating panel with the copy, clear and close buttons. It is positioned next to the
        /// clicked month cell and hidden again on almost any other action.
        /// </summary>
        private Panel panTool;
        private ToolStrip toolStrip2;
        private ToolStripButton tsbtnCopy;
        private ToolStripButton tsbtnClear;
        private ToolStripButton tsbtnClosePlan;
        private ToolStrip tsMian;
        private ToolStripDropDownButton tsdBtnDis;
        private ContextMenuStrip cmsDis;
        private CheckBox chkLev;
        private ToolStripComboBox cbxYear;
        private ContextMenuStrip cmsCopy;
        private RadioButton rbtn250;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colMoney;
        private DataGridViewTextBoxColumn colRecId;
        private CheckBox chkAccOut;
        private ToolTip toolTip1;

        /// <summary>
        /// Opens on the current year, which InitYear always lists because it runs first.
        /// </summary>
        public FrmBudgetAdmin()
        {
            this.InitializeComponent();
            this.InitYear();
            this.cbxYear.Text = DateTime.Now.Year.ToString();
        }
        /// <summary>
        /// Opens on a given year and view, with a category to select once the form is shown; the
        /// drop-down text follows disType, and any value other than In or Out shows the
        /// whole-budget label.
        /// </summary>
        public FrmBudgetAdmin(string selectId, string year, emCateType disType)
        {
            this._selectId = selectId;
            this._disType = disType;
            this.InitializeComponent();
            this.InitYear();
            this.cbxYear.Text = year;
            this.tsdBtnDis.Text = disType == emCateType.In ? "收入预算" : (disType == emCateType.Out ? "支出预算" : "全部预算");
        }
        private void FrmAdmin_Load(object sender, EventArgs e)
        {
            new WinUIComm().CloseFrmRssMsg();
            // Restores the saved statistics type by checking its radio button. Values with no
            // matching case check rbtnAll.
            this._recType = WinUIConfig.BudgetStatType;
            switch (this._recType)
            {
                case emRecType.General:
                    this.rbtn0.Checked = true;
                    break;
                case emRecType.Chance:
                    this.rbtn11.Checked = true;
                    break;
                case emRecType.Invest:
                    this.rbtn51.Checked = true;
                    break;
                case emRecType.NoInv:
                    this.rbtn250.Checked = true;
                    break;
                default:
                    this.rbtnAll.Checked = true;
                    break;
            }
            // The order matters here: the budget grid, then the month keys, then the statistics
            // grid, which matches records against those keys.
            this.InitHasYear();
            this.BindBud();
            this.SetArrDateStr();
            this.BindStat();
            // The detail list stays collapsed until a month cell in the statistics grid is
            // clicked.
            this.spcStat.Panel2Collapsed = true;
            WinUIComm.SetStatus("就绪");
        }
        private void FrmBudgetAdmin_Shown(object sender, EventArgs e)
        {
            // Selecting in Shown rather than in Load means both grids are already filled and laid
            // out before SetBudgeSelect and SetStatSelect check Displayed and scroll.
            if (!string.IsNullOrEmpty(this._selectId))
            {
                this.SetBudgeSelect(this._selectId);
                this.SetStatSelect(this._selectId);
            }
        }
        /// <summary>
        /// 初始化复制菜单
        /// </summary>
        private void InitHasYear()
        {
            // Adds one copy-source menu item for each year that BudgetSys reports as having
            // budgets. The year string goes in Tag, where copy_Click reads it.
            IList<string> ls = new BudgetSys().GetHasYear();
            foreach (string s in ls)
            {
                ToolStripMenuItem mni = new ToolStripMenuItem("将 " + s + " 年预算拷贝到当前年度");
                mni.Tag = s;
                mni.Click += this.copy_Click;
                this.cmsCopy.Items.Add(mni);
            }
        }
        private void copy_Click(object sender, EventArgs e)
        {
            string oldYear = ((ToolStripMenuItem)sender).Tag.ToString();
            // Copying a year onto itself is refused before the confirmation prompt appears.
            if (oldYear == this.cbxYear.Text)
            {
                this.lblMsg.DisMsg("年份相同，无需复制");
                return;
            }
            if (MessageBoxMy.MsgBoxMy(this, "复制将删除当前年度预算！确定将" + oldYear + "年预算复制到" + this.cbxYear.Text + "年？", false) != DialogResult.OK)
            {
                return;
            }
            int count = new BudgetSys().Copy(oldYear, this.cbxYear.Text);
            // Any count other than 1 from Copy is reported as a failure, and the grid is left as
            // it was.
            if (count != 1)
            {
                this.lblMsg.DisMsg("复制失败！");
                return;
            }
            this.lblMsg.DisMsg("复制成功");
            LogSys.Add("复制" + oldYear + "年预算到" + this.cbxYear.Text + "年", WinUIConfig.UserName);
            this.BindBud();
        }
        private void tsbtnDelYear_Click(object sender, EventArgs e)
        {
            if (MessageBoxMy.MsgBoxMy(this, "确定清空 " + this.cbxYear.Text + "年预算？", false) != DialogResult.OK)
            {
                return;
            }
            if (!new BudgetSys().Clear(this.cbxYear.Text))
            {
                this.lblMsg.DisMsg("清空失败！");
                return;
            }
            this.lblMsg.DisMsg("清空成功");
            LogSys.Add("清空" + this.cbxYear.Text + "年预算", WinUIConfig.UserName);
            // Once a year is cleared it can no longer serve as a copy source, so its menu item is
            // removed. Only the first item whose Tag matches is removed.
            foreach (ToolStripMenuItem mni in this.cmsCopy.Items)
            {
                if (mni.Tag.ToString() == this.cbxYear.Text)
                {
                    this.cmsCopy.Items.Remove(mni);
                    break;
                }
            }
            this.BindBud();
        }
        private void InitYear()
        {
            // Fills 100 years: if the current year is Y, the list runs from Y-50 to Y+49.
            int curYear = DateTime.Now.Year;
            int e = curYear + 50;
            for (int i = curYear - 50; i < e; i++)
            {
                this.cbxYear.Items.Add(i.ToString());
            }
        }
        private void chkLev_CheckedChanged(object sender, EventArgs e)
        {
            // The second-level toggle changes which rows appear in both grids, so both are
            // rebuilt.
            this.BindBud();
            this.BindStat();
        }
        private void disToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mni = (ToolStripMenuItem)sender;
            this.tsdBtnDis.Text = mni.Text;
            // The menu item's Tag string is parsed as a byte and cast to emCateType. The tags are
            // set on mniIn and mniOut in InitializeComponent.
            this._disType = (emCateType)byte.Parse(mni.Tag.ToString());
            this.BindBud();
            this.BindStat();
        }
        private void cbxYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the budget grid depends on the year. The statistics window is always fixed
            // relative to the current date.
            this.BindBud();
        }

        #region 设置
        /// <summary>
        /// 选中月预算中的项目
        /// </summary>
        /// <param name="cateId"></param>
        private void SetBudgeSelect(string cateId)
        {
            // Linear search on the hidden colID value. Both "in" and "out" match the total row, so
            // selecting the statistics sum row also selects the budget total.
            foreach (DataGridViewRow dr in this.dgvUser.Rows)
            {
                if (dr.Cells["colID"].Value.ToString() == cateId)
                {
                    dr.Selected = true;
                    // Scrolling is skipped when the upper panel is 25 px high or less, which
                    // leaves the grid almost hidden.
                    if (!dr.Displayed && this.sct.Panel1.Height > 25)
                    {
                        //将指定的行滚动至显示
                        this.dgvUser.FirstDisplayedScrollingRowIndex = dr.Index;
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// 选中统计中的项目
        /// </summary>
        /// <param name="cateId"></param>
        private void SetStatSelect(string cateId)
        {
            foreach (DataGridViewRow dr in this.dvStat.Rows)
            {
                if (dr.Cells["colCateId"].Value.ToString() == cateId)
                {
                    dr.Selected = true;
                    // The same rule as SetBudgeSelect, but with a 45 px threshold for the lower
                    // panel.
                    if (!dr.Displayed && this.sct.Panel2.Height > 45)
                    {
                        //将指定的行滚动至显示
                        this.dvStat.FirstDisplayedScrollingRowIndex = dr.Index;
                    }
                    return;
                }
            }
        }
        #endregion

        #region 月预算
        private void BindBud()
        {
            this.lblStatTitle.Text = "";
            // Both indexes are reset so that SetCount only fills the total row that this rebuild
            // adds.
            this._inCountRowIndex = -1;
            this._outCountRowIndex = -1;

            Dictionary<string, CateCache>.ValueCollection nodes = CateSys.Cate.Nodes.Values;

            IList<BudgetInfo> ls = BudgetSys.GetByYear(int.Parse(this.cbxYear.Text));
            // Only level-1 categories of the current view are listed. Their level-2 children are
            // added under each one below.
            IEnumerable<CateCache> find = nodes.Where<CateCache>(a => a.Level == 1 && a.CateType == this._disType);

            this.dgvUser.SuspendLayout();
            this.dgvUser.Rows.Clear();

            // The total row is added first, so it is always row 0; it is frozen at the end and
            // filled in by SetCount.
            this.AddRowNull(this._disType == emCateType.In);//总计行

            BudgetInfo bi;
            Dictionary<string, CateCache>.ValueCollection cols;
            BudgetInfo biTwo;
            foreach (CateCache item in find)
            {
                // BudgetSys.NotSetCate decides which categories take no budget. BindInOrOut
                // applies the same check so that the two grids list the same categories.
                if (BudgetSys.NotSetCate(item))
                {
                    //本分类及二级分类不需设置预算
                    continue;
                }
                // A category with no saved budget still gets a row, built from a new BudgetInfo
                // for its id.
                bi = ls.FirstOrDefault(a => a.BCateId == item.Id) ?? new BudgetInfo(item.Id);

                // The values follow the column order: name, twelve months, then the hidden colID
                // and colType.
                this.dgvUser.Rows.Add(item.Name, bi.M1, bi.M2, bi.M3, bi.M4, bi.M5, bi.M6, bi.M7, bi.M8, bi.M9, bi.M10, bi.M11, bi.M12, item.Id, ((byte)item.CateType).ToString("d"));
                //二级分类
                if (this.chkLev.Checked)
                {
                    cols = item.Nodes.Values;
                    foreach (CateCache itemTwo in cols)
                    {
                        if (BudgetSys.NotSetCate(itemTwo))
                        {
                            continue;
                        }
                        biTwo = ls.FirstOrDefault(a => a.BCateId == itemTwo.Id) ?? new BudgetInfo(itemTwo.Id);
                        // Level-2 names are indented with "  - ", which also tells them apart in
                        // the statistics title later.
                        this.dgvUser.Rows.Add("  - " + itemTwo.Name, biTwo.M1, biTwo.M2, biTwo.M3, biTwo.M4, biTwo.M5, biTwo.M6, biTwo.M7, biTwo.M8, biTwo.M9, biTwo.M10, biTwo.M11, biTwo.M12, itemTwo.Id, ((byte)itemTwo.CateType).ToString("D"));
                    }
                }
            }

            this.dgvUser.CurrentCell = null;
            this.dgvUser.ResumeLayout(true);
            this.panTool.Visible = false;
            this.SetCount();
            // Row 0 always exists because AddRowNull runs before any category rows.
            this.dgvUser.Rows[0].Frozen = true;
        }
        /// <summary>
        /// 添加总计行
        /// </summary>
        /// <param name="isIn"></param>
        private void AddRowNull(bool isIn)
        {
            // The hidden id is "in" or "out" rather than a category id. Because of this, CellClick
            // and RowValidated skip the row, and SetStatSelect can match it to the statistics sum
            // row.
            int draIndex = this.dgvUser.Rows.Add(isIn ? "收入(合计)" : "支出(合计)", "", "", "", "", "", "", "", "", "", "", "", "", (isIn ? "in" : "out"), isIn ? ((byte)emCateType.In).ToString("D") : ((byte)emCateType.Out).ToString("D"));
            // The total row cannot be edited; its values come only from SetCountByCateType.
            this.dgvUser.Rows[draIndex].ReadOnly = true;
            this.dgvUser.Rows[draIndex].DefaultCellStyle.BackColor = Color.Cornsilk;
            if (isIn)
            {
                this._inCountRowIndex = draIndex;
            }
            else
            {
                this._outCountRowIndex = draIndex;
            }
        }
        /// <summary>
        /// 计算总计
        /// </summary>
        private void SetCount()
        {
            if (this._inCountRowIndex != -1)
            {
                this.SetCountByCateType(emCateType.In, this._inCountRowIndex);
            }
            if (this._outCountRowIndex != -1)
            {
                this.SetCountByCateType(emCateType.Out, this._outCountRowIndex);
            }
        }
        private void SetCountByCateType(emCateType cateType, int rowIndex)
        {
            // BudgetSys returns twelve monthly totals for the type and year, and arr[i-1] goes
            // into colM{i}, so arr[0] fills colM1.
            decimal[] arr = new BudgetSys().GetCountByCateType(cateType, int.Parse(this.cbxYear.Text));
            DataGridViewRow dr = this.dgvUser.Rows[rowIndex];
            for (int i = 1; i < 13; i++)
            {
                dr.Cells["colM" + i.ToString()].Value = arr[i - 1];
            }
        }
        /// <summary>
        /// 月预算选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // This handler also serves RowEnter, so it runs on keyboard moves between rows as well
            // as on clicks.
            this.panTool.Visible = false;
            if (e.RowIndex < 0)
            {
                return;
            }
            // Entering a row re-arms the save in dgvUser_RowValidated for that row.
            this._isSave = false;
            DataGridViewRow dr = this.dgvUser.Rows[e.RowIndex];
            // Mono raises RowEnter for the first row inside Rows.Add, before the row's values are
            // set, so the id can still be empty here.
            string id = Convert.ToString(dr.Cells["colId"].Value);
            this.SetStatSelect(id);
            // The floating tools are only offered for month cells of category rows.
            if (id == "in" || id == "out" || e.ColumnIndex == 0)
            {
                return;
            }
            Rectangle r = this.dgvUser.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            // The 86×68 panel is placed to the right of and below the cell, and it flips left or
            // up when it would go past the grid edge. For example, with a cell Right of 750 and a
            // grid Right of 783, 750+86 goes over, so x becomes r.Left-86.
            this.panTool.Location = new Point(r.Right + 86 > this.dgvUser.Right ? r.Left - 86 : r.Right, r.Bottom + 70 > this.dgvUser.Bottom ? r.Top - 70 : r.Bottom);
            this.panTool.Visible = true;

        }
        /// <summary>
        /// 只允许输入整数或小数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxDec_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyCode = e.KeyChar;
            //46小数点
            e.Handled = ((keyCode < 48 || keyCode > 57) && keyCode != 8 && keyCode != 13 && keyCode != 46);
            if (keyCode == 46)
            {
                //如果输入了小数点，则不允许重复输入
                e.Handled = ((TextBox)sender).Text.Contains(".");
            }
        }
        private void dgvUser_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only month columns get the numeric filter; column 0 is the read-only category name.
            if (this.dgvUser.CurrentCell.ColumnIndex > 0)
            {
                e.Control.KeyPress += this.TextBoxDec_KeyPress;
            }
        }
        private void dgvUser_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The save is skipped when the row is left from the name column, or when this row has
            // already been saved.
            if (e.ColumnIndex < 1 || this._isSave)
            {
                return;
            }
            DataGridViewRow dr = this.dgvUser.Rows[e.RowIndex];
            string id = dr.Cells["colId"].Value.ToString();
            if (id == "in" || id == "out")
            {
                return;
            }
            BudgetInfo bi = new BudgetInfo();
            bi.BYear = int.Parse(this.cbxYear.Text);
            bi.BCateId = id;
            bi.UpdateTime = DateTime.Now;
            for (int i = 1; i < 13; i++)
            {
                // EditedFormattedValue includes text still being edited. The columns use the N0
                // format, so the thousands separators are removed first: "1,200" is passed as
                // "1200".
                bi.SetMonthBud(dr.Cells["colM" + i.ToString()].EditedFormattedValue.ToString().Replace(",", ""), i);
            }
            if (!BudgetSys.Save(bi))
            {
                this.lblMsg.DisMsg("保存失败");
                return;
            }
            this._isSave = true;
            // The totals are only refreshed while the form is visible, because the handler can
            // also fire while the form is hidden or closing.
            if (this.Visible)
            {
                this.SetCount();
            }

        }
        private void tsbtnClosePlan_Click(object sender, EventArgs e)
        {
            this.panTool.Visible = false;
        }
        /// <summary>
        /// 清除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClear_Click(object sender, EventArgs e)
        {
            this.panTool.Visible = false;
            // Clearing only blanks the cells. The save happens later through
            // RowValidated/RowLeave, which read these empty values.
            DataGridViewRow dr = this.dgvUser.Rows[this.dgvUser.CurrentCell.RowIndex];
            int j;
            for (j = 1; j < 13; j++)
            {
                dr.Cells[j].Value = "";
            }
            int colIndex = this.dgvUser.CurrentCell.ColumnIndex;
            // Selection moves to a different month cell in the same row: from column 5 it goes to
            // 6, and from columns 0, 1 or 12 it goes to column 2.
            dr.Cells[colIndex < 2 || colIndex > 11 ? 2 : colIndex + 1].Selected = true;
            dr.Cells[colIndex].Value = "";
            // With EditOnEnter the current cell may be showing an editing control, and RefreshEdit
            // reloads it from the cell value that was just cleared.
            this.dgvUser.RefreshEdit();
        }
        /// <summary>
        /// 复制到全年
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnCopy_Click(object sender, EventArgs e)
        {
            this.panTool.Visible = false;
            DataGridViewCell dc = this.dgvUser.CurrentCell;
            // The formatted value, for example "1,200", is copied to all twelve months. The save
            // on row leave removes the commas again.
            object obj = dc.EditedFormattedValue;
            DataGridViewRow dr = this.dgvUser.Rows[dc.RowIndex];
            for (int i = 1; i < 13; i++)
            {
                dr.Cells[i].Value = obj;
            }
        }

        private void dgvUser_Scroll(object sender, ScrollEventArgs e)
        {
            this.panTool.Visible = false;
        }
        #endregion

        /// <summary>
        /// 显示统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBotPan_Click(object sender, EventArgs e)
        {
            // Toggles the splitter between the lowest position (the control's height minus 23) and
            // two thirds of the height. With a height of 364, that is 341 or 242.
            int max = this.sct.Height - 23;
            if (this.sct.SplitterDistance == max)
            {
                this.picBotPan.BackgroundImage = Resources.down95;
                this.sct.SplitterDistance = this.sct.Height * 2 / 3;
            }
            else
            {
                this.picBotPan.BackgroundImage = Resources.Up95;
                this.sct.SplitterDistance = max;
            }
        }

        #region 统计
        /// <summary>
        /// Filter for the statistics records. FrmAdmin_Load replaces it with the saved setting.
        /// </summary>
        private emRecType _recType = emRecType.NoInv;
        /// <summary>
        /// Start and end of the statistics window. Element [0] is the first of the six months
        /// shown.
        /// </summary>
        private DateTime[] _selectDate = DateTimeExt.GetStart_End(emDateRange.SemiFnYear, DateTime.Now);
        /// <summary>
        /// Month keys in yyyy_MM form, matched against RecInfo.Remark. Their index is the column
        /// number minus 1.
        /// </summary>
        private string[] _arrDateStr = new string[6];
        /// <summary>
        /// Category dictionary taken when the form is constructed and used by BindInOrOut. BindBud
        /// reads CateSys.Cate.Nodes directly.
        /// </summary>
        private Dictionary<string, CateCache> _cateDic = CateSys.Cate.Nodes;

        /// <summary>
        /// 统计类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnAll_Click(object sender, EventArgs e)
        {
            // The radio button Tag is parsed as a byte into emRecType and also stored in
            // WinUIConfig, so that the next load restores it.
            this._recType = (emRecType)byte.Parse(((RadioButton)sender).Tag.ToString());
            WinUIConfig.BudgetStatType = this._recType;
            this.BindStat();
        }

        /// <summary>
        /// 设置列头的文本
        /// </summary>
        private void SetArrDateStr()
        {
            DateTime start = this._selectDate[0];
            for (int i = 0; i < 6; i++)
            {
                // col1 shows the start month, and each later column the following month, as
                // year_underscore_two-digit month.
                this._arrDateStr[i] = start.ToString("yyyy_MM");
                this.dvStat.Columns["col" + (i + 1).ToString()].HeaderText = this._arrDateStr[i];
                start = start.AddMonths(1);
            }
        }

        private void BindStat()
        {
            this.dvStat.SuspendLayout();
            this.dvStat.Rows.Clear();
            // Fetches the per-month statistics records for the six-month window, with the current
            // type filter and the off-book flag.
            IList<RecInfo> ls = new StatSys().CateInOutMonthCompDefMn(this._selectDate, "all", this._recType, true, this.chkAccOut.Checked);
            // The statistics grid only shows either income or spending, following _disType.
            bool isIn = this._disType == emCateType.In;
            this.BindSum(ls, isIn);
            this.BindInOrOut(ls, isIn);
            this.dvStat.ResumeLayout();
            this.dvStat.CurrentCell = null;
            // Row 0 is always the sum row from BindSum, kept visible while scrolling.
            this.dvStat.Rows[0].Frozen = true;
        }
        /// <summary>
        /// 绑定总收入 或 总支出
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="isIn"></param>
        private object[] BindSum(IList<RecInfo> ls, bool isIn)
        {
            // Layout of a row: [0] name, [1..6] the six monthly amounts, [7] average, [8] the id
            // for the hidden colCateId.
            object[] objMn = new object[9];//6个月+1个平均值+1个合计值+1个hide
            objMn[0] = (isIn ? "收入" : "支出") + "(合计)";
            objMn[8] = isIn ? "in" : "out";
            decimal five = 0;
            for (int i = 1; i < 7; i++)
            {
                // Month i takes records whose Remark equals key i-1 and which have an amount on
                // the side being shown.
                IEnumerable<RecInfo> find = ls.Where(a => a.Remark == this._arrDateStr[i - 1] && (isIn ? a.InDef != null : a.OutDef != null));
                decimal sum = 0;
                foreach (RecInfo item in find)
                {
                    sum += isIn ? item.InDef.Value : item.OutDef.Value;
                }
                objMn[i] = sum;
                if (i < 6)
                {
                    //六月为当月，不需累加
                    five += sum;
                }
            }
            // Only the first five months are averaged. For example, 100, 200, 300, 400, 500 and
            // 900 give 1500/5 = 300. The sum row shows 0 for an empty month.
            objMn[7] = five / 5;
            int draIndex = this.dvStat.Rows.Add(objMn);
            this.dvStat.Rows[draIndex].DefaultCellStyle.BackColor = Color.Cornsilk;
            return objMn;
        }
        /// <summary>
        /// 绑定1级分类
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="isIn">是否是收入分类</param>
        private void BindInOrOut(IList<RecInfo> ls, bool isIn)
        {
            // Filters on the In or Out type according to isIn, and applies the same NotSetCate
            // rule as BindBud.
            IEnumerable<CateCache> find = this._cateDic.Values.Where(a => a.Level == 1 && (isIn ? a.CateType == emCateType.In : a.CateType == emCateType.Out));
            foreach (CateCache item in find)
            {
                if (BudgetSys.NotSetCate(item))
                {
                    continue;
                }
                // The level-1 row comes first, followed by its level-2 rows when chkLev is
                // checked. This is the same order as in the budget grid.
                this.BindCateLeaveOne(ls, item, isIn);
                //二级分类
                if (this.chkLev.Checked)
                {
                    foreach (CateCache itemTwo in item.Nodes.Values)
                    {
                        if (BudgetSys.NotSetCate(itemTwo))
                        {
                            continue;
                        }
                        this.BindCateLeaveTwo(ls, itemTwo, isIn);
                    }
                }
            }
        }
        /// <summary>
        /// 绑定1级分类
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="cate"></param>
        /// <param name="isIn">是否是收入分类</param>
        private void BindCateLeaveOne(IList<RecInfo> ls, CateCache cate, bool isIn)
        {
            IEnumerable<RecInfo> find = ls.Where(new Func<RecInfo, bool>(a =>
            {
                // A record counts when this category's CPath contains its category id in single
                // quotes; the quotes stop one id from matching inside a longer one.
                if (cate.CPath.Contains("'" + a.CateId + "'"))
                {
                    return isIn ? a.InDef != null : a.OutDef != null;
                }
                return false;
            }));
            object[] objMn = new object[9];//6个月+1个平均值+1个合计值+1个隐藏列
            objMn[0] = cate.Name + "(合计)";
            objMn[8] = cate.Id;
            decimal five = 0;
            for (int i = 1; i < 7; i++)
            {
                IEnumerable<RecInfo> m = find.Where(a => a.Remark == this._arrDateStr[i - 1]);
                // Months with no matching records stay null, so the cell is blank and
                // dvStat_CellContentClick ignores it.
                if (m.Count() >= 1)
                {
                    decimal sum = 0;
                    foreach (RecInfo item in m)
                    {
                        sum += isIn ? item.InDef.Value : item.OutDef.Value;
                    }
                    objMn[i] = sum;
                    if (i < 6)
                    {
                        //六月为当月，不需累加
                        five += sum;
                    }
                }
            }
            // Always divided by 5, so an empty month within the first five counts as zero. For
            // example, 600 and 400 with three empty months give 200.
            objMn[7] = five / 5;
            this.dvStat.Rows.Add(objMn);
        }
        private void BindCateLeaveTwo(IList<RecInfo> ls, CateCache cate, bool isIn)
        {

            IEnumerable<RecInfo> find = ls.Where(new Func<RecInfo, bool>(a =>
            {
                // Level-2 rows only count records booked directly to that category.
                if (a.CateId == cate.Id)
                {
                    return isIn ? a.InDef != null : a.OutDef != null;
                }
                return false;
            }));
            object[] objMn = new object[9];//6个月+1个平均值+1个合并值+1个隐藏列
            // The same indent as in the budget grid, so the rows read alike.
            objMn[0] = "  - " + cate.Name;
            objMn[8] = cate.Id;
            decimal five = 0;
            for (int i = 1; i < 7; i++)
            {
                IEnumerable<RecInfo> m = find.Where(a => a.Remark == this._arrDateStr[i - 1]);
                if (m.Count() >= 1)
                {
                    decimal sum = 0;
                    foreach (RecInfo item in m)
                    {
                        sum += isIn ? item.InDef.Value : item.OutDef.Value;
                    }
                    objMn[i] = sum;
                    if (i < 6)
                    {
                        //六月为当月，不需累加
                        five += sum;
                    }
                }
            }
            objMn[7] = five / 5;
            this.dvStat.Rows.Add(objMn);
        }

        private void dvStat_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Entering a statistics row selects the matching budget row, keeping the two grids on
            // the same category or total.
            this.panTool.Visible = false;
            // Keeps the budget grid on the same category or total row. As in dgvUser_CellClick,
            // Mono may raise this before the new row's values are set.
            this.SetBudgeSelect(Convert.ToString(this.dvStat.Rows[e.RowIndex].Cells["colCateId"].Value));
        }
        #endregion

        #region 收支明细
        /// <summary>
        /// 显示收支明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dvStat_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the six month link columns react, and only when they hold a value. Blank
            // category months have nothing to drill into.
            if (e.ColumnIndex < 1 || e.RowIndex < 0 || e.ColumnIndex > 6 || this.dvStat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
            {
                return;
            }
            this.panTool.Visible = false;
            string cateId = this.dvStat.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();
            // The spaces in the name are removed, so a level-2 row such as "  - name" becomes
            // "-name", followed by the column's month key.
            this.lblStatTitle.Text = this.dvStat.Rows[e.RowIndex].Cells[0].Value.ToString().Replace(" ", "") + "(" + this.dvStat.Columns[e.ColumnIndex].HeaderText + ") 明细";
            // The title is placed just past the splitter, so it sits over the detail list.
            this.lblStatTitle.Location = new Point(this.spcStat.SplitterDistance + 3, 3);
            this.BindRecList(cateId, e.ColumnIndex);
            // Expands the detail panel only if it is still collapsed; if it is already open, only
            // the list is refreshed.
            if (!this.spcStat.Panel2Collapsed)
            {
                return;
            }
            this.spcStat.Panel2Collapsed = false;
        }
        private void btnCloseM_Click(object sender, EventArgs e)
        {
            this.spcStat.Panel2Collapsed = true;
            this.lblStatTitle.Text = "";
        }

        private void BindRecList(string cateId, int colIndex)
        {
            DateTime[] date = new DateTime[2];
            // Column n means the month n-1 after the start of the window: col1 is _selectDate[0]'s
            // month and col6 is five months later. GetStart_End returns that month's range.
            date = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, this._selectDate[0].AddMonths(colIndex - 1));
            IList<RecInfoExt> ls = RecSys.GetInOutRec(date, "", "all", cateId, this._recType, true, this.chkAccOut.Checked);
            // The progress bar is set to the record count, moved forward once per row and then
            // closed.
            WinUIComm.InitProbar(ls.Count);
            this.dgvList.SuspendLayout();
            this.dgvList.Rows.Clear();
            bool isIn = this._disType == emCateType.In;
            foreach (RecInfoExt item in ls)
            {
                WinUIComm.AddProBar();
                // The amount column shows InDef or OutDef according to the current view, just as
                // the statistics grid does.
                this.dgvList.Rows.Add(item.OccuDate, item.CateName, item.Remark, isIn ? item.InDef : item.OutDef, item.Id);
            }
            // Rows are added in query order, so any sort arrow from an earlier sort is cleared.
            if (this.dgvList.SortedColumn != null)
            {
                this.dgvList.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None; //SortOrder枚举之一
            }
            this.dgvList.ResumeLayout();
            this.dgvList.CurrentCell = null;
            WinUIComm.CloseProBar();
        }
        #endregion

        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            // The off-book flag only affects the statistics, so the budget grid is left as it is.
            this.BindStat();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container along with the form.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBudgetAdmin));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            this.sct = new SplitContainer();
            this.cmsDis = new ContextMenuStrip(this.components);
            this.tsdBtnDis = new ToolStripDropDownButton();
            this.panTool = new Panel();
            this.toolStrip2 = new ToolStrip();
            this.tsbtnCopy = new ToolStripButton();
            this.tsbtnClear = new ToolStripButton();
            this.tsbtnClosePlan = new ToolStripButton();
            this.dgvUser = new DataGridView();
            this.colCate = new DataGridViewTextBoxColumn();
            this.colM1 = new DataGridViewTextBoxColumn();
            this.colM2 = new DataGridViewTextBoxColumn();
            this.colM3 = new DataGridViewTextBoxColumn();
            this.colM4 = new DataGridViewTextBoxColumn();
            this.colM5 = new DataGridViewTextBoxColumn();
            this.colM6 = new DataGridViewTextBoxColumn();
            this.colM7 = new DataGridViewTextBoxColumn();
            this.colM8 = new DataGridViewTextBoxColumn();
            this.colM9 = new DataGridViewTextBoxColumn();
            this.colM10 = new DataGridViewTextBoxColumn();
            this.colM11 = new DataGridViewTextBoxColumn();
            this.colM12 = new DataGridViewTextBoxColumn();
            this.colID = new DataGridViewTextBoxColumn();
            this.colType = new DataGridViewTextBoxColumn();
            this.spcStat = new SplitContainer();
            this.dvStat = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.col1 = new DataGridViewLinkColumn();
            this.col2 = new DataGridViewLinkColumn();
            this.col3 = new DataGridViewLinkColumn();
            this.col4 = new DataGridViewLinkColumn();
            this.col5 = new DataGridViewLinkColumn();
            this.col6 = new DataGridViewLinkColumn();
            this.colAgv = new DataGridViewTextBoxColumn();
            this.colCateId = new DataGridViewTextBoxColumn();
            this.dgvList = new DataGridView();
            this.colDate = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.colRemark = new DataGridViewTextBoxColumn();
            this.colMoney = new DataGridViewTextBoxColumn();
            this.colRecId = new DataGridViewTextBoxColumn();
            this.chkAccOut = new CheckBox();
            this.rbtn250 = new RadioButton();
            this.lblStatTitle = new Label();
            this.rbtn51 = new RadioButton();
            this.rbtn11 = new RadioButton();
            this.rbtn0 = new RadioButton();
            this.rbtnAll = new RadioButton();
            this.picBotPan = new PictureBox();
            this.chkLev = new CheckBox();
            this.lblMsg = new LabelMsg();
            this.tsMian = new ToolStrip();
            this.cbxYear = new ToolStripComboBox();
            this.cmsCopy = new ContextMenuStrip(this.components);
            this.lblTitle = new LabelPic();
            this.toolTip1 = new ToolTip(this.components);
            PanelSkin panelSkin1 = new PanelSkin();
            ToolStripMenuItem mniIn = new ToolStripMenuItem();
            ToolStripMenuItem mniOut = new ToolStripMenuItem();
            ContextMenuStrip cmsList = new ContextMenuStrip(this.components);
            ToolStripMenuItem toolStripMenuItem1 = new ToolStripMenuItem();
            Button btnCloseM = new Button();
            Panel panBotTop = new Panel();
            Label label1 = new Label();
            PanelColor panelColor2 = new PanelColor();
            ToolStripLabel toolStripLabel1 = new ToolStripLabel();
            ToolStripDropDownButton toolStripSplitButton1 = new ToolStripDropDownButton();
            ToolStripButton tsbtnDelYear = new ToolStripButton();
            panelSkin1.SuspendLayout();
            ((ISupportInitialize)this.sct).BeginInit();
            this.sct.Panel1.SuspendLayout();
            this.sct.Panel2.SuspendLayout();
            this.sct.SuspendLayout();
            this.cmsDis.SuspendLayout();
            this.panTool.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((ISupportInitialize)this.dgvUser).BeginInit();
            ((ISupportInitialize)this.spcStat).BeginInit();
            this.spcStat.Panel1.SuspendLayout();
            this.spcStat.Panel2.SuspendLayout();
            this.spcStat.SuspendLayout();
            ((ISupportInitialize)this.dvStat).BeginInit();
            cmsList.SuspendLayout();
            ((ISupportInitialize)this.dgvList).BeginInit();
            panBotTop.SuspendLayout();
            ((ISupportInitialize)this.picBotPan).BeginInit();
            panelColor2.SuspendLayout();
            this.tsMian.SuspendLayout();
            this.SuspendLayout();
            // panelSkin1
            panelSkin1.Controls.Add(this.sct);
            panelSkin1.Controls.Add(panelColor2);
            panelSkin1.Dock = DockStyle.Fill;
            panelSkin1.Location = new Point(0, 0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Size = new Size(783, 390);
            panelSkin1.TabIndex = 0;
            // sct
            this.sct.Dock = DockStyle.Fill;
            this.sct.Location = new Point(0, 26);
            this.sct.Margin = new Padding(0);
            this.sct.Name = "sct";
            this.sct.Orientation = Orientation.Horizontal;
            this.sct.Panel1.BackColor = Color.White;
            this.sct.Panel1.ContextMenuStrip = this.cmsDis;
            this.sct.Panel1.Controls.Add(this.panTool);
            this.sct.Panel1.Controls.Add(this.dgvUser);
            this.sct.Panel2.BackColor = Color.Gray;
            this.sct.Panel2.Controls.Add(this.spcStat);
            this.sct.Panel2.Controls.Add(panBotTop);
            this.sct.Panel2MinSize = 0;
            this.sct.Size = new Size(783, 364);
            this.sct.SplitterDistance = 235;
            this.sct.SplitterWidth = 3;
            this.sct.TabIndex = 2;
            // cmsDis
            this.cmsDis.Font = new Font("宋体", 9f);
            this.cmsDis.Items.AddRange(new ToolStripItem[] { mniIn, mniOut });
            this.cmsDis.Name = "cmsCell";
            this.cmsDis.OwnerItem = this.tsdBtnDis;
            this.cmsDis.ShowImageMargin = false;
            this.cmsDis.Size = new Size(110, 48);
            // mniIn
            mniIn.Name = "收入预算ToolStripMenuItem";
            mniIn.Size = new Size(109, 22);
            mniIn.Tag = "101";
            mniIn.Text = "收入预算";
            mniIn.Click += this.disToolStripMenuItem_Click;
            // mniOut
            mniOut.Name = "支出预算ToolStripMenuItem";
            mniOut.Size = new Size(109, 22);
            mniOut.Tag = "0";
            mniOut.Text = "支出预算";
            mniOut.Click += this.disToolStripMenuItem_Click;
            // tsdBtnDis
            this.tsdBtnDis.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsdBtnDis.DropDown = this.cmsDis;
            this.tsdBtnDis.Image = (Image)resources.GetObject("tsdBtnDis.Image");
            this.tsdBtnDis.ImageTransparentColor = Color.Magenta;
            this.tsdBtnDis.Margin = new Padding(0, 1, 5, 2);
            this.tsdBtnDis.Name = "tsdBtnDis";
            this.tsdBtnDis.Size = new Size(66, 22);
            this.tsdBtnDis.Text = "支出预算";
            this.tsdBtnDis.ToolTipText = "选择显示";
            // panTool
            this.panTool.BackColor = Color.WhiteSmoke;
            this.panTool.BorderStyle = BorderStyle.FixedSingle;
            this.panTool.Controls.Add(this.toolStrip2);
            this.panTool.Location = new Point(581, 127);
            this.panTool.Name = "panTool";
            this.panTool.Size = new Size(86, 68);
            this.panTool.TabIndex = 4;
            this.panTool.Visible = false;
            // toolStrip2
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.tsbtnCopy, this.tsbtnClear, this.tsbtnClosePlan });
            this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new Size(84, 66);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // tsbtnCopy
            this.tsbtnCopy.AutoSize = false;
            this.tsbtnCopy.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnCopy.Image = (Image)resources.GetObject("tsbtnCopy.Image");
            this.tsbtnCopy.ImageTransparentColor = Color.Magenta;
            this.tsbtnCopy.Name = "tsbtnCopy";
            this.tsbtnCopy.Size = new Size(80, 18);
            this.tsbtnCopy.Text = "复制到其它月";
            this.tsbtnCopy.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbtnCopy.Click += this.tsbtnCopy_Click;
            // tsbtnClear
            this.tsbtnClear.AutoSize = false;
            this.tsbtnClear.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnClear.Image = (Image)resources.GetObject("tsbtnClear.Image");
            this.tsbtnClear.ImageTransparentColor = Color.Magenta;
            this.tsbtnClear.Name = "tsbtnClear";
            this.tsbtnClear.Size = new Size(80, 18);
            this.tsbtnClear.Text = "清除此行";
            this.tsbtnClear.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbtnClear.Click += this.tsbtnClear_Click;
            // tsbtnClosePlan
            this.tsbtnClosePlan.AutoSize = false;
            this.tsbtnClosePlan.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnClosePlan.Image = (Image)resources.GetObject("tsbtnClosePlan.Image");
            this.tsbtnClosePlan.ImageTransparentColor = Color.Magenta;
            this.tsbtnClosePlan.Name = "tsbtnClosePlan";
            this.tsbtnClosePlan.Size = new Size(80, 18);
            this.tsbtnClosePlan.Text = "关闭";
            this.tsbtnClosePlan.TextAlign = ContentAlignment.MiddleLeft;
            this.tsbtnClosePlan.Click += this.tsbtnClosePlan_Click;
            // dgvUser
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.BackgroundColor = Color.White;
            this.dgvUser.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle1.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.ColumnHeadersHeight = 20;
            this.dgvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUser.Columns.AddRange(new DataGridViewColumn[] { this.colCate, this.colM1, this.colM2, this.colM3, this.colM4, this.colM5, this.colM6, this.colM7, this.colM8, this.colM9, this.colM10, this.colM11, this.colM12, this.colID, this.colType });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.Dock = DockStyle.Fill;
            this.dgvUser.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvUser.GridColor = Color.Gainsboro;
            this.dgvUser.ImeMode = ImeMode.Disable;
            this.dgvUser.Location = new Point(0, 0);
            this.dgvUser.Margin = new Padding(0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowHeadersWidth = 18;
            this.dgvUser.RowTemplate.Height = 18;
            this.dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.ShowCellToolTips = false;
            this.dgvUser.Size = new Size(783, 235);
            this.dgvUser.TabIndex = 3;
            this.dgvUser.CellClick += this.dgvUser_CellClick;
            this.dgvUser.EditingControlShowing += this.dgvUser_EditingControlShowing;
            this.dgvUser.RowEnter += this.dgvUser_CellClick;
            this.dgvUser.RowValidated += this.dgvUser_RowValidated;
            // Mono's grid never raises RowValidated; RowLeave saves there (_isSave keeps it to once).
            this.dgvUser.RowLeave += this.dgvUser_RowValidated;
            this.dgvUser.Scroll += this.dgvUser_Scroll;
            // colCate
            this.colCate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Padding = new Padding(5, 0, 0, 0);
            this.colCate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCate.HeaderText = "收支分类";
            this.colCate.MinimumWidth = 80;
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // colM1
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.colM1.DefaultCellStyle = dataGridViewCellStyle4;
            this.colM1.HeaderText = "一月";
            this.colM1.Name = "colM1";
            this.colM1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM1.Width = 55;
            // colM2
            dataGridViewCellStyle5.Format = "N0";
            this.colM2.DefaultCellStyle = dataGridViewCellStyle5;
            this.colM2.HeaderText = "二月";
            this.colM2.Name = "colM2";
            this.colM2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM2.Width = 55;
            // colM3
            dataGridViewCellStyle6.Format = "N0";
            this.colM3.DefaultCellStyle = dataGridViewCellStyle6;
            this.colM3.HeaderText = "三月";
            this.colM3.Name = "colM3";
            this.colM3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM3.Width = 55;
            // colM4
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.colM4.DefaultCellStyle = dataGridViewCellStyle7;
            this.colM4.HeaderText = "四月";
            this.colM4.Name = "colM4";
            this.colM4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM4.Width = 55;
            // colM5
            dataGridViewCellStyle8.Format = "N0";
            this.colM5.DefaultCellStyle = dataGridViewCellStyle8;
            this.colM5.HeaderText = "五月";
            this.colM5.Name = "colM5";
            this.colM5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM5.Width = 55;
            // colM6
            dataGridViewCellStyle9.Format = "N0";
            this.colM6.DefaultCellStyle = dataGridViewCellStyle9;
            this.colM6.HeaderText = "六月";
            this.colM6.Name = "colM6";
            this.colM6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM6.Width = 55;
            // colM7
            dataGridViewCellStyle10.Format = "N0";
            this.colM7.DefaultCellStyle = dataGridViewCellStyle10;
            this.colM7.HeaderText = "七月";
            this.colM7.Name = "colM7";
            this.colM7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM7.Width = 55;
            // colM8
            dataGridViewCellStyle11.Format = "N0";
            this.colM8.DefaultCellStyle = dataGridViewCellStyle11;
            this.colM8.HeaderText = "八月";
            this.colM8.Name = "colM8";
            this.colM8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM8.Width = 55;
            // colM9
            dataGridViewCellStyle12.Format = "N0";
            this.colM9.DefaultCellStyle = dataGridViewCellStyle12;
            this.colM9.HeaderText = "九月";
            this.colM9.Name = "colM9";
            this.colM9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM9.Width = 55;
            // colM10
            dataGridViewCellStyle13.Format = "N0";
            this.colM10.DefaultCellStyle = dataGridViewCellStyle13;
            this.colM10.HeaderText = "十月";
            this.colM10.Name = "colM10";
            this.colM10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM10.Width = 55;
            // colM11
            dataGridViewCellStyle14.Format = "N0";
            this.colM11.DefaultCellStyle = dataGridViewCellStyle14;
            this.colM11.HeaderText = "十一月";
            this.colM11.Name = "colM11";
            this.colM11.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM11.Width = 55;
            // colM12
            dataGridViewCellStyle15.Format = "N0";
            this.colM12.DefaultCellStyle = dataGridViewCellStyle15;
            this.colM12.HeaderText = "十二月";
            this.colM12.Name = "colM12";
            this.colM12.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colM12.Width = 55;
            // colID
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // colType
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = false;
            // spcStat
            this.spcStat.BackColor = Color.Transparent;
            this.spcStat.Dock = DockStyle.Fill;
            this.spcStat.Location = new Point(0, 18);
            this.spcStat.Margin = new Padding(0);
            this.spcStat.Name = "spcStat";
            this.spcStat.Panel1.BackColor = Color.White;
            this.spcStat.Panel1.Controls.Add(this.dvStat);
            this.spcStat.Panel1MinSize = 100;
            this.spcStat.Panel2.BackColor = Color.White;
            this.spcStat.Panel2.ContextMenuStrip = cmsList;
            this.spcStat.Panel2.Controls.Add(btnCloseM);
            this.spcStat.Panel2.Controls.Add(this.dgvList);
            this.spcStat.Size = new Size(783, 108);
            this.spcStat.SplitterDistance = 508;
            this.spcStat.SplitterWidth = 3;
            this.spcStat.TabIndex = 3;
            // dvStat
            this.dvStat.AllowUserToAddRows = false;
            this.dvStat.AllowUserToDeleteRows = false;
            this.dvStat.AllowUserToResizeRows = false;
            this.dvStat.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dvStat.BackgroundColor = Color.White;
            this.dvStat.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle16.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            this.dvStat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dvStat.ColumnHeadersHeight = 20;
            this.dvStat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvStat.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.col1, this.col2, this.col3, this.col4, this.col5, this.col6, this.colAgv, this.colCateId });
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = SystemColors.Window;
            dataGridViewCellStyle17.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle17.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            this.dvStat.DefaultCellStyle = dataGridViewCellStyle17;
            this.dvStat.Dock = DockStyle.Fill;
            this.dvStat.GridColor = Color.LightGray;
            this.dvStat.Location = new Point(0, 0);
            this.dvStat.Margin = new Padding(0);
            this.dvStat.MultiSelect = false;
            this.dvStat.Name = "dvStat";
            this.dvStat.ReadOnly = true;
            this.dvStat.RowHeadersVisible = false;
            this.dvStat.RowTemplate.Height = 18;
            this.dvStat.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvStat.Size = new Size(508, 108);
            this.dvStat.TabIndex = 3;
            this.dvStat.CellContentClick += this.dvStat_CellContentClick;
            this.dvStat.RowEnter += this.dvStat_RowEnter;
            // dataGridViewTextBoxColumn1
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn1.FillWeight = 200f;
            this.dataGridViewTextBoxColumn1.HeaderText = "收支分类";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // col1
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.Padding = new Padding(0, 0, 2, 0);
            this.col1.DefaultCellStyle = dataGridViewCellStyle19;
            this.col1.HeaderText = "1月";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Resizable = DataGridViewTriState.True;
            // col2
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            this.col2.DefaultCellStyle = dataGridViewCellStyle20;
            this.col2.HeaderText = "2月";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Resizable = DataGridViewTriState.True;
            // col3
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N0";
            this.col3.DefaultCellStyle = dataGridViewCellStyle21;
            this.col3.HeaderText = "3月";
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Resizable = DataGridViewTriState.True;
            // col4
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N0";
            this.col4.DefaultCellStyle = dataGridViewCellStyle22;
            this.col4.HeaderText = "4月";
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.Resizable = DataGridViewTriState.True;
            // col5
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N0";
            this.col5.DefaultCellStyle = dataGridViewCellStyle23;
            this.col5.HeaderText = "5月";
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.Resizable = DataGridViewTriState.True;
            // col6
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N0";
            this.col6.DefaultCellStyle = dataGridViewCellStyle24;
            this.col6.HeaderText = "6月";
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            this.col6.Resizable = DataGridViewTriState.True;
            // colAgv
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N0";
            dataGridViewCellStyle25.NullValue = null;
            this.colAgv.DefaultCellStyle = dataGridViewCellStyle25;
            this.colAgv.HeaderText = "前5月平均";
            this.colAgv.Name = "colAgv";
            this.colAgv.ReadOnly = true;
            this.colAgv.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAgv.ToolTipText = "不含本月的平均值";
            // colCateId
            this.colCateId.HeaderText = "cateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.Visible = false;
            // cmsList
            cmsList.Font = new Font("宋体", 9f);
            cmsList.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1 });
            cmsList.Name = "cmsCell";
            cmsList.ShowImageMargin = false;
            cmsList.Size = new Size(94, 26);
            // toolStripMenuItem1
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(93, 22);
            toolStripMenuItem1.Tag = "1";
            toolStripMenuItem1.Text = "关闭明细";
            toolStripMenuItem1.Click += this.btnCloseM_Click;
            // btnCloseM
            btnCloseM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCloseM.BackColor = Color.WhiteSmoke;
            btnCloseM.BackgroundImage = Resources.close;
            btnCloseM.BackgroundImageLayout = ImageLayout.Center;
            btnCloseM.Cursor = Cursors.Hand;
            btnCloseM.FlatAppearance.BorderSize = 0;
            btnCloseM.FlatStyle = FlatStyle.Flat;
            btnCloseM.Location = new Point(252, 3);
            btnCloseM.Name = "btnCloseM";
            btnCloseM.Size = new Size(14, 14);
            btnCloseM.TabIndex = 10;
            btnCloseM.UseVisualStyleBackColor = false;
            btnCloseM.Click += this.btnCloseM_Click;
            // dgvList
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            dataGridViewCellStyle26.BackColor = Color.WhiteSmoke;
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvList.BackgroundColor = Color.White;
            this.dgvList.BorderStyle = BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle27.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle27.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle27.Padding = new Padding(1, 2, 1, 2);
            dataGridViewCellStyle27.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] { this.colDate, this.dataGridViewTextBoxColumn2, this.colRemark, this.colMoney, this.colRecId });
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.GridColor = Color.LightGray;
            this.dgvList.Location = new Point(0, 0);
            this.dgvList.Margin = new Padding(0);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 20;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(272, 108);
            this.dgvList.TabIndex = 2;
            // colDate
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.Format = "M";
            dataGridViewCellStyle28.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle28;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 60;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 60;
            // dataGridViewTextBoxColumn2
            dataGridViewCellStyle29.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTextBoxColumn2.HeaderText = "项目";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // colRemark
            this.colRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // colMoney
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = null;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle30;
            this.colMoney.HeaderText = "金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.Width = 60;
            // colRecId
            this.colRecId.HeaderText = "colRecId";
            this.colRecId.Name = "colRecId";
            this.colRecId.ReadOnly = true;
            this.colRecId.Visible = false;
            // panBotTop
            panBotTop.BackColor = Color.Gray;
            panBotTop.Controls.Add(this.chkAccOut);
            panBotTop.Controls.Add(this.rbtn250);
            panBotTop.Controls.Add(this.lblStatTitle);
            panBotTop.Controls.Add(this.rbtn51);
            panBotTop.Controls.Add(this.rbtn11);
            panBotTop.Controls.Add(this.rbtn0);
            panBotTop.Controls.Add(this.rbtnAll);
            panBotTop.Controls.Add(label1);
            panBotTop.Controls.Add(this.picBotPan);
            panBotTop.Cursor = Cursors.Hand;
            panBotTop.Dock = DockStyle.Top;
            panBotTop.Location = new Point(0, 0);
            panBotTop.Name = "panBotTop";
            panBotTop.Size = new Size(783, 18);
            panBotTop.TabIndex = 2;
            // chkAccOut
            this.chkAccOut.AutoSize = true;
            this.chkAccOut.ForeColor = Color.White;
            this.chkAccOut.Location = new Point(454, 1);
            this.chkAccOut.Name = "chkAccOut";
            this.chkAccOut.Size = new Size(48, 16);
            this.chkAccOut.TabIndex = 7;
            this.chkAccOut.Text = "表外";
            this.toolTip1.SetToolTip(this.chkAccOut, "选中则统计包含表外账户收支");
            this.chkAccOut.UseVisualStyleBackColor = true;
            this.chkAccOut.CheckedChanged += this.chkAccOut_CheckedChanged;
            // rbtn250
            this.rbtn250.AutoSize = true;
            this.rbtn250.Checked = true;
            this.rbtn250.ForeColor = Color.White;
            this.rbtn250.Location = new Point(229, 1);
            this.rbtn250.Name = "rbtn250";
            this.rbtn250.Size = new Size(59, 16);
            this.rbtn250.TabIndex = 6;
            this.rbtn250.TabStop = true;
            this.rbtn250.Tag = "250";
            this.rbtn250.Text = "非投资";
            this.rbtn250.UseVisualStyleBackColor = true;
            this.rbtn250.Click += this.rbtnAll_Click;
            // lblStatTitle
            this.lblStatTitle.AutoSize = true;
            this.lblStatTitle.ForeColor = Color.White;
            this.lblStatTitle.Location = new Point(644, 3);
            this.lblStatTitle.Name = "lblStatTitle";
            this.lblStatTitle.Size = new Size(23, 12);
            this.lblStatTitle.TabIndex = 5;
            this.lblStatTitle.Text = "\"\" ";
            // rbtn51
            this.rbtn51.AutoSize = true;
            this.rbtn51.ForeColor = Color.White;
            this.rbtn51.Location = new Point(400, 1);
            this.rbtn51.Name = "rbtn51";
            this.rbtn51.Size = new Size(47, 16);
            this.rbtn51.TabIndex = 3;
            this.rbtn51.Tag = "51";
            this.rbtn51.Text = "投资";
            this.rbtn51.UseVisualStyleBackColor = true;
            this.rbtn51.Click += this.rbtnAll_Click;
            // rbtn11
            this.rbtn11.AutoSize = true;
            this.rbtn11.ForeColor = Color.White;
            this.rbtn11.Location = new Point(347, 1);
            this.rbtn11.Name = "rbtn11";
            this.rbtn11.Size = new Size(47, 16);
            this.rbtn11.TabIndex = 2;
            this.rbtn11.Tag = "11";
            this.rbtn11.Text = "偶然";
            this.rbtn11.UseVisualStyleBackColor = true;
            this.rbtn11.Click += this.rbtnAll_Click;
            // rbtn0
            this.rbtn0.AutoSize = true;
            this.rbtn0.ForeColor = Color.White;
            this.rbtn0.Location = new Point(294, 1);
            this.rbtn0.Name = "rbtn0";
            this.rbtn0.Size = new Size(47, 16);
            this.rbtn0.TabIndex = 1;
            this.rbtn0.Tag = "0";
            this.rbtn0.Text = "常规";
            this.rbtn0.UseVisualStyleBackColor = true;
            this.rbtn0.Click += this.rbtnAll_Click;
            // rbtnAll
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.ForeColor = Color.White;
            this.rbtnAll.Location = new Point(176, 1);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new Size(47, 16);
            this.rbtnAll.TabIndex = 0;
            this.rbtnAll.Tag = "255";
            this.rbtnAll.Text = "全部";
            this.rbtnAll.UseVisualStyleBackColor = true;
            this.rbtnAll.Click += this.rbtnAll_Click;
            // label1
            label1.AutoSize = true;
            label1.ForeColor = Color.White;
            label1.Location = new Point(5, 3);
            label1.Name = "label1";
            label1.Size = new Size(149, 12);
            label1.TabIndex = 3;
            label1.Text = "参考最近 6个月的收支统计";
            // picBotPan
            this.picBotPan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picBotPan.BackColor = Color.Transparent;
            this.picBotPan.BackgroundImage = Resources.down95;
            this.picBotPan.BackgroundImageLayout = ImageLayout.Center;
            this.picBotPan.Cursor = Cursors.Hand;
            this.picBotPan.Location = new Point(759, 2);
            this.picBotPan.Name = "picBotPan";
            this.picBotPan.Size = new Size(23, 14);
            this.picBotPan.TabIndex = 4;
            this.picBotPan.TabStop = false;
            this.picBotPan.Click += this.picBotPan_Click;
            // panelColor2
            panelColor2.BackColor = Color.WhiteSmoke;
            panelColor2.Controls.Add(this.chkLev);
            panelColor2.Controls.Add(this.lblMsg);
            panelColor2.Controls.Add(this.tsMian);
            panelColor2.Controls.Add(this.lblTitle);
            panelColor2.Dock = DockStyle.Top;
            panelColor2.Location = new Point(0, 0);
            panelColor2.Name = "panelColor2";
            panelColor2.Size = new Size(783, 26);
            panelColor2.TabIndex = 1;
            // chkLev
            this.chkLev.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkLev.AutoSize = true;
            this.chkLev.Checked = true;
            this.chkLev.CheckState = CheckState.Checked;
            this.chkLev.Location = new Point(648, 5);
            this.chkLev.Name = "chkLev";
            this.chkLev.Size = new Size(96, 16);
            this.chkLev.TabIndex = 4;
            this.chkLev.Text = "显示二级分类";
            this.chkLev.UseVisualStyleBackColor = true;
            this.chkLev.CheckedChanged += this.chkLev_CheckedChanged;
            // lblMsg
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new Point(24, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Size = new Size(63, 16);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // tsMian
            this.tsMian.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tsMian.AutoSize = false;
            this.tsMian.BackColor = Color.Transparent;
            this.tsMian.Dock = DockStyle.None;
            this.tsMian.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tsMian.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMian.Items.AddRange(new ToolStripItem[] { this.tsdBtnDis, toolStripLabel1, this.cbxYear, toolStripSplitButton1, tsbtnDelYear });
            this.tsMian.Location = new Point(309, 1);
            this.tsMian.Name = "tsMian";
            this.tsMian.Size = new Size(379, 25);
            this.tsMian.TabIndex = 2;
            this.tsMian.Text = "toolStrip1";
            // toolStripLabel1
            toolStripLabel1.Margin = new Padding(5, 1, 0, 2);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(29, 22);
            toolStripLabel1.Text = "年份";
            // cbxYear
            this.cbxYear.AutoSize = false;
            this.cbxYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxYear.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbxYear.Name = "cbxYear";
            this.cbxYear.Size = new Size(80, 20);
            this.cbxYear.SelectedIndexChanged += this.cbxYear_SelectedIndexChanged;
            // toolStripSplitButton1
            toolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripSplitButton1.DropDown = this.cmsCopy;
            toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            toolStripSplitButton1.Margin = new Padding(5, 1, 0, 2);
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new Size(66, 22);
            toolStripSplitButton1.Text = "复制预算";
            toolStripSplitButton1.ToolTipText = "将其它年份预算复制到此年";
            // cmsCopy
            this.cmsCopy.Name = "cmsCopy";
            this.cmsCopy.OwnerItem = toolStripSplitButton1;
            this.cmsCopy.ShowImageMargin = false;
            this.cmsCopy.Size = new Size(36, 4);
            // tsbtnDelYear
            tsbtnDelYear.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbtnDelYear.ImageTransparentColor = Color.Magenta;
            tsbtnDelYear.Margin = new Padding(5, 1, 0, 2);
            tsbtnDelYear.Name = "tsbtnDelYear";
            tsbtnDelYear.Size = new Size(33, 22);
            tsbtnDelYear.Text = "清除";
            tsbtnDelYear.ToolTipText = "清空当前年度预算";
            tsbtnDelYear.Click += this.tsbtnDelYear_Click;
            // lblTitle
            this.lblTitle.AutoSize = true;
            this.lblTitle.AutoValidate = AutoValidate.Disable;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new Point(8, 7);
            this.lblTitle.Margin = new Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(103, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextTitle = "收支预算";
            // FrmBudgetAdmin
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(783, 390);
            this.Controls.Add(panelSkin1);
            this.Name = "FrmBudgetAdmin";
            this.Text = "FrmAdmin";
            this.Load += this.FrmAdmin_Load;
            this.Shown += this.FrmBudgetAdmin_Shown;
            panelSkin1.ResumeLayout(false);
            this.sct.Panel1.ResumeLayout(false);
            this.sct.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.sct).EndInit();
            this.sct.ResumeLayout(false);
            this.cmsDis.ResumeLayout(false);
            this.panTool.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((ISupportInitialize)this.dgvUser).EndInit();
            this.spcStat.Panel1.ResumeLayout(false);
            this.spcStat.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.spcStat).EndInit();
            this.spcStat.ResumeLayout(false);
            ((ISupportInitialize)this.dvStat).EndInit();
            cmsList.ResumeLayout(false);
            ((ISupportInitialize)this.dgvList).EndInit();
            panBotTop.ResumeLayout(false);
            panBotTop.PerformLayout();
            ((ISupportInitialize)this.picBotPan).EndInit();
            panelColor2.ResumeLayout(false);
            panelColor2.PerformLayout();
            this.tsMian.ResumeLayout(false);
            this.tsMian.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
