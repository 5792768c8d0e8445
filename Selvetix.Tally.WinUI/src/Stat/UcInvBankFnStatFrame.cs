/*
 * Shows, for one bond or bank product in one account, the amount now held and the period's buys,
 * sells, interest and fees, with the period dates beneath. After the base binds, BindData writes
 * the dates from StatDate. It then either zeroes every figure when the product or account is
 * missing, or reads the current holding and the period figures for that pair. The body rows are
 * built in code by AddLine.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 债券、银行理财产品的投资统计：当前持有，以及时段内的买入、卖出与收益
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcInvBankFnStatFrame : UcStatFrame
    {
        private LabelPic lblInvTitle;
        private Label lblHeld;
        private Label lblIn;
        private Label lblOut;
        private Label lblBonus;
        private Label lblFees;
        private Label lblDate;

        public UcInvBankFnStatFrame()
        {
            InitializeComponent();
            SetMouseSlide(panBody);
        }

        private FinanceBondsInfo _proInfo;
        /// <summary>
        /// 投资产品
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public FinanceBondsInfo ProInfo { get { return _proInfo; } set { _proInfo = value; } }
        private AccBrief _acc;
        /// <summary>
        /// 账户
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc { get { return _acc; } set { _acc = value; } }

        public override string Title
        {
            get { return ProInfo == null ? "投资" : ProInfo.ProName + (Acc == null ? "" : " [" + Acc.Name + " 账户]") + " 投资统计"; }
        }

        public override void BindData()
        {
            base.BindData();
            lblDate.Text = StatDate[0].ToString("yyyy-MM-dd") + " - " + StatDate[1].ToString("yyyy-MM-dd");
            // The period figures are kept per account, so both the product and the account are
            // needed.
            if (ProInfo == null || Acc == null)
            {
                lblInvTitle.TextTitle = "投资";
                // Zeroed here so figures from an earlier product or account are not left on
                // screen.
                lblHeld.Text = lblIn.Text = lblOut.Text = lblBonus.Text = lblFees.Text = "0.00";
                return;
            }
            lblInvTitle.TextTitle = ProInfo.ProName + " [" + Acc.Name + "]";
            // A null result means nothing is held now and shows as 0.00.
            FinanceBondsInfo held = new InvSys().GetBondsOne(Acc.Id, ProInfo.ProId);
            // Bonds and bank products are held at a unit price of 1, so the quantity is the amount
            // held.
            lblHeld.Text = (held == null ? 0 : held.Quantity).ToString("N2");
            InvProStatInfo stat = StatSys.GetInvProStatDate(StatDate, Acc.Id, ProInfo.ProId);
            lblIn.Text = stat.InMoney.ToString("N2");
            lblOut.Text = stat.OutMoney.ToString("N2");
            lblBonus.Text = stat.BonusMoney.ToString("N2");
            lblFees.Text = stat.Fees.ToString("N2");
        }

        private Panel panBody;

        private Label AddLine(string title, int y)
        {
            panBody.Controls.Add(new Label { AutoSize = true, ForeColor = Color.DimGray, Location = new Point(4, y), Text = title });
            // Captions start at x 4 and values are right-aligned in a 110-pixel box from x 66, so
            // every value ends at x 176 whatever its length.
            Label lbl = new Label { ForeColor = Color.DimGray, Location = new Point(66, y), Size = new Size(110, 12), Text = "0.00", TextAlign = ContentAlignment.TopRight };
            panBody.Controls.Add(lbl);
            return lbl;
        }

        /// <summary>
        /// panBody is created before the AddLine calls, which add into it. It is added to
        /// panelColor1 before the title strip, so the Top-docked strip takes its height first and
        /// the body fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            PanelColor panelColor1 = new PanelColor();
            Panel panel1 = new Panel();
            this.panBody = new Panel();
            this.lblInvTitle = new LabelPic();
            panelColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelColor1
            // 
            panelColor1.BackColor = Color.WhiteSmoke;
            panelColor1.Controls.Add(this.panBody);
            panelColor1.Controls.Add(panel1);
            panelColor1.Dock = DockStyle.Fill;
            panelColor1.Margin = new Padding(0, 0, 0, 2);
            panelColor1.Padding = new Padding(2, 0, 2, 2);
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(this.lblInvTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(250, 20);
            // 
            // lblInvTitle
            // 
            this.lblInvTitle.AutoSize = true;
            this.lblInvTitle.BackColor = Color.Transparent;
            this.lblInvTitle.Location = new Point(4, 2);
            this.lblInvTitle.Margin = new Padding(0);
            this.lblInvTitle.Name = "lblInvTitle";
            this.lblInvTitle.TextTitle = "投资";
            // 
            // panBody
            // 
            this.panBody.BackColor = Color.White;
            this.panBody.Dock = DockStyle.Fill;
            this.lblHeld = AddLine("持有金额:", 6);
            this.lblIn = AddLine("买入金额:", 24);
            this.lblOut = AddLine("卖出金额:", 42);
            this.lblBonus = AddLine("利息收益:", 60);
            this.lblFees = AddLine("费用:", 78);
            this.lblDate = new Label { AutoSize = true, ForeColor = Color.Gray, Location = new Point(4, 98) };
            this.panBody.Controls.Add(this.lblDate);
            // 
            // UcInvBankFnStatFrame
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(panelColor1);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new Padding(0);
            this.Name = "UcInvBankFnStatFrame";
            this.Size = new Size(254, 145);
            panelColor1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
