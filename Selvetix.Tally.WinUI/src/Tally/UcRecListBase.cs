/*
 * Base user control for a grid of transaction records. On load, outside the designer, it wires
 * double-click to editing and the Delete key to deletion, then calls BindData. Derived classes
 * must assign DvMain before Load, override BindData to fill the grid, and override DisMsg to show
 * messages; the base versions only clear the sort arrow and do nothing. Edit and Del find the
 * record through the selected row's colId cell, and after a change the grid is rebound and the
 * affected row is selected again.
 */
namespace Selvetix.Tally.WinUI.Tally
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Selvetix.Comm.SysComm;
    using Selvetix.Tally.WinUI.Comm;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Module;
    using Selvetix.Tally.Business;

    /// <summary>
    /// 交易记录窗口基类。
    /// </summary>
    [ToolboxItem(false)]
    public class UcRecListBase : UserControl, ITallyChanged
    {
        /// <summary>
        /// Current account, stored and exposed through Acc; no code in this class reads it.
        /// </summary>
        private Selvetix.Tally.DataInfo.AccBrief _acc ;
        /// <summary>
        /// 交易记录列表
        /// </summary>
        private Selvetix.Tally.WinUI.Module.DataGridViewMy _dvMain;
        /// <summary>
        /// 时间范围
        /// </summary>
        private DateTime[] _selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcRecListBase()
        {
            Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
            // With scaling off, the fixed 12-pixel font and the control's layout are not resized
            // to the system DPI or font.
            AutoScaleMode = AutoScaleMode.None;

            this.Load += new EventHandler(FrmRecListBase_Load);
        }

        void FrmRecListBase_Load(object sender, EventArgs e)
        {
            // Skipping in the designer avoids wiring grid events and calling BindData there.
            if (DesignMode)
            {
                return;
            }

            // The handlers go on whatever grid DvMain holds at load time, so a derived class must
            // set DvMain before Load fires.
            _dvMain.CellDoubleClick += new DataGridViewCellEventHandler(_dvMain_CellDoubleClick);
            _dvMain.KeyDown += new KeyEventHandler(_dvMain_KeyDown);

            BindData();
        }

        void _dvMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Del();
            }
        }

        void _dvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row, so double-clicking a column header does not
            // open the editor.
            if (e.RowIndex == -1)
            {
                return;
            }

            this.Edit();
        }

        /// <summary>
        /// 当前账户
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }

        /// <summary>
        /// 时间范围
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DateTime[] SelectDate
        {
            get { return _selectDate; }
            set { _selectDate = value; }
        }

        /// <summary> 
        /// 交易记录列表
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected DataGridViewMy DvMain
        {
            get { return _dvMain; }
            set { _dvMain = value; }
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        public virtual void BindData()
        {
            // When the grid was sorted by clicking a column, this clears that column's sort arrow
            // so the rebound data does not show a stale sort.
            if (_dvMain.SortedColumn != null)
            {//重置排序
                _dvMain.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="s"></param>
        protected virtual void DisMsg(string s) { }

        /// <summary>
        /// 编辑选定交易记录
        /// </summary>
        protected void Edit()
        {
            if (_dvMain.SelectedRows.Count < 1)
            {
                return;
            }

            // Only the first selected row is used, and its colId value, as a string, is the key
            // passed to RecSys.GetOne.
            RecInfo rec = new RecSys().GetOne(_dvMain.SelectedRows[0].Cells["colId"].Value.ToString());
            TallyHelper.EditRec(this, this, rec);
        }

        /// <summary>
        /// 删除选定交易记录
        /// </summary>
        protected void Del()
        {
            if (_dvMain.SelectedRows.Count < 1)
            {
                return;
            }

            DataGridViewRow dgvr = _dvMain.SelectedRows[0];

            string err;
            int flag = TallyHelper.DelRec(this, dgvr.Cells["colId"].Value.ToString(), out err);
            // A result of -1 shows the error text, 1 means deleted, and any other value changes
            // nothing.
            switch (flag)
            {
                case -1:
                    DisMsg("删除财务记录失败！" + err);
                    break;
                case 1:
                    // The index is taken before BindData so the same position can be selected
                    // afterwards; deleting row 5 then selects whatever sits at index 5, if at
                    // least six rows remain.
                    int rowIndex = dgvr.Index;
                    //写日志
                    LogSys.Add("删除财务记录：" 
                        + dgvr.Cells["colDate"].Value.ToString() 
                        + dgvr.Cells["colCate"].Value.ToString() 
                        + " " 
                        + dgvr.Cells["colRemark"].Value.ToString()
                        , WinUIConfig.UserName);
                    DisMsg("删除财务记录成功。账户窗口刷新后才能显示新值。");
                    // The scroll position is saved before rebinding and restored only when it is
                    // above 0.
                    int index = _dvMain.FirstDisplayedScrollingRowIndex;
                    BindData();
                    if (index > 0)
                    {
                        _dvMain.FirstDisplayedScrollingRowIndex = index;
                    }
                    // This check covers deleting the last row, after which no row may exist at the
                    // old index.
                    if (_dvMain.Rows.Count > rowIndex)
                    {
                        _dvMain.Rows[rowIndex].Selected = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        public virtual void ReSetAfterRecChanged()
        {
            DisMsg("保存成功。账户窗口刷新后才能显示新值。");
            //重置数据
            string id = _dvMain.SelectedRows[0].Cells["colId"].Value.ToString();
            this.BindData();
            foreach (DataGridViewRow dgvr in _dvMain.Rows)
            {//选择刚编辑过的记录行
                // Rows are matched by comparing the colId values as strings.
                if (dgvr.Cells["colId"].Value.ToString() == id)
                {
                    dgvr.Selected = true;
                    // If the row is already visible, nothing scrolls; otherwise it is scrolled to
                    // the top of the view.
                    if (dgvr.Displayed)
                    {
                        break;
                    }
                    _dvMain.FirstDisplayedScrollingRowIndex = dgvr.Index;
                    break;

                }
            }
        }
#region ITallyChanged 成员

        /// <summary>
        /// 交易笔数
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
    }
}
