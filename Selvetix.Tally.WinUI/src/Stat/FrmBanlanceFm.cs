/*
 * Balance-sheet window. It overrides the inherited load handler to embed a FrmBalanceStat for the
 * person id passed to the constructor, filling the client area.
 */
namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Window that hosts FrmBalanceStat filling its client area.
    /// </summary>
    public sealed class FrmBanlanceFm : FrmClaimDebtFm
    {
        public FrmBanlanceFm(string perId)
            : base(perId)
        {
            base.Name = "FrmBanlanceFm";
            this.Text = "资产负债表 - " + base.ProductName;
        }

        protected override void FrmMoneyFm_Load(object sender, EventArgs e)
        {
            // TopLevel is set to false before Parent, because WinForms refuses a top-level form as
            // a child control.
            new FrmBalanceStat(this._perId) { Size = this.Size, TopLevel = false, Dock = DockStyle.Fill, Parent = this }.Show();
        }
    }
}
