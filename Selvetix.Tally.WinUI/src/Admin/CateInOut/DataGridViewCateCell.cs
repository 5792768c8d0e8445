using System;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using System.ComponentModel;

namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 收支分类的单元格
    /// </summary>
    [ToolboxItem(false)]
    public class DataGridViewCateCell : DataGridViewTextBoxCell
    {
        public DataGridViewCateCell()
        {

        }

        /// <summary>
        /// 初始化编辑控件
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        /// <param name="initialFormattedValue">原始值</param>
        /// <param name="dataGridViewCellStyle">样式</param>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The text-box cell's own setup is not called: under Mono it puts its own text box in
            // the grid's EditingControl in place of the category box.
            DataGridViewCateEditingControl ctl = DataGridView.EditingControl as DataGridViewCateEditingControl;
            ctl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            // Value must be a CateInfo or null; any other type throws here, and a cast miss on the
            // control throws on the assignment.
            ctl.SelectedCate = (CateInfo)Value;
        }

        /// <summary>
        /// See <see cref="P:System.Windows.Forms.DataGridViewCell.EditType"/>.
        /// </summary>
        public override Type EditType
        {
            get
            {
                // The grid instantiates this type as the shared editing control, which is why the
                // casts in this class expect it.
                return typeof(DataGridViewCateEditingControl);
            }
        }

        /// <summary>
        /// See <see cref="P:System.Windows.Forms.DataGridViewCell.ValueType"/>.
        /// </summary>
        public override Type ValueType
        {
            get
            {
                return typeof(CateInfo);
            }
        }

        /// <summary>
        /// See <see cref="P:System.Windows.Forms.DataGridViewCell.DefaultNewRowValue"/>.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start with no category rather than a default instance.
                return null;
            }
        }

        /// <summary>
        /// See <see cref="M:System.Windows.Forms.DataGridViewCell.ParseFormattedValue(Object, DataGridViewCellStyle,TypeConverter, TypeConverter)"/>.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {            
            // The formatted text is ignored; the committed value is always the category object
            // held by the editing control, so this is only valid while editing.
            return (DataGridView.EditingControl as DataGridViewCateEditingControl).SelectedCate;
        }

    }
}
