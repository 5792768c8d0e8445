/*
 * Shows operation log entries in a grid for a date range picked with two date pickers, and offers
 * deleting entries older than one month or clearing them all. Load seeds the range, and each
 * picker change updates the shared range array and reloads through Bind. After a successful
 * delete, a new log entry records the action and the grid is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Sys 
{
    /// <summary>
    /// 日志管理窗体类。
    /// </summary>
    internal sealed partial class FrmLogAdmin : FrmInnerBase
    {
        /// <summary>
        /// Holds the start and end of the range; both picker handlers index into it.
        /// </summary>
        private DateTime[] _selectDate;

        public FrmLogAdmin()
        {
            InitializeComponent();
        }

        private void frmLogAdmin_Load(object sender, EventArgs e)
        {
            // Must be assigned before the pickers are set, because setting a picker value can
            // raise its ValueChanged handler, which indexes this array.
            _selectDate = DateTimeExt.GetStart_End(emDateRange.OneMonth, DateTime.Now);
            dateStart.Value = _selectDate[0];
            dateEnd.Value = _selectDate[1];

            Bind();
            dateStart.Focus();
            WinUIComm.SetStatus("就绪");
        }
        /// <summary>
        /// 绑定数据信息。
        /// </summary>
        private void Bind()
        {
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            IList<LogInfo> theInfos = new LogSys().Get(_selectDate[0], _selectDate[1]);

            foreach (LogInfo theInfo in theInfos)
            {
                // Values follow the grid's column order: time, description, operator, and the
                // hidden Id column.
                dvUser.Rows.Add(theInfo.DoTime, theInfo.Content,theInfo.UserName,theInfo.LogID);
            }

            if (dvUser.SortedColumn != null)
            {
                // Rows are re-added in query order, so the old sort arrow would be misleading.
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        }

        /// <summary>
        /// 删除事件处理。
        /// </summary>
        private void tbtnDel_Click(object sender, EventArgs e)
        {
            if (MessageBoxMy.MsgBoxMy(this, "确定删除一个月以前日志？", false) != DialogResult.OK)
            {
                return;
            }

            // The cutoff is one month before now.
            if (new LogSys().DelByDate(DateTime.Now.AddMonths(-1)))
            {
                LogSys.Add("删除一个月以前操作日志", WinUIConfig.UserName);
                Bind();
                DisMsg("删除成功");
            }
            else
            {
                DisMsg("删除失败");
            }
        }
        /// <summary>
        /// 清除事件处理。
        /// </summary>
        private void tbtnClear_Click(object sender, EventArgs e)
        {
            if (MessageBoxMy.MsgBoxMy(this, "确定清空日志？", false) != DialogResult.OK)
            {
                return;
            }

            // DateTime.MaxValue is used as the cutoff. The "clear" entry is added after the
            // delete, so it remains.
            if (new LogSys().DelByDate(DateTime.MaxValue))
            {
                LogSys.Add("清空操作日志", WinUIConfig.UserName);
                Bind();
                DisMsg("删除成功");
            }
            else
            {
                DisMsg("删除失败");
            }            
        }
        /// <summary>
        /// 日志开始时期修改。
        /// </summary>
        private void dateStart_ValueChanged(object sender, EventArgs e)
        {
            _selectDate[0] = dateStart.Value;
            Bind();
        }
        /// <summary>
        /// 日志结束时期修改。
        /// </summary>
        private void dateEnd_ValueChanged(object sender, EventArgs e)
        {
            // Extends the end to the last second of the picked day, so picking 2024-03-05 gives
            // 2024-03-05 23:59:59.
            _selectDate[1] = DateTime.Parse(dateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
            Bind();
        }

        private void DisMsg(String msg)
        {
            lblMsg.DisMsg(msg);
        }
    }
}
