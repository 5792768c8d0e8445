/*
 * Supplies a grid column whose cells edit through DataGridViewCalcEditingControl and leave new or
 * cleared cells empty rather than 0; the column accepts only DataGridViewCalcCellNull as its cell
 * template.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 可为空的计算列：新行及清空的格为空值，而不是 0
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewCalcColumnNull : DataGridViewColumn
    {
        public DataGridViewCalcColumnNull()
            : base(new DataGridViewCalcCellNull())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Null passes; any other cell type throws, so cells made from the template keep
                // this editing setup.
                if (value != null && !(value is DataGridViewCalcCellNull))
                    throw new InvalidCastException("Must be a CalcCellNull");
                base.CellTemplate = value;
            }
        }
    }

    [ToolboxItem(false)]
    public class DataGridViewCalcCellNull : DataGridViewCalcCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // 不调用文本框格的设置：Mono 会把它自己的文本框换成表格的编辑控件
            DataGridViewCalcEditingControl ctl = (DataGridViewCalcEditingControl)DataGridView.EditingControl;
            ctl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            object v = GetValue(rowIndex);
            // A null or DBNull cell value loads as empty text, so the editor opens blank instead
            // of showing 0.
            ctl.NumText = v == null || v == DBNull.Value ? "" : v.ToString();
        }

        public override object DefaultNewRowValue
        {
            get { return null; }
        }
    }
}
