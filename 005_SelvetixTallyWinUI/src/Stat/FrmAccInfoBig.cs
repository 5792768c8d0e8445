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
            string name;
            switch (this._acc.AccType)
            {
                case emAccType.Gold:
                case emAccType.Stock:
                case emAccType.Fund:
                case emAccType.Futures: name = "Inv"; break;
                case emAccType.Bonds:
                case emAccType.BankFinancing: name = "InvBonds"; break;
                case emAccType.MoreAccCard: name = "MoreAccCard"; break;
                case emAccType.House: name = "House"; break;
                case emAccType.OtherInvest:
                case emAccType.GoodsAssets: name = "Goods"; break;
                case emAccType.ForeignCurrency: name = "ForCurr"; break;
                case emAccType.Insure: name = "Insure"; break;
                case emAccType.Debt:
                case emAccType.Claims: name = "Debt"; break;
                default: name = "Base"; break;
            }
            // The same screens, by the same names, as Acc.FrmAdmin.BindAccInfo opens.
            FrmAccInfo frm = (FrmAccInfo)Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Acc.FrmAccInfo" + name));
            frm.Acc = this._acc;
            frm.Size = this.ClientSize;
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            frm.Parent = this;
            frm.Show();
        }
    }
}
