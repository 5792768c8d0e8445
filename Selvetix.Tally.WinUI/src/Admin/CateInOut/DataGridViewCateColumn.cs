/*
 * Lets a DataGridView column edit income and expense categories through the category combo box.
 * The column's template cell is DataGridViewCateCell. The editing control is that combo set to
 * offer both income and expense categories, and it reports the chosen category's name as its
 * formatted value. When its value changes, it flags itself as changed and marks the grid's current
 * cell dirty, so the grid treats the edit as pending.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 收支分类列，单元格值为 CateInfo
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewCateColumn : DataGridViewColumn
    {
        public DataGridViewCateColumn()
            : base(new DataGridViewCateCell())
        {
        }
    }

    /// <summary>
    /// 收支分类单元格的编辑控件：收入、支出分类都可选
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewCateEditingControl : ComboBoxCate, IDataGridViewEditingControl
    {
        public DataGridViewCateEditingControl()
        {
            SelectType = emCateDisType.InOut;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get { return SelectedCate == null ? "" : SelectedCate.Name; }
            // Assigned values are ignored; the shown text always follows SelectedCate.
            set { }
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

        /// <summary>
        /// Besides the keys named below, PageDown and Escape are also kept by the control.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // 下、右、回车打开分类选择
            switch (key & Keys.KeyCode)
            {
                case Keys.Down:
                case Keys.Right:
                case Keys.Enter:
                case Keys.PageDown:
                case Keys.Escape:
                    return true;
            }
            // Any other key goes to this control only when the grid does not want it.
            return !dataGridViewWantsInputKey;
        }

        /// <summary>
        /// Nothing to prepare; selectAll is ignored.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditingControlValueChanged = true;
            // Guarded because the property stays null until a grid assigns it.
            if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
