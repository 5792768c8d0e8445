/*
 * Shows a WinForms drop-down list of accounts from AccSys.GetAllMoreUserCard, framed by a "<无>"
 * placeholder at the top, then a blank entry and an "add" entry at the end. SelectedAcc turns the
 * empty-Id entries into null. It selects an entry by matching Id, and does nothing until BindData
 * has filled the list. Choosing "add" opens FrmAddMoreAccCard with this control. SelectedChange
 * fires only when the displayed text differs from the last text seen. ReBindAcc refreshes the
 * tally menu, rebinds the list and selects the given account by Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Tally;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 账户下拉框，重新绑定账户
    /// </summary>
    [DefaultEvent("SelectedChange")]
    internal sealed class ComboBoxMoreAccCard : ComboBox, IAccAddOrEdit
    {
        /// <summary>
        /// 定义下拉框选中账户变化事件
        /// </summary>
        [Description("选中账户变换事件")]
        public event EventHandler SelectedChange;

        /// <summary>
        /// 取得 显示的账户
        /// </summary>
        [Browsable(false)]
        [Description("取得 显示的账户")]
        public AccBrief SelectedAcc
        {
            get
            {
                if (this.DesignMode)
                {
                    return null;
                }
                AccBrief acc = (AccBrief)this.SelectedItem;
                // Entries with an empty Id, the "<无>" placeholder and the blank entry, read as no
                // account.
                return (acc.Id == "") ? null : acc;
            }
            set
            {
                if (this.Items.Count < 1)
                {
                    return;
                }
                if (value == null)
                {
                    // Null selects index 0, which after BindData is the "<无>" placeholder.
                    this.SelectedIndex = 0;
                    return;
                }
                // A value whose Id matches no item leaves the current selection unchanged.
                foreach (AccBrief acc in this.Items)
                {
                    if (acc.Id == value.Id)
                    {
                        this.SelectedItem = acc;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ComboBoxMoreAccCard()
        {
            this.SuspendLayout();

            this.DropDownHeight = 350;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MaxDropDownItems = 20;

            this.ResumeLayout(false);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            List<AccBrief> accs = new List<AccBrief>();
            accs.Add(new AccBrief("", "<无>", "", "", "", emAccState.Normol, emAccType.MoreAccCard, true, emAccStat.Normol));
            accs.AddRange(new AccSys().GetAllMoreUserCard());
            // When this empty-named entry is chosen, OnSelectedIndexChanged shows "<无>" instead.
            accs.Add(new AccBrief("", "", "", "", "", emAccState.Normol, emAccType.MoreAccCard, true, emAccStat.Normol));
            // The Id "add" is the value OnSelectedIndexChanged tests to open the add dialog.
            accs.Add(new AccBrief("add", "添加...", "", "", "", emAccState.Normol, emAccType.MoreAccCard, true, emAccStat.Normol));
            this.DisplayMember = "Name";
            this.ValueMember = "Id";
            this.DataSource = accs;
        }

        /// <summary>
        /// 下拉框选择变化改变事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            if (this.SelectedValue.ToString() == "add")
            {
                this.Text = "<无>";
                new FrmAddMoreAccCard(this).ShowDialog(this.FindForm());
            }            

            if (this.Text == "")
            {
                this.Text = "<无>";
            }

            // For example, choosing the blank entry while "<无>" is shown sets the text back to
            // "<无>", so no event is raised.
            if (_oldName == this.Text) { return; }
            _oldName = this.Text;

            if (this.SelectedChange != null)
            {
                this.SelectedChange(this, e);
            }
        }

        /// <summary>
        /// Starts as "&lt;无&gt;", so binding the list, which selects the placeholder first, raises
        /// no SelectedChange.
        /// </summary>
        string _oldName = "<无>";

        /// <summary>
        /// 重新绑定账户
        /// </summary>
        public void ReBindAcc(AccInfo c)
        {
            TallyHelper.CmsTally.SetTallyCms();
            //绑定账户
            this.BindData();

            // If no item has c.Id, the selection stays where BindData left it.
            foreach (AccBrief acc in this.Items)
            {
                if (acc.Id == c.Id)
                {
                    this.SelectedItem = acc;
                    return;
                }
            }

        }
    }
}
