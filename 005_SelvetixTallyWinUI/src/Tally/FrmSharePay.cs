using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.Plan;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 分摊收支：把一笔已记的收入/支出改为从发生日起按频率分次记入，如 FrmTallyShareOut 的分摊计划
    /// </summary>
    public sealed class FrmSharePay : Form
    {
        private readonly RecInfo _rec;
        private readonly bool _isOut;

        public FrmSharePay(string recId)
        {
            InitializeComponent();
            _rec = new RecSys().GetOne(recId);
            _isOut = _rec != null && _rec.Out != null;
        }

        private void FrmSharePay_Load(object sender, EventArgs e)
        {
            if (_rec == null || (_rec.DoType != emTallyType.In && _rec.DoType != emTallyType.Out))
            {
                MessageBoxMy.WinMsg(this, "只能分摊收入、支出记录！", MessageBoxIcon.Information);
                Close();
                return;
            }
            cbxFreq.SelectedIndex = cbxFreq.Items.IndexOf("每月");
            lblRec.Text = _rec.OccuDate.ToString("yyyy-MM-dd") + " " + AccSys.AccBriefCache[_rec.AccId].Name + " "
                + CateSys.GetCateCache(_rec.CateId).Name + " " + (_isOut ? "支出" : "收入") + "：" + Money.ToString("N2");
            numNum_ValueChanged(this, EventArgs.Empty);
        }

        private decimal Money
        {
            get { return (_isOut ? _rec.Out : _rec.In).Value; }
        }

        private void numNum_ValueChanged(object sender, EventArgs e)
        {
            lblEveryMoney.Text = (Money / numNum.Value).ToString("N2");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            AccBrief acc = AccSys.AccBriefCache[_rec.AccId];
            string cateName = CateSys.GetCateCache(_rec.CateId).Name;
            // The plan is built as FrmTallyShareOut builds it, starting on the record's date.
            string name = acc.Name + "(" + cateName + ")" + (_isOut ? "支出" : "收入") + "分摊";
            PlanInfo info = new PlanInfo();
            info.Amount = decimal.Parse(lblEveryMoney.Text);
            info.Amount1 = Money;
            info.AutoDo = chkAuto.Checked;
            info.CateId = _rec.CateId;
            info.RecType = _rec.RecType;
            info.OccuPerId = _rec.OccuPerId;
            info.FreqCode = cbxFreq.GetFreq(_rec.OccuDate);
            info.Name = name + "计划";
            new PlanSys().SetInfoByDateCode(_rec.OccuDate.ToString("yyyy-MM-dd") + "|C|" + numNum.Value, ref info);
            string accName = new AccSys().GetValidName(name + "账户");
            string msg;
            bool ok = _isOut
                ? new TallySys().ShareOut(info, acc, accName, string.Concat("为", name, " 创建账户，分摊结束自动注销。"), accName + " 开户", _rec.Remark, out msg)
                : new TallySys().ShareIn(info, acc, accName, string.Concat("为", name, " 创建账户，分摊结束自动注销。"), accName + " 开户", _rec.Remark, out msg);
            // The plan now carries the amount, so the original record is removed.
            if (!ok || !new RecSys().Del(new List<RecInfo> { _rec }, out msg))
            {
                lblMsg.DisMsg("分摊失败。" + msg);
                return;
            }
            LogSys.Add("分摊" + (_isOut ? "支出" : "收入") + "：" + cateName + "，" + acc.Name + "。金额：" + Money.ToString(), WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
        }

        private Label lblRec;
        private ComboBoxFreq cbxFreq;
        private NumericUpDown numNum;
        private Label lblEveryMoney;
        private CheckBox chkAuto;
        private LabelMsg lblMsg;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblRec = new Label();
            this.cbxFreq = new ComboBoxFreq();
            this.numNum = new NumericUpDown();
            this.lblEveryMoney = new Label();
            this.chkAuto = new CheckBox();
            this.lblMsg = new LabelMsg();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            this.SuspendLayout();
            this.lblRec.AutoSize = true;
            this.lblRec.ForeColor = Color.DimGray;
            this.lblRec.Location = new Point(15, 15);
            this.lblRec.Name = "lblRec";
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(15, 44), Text = "分摊频率" });
            this.cbxFreq.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxFreq.Items.AddRange(new object[] { "每天", "每周", "每两周", "每月", "每两月", "每季度", "每半年", "每年" });
            this.cbxFreq.Location = new Point(90, 40);
            this.cbxFreq.Name = "cbxFreq";
            this.cbxFreq.Size = new Size(120, 20);
            this.cbxFreq.TabIndex = 0;
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(15, 72), Text = "分摊次数" });
            this.numNum.Location = new Point(90, 68);
            this.numNum.Maximum = 1000;
            this.numNum.Minimum = 1;
            this.numNum.Name = "numNum";
            this.numNum.Size = new Size(120, 21);
            this.numNum.TabIndex = 1;
            this.numNum.Value = 12;
            this.numNum.ValueChanged += new EventHandler(this.numNum_ValueChanged);
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(15, 100), Text = "每次金额" });
            this.lblEveryMoney.AutoSize = true;
            this.lblEveryMoney.Location = new Point(90, 100);
            this.lblEveryMoney.Name = "lblEveryMoney";
            this.chkAuto.AutoSize = true;
            this.chkAuto.Checked = true;
            this.chkAuto.Location = new Point(200, 98);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.TabIndex = 2;
            this.chkAuto.Text = "到期自动执行";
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
            this.Controls.Add(this.cbxFreq);
            this.Controls.Add(this.numNum);
            this.Controls.Add(this.lblEveryMoney);
            this.Controls.Add(this.chkAuto);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSharePay";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "分摊收支";
            this.Load += new EventHandler(this.FrmSharePay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
