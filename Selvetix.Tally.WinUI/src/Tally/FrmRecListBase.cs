/*
 * Base list form that shows financial records in a grid, supplied through DvMain, and connects
 * that grid on load to editing, deletion and flag toggling. The filter properties (DisPerId,
 * SelectDate, RecType, IncDebt, IncAccOut) are held here for BindList overrides, since the base
 * BindList only clears the sort arrow. After an edit, split, share or delete, the form rebinds the
 * grid, tries to restore the selection and scroll position, and then calls the
 * SetOtherAfterEditDel hook. GetHtml builds a printable page from the grid's HTML table, a date
 * range and GetBottomStatMsg. DvMain and FrmListAdmin must be assigned before use.
 */
using System;
using System.Text;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using System.Windows.Forms;
using System.Drawing;

namespace Selvetix.Tally.WinUI.Tally
{
    public partial class FrmRecListBase:FrmInnerBase,ITallyChanged
    {
        private int _tallyCount = 0;
        private DataGridViewMy _dvMain;
        private FrmRecList _frmListAdmin;
        private DateTime[] _selectDate;

        /// <summary>
        /// The filters start at person "all" and record type All, with both inclusion flags off.
        /// </summary>
        private string _disPerId = "all";
        private emRecType _recType = emRecType.All;
        private bool _incDebt = false;
        private bool _incAccOut = false;



        public FrmRecListBase()
        {
            // Grid events are attached in the Load handler, not here, so DvMain must already be
            // set when the form loads.
            this.Load += new EventHandler(FrmRecListBaset_Load);
        }

        /// <summary>
        /// 修改记录后处理
        /// </summary>
        public void ReSetAfterRecChanged()
        {
            // The selected row's id is read before rebinding, so at least one row must be
            // selected.
            FrmListAdmin.DisMsg("修改财务记录成功");
            //记住当前选定的记录的记录号
            string selectRecordId = this.DvMain.SelectedRows[0].Cells["colId"].Value.ToString();
            // BindList replaces every row, so the earlier selection is found again by matching the
            // colId value, not by row index.
            this.BindList();
            foreach (DataGridViewRow r in this._dvMain.Rows)
            {
                if (r.Cells["colId"].Value.ToString() == selectRecordId)
                {
                    r.Selected = true;
                    // A row that is already on screen is only selected; otherwise it is scrolled
                    // to the top of the view.
                    if (r.Displayed)
                    {
                        break;
                    }
                    this._dvMain.FirstDisplayedScrollingRowIndex = r.Index;
                    break;
                }
            }
            this.SetOtherAfterEditDel();
        }

        public int TallyCount
        {
            get { return _tallyCount; }
            set { _tallyCount = value; }
        }


