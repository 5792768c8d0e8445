/*
 * Edits only the price of one finance product. The constructor loads the record, and OK writes the
 * new price through FinanceInfoSys.Edit, which must return 1. On success it logs the change and
 * closes with DialogResult.OK so the caller knows to refresh. If the record could not be loaded,
 * the form still opens with an empty name, and OK only shows a message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    /// <summary>
    /// 修改理财产品的价格，保存后返回OK
    /// </summary>
    public sealed class FrmEditPrice : Form
    {
        FinanceInfo _info;

        public FrmEditPrice(string proId)
        {
            InitializeComponent();
            _info = new FinanceInfoSys().GetOne(proId);
            if (_info == null) return;
            lblName.Text = _info.Code + " " + _info.Name;
            ctxtPrice.NumText = _info.Price.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_info == null)
            {
                lblMsg.DisMsg("未能提取资料，请查对是否已删除！");
                return;
            }
            if (!ctxtPrice.ValidNumText()) return;
            // The price is changed on the loaded object itself, so every other field is saved back
            // unchanged.
            _info.Price = ctxtPrice.Value;
            // Edit signals success only with 1, and any other value counts as a failure.
            if (new FinanceInfoSys().Edit(_info) != 1)
            {
                lblMsg.DisMsg("保存失败！");
                return;
            }
            LogSys.Add("修改价格：" + _info.Name + " " + _info.Price.ToString(), WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
            Close();
        }

        #region 窗体设计器生成的代码

        private Button btnCancel;
        private Button btnOk;
        private LabelMsg lblMsg;
        private Label lblName;
        private CalcEdit ctxtPrice;

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new LabelMsg();
            this.lblName = new Label();
            this.ctxtPrice = new CalcEdit();
            Label lblTitle = new Label();
            Label lblPrice = new Label();
            Panel panel1 = new Panel();
            this.SuspendLayout();
            lblTitle.AutoSize = true;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Location = new Point(12, 7);
            lblTitle.Text = "修改价格";
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(80, 3);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(lblTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(278, 25);
            this.lblName.Location = new Point(12, 38);
            this.lblName.Size = new Size(255, 20);
            lblPrice.Location = new Point(12, 70);
            lblPrice.Size = new Size(60, 20);
            lblPrice.Text = "现价:";
            this.ctxtPrice.Location = new Point(75, 67);
            this.ctxtPrice.Size = new Size(150, 21);
            this.ctxtPrice.TabIndex = 0;
            this.btnOk.Location = new Point(45, 105);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确  定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(155, 105);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(278, 140);
            this.Controls.AddRange(new Control[] { this.lblName, lblPrice, this.ctxtPrice, this.btnOk, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditPrice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改价格";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
