namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Window that shows the big copy of a statistics frame (UcStatFrame.GreateToBig) filling its
    /// client area; a click on a chart point there lists that day, a swipe steps the period.
    /// </summary>
    public sealed class FrmStatUcFrame : FrmClaimDebtFm
    {
        private UcStatFrame _frame;

        public FrmStatUcFrame(UcStatFrame frame)
            : base(null)
        {
            this._frame = frame;
            base.Name = "FrmStatUcFrame";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = frame.Title + " - " + base.ProductName;
        }

        protected override void FrmMoneyFm_Load(object sender, EventArgs e)
        {
            // The big copy binds its own data before it is returned.
            UcStatFrame big = this._frame.GreateToBig();
            big.Dock = DockStyle.Fill;
            this.Controls.Add(big);
            big.BringToFront();
        }
    }
}