        private void FrmRecListBaset_Load(object sender, EventArgs e)
        {
            // The designer also creates the form, and in design mode it must not hook grid events
            // or load data.
            if (this.DesignMode)
            {
                return;
            }
            this._dvMain.CellDoubleClick += new DataGridViewCellEventHandler(_dvMain_CellDoubleClick);
            this._dvMain.CellContentClick += new DataGridViewCellEventHandler(_dvMain_CellContentClickClick);
            this._dvMain.KeyDown += new KeyEventHandler(_dvMain_KeyDown);

            this.BindList();
        }
        void _dvMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.Del();
            }
        }
        void _dvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row, so double-clicking a header does not open
            // the editor.
            if (e.RowIndex == -1)
            {
                return;
            }
            this.Edit();
        }
        void _dvMain_CellContentClickClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the star in colFlag switches the record's flag (for example a
            // reconciliation point) between 0 and 1; GetFlagImg keeps the flag in the image's Tag.
            if (e.RowIndex < 0 || this._dvMain.Columns[e.ColumnIndex].Name != "colFlag")
            {
                return;
            }
            DataGridViewRow row = this._dvMain.Rows[e.RowIndex];
            Image img = row.Cells[e.ColumnIndex].Value as Image;
            // For example, an image tagged 1 gives flag 0, while a tag of 0 or an empty cell gives
            // 1. The cast expects a byte Tag set by GetFlagImg.
            byte flag = (byte)(img != null && (byte)img.Tag != 0 ? 0 : 1);
            // The star image changes only when RecSys reports that the stored flag was updated.
            if (new RecSys().SetRecFlag(row.Cells["colId"].Value.ToString(), flag))
            {
                row.Cells[e.ColumnIndex].Value = this.GetFlagImg(flag);
            }
        }


        protected DataGridViewMy DvMain
        {
            get { return _dvMain; }
            set { _dvMain = value; }
        }

        public FrmRecList FrmListAdmin
        {
            get { return _frmListAdmin; }
            set { _frmListAdmin = value; }
        }
        /// <summary>
        /// 要显示的人员Id
        /// </summary>
        public string DisPerId
        {
             get 
            { 
                return _disPerId; 
            }
            set { 
                _disPerId = value; 
            }
        }
        public DateTime[] SelectDate
        {
            get
            {
                return _selectDate;
            }
            set
            {
                _selectDate = value;
            }
        }
        public emRecType RecType
        {
            get { return _recType; 
            }
            set { _recType = value; }
        }

        public bool IncDebt
        {
            get { return _incDebt; }
            set { _incDebt = value; }
        }
        public bool IncAccOut
        {
            get { return _incAccOut; }
            set { _incAccOut = value; }
        }
        protected Image GetFlagImg(byte flag)
        {
            Image img = flag == 0 ? Properties.Resources.star0 : Properties.Resources.star1;
            // The flag is kept in Tag so the content-click handler can read the cell's current
            // state from its image.
            img.Tag = flag;
            return img;
        }

        public virtual void BindList()
        {
            // The header sort arrow is cleared because freshly bound rows are no longer in the
            // user's sort order.
            if (_dvMain.SortedColumn != null)
            {
                _dvMain.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
           
        }

        /// <summary>
        /// This hook supplies summary text for the printed footer. GetHtml widens each space in it
        /// to four non-breaking spaces.
        /// </summary>
        protected virtual string GetBottomStatMsg()
        {
            return "";
        }

        /// <summary>
        /// This hook runs after an edit or delete and does nothing by default.
        /// </summary>
        protected virtual void SetOtherAfterEditDel()
        {
            return;
        }
        #region 编辑记录
        public void Edit()
        {
            if (this._dvMain.SelectedRows.Count < 1)
            {
                return;
            }

            // The full record is loaded by the selected row's colId and passed to
            // TallyHelper.EditRec, with this form given as both of the first two arguments.
            RecInfo info = new RecSys().GetOne(this._dvMain.SelectedRows[0].Cells["colId"].Value.ToString());
            TallyHelper.EditRec(this,this,info);

        }
        #endregion
        /// <summary>
        /// 拆分收支记录
        /// </summary>
        public void SplitInOut()
        {
            if (this._dvMain.SelectedRows.Count < 1)
            {
                return;
            }
            // The dialog receives only the record id, and the list is refreshed only when it
            // closes with OK.
            using (FrmSplitPay frm = new FrmSplitPay(this._dvMain.SelectedRows[0].Cells["colId"].Value.ToString()))
            {
                frm.ShowDialog();
                if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                this.SetDgvRowSelect();
            }
        }

        /// <summary>
        /// 分摊收支
        /// </summary>
        public void ShareInOut()
        {
            if (this._dvMain.SelectedRows.Count < 1)
            {
                return;
            }
            using (FrmSharePay frm = new FrmSharePay(this._dvMain.SelectedRows[0].Cells["colId"].Value.ToString()))
            {
                frm.ShowDialog();
                if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                this.SetDgvRowSelect();
            }
        }
         private void SetDgvRowSelect()
            {
                // Position is restored by row index, not by id. For example, if row 5 was selected
                // and the rebound list has only 5 rows, 5 > 5 fails and nothing is selected.
                int selectIndex=_dvMain.SelectedRows[0].Index;
                int topIndex = this._dvMain.FirstDisplayedScrollingRowIndex;
                this.BindList();
                // Zero is already the default top row, so the scroll position is restored only
                // when the view had moved down.
                if(topIndex>0)
                {
                    _dvMain.FirstDisplayedScrollingRowIndex = topIndex;
                }

                if (_dvMain.Rows.Count > selectIndex)
                {
                    _dvMain.Rows[selectIndex].Selected = true;
                }
             }

         

        #region 删除事件
        public void Del()
        {
            if (this._dvMain.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow row = this._dvMain.SelectedRows[0];
            
            string errMsg;
            // DelRec returns -1 on failure with a message, 0 when nothing should follow, and 1 on
            // success. Any other value is treated like 0.
            int i = TallyHelper.DelRec(this, row.Cells["colId"].Value.ToString(), out errMsg);
            switch (i)
            {
                case -1:
                    _frmListAdmin.DisMsg("删除财务记录失败！" + errMsg);
                    return;
                case 0:
                    return;
                case 1:
                    break;
                default:
                    return;
            }


            // The index and cell values are read before BindList, while the deleted row object
            // still holds its position and data.
            int selectIndex = row.Index;

            // The log entry joins the deleted row's date, category and remark and records the
            // current user name.
            Selvetix.Tally.Business.LogSys.Add("删除财务记录:："
                        + row.Cells["colDate"].Value.ToString() + row.Cells["colCate"].Value.ToString()
                        + " " + row.Cells["colRemark"].Value.ToString()
                        , WinUIConfig.UserName);
            _frmListAdmin.DisMsg("删除财务记录成功");
            int topIndex = this._dvMain.FirstDisplayedScrollingRowIndex;
            this.BindList();
            if (topIndex > 0)
            {
                _dvMain.FirstDisplayedScrollingRowIndex = topIndex;
            }

            // After a delete the same index selects the record that moved up. For example,
            // deleting row 2 of 10 leaves 9 rows, and row 2 is now the next record.
            if (_dvMain.Rows.Count > selectIndex)
            {
                _dvMain.Rows[selectIndex].Selected = true;
            }
            // The subclass hook runs only after a successful delete.
            this.SetOtherAfterEditDel();
            
        }


        #endregion

        #region 打印

        /// <summary>
        /// 获取网页版文件
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="dateRange">开始日期和结束日期</param>
        /// <returns></returns>
        public string GetHtml(string title,DateTime[] dateRange)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<div style='text-align:center;font-size:12px'><div style='width:950px'><div>" + title + "</div><br/>");
            
            int iTdColCount;
            // GetHtmlTable also reports the grid's column count, which is used to size the header
            // row so it lines up with the grid.
            string gridHtml = DvMain.GetHtmlTable(out iTdColCount);
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            // dateRange must hold at least two entries, start then end. The second cell spans the
            // remaining iTdColCount - 1 columns so the report date sits at the right edge.
            sb.Append("<tr><td>时段：" + dateRange[0].ToString("yyyy-MM-dd")+" - "+dateRange[1].ToString("yyyy-MM-dd")
                +"</td><td colspan='" +(iTdColCount-1).ToString() + "' align='right'>制表日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "</td></tr></table>");
            sb.AppendLine(gridHtml);
            sb.AppendLine("<div  style='padding-top:5px;text-align:left'>" + GetBottomStatMsg().Replace(" ", "&nbsp;&nbsp;&nbsp;&nbsp;") + "</div>");
            // ProductName is the Control property taken from the assembly's product name.
            sb.AppendLine("<br/><br/><div>" + ProductName + "</div>");
            sb.AppendLine("</div></div>");
            return sb.ToString();
        }

        #endregion

    }
}
