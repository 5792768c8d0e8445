/*
 * Moves part of one recorded income or expense to another category of the same direction. BindRec
 * limits the category box to Out or In according to _isOut. btnOk_Click validates the amount,
 * lowers a clone of the original record to Money - part through InOutEdit, and then writes a new
 * record for the part through TallySys.Out or In. Example: splitting 30 from 100 leaves 70 on the
 * original and 30 on the new record.
 */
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
    public sealed class FrmSplitPay : FrmRecPayBase
    {
        public FrmSplitPay(string recId)
            : base(recId, "拆分")
        {
            InitializeComponent();
        }

        protected override void BindRec()
        {
            cbxCate.SelectType = _isOut ? emCateDisType.Out : emCateDisType.In;
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            if (cbxCate.SelectedCate == null)
            {
                lblMsg.DisMsg("请选择分类！");
                return;
            }
            // The part split off must leave something on the original record.
            decimal part;
            // Because of short-circuiting, part is assigned only when the text is a valid number.
            // With Money 100, the values 0 and 100 are rejected and 30 is accepted.
            if (!ceMoney.ValidNumText() || (part = decimal.Parse(ceMoney.NumText)) <= 0 || part >= Money)
            {
                lblMsg.DisMsg("拆分金额须大于0且小于原金额！");
                ceMoney.Focus();
                return;
            }
            // The new record copies the account, date, person, type and thing. A blank remark box
            // keeps the original remark.
            RecInfo newRec = new RecInfo
            {
                AccId = _rec.AccId, CateId = cbxCate.SelectedCate.Id, OccuDate = _rec.OccuDate,
                OccuPerId = _rec.OccuPerId, OccuPerName = _rec.OccuPerName, RecType = _rec.RecType,
                Thing = _rec.Thing, Remark = txtRemark.Text.Trim() == "" ? _rec.Remark : txtRemark.Text.Trim()
            };
            // The record read on opening is the old one; its copy carries the reduced amount.
            RecInfo editRec = _rec.Clone();
            string msg;
            if (_isOut)
            {
                newRec.Out = part;
                // The check above makes this difference greater than zero.
                editRec.Out = Money - part;
            }
            else
            {
                newRec.In = part;
                editRec.In = Money - part;
            }
            // Out or In runs only after the edit succeeded. msg then carries the failing call's
            // text.
            if (!new TallySys().InOutEdit(_rec, editRec, out msg) || !(_isOut ? TallySys.Out(newRec, out msg) : TallySys.In(newRec, out msg)))
            {
                lblMsg.DisMsg("拆分失败。" + msg);
                return;
            }
            LogSys.Add("拆分" + (_isOut ? "支出" : "收入") + "：" + part.ToString() + " 至 " + cbxCate.SelectedCate.Name, WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
        }

        private ComboBoxCate cbxCate;
        private CalcEdit ceMoney;
        private TextBox txtRemark;

        private void InitializeComponent()
        {
            this.cbxCate = new ComboBoxCate();
            this.ceMoney = new CalcEdit();
            this.txtRemark = new TextBox();
            this.SuspendLayout();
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
            this.Controls.Add(this.cbxCate);
            this.Controls.Add(this.ceMoney);
            this.Controls.Add(this.txtRemark);
            this.Name = "FrmSplitPay";
            this.Text = "拆分收支";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
