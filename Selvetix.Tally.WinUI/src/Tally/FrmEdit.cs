/*
 * Hosts one saved record's entry form inside a fixed dialog so the record can be edited. The
 * constructor picks the entry form type from the record's kind, creates it by reflection with the
 * record as its argument, and embeds it as a docked child. The Load handler then shows it. The
 * embedded form reports changes through the given ITallyChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 修改财务记录：记录所属的记账窗体以修改方式显示在此窗口中
    /// </summary>
    public sealed class FrmEdit : Form
    {
        /// <summary>
        /// The embedded entry form: created in the constructor and shown on Load.
        /// </summary>
        private readonly FrmTallyBase _frm;

        public FrmEdit(ITallyChanged iControl, RecInfo i)
        {
            InitializeComponent();
            // The entry form opens with the record in edit mode. After saving it calls
            // iControl.ReSetAfterRecChanged and closes its top-level form, which is this window.
            _frm = (FrmTallyBase)Activator.CreateInstance(Type.GetType("Selvetix.Tally.WinUI.Tally.FrmTally" + GetFrmName(i.DoType)), i);
            _frm.FrmAdmin = iControl;
            // Keeps the record's own kind, so an In record edited in the shared Out form stays In.
            _frm.TallyType = i.DoType;
            // The size is copied while the entry form is still top-level, so the dialog opens at
            // the entry form's designed size.
            ClientSize = _frm.Size;
            // TopLevel must be false before Parent is set, since WinForms refuses a top-level form
            // as a child control.
            _frm.TopLevel = false;
            _frm.Dock = DockStyle.Fill;
            _frm.Parent = this;
        }

        /// <summary>
        /// The same pairs as FrmTally.GetTallyWinType in reverse: several kinds share one entry
        /// form, any other kind names its form.
        /// </summary>
        private static string GetFrmName(emTallyType t)
        {
            switch (t)
            {
                case emTallyType.In:
                case emTallyType.Out: return "Out";
                case emTallyType.Tranfser: return "Tran";
                case emTallyType.CreditCardGetMoney: return "CreditCardRepay";
                case emTallyType.StockOut: return "StockIn";
                case emTallyType.StockMoneyBonus: return "MoneyBonus";
                case emTallyType.StockHeldAdjust: return "HeldAdjust";
                case emTallyType.FundSubscription: return "FundPurchase";
                case emTallyType.ShareIn: return "ShareOut";
                case emTallyType.GoldBuyOut: return "GoldBuyIn";
                // Any kind not listed names its form directly: kind X opens FrmTallyX.
                default: return t.ToString();
            }
        }

        private void FrmEdit_Load(object sender, EventArgs e)
        {
            // A non-top-level form stays hidden until shown, so it is shown together with the
            // dialog.
            _frm.Show();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改财务记录";
            this.Load += new EventHandler(this.FrmEdit_Load);
            this.ResumeLayout(false);
        }
    }
}
