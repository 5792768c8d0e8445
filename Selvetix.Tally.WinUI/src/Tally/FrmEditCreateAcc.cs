/*
 * Edits an existing account-opening record. On load it fetches the group of records related to the
 * given record's id, fills the controls from the first record and, if there is one, from the
 * second, which supplies the transfer account. Choosing a transfer account shows an exchange-rate
 * panel when the two currencies differ. Saving validates the input, passes the fetched group and
 * the new values to RecSys.EditCreateAccRec, writes a log entry, and asks the owning window to
 * refresh before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Acc;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 编辑开户记录
    /// </summary>
    public sealed partial class FrmEditCreateAcc : FormSimplexTitle
    {
        /// <summary>
        /// Told through ReSetAfterRecChanged, and only after a successful save.
        /// </summary>
        ITallyChanged _frmAdmin;
        /// <summary>
        /// 要编辑的记录
        /// </summary>
        private RecInfo _oldRec;

        /// <summary>
        /// 要修改的开户记录
        /// </summary>
        private IList<RecInfo> _oldRecLs;

        /// <summary>
        /// Only stores the arguments; _oldRecLs stays null until the Load handler runs.
        /// </summary>
        public FrmEditCreateAcc(ITallyChanged frmAdmin, RecInfo rec)
        {
            InitializeComponent();

            _frmAdmin = frmAdmin;
            _oldRec = rec;
        }

        private void FrmEditCreateAcc_Load(object sender, EventArgs e)
        {
            //记录对象
            _oldRecLs = new Selvetix.Tally.Business.RecSys().GetAboutByID(this._oldRec.Id);

            //检查开户账户
            if (!_oldRecLs[0].IsMain)
            {
                // When the first record is not the main one, the form stays open for viewing only,
                // and the later bindings are skipped.
                this.lblMsg.Text = "开户账户已经删除，此记录禁止修改";
                this.btnOk.Enabled = false;
                return;
            }

            //数据绑定
            AccBrief a = AccSys.AccBriefCache[this._oldRecLs[0].AccId];
            // cbxAccIn is disabled in the designer, so the opening account is shown but cannot be
            // changed here.
            this.cbxAccIn.SelectedAcc = a;
            // With a single record the transfer box keeps its null selection.
            if (_oldRecLs.Count > 1) this.cbxAccOut.SelectedAcc = AccSys.AccBriefCache[this._oldRecLs[1].AccId];
            this.lblMoneyName.Text = a.MoneyName;
            // The amount shown is the In value of the first record.
            this.ctxtMoney.NumText = this._oldRecLs[0].In.ToString();
            this.dtpDateCurr.Value = this._oldRecLs[0].OccuDate;
            this.txtRemark.TextRemark = this._oldRecLs[0].Remark;
            // Any type other than Chance leaves rbtnRecType0 checked, its designer default.
            this.rbtnRecType11.Checked = this._oldRecLs[0].RecType == emRecType.Chance;
            this.lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();

            //默认选择
            this.ctxtMoney.SelectAll();
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            SetRate();
        }
        /// <summary>
        /// 设置汇率
        /// </summary>
        private void SetRate()
        {
            // Without a transfer account there is nothing to convert.
            if (this.cbxAccOut.SelectedAcc == null)
            {
                this.panelRate.Visible = false;
                return;
            }

            string moneyNameIn = this.cbxAccIn.SelectedAcc.MoneyName;
            string moneyNameOut = this.cbxAccOut.SelectedAcc.MoneyName;
            if (moneyNameIn == moneyNameOut)
            {
                this.panelRate.Visible = false;
                return;
            }

            // The rate is per 100 units of the opening currency, for example "100人民币=" followed by
            // the rate box and the transfer currency name.
            this.lblRateMoneyIn.Text = "100" + moneyNameIn + "=";
            this.lblRateMoneyOut.Text = moneyNameOut;
            // F4 always gives four decimals, so a rate of 12.3 shows as "12.3000".
            this.txtRate.Text = MoneySys.GetRate(moneyNameIn, moneyNameOut).ToString("F4");

            this.panelRate.Visible = true;
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }

            //保存
            string msg;
            // txtRate.Value is passed even when the rate panel is hidden; in that case the box
            // holds its last value, starting at the designer's "100".
            if (!new Selvetix.Tally.Business.RecSys().EditCreateAccRec(this._oldRecLs,
                              this.cbxAccOut.SelectedAcc,
                              this.ctxtMoney.Value,
                              this.dtpDateCurr.Value,
                              this.txtRate.Value,
                              this.rbtnRecType0.Checked ? emRecType.General : emRecType.Chance,
                              this.txtRemark.TextRemark,
                              out msg)
                )
            {
                // The reason comes from the out parameter and is shown in red in the title bar.
                this.lblMsg.Text = "保存失败：" + msg;
                return;
            }

            //写日志
            LogSys.Add("修改开户记录：" + this.cbxAccIn.SelectedAcc.Name, WinUIConfig.UserName);

            //刷新主窗口
            this._frmAdmin.ReSetAfterRecChanged();

            this.Close();
        }

        /// <summary>
        /// 验证输入
        /// </summary>
        private bool Vaild()
        {
            //清空消息
            this.lblMsg.Text = "";

            //验证输入
            if (this.cbxAccOut.SelectedAcc != null)
            {
                // Accounts are compared by Id, so picking the opening account itself as the
                // transfer account is refused.
                if (this.cbxAccIn.SelectedAcc.Id == this.cbxAccOut.SelectedAcc.Id)
                {
                    this.lblMsg.Text = "转账账户不能相同，请重新选择！";
                    return false;
                }
            }
            // The rate is checked only while the panel is visible, which means the currencies
            // differ.
            if (this.panelRate.Visible && !this.txtRate.ValidText())
            {
                this.lblMsg.Text = "请设置兑换汇率！";
                this.txtRate.Select();
                return false;
            }
            //检查金额
            if (!this.ctxtMoney.ValidNumText())
            {
                // Returns without setting lblMsg.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            WinUIComm.OpenHelp("Tally.FrmRecList");
        }
    }
}
