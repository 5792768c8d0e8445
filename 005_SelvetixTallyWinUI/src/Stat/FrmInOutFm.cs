namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Selvetix.Comm.SysComm;
    using Selvetix.Tally.DataInfo;

    /// <summary>
    /// Window that hosts FrmInOut, opened with the period and filters of the caller, filling its
    /// client area.
    /// </summary>
    public sealed class FrmInOutFm : Form
    {
        private IContainer components;
        private Button btnCancel;
        private DateTime[] _statDate;
        private emDateRange _dateType;
        private string _perId;
        private emRecType _recType;
        private bool _incDebt;
        private bool _incAccOut;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmInOutFm(DateTime[] statDate, emDateRange dateType, string perId, emRecType recType, bool incDebt, bool incAccOut)
        {
            this.InitializeComponent();
            this._statDate = statDate;
            this._dateType = dateType;
            this._perId = perId;
            this._recType = recType;
            this._incDebt = incDebt;
            this._incAccOut = incAccOut;
            this.Text = "日常收支表 - " + base.ProductName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmInOutFm_Load(object sender, EventArgs e)
        {
            new FrmInOut(this._statDate, this._dateType, this._perId, this._recType, this._incDebt, this._incAccOut) { Size = this.Size, TopLevel = false, Dock = DockStyle.Fill, Parent = this }.Show();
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
            base.Name = "FrmInOutFm";
            this.Text = "FrmInOutFm";
            base.Load += new EventHandler(this.FrmInOutFm_Load);
            base.ResumeLayout(false);
        }
    }
}
