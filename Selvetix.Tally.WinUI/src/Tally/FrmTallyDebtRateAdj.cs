/*
 * A dialog with two modes. The AccBrief constructor creates a new rate adjustment for a fixed
 * account, and the rateId constructor edits an existing adjustment, which it loads into _oldRate.
 * The account box offers only Claims and Debt accounts, and a selection shows that account's
 * current rate. On OK, the input is validated and then saved through RateAdj in the new mode or
 * RateEdit in the edit mode; the change is logged and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 债权债务调整利率：新的年化利率从调整日期起计；修改时改一条已有的调整记录
    /// </summary>
    public sealed class FrmTallyDebtRateAdj : Form
    {
        /// <summary>
        /// Null in the new mode. Only the rateId constructor sets it, and btnOk_Click branches on
        /// it.
        /// </summary>
        private DebtRateInfo _oldRate;

        public FrmTallyDebtRateAdj()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 调整指定账户的利率
        /// </summary>
        public FrmTallyDebtRateAdj(AccBrief acc)
            : this()
        {
            cbxAcc.SelectedAcc = acc;
            cbxAcc.Enabled = false;
        }

        /// <summary>
        /// 修改一条利率调整记录
        /// </summary>
        public FrmTallyDebtRateAdj(string rateId)
            : this()
        {
            // The loaded record fills the account, rate and date. Its account is taken from
            // AccBriefCache by AccId.
            _oldRate = new DebtSys().GetRateOne(rateId);
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[_oldRate.AccId];
            cbxAcc.Enabled = false;
            ceRate.NumText = _oldRate.Rates.ToString();
            dtpDate.Value = _oldRate.UpdateDate;
            Text = "修改利率调整";
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            // A null selection clears the label. For example, a rate of 5 is shown as "当前年利率：5%".
            lblRateNow.Text = cbxAcc.SelectedAcc == null ? "" : "当前年利率：" + new AccDebtSys().GetOne(cbxAcc.SelectedAcc.Id).Rates.ToString() + "%";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cbxAcc.ValidIsNull())
            {
                lblMsg.DisMsg("请选择账户！");
                return;
            }
            if (!ceRate.ValidNumText())
            {
                lblMsg.DisMsg("请输入正确的利率！");
                ceRate.Focus();
                return;
            }
            // Parsing is safe here only because ValidNumText passed above.
            decimal rate = decimal.Parse(ceRate.NumText);
            string msg = "";
            bool ret;
            if (_oldRate == null)
            {
                // RateAdj receives dtpDate.Value with its time part, while the edit branch stores
                // only .Date.
                ret = new DebtSys().RateAdj(new AccDebtSys().GetOne(cbxAcc.SelectedAcc.Id), rate, dtpDate.Value, out msg);
            }
            else
            {
                // The loaded object is changed in place before saving, so it keeps the new values
                // even if RateEdit fails.
                _oldRate.Rates = rate;
                _oldRate.UpdateDate = dtpDate.Value.Date;
                // RateEdit returns no message, so msg stays "" and a failure shows only "保存失败。".
                ret = new DebtSys().RateEdit(_oldRate);
            }
            if (!ret)
            {
                lblMsg.DisMsg("保存失败。" + msg);
                return;
            }
            // The "修改" prefix is added only in the edit mode.
            LogSys.Add((_oldRate == null ? "" : "修改") + "调整利率：" + cbxAcc.SelectedAcc.Name + " " + rate.ToString() + "%，" + dtpDate.Value.ToString("yyyy-MM-dd") + " 起", WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
        }

        private Acc.ComboBoxAcc cbxAcc;
        private CalcEdit ceRate;
        private DateTimePicker dtpDate;
        private Label lblRateNow;
        private LabelMsg lblMsg;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// AcceptButton and CancelButton let Enter run btnOk_Click and Esc close the dialog with
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxAcc = new Acc.ComboBoxAcc();
            this.ceRate = new CalcEdit();
            this.dtpDate = new DateTimePicker();
            this.lblRateNow = new Label();
            this.lblMsg = new LabelMsg();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(15, 19), Text = "债权债务账户" });
            // 
            // cbxAcc
            // 
            this.cbxAcc.AllowAdd = false;
            this.cbxAcc.Location = new Point(100, 15);
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectRange = new List<emAccType> { emAccType.Claims, emAccType.Debt };
            this.cbxAcc.Size = new Size(180, 20);
            this.cbxAcc.TabIndex = 0;
            this.cbxAcc.SelectedChange += new EventHandler(this.cbxAcc_SelectedChange);
            // 
            // lblRateNow
            // 
            this.lblRateNow.AutoSize = true;
            this.lblRateNow.ForeColor = Color.DimGray;
            this.lblRateNow.Location = new Point(100, 41);
            this.lblRateNow.Name = "lblRateNow";
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(15, 65), Text = "新年利率(%)" });
            // 
            // ceRate
            // 
            this.ceRate.Location = new Point(100, 61);
            this.ceRate.Name = "ceRate";
            this.ceRate.Size = new Size(100, 21);
            this.ceRate.TabIndex = 1;
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(15, 93), Text = "调整日期" });
            // 
            // dtpDate
            // 
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.dtpDate.Location = new Point(100, 89);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(100, 21);
            this.dtpDate.TabIndex = 2;
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new Point(15, 122);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(270, 16);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(124, 146);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确 定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(205, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取 消";
            // 
            // FrmTallyDebtRateAdj
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 182);
            this.Controls.Add(this.cbxAcc);
            this.Controls.Add(this.lblRateNow);
            this.Controls.Add(this.ceRate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTallyDebtRateAdj";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "调整利率";
            this.ResumeLayout(false);
        }
    }
}
