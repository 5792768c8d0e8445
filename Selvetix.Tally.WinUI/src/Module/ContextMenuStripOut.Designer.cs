namespace Selvetix.Tally.WinUI.Module
{
	public sealed partial class ContextMenuStripOut
	{
		private System.ComponentModel.IContainer components;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ShowImageMargin = false;
			if (this.DesignMode)
			{
				return;
			}

			this.SuspendLayout();

			this.Text = emOutType.Excel.ToString();
			foreach (emOutType t in System.Enum.GetValues(typeof(emOutType)))
			{
				this.AddItem(t);
			}
			this.ResumeLayout(false);
		}
	}
}
