/*
 * Presents people and organisations as a drop-down list whose entries depend on SelectType, and
 * reports selection changes through the SelectedChange event. When the control is created at run
 * time, BindData fills a list of id/name pairs and binds it as the data source. The list starts
 * with a "<无>" placeholder, separates the chosen groups with blank rows, and ends with a "添加..."
 * entry whose id is "add". Choosing that entry opens FrmAdd with this control, and ReBindPerOrg
 * rebuilds the list and selects an entry by id. The _oldName field holds the last reported display
 * text, so index changes raise the event only when the shown name differs, while validation raises
 * it every time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    /// <summary>
    /// ComboBox控件，用于选择财务人员等。<br />
    /// 选择项取决于 SelectType所选值。另可使用 SelectedChange处理 SelectedID和 SelectedName的变化
    /// </summary>
    [System.ComponentModel.DefaultEvent("SelectedChange")]
    public class ComboBoxPerOrg : System.Windows.Forms.ComboBox, IPerOrgAddOrEdit
    {
        #region 类型重载
        /// <summary>
        /// SelectedID 和 SelectedName 及 Text 使用的数据结构
        /// </summary>
        private class PerOrgNameID
        {
            /// <summary>
            /// Both values are fixed at construction. The property names Id and Name must match the
            /// ValueMember and DisplayMember strings set in BindData, or the binding can no longer
            /// find them.
            /// </summary>
            private string _id;
            private string _name;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            public PerOrgNameID(string id, string name)
            {
                this._id = id;
                this._name = name;
            }

            /// <summary>
            /// ID
            /// </summary>
            public string Id
            {
                get
                {
                    return _id;
                }
            }

            /// <summary>
            /// 名称
            /// </summary>
            public string Name
            {
                get
                {
                    return _name;
                }
            }
        }
        #endregion 类型重载

        #region SelectType 选择类型
        /// <summary>
        /// Read only when BindData runs, so the Finance list is shown unless SelectType is set
        /// before the control is created.
        /// </summary>
        private emPerOrgSelectType _selectType = emPerOrgSelectType.Finance;
        #endregion


        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ComboBoxPerOrg()
        {
            this.SuspendLayout();

            this.DropDownHeight = 350;
            // DropDownList stops free typing, so Text can only be one of the bound names, which
            // the "<无>" checks rely on.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MaxDropDownItems = 20;

            this.ResumeLayout(false);
        }

        /// <summary>
        /// 选中项发生变化时的触发事件
        /// </summary>
        [Description("选中的人员、机构变换事件")]
        public event EventHandler SelectedChange;

        /// <summary>
        /// 显示加载触发绑定
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Skipping the bind in the designer keeps PerOrgSys from being queried at design time.
            if (!DesignMode)
            {
                this.BindData();
            }
        }

        #endregion

        #region Public 属性
        /// <summary>
        /// 选择时的选择类型
        /// </summary>
        [Description("选择人员机构的类型")]
        public emPerOrgSelectType SelectType
        {
            get
            {
                return _selectType;
            }
            // Setting the type does not rebind the list; a change after creation only shows after
            // the next BindData call, such as the one in ReBindPerOrg.
            set
            {
                _selectType = value;
            }
        }

        /// <summary>
        /// 选中项的 ID
        /// </summary>
        [Browsable(false)]
        [Description("取得选中人员的 ID")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedID
        {
            get
            {
                // 为空
                if (this.Items.Count < 1)
                {
                    // Before binding there are no items and no value to report, so an empty string
                    // is returned.
                    return "";
                }

                // The "<无>" row and the blank separator rows all carry an empty id, so selecting
                // any of them also yields "".
                return this.SelectedValue == null ? "" : this.SelectedValue.ToString();
            }
            set
            {
                // 为空
                if (this.Items.Count <1 )
                {
                    return;
                }

                // An empty id selects the first row, which BindData always fills with the "<无>"
                // placeholder.
                if (value == string.Empty)
                {
                    this.SelectedIndex = 0;
                }
                else
                {
                    this.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// 选中项的名字
        /// </summary>
        [Browsable(false)]
        [Description("取得选中人员的 Name")]
        public string SelectedName
        {
            get
            {
                // 为空
                if (this.Text == selectNone)
                {
                    // The placeholder text maps to an empty name, so callers see no selection
                    // rather than "<无>".
                    return "";
                }

                return this.Text;
            }
        }
        #endregion

        #region 内部属性、静态变量
        /// <summary>
        /// Shown as the first entry and used whenever nothing real is chosen; SelectedName and
        /// OnSelectedIndexChanged compare Text against it.
        /// </summary>
        private const string selectNone = "<无>";
        #endregion 内部属性、静态变量

        #region 内部函数
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            List<PerOrgNameID> sources = new List<PerOrgNameID>();
            // Example: with SelectType PerOrg, two other persons and one organisation, the list
            // becomes "<无>", person 1, person 2, a blank row, organisation 1, a blank row and
            // "添加...", seven rows in all.
            sources.Add(new PerOrgNameID("", selectNone));

            switch (_selectType)
            {
                case emPerOrgSelectType.All:
                    AddItem(PerOrgSys.FinanceCache, ref sources);
                    // Rows with an empty id and name act as visual separators between groups.
                    sources.Add(new PerOrgNameID("", ""));
                    AddItem(PerOrgSys.Get(emPerOrgType.OtherPer), ref sources);
                    sources.Add(new PerOrgNameID("", ""));
                    AddItem(PerOrgSys.Get(emPerOrgType.Org), ref sources);
                    break;
                case emPerOrgSelectType.PerOrg:
                    AddItem(PerOrgSys.Get(emPerOrgType.OtherPer), ref sources);
                    sources.Add(new PerOrgNameID("", ""));
                    AddItem(PerOrgSys.Get(emPerOrgType.Org), ref sources);
                    break;
                case emPerOrgSelectType.Org:
                    AddItem(PerOrgSys.Get(emPerOrgType.Org), ref sources);
                    break;
                case emPerOrgSelectType.OtherPer:
                    AddItem(PerOrgSys.Get(emPerOrgType.OtherPer), ref sources);
                    break;
                default:
                    AddItem(PerOrgSys.FinanceCache, ref sources);
                    break;
            }

            sources.Add(new PerOrgNameID("", ""));
            // The "add" id is the marker OnSelectedIndexChanged checks to open the add dialog
            // instead of keeping a selection.
            sources.Add(new PerOrgNameID("add", "添加..."));

            // Members are set before DataSource, so the binding uses Name for display and Id for
            // SelectedValue from the start.
            this.DisplayMember = "Name";
            this.ValueMember = "Id";
            this.DataSource = sources;
        }

        /// <summary>
        /// 添加项
        /// </summary>
        /// <param name="lst"></param>
        private void AddItem(IList<PerOrgInfo> lst, ref List<PerOrgNameID> dic)
        {
            // Entries are appended in the order the source list returns them.
            foreach (PerOrgInfo p in lst)
            {
                dic.Add(new PerOrgNameID(p.Id, p.Name));
            }
        }

        /// <summary>
        /// 项发生变化时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            // 添加人员、机构
            if (this.SelectedValue != null && this.SelectedValue.ToString() == "add")
            {
                // The text is restored to the last reported entry before the dialog opens, so the "add"
                // entry never remains the displayed choice; a created entry is selected afterwards
                // through ReBindPerOrg.
                this.Text = _oldName;
                // Trace: All gives Finance and All, PerOrg gives OtherPer and PerOrg, Org and
                // OtherPer map to themselves, and any other type keeps Finance for both.
                emPerOrgType pot = emPerOrgType.Finance;
                emPerOrgSelectType est = emPerOrgSelectType.Finance;
                switch (_selectType)
                {
                    case emPerOrgSelectType.Org:
                        pot = emPerOrgType.Org;
                        est = emPerOrgSelectType.Org;
                        break;
                    case emPerOrgSelectType.OtherPer:
                        pot = emPerOrgType.OtherPer;
                        est = emPerOrgSelectType.OtherPer;
                        break;
                    case emPerOrgSelectType.PerOrg:
                        pot = emPerOrgType.OtherPer;
                        est = emPerOrgSelectType.PerOrg;
                        break;
                    case emPerOrgSelectType.All:
                        est = emPerOrgSelectType.All;
                        break;
                }

                // 显示添加窗口
                FrmAdd f = new FrmAdd(this, pot, est);

                // The dialog is modal and owned by the containing form, and this control is passed
                // as its IPerOrgAddOrEdit target.
                f.ShowDialog(this.FindForm());
            }


            // Picking a blank separator row leaves Text empty, so it is replaced with the
            // placeholder and the control never shows an empty choice.
            if (this.Text == "")
            {
                this.Text = selectNone;
            }

            // Comparing against _oldName suppresses the event when the index changes but the shown
            // name does not, for example after the "add" entry restores the previous text.
            if (this.Text != _oldName)
            {
                _oldName = this.Text;

                //触发事件
                OnValueChanged(e);

            }
            
        }

        /// <summary>
        /// Starts as the placeholder, matching the row at the top of a freshly bound list.
        /// </summary>
        string _oldName = selectNone;
        /// <summary>
        /// 添加岗位、人员之后重新绑定数据
        /// </summary>
        /// <param name="p"></param>
        public void ReBindPerOrg(PerOrgInfo p)
        {
            // The list is rebuilt first, so entries added since the last bind are present before
            // searching.
            BindData();
            // Items are compared by Id and the first match is selected; if none matches, the
            // selection is left as the rebind left it.
            foreach (PerOrgNameID pon in this.Items)
            {
                if (pon.Id == p.Id)
                {
                    this.SelectedItem = pon;
                    return;
                }
            }
        }

        /// <summary>
        /// 值变化时自定义
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnValueChanged(EventArgs e)
        {
            // The sender is always this control and the arguments are always EventArgs.Empty,
            // whatever e was passed.
            if (SelectedChange != null)
            {
                SelectedChange(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 文本验证完成后发生
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            // Unlike the index-change path, this raises SelectedChange on every validation, even
            // when the choice is unchanged.
            OnValueChanged(e);
        }
        #endregion
    }

}
