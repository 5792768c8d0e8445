/*
 * Generic base for merge dialogs, adding a "merge from" and a "merge into" combo box of type T
 * below the account dialog's remark. T needs a public parameterless constructor so
 * InitializeComponent can create both boxes. Derived forms fill the boxes and handle OK.
 */
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Acc;

namespace Selvetix.Tally.WinUI.Admin
{
    /// <summary>
    ///  合并窗体：账户操作对话框的说明下加合并与并入两个选择框。合并账户、收支分类、人员机构的窗体由此派生，
    ///  各自给出两个选择框和确定的处理。
    /// </summary>
    public class FrmUniteBase<T> : FrmAccDlg where T : ComboBox, new()
    {
        /// <param name="title">标题</param>
        /// <param name="remark">说明</param>
        /// <param name="item">合并的是什么，接在“合并”“并入”之后</param>
        protected FrmUniteBase(string title, string remark, string item)
        {
            this.InitializeComponent();
            // Both label and combo box pairs are handed to SetDlg, along with the title, before
            // the texts are set below.
            SetDlg("FrmUniteBase", title, 30, this.lblFrom, this.cbxFrom, this.lblTo, this.cbxTo);
            this.lblAcc.Size = new Size(345, 30);
            this.lblAcc.Text = remark;
            this.lblFrom.Text = "合并" + item + ":";
            this.lblTo.Text = "并入" + item + ":";
        }

        #region Designer

        /// <summary>
        /// These are protected so that derived forms can load and read both selections.
        /// </summary>
        protected T cbxFrom;
        protected T cbxTo;
        private Label lblFrom;
        private Label lblTo;

        private void InitializeComponent()
        {
            this.lblFrom = new Label();
            this.cbxFrom = new T();
            this.lblTo = new Label();
            this.cbxTo = new T();
            // 
            // lblFrom
            // 
            this.lblFrom.BackColor = Color.Transparent;
            this.lblFrom.Location = new Point(12, 76);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(75, 20);
            // 
            // cbxFrom
            // 
            this.cbxFrom.Location = new Point(90, 73);
            this.cbxFrom.Name = "cbxFrom";
            this.cbxFrom.Size = new Size(200, 20);
            this.cbxFrom.TabIndex = 0;
            // 
            // lblTo
            // 
            this.lblTo.BackColor = Color.Transparent;
            this.lblTo.Location = new Point(12, 106);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(75, 20);
            // 
            // cbxTo
            // 
            this.cbxTo.Location = new Point(90, 103);
            this.cbxTo.Name = "cbxTo";
            this.cbxTo.Size = new Size(200, 20);
            this.cbxTo.TabIndex = 1;
        }

        #endregion
    }
}
