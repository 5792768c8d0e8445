/*
 * A grid column whose cells are DataGridViewCalcCell, so its cells hold decimal values and edit
 * through DataGridViewCalcEditingControl. The constructor installs a calc cell as the template,
 * and the CellTemplate setter checks any replacement template's type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Selvetix.Comm.WinControlComm
{
    [ToolboxItem(false)]
    public class DataGridViewCalcColumn : DataGridViewColumn
    {
        public DataGridViewCalcColumn()
            : base(new DataGridViewCalcCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // A null template skips the type check and goes straight to the base setter.
            set
            {

                // Ensure that the cell used for the template is a CalcCell.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(DataGridViewCalcCell)))
                {
                    throw new InvalidCastException("Must be a  CalcCell");
                }
                base.CellTemplate = value;
            }
        }

    }
}
