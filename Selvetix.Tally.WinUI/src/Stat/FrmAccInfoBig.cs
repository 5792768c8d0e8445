namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.Windows.Forms;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Acc;

    /// <summary>
    /// Window with the account information screen of one account (the Acc.FrmAccInfo* screen of its
    /// type, as the account manager shows it) filling its client area.
    /// </summary>
    public sealed class FrmAccInfoBig : FrmClaimDebtFm
    {
        private AccBrief _acc;

        public FrmAccInfoBig(AccBrief acc)
            : base(null)
        {
            this._acc = acc;
            base.Name = "FrmAccInfoBig";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = acc.Name + " 账户信息 - " + base.ProductName;
        }

        protected override void FrmMoneyFm_Load(object sender, EventArgs e)
        {
            // The same screen as Acc.FrmAdmin.BindAccInfo opens for the account's type.
            FrmAccInfo frm = (FrmAccInfo)Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Acc.FrmAccInfo" + Acc.FrmAdmin.GetInfoFrmName(this._acc.AccType)));
            frm.Acc = this._acc;
            frm.Size = this.ClientSize;
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            frm.Parent = this;
            frm.Show();
        }
    }
}
