/*
 * A drop-down list control that fills itself with "<无>", the names from ThingSys.ThingAll, a blank
 * entry and a "添加、管理" entry once it is created outside design mode. Picking "添加、管理" resets the
 * selection to the first item and opens FrmThingAdmin modally with this control passed in. Picking
 * the blank entry also resets the selection. ReBindThing reloads the list, and SelectedThing reads
 * or sets the choice, with "<无>" mapped to an empty string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Admin.CateInOut;

namespace Selvetix.Tally.WinUI.Admin.Thing
{
    /// <summary>
    /// 往来单位下拉自定义控件
    /// </summary>
    public class ComboBoxThing : ComboBox, IThingReBind
    {
        public ComboBoxThing()
        {
            this.SuspendLayout();

            //控件初始化
            this.DropDownHeight = 350;
            // Users can only pick listed entries, which the Text checks below rely on.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MaxDropDownItems = 20;

            this.ResumeLayout(false);
        }

        /// <summary>
        /// 装载时初始化绑定往来单位
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The list is filled only at run time, never in the designer.
            if (!this.DesignMode)
            {
                this.BindData();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("取得选选中的项目")]
        public string SelectedThing
        {
            get
            {
                if(Items.Count<1)
                {
                    return "";
                }
                // The "<无>" placeholder at index 0 reads as no selection.
                if (this.Text == "<无>")
                {
                    return "";
                }
                else
                {
                    return this.Text;
                }
            }
            set
            {
                if (Items.Count<1)
                {
                    return;
                }
                if (value == string.Empty)
                {
                    this.SelectedIndex = 0;
                }
                else
                {
                    this.Text = value;
                }
            }
        }

        private void BindData()
        {
            //先清空
            Items.Clear();

            //显示所有往来单位
            Items.Add("<无>");
            IList<string> things = ThingSys.ThingAll;
            foreach (var item in things)
            {
                Items.Add(item);
            }

            // The blank entry acts as a separator, and selecting it is undone in
            // OnSelectedIndexChanged.
            Items.Add("");
            Items.Add("添加、管理");
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            switch (this.Text)
            {
                case "添加、管理":
                    // Setting the index back to 0 raises this handler again with Text "<无>", which
                    // matches no case.
                    this.SelectedIndex = 0;
                    new FrmThingAdmin(this).ShowDialog(this.FindForm()); //管理往来单位
                    break;
                case "":
                    this.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// The list is rebuilt before selecting, so a name added since the last bind can be chosen.
        /// </summary>
        public void ReBindThing(string thing)
        {
            this.BindData();
            if (thing == string.Empty)
            {
                SelectedIndex = 0;
            }
            else
            {
                this.Text = thing;
            }
        }
    }
}
