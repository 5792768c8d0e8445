namespace Selvetix.Tally.WinUI.Stat
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Window that shows the big copy of a statistics frame (UcStatFrame.GreateToBig) filling its
    /// client area; a click on a chart point there lists that day, a swipe steps the period.
    /// </summary>
    public sealed class FrmStatUcFrame : Form
    {
        private IContainer components;
        private Button btnCancel;
        private UcStatFrame _frame;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmStatUcFrame(UcStatFrame frame)
        {
            this.InitializeComponent();
            this._frame = frame;
            this.Text = frame.Title + " - " + base.ProductName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmStatUcFrame_Load(object sender, EventArgs e)
        {
            // The big copy binds its own data before it is returned.
            UcStatFrame big = this._frame.GreateToBig();
            big.Dock = DockStyle.Fill;
            this.Controls.Add(big);
            big.BringToFront();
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
            base.Name = "FrmStatUcFrame";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmStatUcFrame";
            base.Load += new EventHandler(this.FrmStatUcFrame_Load);
            base.ResumeLayout(false);
        }
    }
}
