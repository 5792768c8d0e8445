using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Selvetix.Comm.WinControlComm
{
    [ToolboxItem(false)]
    public class DataGridViewCalcCell : DataGridViewTextBoxCell
    {

        public DataGridViewCalcCell()
            : base()
        {

        }
        public override void InitializeEditingControl(int rowIndex, object
            initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Set the value of the editing control to the current cell value.
            // The text-box cell's own setup is not called: under Mono it puts its own text box in
            // the grid's EditingControl in place of the calc box.
            // Relies on EditType below so that the grid's editing control is a
            // DataGridViewCalcEditingControl.
            DataGridViewCalcEditingControl ctl = DataGridView.EditingControl
                as DataGridViewCalcEditingControl;
            ctl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            // A null Value gives empty text; new rows get 0 from DefaultNewRowValue.
            ctl.NumText = Convert.ToString(Value);
        }


        public override Type EditType
        {
            get
            {
                // Return the type of the editing control that CalcCell uses.
                return typeof(DataGridViewCalcEditingControl);
            }
        }

        /// <summary>
        /// Values are stored as decimal; the grid converts edited text to this type.
        /// </summary>
        public override Type ValueType
        {
            get
            {
                // Return the type of the value that CalcCell contains.
                return typeof(decimal);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // Use zero as the default value, of the cell's value type.
                return 0m;
            }
        }
    }

}
