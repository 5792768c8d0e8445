/*
 * Provides a DataGridView date column whose cells hold DateTime values shown in short-date format
 * and edited with a DateTimePicker implementing IDataGridViewEditingControl.
 * InitializeEditingControl loads the cell value into the picker, the grid reads it back as a
 * short-date string through EditingControlFormattedValue, and each picker value change marks the
 * current cell dirty. The column refuses any cell template that is not a DataGridViewCalendarCell.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 日期列：编辑时用日期选择框，值为 DateTime，新行为今天
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewCalendarColumn : DataGridViewColumn
    {
        public DataGridViewCalendarColumn()
            : base(new DataGridViewCalendarCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Null passes; any other cell type throws, so cells made from the template edit
                // with the date picker.
                if (value != null && !(value is DataGridViewCalendarCell))
                    throw new InvalidCastException("Must be a CalendarCell");
                base.CellTemplate = value;
            }
        }
    }

    [ToolboxItem(false)]
    public class DataGridViewCalendarCell : DataGridViewTextBoxCell
    {
        public DataGridViewCalendarCell()
        {
            // "d" is the current culture's short-date pattern, so the time part of a value is not
            // shown.
            Style.Format = "d";
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // 不调用文本框格的设置：Mono 会把它自己的文本框换成表格的编辑控件
            DataGridViewCalendarEditingControl ctl = (DataGridViewCalendarEditingControl)DataGridView.EditingControl;
            ctl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            object v = GetValue(rowIndex);
            // Null, DBNull or any other non-DateTime value opens the picker on the current date
            // and time instead of failing.
            ctl.Value = v is DateTime ? (DateTime)v : DateTime.Now;
        }

        public override Type EditType
        {
            get { return typeof(DataGridViewCalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        public override object DefaultNewRowValue
        {
            // DateTime.Now carries the time of day; the "d" format hides it but the stored value
            // keeps it.
            get { return DateTime.Now; }
        }
    }

    [ToolboxItem(false)]
    public class DataGridViewCalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        public DataGridViewCalendarEditingControl()
        {
            Format = DateTimePickerFormat.Short;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            // The string follows the current culture's short-date format and drops the time of
            // day.
            get { return Value.ToShortDateString(); }
            set
            {
                DateTime d;
                // Only strings DateTime.TryParse accepts change the value; anything else, null
                // included, leaves the picker as it was.
                if (value is string && DateTime.TryParse((string)value, out d)) Value = d;
            }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            CalendarForeColor = style.ForeColor;
            CalendarMonthBackground = style.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Arrow, Home, End and Page keys stay with the picker so it can step through date
            // parts and values; other keys go to it only when the grid does not want them.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
