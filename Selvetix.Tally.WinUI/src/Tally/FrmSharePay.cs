/*
 * Turns one recorded income or expense into a share plan that spreads its amount over numNum
 * instalments at the frequency chosen in cbxFreq. The base form supplies _rec, Money and _isOut.
 * BindRec sets the defaults and the per-instalment preview. btnOk_Click builds a PlanInfo from the
 * record, hands it to TallySys.ShareOut or ShareIn together with a new account name, and then
 * deletes the original record. If either step fails, a message is shown and the dialog stays open.
 */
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
    public sealed class FrmSharePay : FrmRecPayBase
    {
        public FrmSharePay(string recId)
            : base(recId, "分摊")
        {
            InitializeComponent();
        }

        protected override void BindRec()
        {
            // The item is found by its text. With numNum's designer value of 12, the default is
            // twelve monthly parts.
            cbxFreq.SelectedIndex = cbxFreq.Items.IndexOf("每月");
            // The call is made directly because the designer sets Value to 12 before the handler
            // is attached, so no change event has fired yet.
            numNum_ValueChanged(this, EventArgs.Empty);
        }

        private void numNum_ValueChanged(object sender, EventArgs e)
        {
            // numNum's minimum of 1 rules out division by zero. Example: 1000 over 12 parts gives
            // 83.333…, which is shown as "83.33".
            lblEveryMoney.Text = (Money / numNum.Value).ToString("N2");
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            AccBrief acc = AccSys.AccBriefCache[_rec.AccId];
            string cateName = CateSys.GetCateCache(_rec.CateId).Name;
            // The plan is built as FrmTallyShareOut builds it, starting on the record's date.
            string name = acc.Name + "(" + cateName + ")" + (_isOut ? "支出" : "收入") + "分摊";
            PlanInfo info = new PlanInfo();
            // The per-instalment amount is parsed back from the rounded label, for example 83.33,
            // while Amount1 keeps the full total, for example 1000.
            info.Amount = decimal.Parse(lblEveryMoney.Text);
            info.Amount1 = Money;
            info.AutoDo = chkAuto.Checked;
            info.CateId = _rec.CateId;
            info.RecType = _rec.RecType;
            info.OccuPerId = _rec.OccuPerId;
            // The frequency is taken with the record's date as its anchor.
            info.FreqCode = cbxFreq.GetFreq(_rec.OccuDate);
            info.Name = name + "计划";
            // The record date, "C" and the instalment count are joined with "|". SetInfoByDateCode
            // fills the remaining plan fields through ref info.
            new PlanSys().SetInfoByDateCode(_rec.OccuDate.ToString("yyyy-MM-dd") + "|C|" + numNum.Value, ref info);
            string accName = new AccSys().GetValidName(name + "账户");
            string msg;
            bool ok = _isOut
                ? new TallySys().ShareOut(info, acc, accName, string.Concat("为", name, " 创建账户，分摊结束自动注销。"), accName + " 开户", _rec.Remark, out msg)
                : new TallySys().ShareIn(info, acc, accName, string.Concat("为", name, " 创建账户，分摊结束自动注销。"), accName + " 开户", _rec.Remark, out msg);
            // The plan now carries the amount, so the original record is removed.
            if (!ok || !new RecSys().Del(new List<RecInfo> { _rec }, out msg))
            {
                // Del runs only when the share call succeeded, so msg holds the text of whichever
                // call failed.
                lblMsg.DisMsg("分摊失败。" + msg);
                return;
            }
            LogSys.Add("分摊" + (_isOut ? "支出" : "收入") + "：" + cateName + "，" + acc.Name + "。金额：" + Money.ToString(), WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
        }

        private ComboBoxFreq cbxFreq;
        private NumericUpDown numNum;
        private Label lblEveryMoney;
        private CheckBox chkAuto;

        private void InitializeComponent()
        {
            this.cbxFreq = new ComboBoxFreq();
            this.numNum = new NumericUpDown();
            this.lblEveryMoney = new Label();
            this.chkAuto = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            this.SuspendLayout();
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
            this.Controls.Add(this.cbxFreq);
            this.Controls.Add(this.numNum);
            this.Controls.Add(this.lblEveryMoney);
            this.Controls.Add(this.chkAuto);
            this.Name = "FrmSharePay";
            this.Text = "分摊收支";
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
