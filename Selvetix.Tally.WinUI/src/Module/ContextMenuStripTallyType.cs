using System;
using System.ComponentModel;
using System.Windows.Forms;

using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Module
{
	/// <summary>
	/// 记录类型菜单
	/// </summary>
	[DefaultEvent("SelectedChange")]
	public sealed class ContextMenuStripTallyType : ContextMenuStrip
	{
		public ContextMenuStripTallyType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 选中类型变换事件
		/// </summary>
		[Description("选中类型变换事件")]
		public event EventHandler SelectedChange;

		/// <summary>
		/// 选中的收支记录类型
		/// </summary>
		[Description("选中的收支记录类型")]
		public emRecType SelectType
		{
			// Setting SelectType from code never raises SelectedChange; only a menu click does.
			// Text is updated only if a tagged item matches the value.
			get { return _selectType; }
			set
			{
				if (_selectType == value) return;

				_selectType = value;
				foreach (ToolStripItem i in Items)
					if (i.Tag != null && (emRecType)i.Tag == value)
					{
						Text = i.Text;
						break;
					}
			}
		}
		private emRecType _selectType = emRecType.All;

		#region 窗体设计器生成的代码

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();

			ShowImageMargin = false;

			if (DesignMode) return;
			SuspendLayout();

			Text = "全部";
			AddItem("全部", emRecType.All);
			AddItem("非投资", emRecType.NoInv);

			Items.Add(new ToolStripSeparator());
			AddItem("常规", emRecType.General);
			AddItem("偶然", emRecType.Chance);
			AddItem("投资", emRecType.Invest);

			ResumeLayout(false);
		}

		private void AddItem(string name, emRecType t)
		{
			ToolStripMenuItem i = new ToolStripMenuItem(name);
			i.Tag = t;
			i.Click += new System.EventHandler(Item_Click);
			// NoInv gets a tooltip spelling out that it covers regular and occasional records;
			// other items reuse their caption.
			i.ToolTipText = t == emRecType.NoInv ? "包括常规、偶然收支" : name;
			Items.Add(i);
		}

		private void Item_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
			// Choices are compared by caption, not by type, so clicking the item already shown
			// does nothing and raises no event.
			if (menuItem.Text == Text) return;

			Text = menuItem.Text;
			// Text and _selectType must change together so SelectType and the caption agree before
			// listeners run.
			_selectType = (emRecType)menuItem.Tag;

			if (SelectedChange != null) SelectedChange(this, e);
		}
		#endregion
	}
}
