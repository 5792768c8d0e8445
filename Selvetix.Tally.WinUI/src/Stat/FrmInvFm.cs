/*
 * Hosts the investment overview. On Load a FrmInvLook is created as a non-top-level child at this
 * window's size at that moment, docked to fill it and shown; the constructor sets only the name
 * and caption.
 */
namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Window that hosts FrmInvLook filling its client area.
    /// </summary>
    public sealed class FrmInvFm : FrmClaimDebtFm
    {
        public FrmInvFm()
            : base(null)
        {
            base.Name = "FrmInvFm";
            this.Text = "投资概况 - " + base.ProductName;
        }

        protected override void FrmMoneyFm_Load(object sender, EventArgs e)
        {
            new FrmInvLook() { Size = this.Size, TopLevel = false, Dock = DockStyle.Fill, Parent = this }.Show();
        }
    }
}
