/*
 * A drop-down for choosing an accounting period type that keeps the chosen emPeriodType in a
 * field, starting at Month. The field and the displayed text are kept in step through
 * FinanceHelper: GetPeriodTypeName turns a type into item text, and GetPeriodType reads the type
 * back from the text whenever the selection changes. Items are added when the control is created,
 * and the text is then set from the field.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Finance;
using System.ComponentModel;

namespace Selvetix.Tally.WinUI.Module
{
    /// <summary>
    /// 会计核算期类型选择框
    /// </summary>
    sealed class ComboBoxPeriodType : ComboBox
    {
        private emPeriodType _selectPerType = emPeriodType.Month;

        public ComboBoxPeriodType()
        {
            // DropDownList stops the user from typing, so Text only changes by picking one of the
            // listed items.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.SuspendLayout();
            //添加项
            if (this.Items.Count < 1)
            {
                // Items are added only when the list is empty, so a repeat call does not add the
                // four entries twice.
                this.Items.Add("日");
                this.Items.Add("月");
                this.Items.Add("季度");
                this.Items.Add("年");
            }
            // Text is set to the chosen period type on every creation, which also fires the selection
            // change and updates the field.
            this.Text = FinanceHelper.GetPeriodTypeName(_selectPerType);
            this.ResumeLayout(false);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Reads the type back from the item text, so the item text must match what
            // GetPeriodTypeName returns for the lookup to work.
            _selectPerType = FinanceHelper.GetPeriodType(this.Text);
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// 选中的时期类型
        /// </summary>
        [Description("选中的时期类型")]
        public emPeriodType SelectPerType
        {
            get { return _selectPerType; }
            set
            {
                _selectPerType = value;
                // Setting Text selects the matching item, and if the index changes
                // OnSelectedIndexChanged stores the type read back from that text.
                this.Text = FinanceHelper.GetPeriodTypeName(value);
            }
        }
    }
}
