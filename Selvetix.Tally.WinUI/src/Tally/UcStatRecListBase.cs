/*
 * A base WinForms control for statistics record lists. It builds a right-click menu for picking a
 * date range, editing, deleting, refreshing, printing, exporting and closing, and routes each item
 * to a virtual hook or a shared routine. A derived class must assign DvMain before Load fires,
 * since the Load handler wires that grid's double-click and Delete key. It also overrides BindList
 * to fill the grid and GetHtml to supply the text that printing and exporting write to disk. Edit
 * and delete locate the record through the selected row's "colId" cell, hand it to TallyHelper,
 * and then report and rebind through FrmStat, so FrmStat must be set before those actions run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Selvetix.Comm;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 统计报表列表基类
    /// </summary>
    [ToolboxItem(false)]
    public class UcStatRecListBase : UserControl, ITallyChanged
    {
        #region 变量
        /// <summary>
        /// Kept protected so derived controls can reach the menu. Init attaches it as this
        /// control's context menu.
        /// </summary>
        protected ContextMenuStrip cmsMain;
        /// <summary>
        /// Drop-down under "选择时段". Its SelectedChange event supplies the new SelectDate and
        /// triggers a rebind.
        /// </summary>
        ContextMenuStripDate cmsDate;
        /// <summary>
        /// Drop-down under "导出". Its SelectType decides only the file extension used by
        /// cmsOut_SelectedChange.
        /// </summary>
        ContextMenuStripOut cmsOut;
        FolderBrowserDialog fdDlg;
        #endregion

        #region 构造及属性

        /// <summary>
        /// Init runs first so the menu exists before the control is shown. Grid events are wired
        /// later in Load, because DvMain is not yet assigned while the base constructor runs.
        /// </summary>
        public UcStatRecListBase()
        {
            Init();

            this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            // With scaling off, the pixel sizes set in Init and the 12-pixel font stay fixed
            // whatever the screen DPI.
            this.AutoScaleMode = AutoScaleMode.None;
            this.Load += new EventHandler(FrmRecListBase_Load);
        }

        void Init()
        {
            cmsOut = new ContextMenuStripOut();
            cmsMain = new ContextMenuStrip();
            fdDlg = new FolderBrowserDialog();
            cmsDate = new ContextMenuStripDate();
            ToolStripMenuItem selectDateItem = new ToolStripMenuItem();
            ToolStripMenuItem editItem = new ToolStripMenuItem();
            ToolStripMenuItem delItem = new ToolStripMenuItem();
            ToolStripMenuItem reListItem = new ToolStripMenuItem();
            ToolStripSeparator separator = new ToolStripSeparator();
            ToolStripMenuItem printItem = new ToolStripMenuItem();
            ToolStripMenuItem closeItem = new ToolStripMenuItem();
            ToolStripMenuItem outItem = new ToolStripMenuItem();

            editItem.Name = "编辑ToolStripMenuItem";
            editItem.Size = new Size(94, 22);
            editItem.Text = "编辑";
            editItem.Click += new EventHandler(Edit_Click);

            delItem.Name = "删除ToolStripMenuItem";
            delItem.Size = new Size(94, 22);
            delItem.Text = "删除";
            delItem.Click += new EventHandler(Del_Click);

            reListItem.Name = "刷新ToolStripMenuItem";
            reListItem.Size = new Size(94, 22);
            reListItem.Text = "刷新";
            reListItem.Click += new EventHandler(ReList_Click);

            separator.Name = "toolStripSeparator1";
            separator.Size = new Size(91, 6);

            printItem.Name = "打印ToolStripMenuItem";
            printItem.Size = new Size(94, 22);
            printItem.Text = "打印";
            printItem.Click += new EventHandler(Print_Click);

            // This item has no Click handler. Choosing a range inside cmsDate raises
            // SelectedChange instead.
            selectDateItem.DropDown = cmsDate;
            selectDateItem.Name = "选择时段ToolStripMenuItem";
            selectDateItem.Size = new Size(118, 22);
            selectDateItem.Text = "选择时段";

            closeItem.Name = "关闭ToolStripMenuItem";
            closeItem.Size = new Size(94, 22);
            closeItem.Text = "关闭";
            closeItem.Click += new EventHandler(Colose_Click);

            // Like the date item, export works only through cmsOut.ItemClick, not through a click
            // on this item.
            outItem.DropDown = cmsOut;
            outItem.Name = "导出ToolStripMenuItem";
            outItem.Size = new Size(94, 22);
            outItem.Text = "导出";

            cmsOut.Name = "cmsOut";
            cmsOut.OwnerItem = outItem;
            // Excel is the starting type, which matches the "xls" fallback in the export handler.
            cmsOut.SelectType = emOutType.Excel;
            cmsOut.ShowImageMargin = false;
            cmsOut.Size = new Size(118, 70);
            cmsOut.Text = "Excel";
            cmsOut.ItemClick += new EventHandler(cmsOut_SelectedChange);

            // Starts on the same range used to initialise _selectDate, so the menu and the first
            // query agree.
            cmsDate.DateRange = emDateRange.ThisFnMonth;
            cmsDate.Name = "cmsDate";
            cmsDate.OwnerItem = selectDateItem;
            cmsDate.ShowImageMargin = false;
            cmsDate.Size = new Size(106, 452);
            cmsDate.SelectedChange += new EventHandler(cmsDate_SelectedChange);

            // The array order is the order shown in the menu, with the separator between refresh
            // and print.
            cmsMain.Items.AddRange(new ToolStripItem[] { selectDateItem, editItem, delItem, reListItem, separator, printItem, outItem, closeItem });
            cmsMain.Name = "cmsMain";
            cmsMain.Size = new Size(95, 142);

            fdDlg.Description = "选择保存目录";

            this.ContextMenuStrip = cmsMain;
        }

        public bool IncAccOut { get; set; }

        /// <summary>
        /// Used as the prefix of both printed and exported file names. Left empty, the names
        /// consist only of the date stamp and extension.
        /// </summary>
        string _outFileName = "";
        /// <summary>
        /// 导出文件名称
        /// </summary>
        protected string OutFileName
        {
            get { return _outFileName; }
            set { _outFileName = value; }
        }

        FrmStat _frmStat;
        /// <summary>
        /// 当前窗口
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FrmStat FrmStat
        {
            get { return _frmStat; }
            set { _frmStat = value; }
        }

        AccBrief _acc = null;
        /// <summary>
        /// 当前账本
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }

        /// <summary>
        /// Computed once, from DateTime.Now, when the instance is created. cmsDate_SelectedChange
        /// replaces it later.
        /// </summary>
        DateTime[] _selectDate = Selvetix.Comm.SysComm.DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);
        /// <summary>
        /// 选取的时间范围
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime[] SelectDate
        {
            get { return _selectDate; }
            set { _selectDate = value; }
        }

        
        DataGridViewMy _dvMain;
        /// <summary>
        /// 数据表格
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected DataGridViewMy DvMain
        {
            get { return _dvMain; }
            set { _dvMain = value; }
        }

        string _proId = "";
        /// <summary>
        /// 工程编码
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ProId
        {
            get { return _proId; }
            set { _proId = value; }
        }

        string _proName = "";
        /// <summary>
        /// 工程名称
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ProName
        {
            get { return _proName; }
            set { _proName = value; }
        }
        #endregion

        #region 界面事件

        void FrmRecListBase_Load(object sender, EventArgs e)
        {
            // Skips hooking the grid inside the designer, where no derived code has assigned
            // DvMain.
            if (this.DesignMode)
                return;

            this._dvMain.CellDoubleClick += new DataGridViewCellEventHandler(_dvMain_CellDoubleClick);
            this._dvMain.KeyDown += new KeyEventHandler(_dvMain_KeyDown);
        }

        void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            // The range is stored before BindList so the overriding query reads the newly chosen
            // period.
            SelectDate = cmsDate.SelectDate;
            BindList();
        }

        protected void Colose_Click(object sender, EventArgs e)
        {
            // Closing is delegated to the owning form, which must be set.
            FrmStat.CloseList();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        void Edit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// 删除
        /// </summary>
        void Del_Click(object sender, EventArgs e)
        {
            Del();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        void ReList_Click(object sender, EventArgs e)
        {
            BindList();
        }

        /// <summary>
        /// 打印
        /// </summary>
        protected void Print_Click(object sender, EventArgs e)
        {
            // Writes to a "temp" folder under the startup path, which must already exist. The
            // stamp has day precision only, so printing twice on one day reuses the name, e.g.
            // prefix "R" gives "R" plus eight digits plus ".htm", and WriteAllText overwrites the
            // earlier file.
            string path = Application.StartupPath + @"\temp\" + OutFileName + DateTime.Now.ToString("yyyyMMdd") + ".htm";

            File.WriteAllText(path, GetHtml(), Encoding.UTF8);

            // The file is opened by whatever program the shell associates with .htm, so printing
            // happens from that viewer.
            System.Diagnostics.Process.Start(path);

        }

        /// <summary>
        /// 导出
        /// </summary>
        void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            // A cancelled folder dialog ends the export with nothing written.
            if (fdDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // Html maps to "html", Word to "doc", and Excel or any other type keeps "xls". The
            // content is always GetHtml's text whatever the extension.
            string extension = "xls";

            switch (cmsOut.SelectType)
            {
                case emOutType.Html:
                    extension = "html";
                    break;
                case emOutType.Word:
                    extension = "doc";
                    break;
                default:
                    break;
            }

            // The leading backslash lets the name be appended directly to SelectedPath.
            string fileName = @"\" + OutFileName + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + extension;

            try
            {
                // IOException and UnauthorizedAccessException are reported to the user; any other
                // exception from the write leaves this handler.
                File.WriteAllText(fdDlg.SelectedPath + fileName, GetHtml(), Encoding.UTF8);
                // The success message goes through the owning form, not the local DisMsg hook.
                FrmStat.DisMsg("导出成功");
            }
            catch (IOException ex)
            {
                FrmStat.DisMsg("导出失败：" + ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                FrmStat.DisMsg("导出失败：" + ex.Message);
            }
        }
        
        void _dvMain_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key follows the same path as the menu item, including TallyHelper's
            // handling.
            if (e.KeyCode == Keys.Delete)
                Del();
        }

        void _dvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row was double-clicked, so no record is opened.
            if (e.RowIndex == -1)
                return;
            Edit();
        }
        #endregion

        #region 通用方法

        /// <summary>
        /// 查询列表
        /// </summary>
        public virtual void BindList()
        {
            // The sort arrow is cleared because freshly bound data may not keep the previous
            // column order. Overrides that do not call the base leave the arrow as it was.
            if (this._dvMain.SortedColumn != null)
                this._dvMain.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        /// <summary>
        /// 信息提示
        /// </summary>
        protected virtual void DisMsg(string s)
        {

        }

        /// <summary>
        /// 获取页面内容
        /// </summary>
        protected virtual string GetHtml()
        {
            // An empty default means print and export produce empty files unless a derived class
            // overrides this.
            return "";
        }
        #endregion

        #region 列表操作方法

        /// <summary>
        /// 编辑
        /// </summary>
        protected void Edit()
        {
            // Only the first selected row is used, so a multi-row selection edits one record.
            if (_dvMain.SelectedRows.Count < 1)
                return;

            // The "colId" cell must exist and hold a value, since calling ToString on a null Value
            // throws.
            RecInfo recInfo = new RecSys().GetOne(_dvMain.SelectedRows[0].Cells["colId"].Value.ToString());
            TallyHelper.EditRec(this, this, recInfo);
        }


        /// <summary>
        /// 删除
        /// </summary>
        protected void Del()
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;


            // The row is captured before deletion so its date, category and remark can still be
            // read for the log.
            DataGridViewRow row = _dvMain.SelectedRows[0];

            string msg;


            // -1 reports failure with TallyHelper's message, 1 logs, reports and rebinds, and 0
            // leaves everything untouched.
            switch (TallyHelper.DelRec(this, row.Cells["colId"].Value.ToString(), out msg))
            {
                case -1:
                    // Failure goes to the overridable DisMsg, which does nothing by default, while
                    // success goes to FrmStat.DisMsg.
                    DisMsg("删除财务记录失败！" + msg);
                    break;
                case 1:
                    // The log text is the date and category joined directly, then a space and the
                    // remark, recorded under the current WinUI user.
                    LogSys.Add("删除财务记录：" + row.Cells["colDate"].Value.ToString() + row.Cells["colCate"].Value.ToString() + " " + row.Cells["colRemark"].Value.ToString(), WinUIConfig.UserName);
                    FrmStat.DisMsg("删除财务记录成功");
                    // The whole form is rebound rather than just this list, so other views on it
                    // refresh too.
                    FrmStat.BindData();
                    break;
                case 0:
                    break;
            }


        }


        /// <summary>
        /// 编辑、删除、添加记录后需激活的方法
        /// </summary>
        public virtual void ReSetAfterRecChanged()
        {
            // Called after a record is saved or changed. It reports through the form and rebinds
            // everything, and derived classes may override it to refresh differently.
            FrmStat.DisMsg("保存成功");
            FrmStat.BindData();
        }
        #endregion

        #region ITallyChanged 成员


        /// <summary>
        /// Always returns 0, and assigned values are discarded.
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
