/*
 * Hosts a borderless CalcEdit as a DataGridView editing control. The grid reads the cell value
 * through EditingControlFormattedValue, which evaluates any pending expression first, so a cell
 * edited to "2*3" is committed as "6". Each text change flags the control as changed and marks the
 * current cell dirty so the grid knows there is a value to commit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 表格里计算列的编辑框：提交时把算式换成结果
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewCalcEditingControl : CalcEdit, IDataGridViewEditingControl
    {
        public DataGridViewCalcEditingControl()
        {
            BorderStyle = BorderStyle.None;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get
            {
                CalcText();
                return NumText;
            }
            // Convert.ToString turns null into an empty string, so a null value clears the box.
            set { NumText = Convert.ToString(value); }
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
            ForeColor = style.ForeColor;
            BackColor = style.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Caret keys and Delete stay with the text box so the user can move and delete within
            // the cell; any other key goes to the control only when the grid does not want it.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll) SelectAll();
            else SelectionStart = Text.Length;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
