/*
 * Shows a claims-and-debts view for one stored id inside this window. The constructor keeps the id
 * and sets the caption from the product name. The Load handler embeds an FrmClaimsDebt that fills
 * the client area. A 1×1 flat button registered as CancelButton lets Escape close the form.
 */
namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmClaimDebtFm : Form
    {
        private IContainer components;
        private Button btnCancel;
        protected string _perId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmClaimDebtFm(string perId)
        {
            this.InitializeComponent();
            this._perId = perId;
            this.Text = "债权债务表 - " + base.ProductName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected virtual void FrmMoneyFm_Load(object sender, EventArgs e)
        {
            // This runs on Load, after the constructor has set _perId. TopLevel must be false
            // before a form can take another form as its Parent.
            new FrmClaimsDebt(this._perId) { Size = this.Size, TopLevel = false, Dock = DockStyle.Fill, Parent = this }.Show();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClaimDebtFm));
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
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Name = "FrmClaimDebtFm";
            this.Text = "FrmMoneyFm";
            base.Load += new EventHandler(this.FrmMoneyFm_Load);
            base.ResumeLayout(false);
        }
    }
}
