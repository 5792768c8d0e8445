/*
 * A context menu gets one "导出到" item per emOutType value, added in InitializeComponent except in
 * design mode. Clicking an item stores its enum in SelectType, copies its text to Text and raises
 * ItemClick.
 */
using System;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Module
{
	[System.ComponentModel.DefaultEvent("SelectedChange")]
	public sealed partial class ContextMenuStripOut : ContextMenuStrip
	{
		/// <summary>点击导出事件</summary>
		[System.ComponentModel.Description("点击导出事件")]
		public event System.EventHandler ItemClick;
		/// <summary>选中的导出类型</summary>
		[System.ComponentModel.Description("选中的导出类型")]
		public emOutType SelectType
		{
			get { return this._selectType; }
			set { _selectType = value; }
		}
		private emOutType _selectType;
		public ContextMenuStripOut()
		{
			this.InitializeComponent();
		}

		private void AddItem(emOutType t)
		{
			ToolStripMenuItem item = new ToolStripMenuItem("导出到 " + t.ToString());
			item.Tag = t;
			item.Click += new System.EventHandler(this.Item_Click);
			this.Items.Add(item);
		}
		private void Item_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			this.Text = item.Text;
			// The Tag set in AddItem carries the enum value back here.
			_selectType = (emOutType)item.Tag;
			if (ItemClick != null) ItemClick(this, e);
		}
	}//class
}
