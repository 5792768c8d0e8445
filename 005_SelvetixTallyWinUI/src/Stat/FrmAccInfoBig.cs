namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Acc;

    /// <summary>
    /// Window with the account information screen of one account (the Acc.FrmAccInfo* screen of its
    /// type, as the account manager shows it) filling its client area.
    /// </summary>
    public sealed class FrmAccInfoBig : Form
    {
        private IContainer components;
        private Button btnCancel;
        private AccBrief _acc;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmAccInfoBig(AccBrief acc)
        {
            this.InitializeComponent();
            this._acc = acc;
            this.Text = acc.Name + " 账户信息 - " + base.ProductName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmAccInfoBig_Load(object sender, EventArgs e)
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

        /// <summary>
        /// The 1x1 button is the CancelButton, so Esc closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(1, 1);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(0x385, 0x1bd);
            base.Controls.Add(this.btnCancel);
            base.Font = new System.Drawing.Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            base.Name = "FrmAccInfoBig";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmAccInfoBig";
            base.Load += new EventHandler(this.FrmAccInfoBig_Load);
            base.ResumeLayout(false);
        }
    }
}
