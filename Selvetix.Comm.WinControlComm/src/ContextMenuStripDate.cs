/*
 * ContextMenuStrip的日期部分
 * 
 * */

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;

namespace Selvetix.Comm.WinControlComm
{
    /// <summary>
    /// 上下文菜单（右键菜单）日期：
    /// 通过更改Text、SetSelectDateRange()来做相应改变；
    /// 在SelectedChange事件中触发相应动作
    /// </summary>
    [DefaultEvent("SelectedChange")]
    public class ContextMenuStripDate : ContextMenuStrip,ICustomizeDate
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when disposing is true and it was
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ContextMenuStripDate()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            //顶部的图片区域
            this.ShowImageMargin = false;
            InitItem();
        }
        /// <summary>
        /// Rebuilds the whole menu: clears every item, then adds one ToolStripMenuItemDate per
        /// range in separator-split groups, each wired to Item_Click through AddItem. The Customize
        /// entry is added only when _allowCustomize is true. Items added or removed by callers, and
        /// any check image set by SetSelectDateRange, are lost on each rebuild.
        /// </summary>
        private void InitItem()
        {
            // Layout is suspended across the many adds and resumed with false, so no immediate
            // layout pass runs.
            this.SuspendLayout();
            base.Items.Clear();
            AddItem("今天", emDateRange.ThisDay);
            AddItem("昨天", emDateRange.Yesterday);
            AddItem("前天", emDateRange.BeforYesterday);
            base.Items.Add(new ToolStripSeparator());

            AddItem("本周", emDateRange.ThisWeek);
            AddItem("上周", emDateRange.LastWeek);
            AddItem("一周", emDateRange.OneWeek);
            base.Items.Add(new ToolStripSeparator());
            AddItem("本财月", emDateRange.ThisFnMonth);
            AddItem("上财月", emDateRange.LastFnMonth);
            AddItem("一个月", emDateRange.OneMonth);
            base.Items.Add(new ToolStripSeparator());
            AddItem("本财务季度", emDateRange.ThisFnQuarter);
            AddItem("上财务季度", emDateRange.LastFnQuarter);
            AddItem("三个月", emDateRange.ThreeMonths);
            base.Items.Add(new ToolStripSeparator());
            AddItem("本财年", emDateRange.ThisFnYear);
            AddItem("去财年", emDateRange.LastFnYear);
            AddItem("半财年", emDateRange.SemiFnYear);
            AddItem("六个月", emDateRange.SixMonths);
            AddItem("一年", emDateRange.OneYear);

            base.Items.Add(new ToolStripSeparator());
            AddItem("所有", emDateRange.All);
            if (_allowCustomize)
                AddItem("自定义日期", emDateRange.Customize);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Field initializers run before the constructor body, so the first InitItem already sees
        /// true and includes Customize.
        /// </summary>
        private bool _allowCustomize = true;
        [Description("是否可选择自定义日期，默认true")]
        [DefaultValue(true)]
        public bool AllowCustomize
        {
            get { return _allowCustomize; }
            set 
            {
                // Skipping unchanged values avoids a rebuild that would drop caller-added items
                // and the check mark.
                if (_allowCustomize == value) return;
                _allowCustomize = value;

                // Rebuilds the full list, so it also replaces the reduced list shown while
                // IsOnlyFnMonths is true.
                InitItem();
            }
        }
        #region 属性和事件
        [Description("选中时段变换事件")]
        public event EventHandler SelectedChange;
        /// <summary>
        /// Matches the initial _selectDate; Item_Click compares against it to ignore reselecting
        /// the same entry.
        /// </summary>
        private emDateRange _dateRange = emDateRange.ThisFnMonth;
        [Description("选中的时段")]
        public emDateRange DateRange
        {
            get { return _dateRange; }
            set 
            {
                // Recomputes SelectDate for the current time, but leaves Text unchanged and raises
                // no SelectedChange.
                _dateRange = value;
                _selectDate = DateTimeExt.GetStart_End(_dateRange, DateTime.Now);
            }
        }
        /// <summary>
        /// Initialized separately from _dateRange with the same range, so the two agree at
        /// construction.
        /// </summary>
        private DateTime[] _selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DateTime[] SelectDate
        {
            get { return _selectDate; }
            set { _selectDate = value; }
        }
        private bool _isOnlyFnMonths = false;
        /// <summary>
        /// 只选择财政月、季度、年
        /// </summary>
        [Description("是否只允许选择财政月、季度、年")]
        [DefaultValue(false)]
        public bool IsOnlyFnMonths
        {
            get { return _isOnlyFnMonths; }
            set
            {
                // Setting false only stores the flag; the reduced list stays until AllowCustomize
                // changes and calls InitItem.
                _isOnlyFnMonths = value;
                //显示如下项目
                if (_isOnlyFnMonths == true)
                {
                    // The reduced list always includes Customize, regardless of AllowCustomize.
                    this.SuspendLayout();
                    base.Items.Clear();
                    AddItem("本财月", emDateRange.ThisFnMonth);
                    AddItem("上财月", emDateRange.LastFnMonth);
                    AddItem("本财务季度", emDateRange.ThisFnQuarter);
                    AddItem("上财务季度", emDateRange.LastFnQuarter);
                    AddItem("本财年", emDateRange.ThisFnYear);
                    AddItem("去财年", emDateRange.LastFnYear);
                    AddItem("半财年", emDateRange.SemiFnYear);
                    AddItem("自定义日期", emDateRange.Customize);
                    this.ResumeLayout(false);
                }
            }

        } 
        #endregion
        #region 方法        
        #region 当外界更改ContextMenuStrip
        /// <summary>
        /// 设置选中的项目(自动显示上下文菜单项的Image)
        /// </summary>
        /// <param name="r">选中的项</param>
        public void SetSelectDateRange(emDateRange r)
        {
            // Goes through the DateRange setter so SelectDate is recomputed; SelectedChange is not
            // raised.
            DateRange = r;
            ////将选中的项进行标示
            foreach (ToolStripItem ti in Items)
            {
                // Exact type match, so separators and any subclass of ToolStripMenuItemDate are
                // skipped.
                if (ti.GetType() == typeof(ToolStripMenuItemDate)) 
                {
                    ToolStripMenuItemDate m = (ToolStripMenuItemDate)ti;
                    // Every date item is cleared before the match is marked, so only items whose
                    // range equals r carry the image.
                    m.Image = null;
                    if (m.DateRange == r)
                    {
                        m.Image = Properties.Resources.dui1;
                    }
                }
            }
        } 
        #endregion
        
        #region 当外界选择了自定义日期时
        /// <summary>
        /// Stores t as given and raises SelectedChange on every call, even when the range is
        /// already Customize.
        /// </summary>
        public void SelectDateCallBack(DateTime[] t)
        {
            // Unlike Item_Click, the range is taken as given rather than computed by GetStart_End,
            // and Text is a fixed label, not an item's text.
            Text = "自定义";
            _dateRange = emDateRange.Customize;
            _selectDate = t;
            if (SelectedChange != null) SelectedChange(this, new EventArgs());
        } 
        #endregion

        #region 公用方法
        /// <summary>
        /// This is how each date entry feeds clicks back into this menu's selection state.
        /// </summary>
        public void AddItem(string name, emDateRange dateRange)
        {
            ToolStripMenuItemDate d = new ToolStripMenuItemDate(name, dateRange);
            d.Click += Item_Click;
            base.Items.Add(d);
        }
        /// <summary>
        /// A caller-built item survives only until the next InitItem or IsOnlyFnMonths rebuild,
        /// since both clear Items.
        /// </summary>
        public void AddItem(ToolStripMenuItemDate i)
        {
            i.Click += Item_Click;
            base.Items.Add(i);
        }
        /// <summary>
        /// Removes only the first item with a matching range; a range with no item leaves the menu
        /// unchanged.
        /// </summary>
        public void RemoveItem(emDateRange dateRange)
        {
            int ps = -1;
            for (int i = 0; i < Items.Count; i++)
            {
                ToolStripMenuItemDate m = Items[i] as ToolStripMenuItemDate;
                if (m != null && m.DateRange == dateRange)
                {
                    ps = i;
                    break;
                }
            }
            if (ps > -1) Items.RemoveAt(ps);
        } 
        #endregion
        #endregion
        #region IOC
        private void Item_Click(object sender, EventArgs e)
        {
            // The unchecked cast expects the handler to be attached only to ToolStripMenuItemDate
            // items, as both AddItem overloads do.
            ToolStripMenuItemDate t = (ToolStripMenuItemDate)sender;
            // Customize opens FrmDateSelect modally over the owning form, with the extra true
            // argument when IsOnlyFnMonths is set, and returns without changing the range, Text or
            // raising the event here.
            if (t.DateRange == emDateRange.Customize)
            {
                if (IsOnlyFnMonths)
                {
                    new FrmDateSelect(this, true).ShowDialog(this.FindForm());
                }
                else 
                {
                    new FrmDateSelect(this).ShowDialog(this.FindForm());
                }
                return;
            }
            //选择了同一个选项
            if (t.DateRange == _dateRange)
            {
                return;
            }
            // Range, Text and SelectDate are all set before SelectedChange fires, so handlers read
            // consistent values. Example: clicking 上周 while ThisFnMonth is current sets LastWeek,
            // Text 上周, and SelectDate from GetStart_End(LastWeek, now).
            _dateRange = t.DateRange;
            Text = t.Text;
            _selectDate = DateTimeExt.GetStart_End(_dateRange, DateTime.Now);
            if (SelectedChange != null) SelectedChange(this, e);
        }
        #endregion
    }
    /// <summary>
    /// 上下文菜单（右键菜单）日期的子项
    /// </summary>
    public class ToolStripMenuItemDate : ToolStripMenuItem
    {
        /// <summary>
        /// Compared by Item_Click, SetSelectDateRange and RemoveItem; it can be reassigned after
        /// construction.
        /// </summary>
        private emDateRange _dateRange;
        [Description("时间范围")]
        public emDateRange DateRange
        {
            get { return _dateRange; }
            set { _dateRange = value; }
        }
        public ToolStripMenuItemDate(string text, emDateRange dateRange)
            : base(text)
        {
            _dateRange = dateRange;
        }
    }
}
