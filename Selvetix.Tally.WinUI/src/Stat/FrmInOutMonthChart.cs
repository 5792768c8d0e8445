/*
 * Hosts a monthly income and expense comparison in a window of its own. The constructor only keeps
 * the reference date, record type and debt flag. On Load, these and the base's _perId build a
 * FrmInOutMonthComp as a non-top-level child at the window's current size, docked to fill it.
 */
namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.Windows.Forms;
    using Selvetix.Tally.DataInfo;

    /// <summary>
    /// Window that hosts FrmInOutMonthComp filling its client area.
    /// </summary>
    public sealed class FrmInOutMonthChart : FrmClaimDebtFm
    {
        private DateTime _now;
        private emRecType _recType;
        private bool _incDebt;

        public FrmInOutMonthChart(DateTime now, string perId, emRecType recType, bool incDebt)
            : base(perId)
        {
            this._now = now;
            this._recType = recType;
            this._incDebt = incDebt;
            base.StartPosition = FormStartPosition.Manual;
            base.Name = "FrmInOutMonthChart";
            this.Text = "月度收支比较 - " + base.ProductName;
        }

        protected override void FrmMoneyFm_Load(object sender, EventArgs e)
        {
            new FrmInOutMonthComp(this._now, this._perId, this._recType, this._incDebt, false) { Size = this.Size, TopLevel = false, Dock = DockStyle.Fill, Parent = this }.Show();
        }
    }
}
