/*
 * Grid column whose cells edit a person or organization name through a ComboBoxPerOrg dropdown.
 * The column holds SelectType. When editing starts, the cell copies SelectType into the grid's
 * editing control and loads the cell's string value with SetName. The control returns SelectedName
 * as the formatted value and marks the cell dirty when its selection changes. The control's items
 * may exist only after it is created, so SetName stores the requested name in _name, and
 * OnCreateControl applies it again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 人员机构列，单元格值为人员、机构的名称，空为非特定人
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewPerOrgColumn : DataGridViewColumn
    {
        /// <summary>
        /// Finance is the type used when none is set on the column.
        /// </summary>
        private emPerOrgSelectType _selectType = emPerOrgSelectType.Finance;

        public DataGridViewPerOrgColumn()
            : base(new DataGridViewPerOrgCell())
        {
        }

        /// <summary>
        /// 选择人员机构的类型
        /// </summary>
        [Description("选择人员机构的类型")]
        public emPerOrgSelectType SelectType
        {
            get { return _selectType; }
            set { _selectType = value; }
        }

        public override object Clone()
        {
            // base.Clone copies only the base column's properties, so SelectType must be copied
            // here. Without it, cloned columns would fall back to Finance.
            DataGridViewPerOrgColumn c = (DataGridViewPerOrgColumn)base.Clone();
            c.SelectType = SelectType;
            return c;
        }
    }

    /// <summary>
    /// 人员机构单元格
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewPerOrgCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // 不调用文本框格的设置：Mono 会把它自己的文本框换成表格的编辑控件
            DataGridViewPerOrgEditingControl ctl = (DataGridViewPerOrgEditingControl)DataGridView.EditingControl;
            // Only the font of the cell style is applied to the dropdown.
            ctl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            // The type is set on every edit because the grid reuses one editing control, which may
            // have served a column with another SelectType.
            ctl.SelectType = ((DataGridViewPerOrgColumn)OwningColumn).SelectType;
            object v = GetValue(rowIndex);
            // A null cell is passed as an empty string, which SetName maps to index 0.
            ctl.SetName(v == null ? "" : v.ToString());
            // Loading the cell value may change the selection, so the flag is cleared afterward.
            // Opening the editor alone then does not count as a change.
            ctl.EditingControlValueChanged = false;
        }

        public override Type EditType
        {
            get { return typeof(DataGridViewPerOrgEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(string); }
        }

        public override object DefaultNewRowValue
        {
            // New rows start empty, meaning no specific person or organization.
            get { return ""; }
        }
    }

    /// <summary>
    /// 人员机构单元格的编辑控件
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewPerOrgEditingControl : ComboBoxPerOrg, IDataGridViewEditingControl
    {
        private string _name = "";

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }

        /// <summary>
        /// 选中名称为 name 的项，没有或为空时选“无”
        /// </summary>
        public void SetName(string name)
        {
            // The name is kept even when the list has no items yet, so OnCreateControl can select
            // it once the items are bound.
            _name = name;
            if (Items.Count > 0)
                SelectedIndex = name == "" ? 0 : Math.Max(0, FindStringExact(name));
        }

        protected override void OnCreateControl()
        {
            // 创建时才绑定人员，绑定后再选中单元格的值
            base.OnCreateControl();
            SetName(_name);
        }

        public object EditingControlFormattedValue
        {
            // The value written back to the cell is the selected item's name, not its index.
            get { return SelectedName; }
            set { SetName(value == null ? "" : value.ToString()); }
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
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops the modifiers, so Shift+Down is also kept. These four
            // keys stay with the dropdown to move its selection.
            switch (key & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.PageUp:
                case Keys.PageDown:
                    return true;
            }
            // Any other key goes to the grid whenever the grid asks for it.
            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            // Setting the flag and notifying the grid makes the grid commit the new name when
            // editing ends. The null check covers the time before the grid assigns itself to the
            // control.
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
