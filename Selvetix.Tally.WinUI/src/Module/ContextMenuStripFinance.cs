/*
 * A context menu that lets the user pick one person, tracking the choice as an id string in
 * SelectId and showing the chosen item's label as the strip's Text. The constructor adds an "all"
 * item; BindItem then appends one item per cached entry plus an empty-id item. Clicking an item
 * updates Text and the id, then raises SelectedChange.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.Business;
namespace Selvetix.Tally.WinUI.Module
{
    [DefaultEvent("SelectedChange")]
    public sealed class ContextMenuStripFinance : ContextMenuStrip
    {
        private IContainer components;

        /// <summary>
        /// 菜单选择变化
        /// </summary>        
        [Description("选中时段变换事件")]
        public event EventHandler SelectedChange;

        public ContextMenuStripFinance() {
            InitializeComponent();  
        }

        /// <summary>
        /// Starts as "all", matching the Tag of the item the constructor adds.
        /// </summary>
        private string _selectId = "all";
        /// <summary>
        /// 选择ID
        /// </summary>
        public string SelectId {
            get { return _selectId; }
            set {
                // Setting the id raises no event; Text changes only if some item's Tag equals the
                // value.
                if (_selectId == value) return;
                _selectId = value;
                foreach (ToolStripItem item in Items) {
                    if (item.Tag.ToString() == value) {
                        Text = item.Text;
                        return;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && ( components != null )) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件初始化
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            ShowImageMargin = false;
            if (DesignMode) return;
            SuspendLayout();

            Text = "全部人员";
            //全部人员
            AddItem("全部人员", "all");
            ResumeLayout(false);
        }

        private void AddItem(string name, string id) {
            ToolStripMenuItem item = new ToolStripMenuItem(name);
            item.Tag = id;
            item.Click += Item_Click;
            Items.Add(item);
        }
        #endregion

        /// <summary>
        /// 绑定下拉菜单项
        /// </summary>
        public void BindItem() {
            if (DesignMode) return;

            // Each call appends items, so calling it twice lists every entry twice.
            foreach (var item in PerOrgSys.FinanceCache) {
                AddItem(item.Name, item.Id);
            }
            AddItem("非特定人", "");
        }

        private void Item_Click(object sender, EventArgs e) {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Compares labels rather than ids, so re-picking the current label raises nothing.
            if (item.Text == Text)
                return;
            Text = item.Text;
            _selectId = item.Tag.ToString();
            if (SelectedChange != null)
                SelectedChange(this, e);
        }
    }
}
