using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 拆分收支：从一笔收入/支出中分出一部分金额记到另一个分类，原记录减去此金额
    /// </summary>
    public sealed class FrmSplitPay : Form
    {
        private readonly RecInfo _rec;
        private readonly bool _isOut;

        public FrmSplitPay(string recId)
        {
            InitializeComponent();
            _rec = new RecSys().GetOne(recId);
            _isOut = _rec != null && _rec.Out != null;
        }

        private void FrmSplitPay_Load(object sender, EventArgs e)
        {
            // Only a single income or expense can be split; linked records such as transfers or
            // investments keep their pairs.
            if (_rec == null || (_rec.DoType != emTallyType.In && _rec.DoType != emTallyType.Out))
            {
                MessageBoxMy.WinMsg(this, "只能拆分收入、支出记录！", MessageBoxIcon.Information);
                Close();
                return;
            }
            cbxCate.SelectType = _isOut ? emCateDisType.Out : emCateDisType.In;
            lblRec.Text = _rec.OccuDate.ToString("yyyy-MM-dd") + " " + AccSys.AccBriefCache[_rec.AccId].Name + " "
                + CateSys.GetCateCache(_rec.CateId).Name + " " + (_isOut ? "支出" : "收入") + "：" + Money.ToString("N2");
        }

        private decimal Money
        {
            get { return (_isOut ? _rec.Out : _rec.In).Value; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cbxCate.SelectedCate == null)
            {
                lblMsg.DisMsg("请选择分类！");
                return;
            }
            // The part split off must leave something on the original record.
            decimal part;
            if (!ceMoney.ValidNumText() || (part = decimal.Parse(ceMoney.NumText)) <= 0 || part >= Money)
            {
                lblMsg.DisMsg("拆分金额须大于0且小于原金额！");
                ceMoney.Focus();
                return;
            }
            RecInfo newRec = new RecInfo
            {
                AccId = _rec.AccId, CateId = cbxCate.SelectedCate.Id, OccuDate = _rec.OccuDate,
                OccuPerId = _rec.OccuPerId, OccuPerName = _rec.OccuPerName, RecType = _rec.RecType,
                Thing = _rec.Thing, Remark = txtRemark.Text.Trim() == "" ? _rec.Remark : txtRemark.Text.Trim()
            };
            RecInfo oldRec = new RecSys().GetOne(_rec.Id);
            string msg;
            if (_isOut)
            {
                newRec.Out = part;
                _rec.Out = Money - part;
            }
            else
            {
                newRec.In = part;
                _rec.In = Money - part;
            }
            if (!new TallySys().InOutEdit(oldRec, _rec, out msg) || !(_isOut ? TallySys.Out(newRec, out msg) : TallySys.In(newRec, out msg)))
            {
                lblMsg.DisMsg("拆分失败。" + msg);
                return;
            }
            LogSys.Add("拆分" + (_isOut ? "支出" : "收入") + "：" + part.ToString() + " 至 " + cbxCate.SelectedCate.Name, WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
        }

        private Label lblRec;
        private ComboBoxCate cbxCate;
        private CalcEdit ceMoney;
        private TextBox txtRemark;
        private LabelMsg lblMsg;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblRec = new Label();
            this.cbxCate = new ComboBoxCate();
            this.ceMoney = new CalcEdit();
            this.txtRemark = new TextBox();
            this.lblMsg = new LabelMsg();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblRec.AutoSize = true;
            this.lblRec.ForeColor = Color.DimGray;
            this.lblRec.Location = new Point(15, 15);
            this.lblRec.Name = "lblRec";
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(15, 44), Text = "拆分到分类" });
            this.cbxCate.AllowAdd = false;
            this.cbxCate.Location = new Point(90, 40);
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.Size = new Size(200, 20);
            this.cbxCate.TabIndex = 0;
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(15, 72), Text = "拆分金额" });
            this.ceMoney.Location = new Point(90, 68);
            this.ceMoney.Name = "ceMoney";
            this.ceMoney.Size = new Size(120, 21);
            this.ceMoney.TabIndex = 1;
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(15, 100), Text = "摘要" });
            this.txtRemark.Location = new Point(90, 96);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(200, 21);
            this.txtRemark.TabIndex = 2;
            this.lblMsg.Location = new Point(15, 126);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(280, 16);
            this.btnOk.Location = new Point(134, 150);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确 定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(215, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取 消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(310, 186);
            this.Controls.Add(this.lblRec);
            this.Controls.Add(this.cbxCate);
            this.Controls.Add(this.ceMoney);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSplitPay";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "拆分收支";
            this.Load += new EventHandler(this.FrmSplitPay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
