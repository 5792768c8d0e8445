namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.Windows.Forms;
    using Selvetix.Comm.SysComm;
    using Selvetix.Tally.DataInfo;

    /// <summary>
    /// Window that hosts FrmInOut, opened with the period and filters of the caller, filling its
    /// client area.
    /// </summary>
    public sealed class FrmInOutFm : FrmClaimDebtFm
    {
        private readonly Func<Form> _inOut;

        public FrmInOutFm(DateTime[] statDate, emDateRange dateType, string perId, emRecType recType, bool incDebt, bool incAccOut)
            : base(perId)
        {
            // Made on Load, at the window's size then.
            this._inOut = () => new FrmInOut(statDate, dateType, perId, recType, incDebt, incAccOut) { Size = this.Size, TopLevel = false, Dock = DockStyle.Fill, Parent = this };
            base.Name = "FrmInOutFm";
            this.Text = "日常收支表 - " + base.ProductName;
        }

        protected override void FrmMoneyFm_Load(object sender, EventArgs e)
        {
            this._inOut().Show();
        }
    }
}
