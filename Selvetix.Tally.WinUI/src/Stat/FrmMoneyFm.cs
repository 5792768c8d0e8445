/*
 * Hosts the fund statement for one person. The id goes to the base, and on Load a FrmMoneyStat for
 * _perId is made as a non-top-level child at the window's size then, docked to fill it and shown.
 */
namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Window that hosts FrmMoneyStat filling its client area.
    /// </summary>
    public sealed class FrmMoneyFm : FrmClaimDebtFm
    {
        public FrmMoneyFm(string perId)
            : base(perId)
        {
            base.Name = "FrmMoneyFm";
            this.Text = "资金表 - " + base.ProductName;
        }

        protected override void FrmMoneyFm_Load(object sender, EventArgs e)
        {
            new FrmMoneyStat(this._perId) { Size = this.Size, TopLevel = false, Dock = DockStyle.Fill, Parent = this }.Show();
        }
    }
}
