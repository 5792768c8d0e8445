namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.Windows.Forms;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Tally;

    /// <summary>
    /// Window with a debt or claim account's repayment schedule and rate changes (UcAccDebtIO)
    /// filling its client area.
    /// </summary>
    public sealed class FrmDebtIO : FrmClaimDebtFm
    {
        private UcAccDebtIO ucIO = new UcAccDebtIO { Dock = DockStyle.Fill, Name = "ucIO", TabIndex = 1 };

        public FrmDebtIO(AccBrief acc)
            : base(null)
        {
            base.Controls.Add(this.ucIO);
            this.ucIO.BringToFront();
            this.ucIO.Acc = acc;
            base.Name = "FrmDebtIO";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = acc.Name + (acc.AccType == emAccType.Debt ? " 还款计划" : " 收款计划") + " - " + base.ProductName;
        }

        protected override void FrmMoneyFm_Load(object sender, EventArgs e)
        {
            this.ucIO.BindData();
        }
    }
}
