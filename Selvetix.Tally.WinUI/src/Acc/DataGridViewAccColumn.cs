/*
 * Lets a DataGridView column hold an account picked from an account combo box instead of typed
 * text. The column creates DataGridViewAccCell cells and carries AccTypeRange. When editing
 * starts, the cell loads the grid's DataGridViewAccEditingControl with that range and with the
 * cell's AccBrief value. On commit, ParseFormattedValue takes the selected account back from the
 * control, which marks the cell dirty on each value change so the grid will commit it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 选择账户的表格列（单元格的值为 AccBrief）
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewAccColumn : DataGridViewColumn
    {
        /// <summary>
        /// Null and an empty list both mean no type limit; InitializeEditingControl turns null into
        /// an empty list before handing it to the control.
        /// </summary>
        private List<emAccType> _accTypeRange;

        public DataGridViewAccColumn()
            : base(new DataGridViewAccCell())
        {
        }

        [Description("选择账户的类型范围，为空则不限")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<emAccType> AccTypeRange
        {
            get { return _accTypeRange; }
            set { _accTypeRange = value; }
        }

        public override object Clone()
        {
            // base.Clone copies only the DataGridViewColumn properties, so the range is carried
            // over here; the clone shares the same list instance with this column.
            DataGridViewAccColumn col = (DataGridViewAccColumn)base.Clone();
            col.AccTypeRange = AccTypeRange;
            return col;
        }
    }

    /// <summary>
    /// 账户单元格
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewAccCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // 不调用文本框格的设置：Mono 会把它自己的文本框换成表格的编辑控件
            DataGridViewAccEditingControl ctl = DataGridView.EditingControl as DataGridViewAccEditingControl;
            ctl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            // Reads the range through a cast of OwningColumn, so this cell must sit in a
            // DataGridViewAccColumn.
            List<emAccType> range = ((DataGridViewAccColumn)OwningColumn).AccTypeRange;
            ctl.SelectRange = range ?? new List<emAccType>();
            // A new row's value is null because DefaultNewRowValue returns null, so the control
            // then starts with no account selected.
            ctl.SelectedAcc = (AccBrief)Value;
        }

        public override Type EditType
        {
            get { return typeof(DataGridViewAccEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(AccBrief); }
        }

        public override object DefaultNewRowValue
        {
            get { return null; }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // The committed value is the account held by the editing control, not the shown name.
            return (DataGridView.EditingControl as DataGridViewAccEditingControl).SelectedAcc;
        }
    }

    /// <summary>
    /// 账户单元格的编辑控件
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewAccEditingControl : ComboBoxAcc, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;
        private int _rowIndex;
        private bool _valueChanged;

        /// <summary>
        /// Setting the flag and notifying the grid marks the cell dirty, so leaving the cell
        /// commits the account through ParseFormattedValue.
        /// </summary>
        public override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            _valueChanged = true;
            if (_dataGridView != null) _dataGridView.NotifyCurrentCellDirty(true);
        }

        #region IDataGridViewEditingControl 成员

        public DataGridView EditingControlDataGridView
        {
            get { return _dataGridView; }
            set { _dataGridView = value; }
        }

        /// <summary>
        /// Only the shown text goes out as the formatted value, and assignments are ignored; the
        /// account itself travels through SelectedAcc.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { }
        }

        public int EditingControlRowIndex
        {
            get { return _rowIndex; }
            set { _rowIndex = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return _valueChanged; }
            set { _valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // The keys that open the account popup stay with the control.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Return:
                case Keys.Down:
                case Keys.Escape:
                    return true;
                default:
                    // For any other key, the control keeps the key only when the grid does not
                    // want it; for example, a key the grid wants goes to the grid.
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        #endregion
    }
}
