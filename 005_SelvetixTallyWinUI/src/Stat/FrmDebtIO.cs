namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Selvetix.Tally.DataInfo;
    using Selvetix.Tally.WinUI.Tally;

    /// <summary>
    /// Window with a debt or claim account's repayment schedule and rate changes (UcAccDebtIO)
    /// filling its client area.
    /// </summary>
    public sealed class FrmDebtIO : Form
    {
        private IContainer components;
        private Button btnCancel;
        private UcAccDebtIO ucIO;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmDebtIO(AccBrief acc)
        {
            this.InitializeComponent();
            this.ucIO.Acc = acc;
            this.Text = acc.Name + (acc.AccType == emAccType.Debt ? " 还款计划" : " 收款计划") + " - " + base.ProductName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmDebtIO_Load(object sender, EventArgs e)
        {
            this.ucIO.BindData();
        }

        /// <summary>
        /// The 1x1 button is the CancelButton, so Esc closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.ucIO = new UcAccDebtIO();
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
            this.ucIO.Dock = DockStyle.Fill;
            this.ucIO.Name = "ucIO";
            this.ucIO.TabIndex = 1;
            base.AutoScaleMode = AutoScaleMode.None;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(0x385, 0x1bd);
            base.Controls.Add(this.ucIO);
            base.Controls.Add(this.btnCancel);
            base.Font = new System.Drawing.Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            base.Name = "FrmDebtIO";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmDebtIO";
            base.Load += new EventHandler(this.FrmDebtIO_Load);
            base.ResumeLayout(false);
        }
    }
}
