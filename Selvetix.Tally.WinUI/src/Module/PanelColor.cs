/*
 * A panel that resets its background to WhiteSmoke on every paint.
 */
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Module
{
	sealed class PanelColor : Panel
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
		}
	}
}
