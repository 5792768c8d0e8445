/*
 * Records an insurance surrender. The user picks an insurance account and a deposit account,
 * enters the returned amount, date and remark, and saving posts the return and then closes the
 * insurance account. Selecting the insurance account loads its details into _iseAcc, which the
 * save step depends on. Each account change rebuilds the default remark and rebinds the matching
 * statistics panel, and a date change is passed to both panels.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 功能：保险退保界面
    /// 日期：2011-08-23
    /// </summary>
    public partial class FrmTallyInsureBack : FrmTallyBase
    {
        /// <summary>
        /// Set only when an insurance account is selected; btnOk_Click passes it and its Id onward.
        /// </summary>
        private AccInsureInfo _iseAcc;//主账户

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTallyInsureBack()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗口显示函数
        /// </summary>
        private void FrmTally_Shown(object sender, EventArgs e)
        {
            ctxtMoney.SelectAll();
        }

        /// <summary>
        /// 保险账户改变后事件
        /// </summary>
        private void cbxAccDebt_SelectedChange(object sender, EventArgs e)
        {
            AccBrief accDebt = cbxAccInsure.SelectedAcc;
            // The deposit account is cleared because AllowMoney is reset below from the insurance
            // account's MoneyName.
            cbxAccIn.SelectedAcc = null;
            SetRemark();
            if (accDebt != null)
            {
                cbxAccIn.AllowMoney = accDebt.MoneyName;
                _iseAcc = new Business.AccInsureSys().GetOne(accDebt.Id);
            }
            ucAccStatInsure.Acc = cbxAccInsure.SelectedAcc;
            ucAccStatInsure.BindData();
        }

        /// <summary>
        /// 存入账户改变后事件
        /// </summary>
        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            SetRemark();
            ucAccFlowStatOut.Acc = cbxAccIn.SelectedAcc;
            ucAccFlowStatOut.BindData();
        }

        private void SetRemark()
        {
            // Example: with both accounts chosen, the remark is "退保。返还金额：" + insurance text + "
            // --> " + deposit text; with no deposit account, the arrow part is omitted.
            txtRemark.TextRemark = @"退保。返还金额：" + cbxAccInsure.Text + (cbxAccIn.SelectedAcc == null ? "" : " --> " + cbxAccIn.Text);
        }

        /// <summary>
        /// 添加按钮事件
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
                return;

            //创建记账信息
            var rec = new RecInsureInfo();
            rec.OccuDate = dtpDateCurr.Value;
            rec.Out = ctxtMoney.Value;
            rec.Remark = txtRemark.TextRemark;
            string msg;

            // If the return fails, the method stops here, so the account is never closed.
            if (!new Business.InsureSys().InsureReturn(null, _iseAcc, rec, cbxAccIn.SelectedAcc, out msg))
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            //返还成功后注销主账户
            if (!new Business.AccSys().Close(_iseAcc.Id))
            {
                SetMsg(lblTitle, "返还成功，注销账户失败！请在账户管理中注销此账户。" + msg, true);

            }

            // Logging and the success steps run whether or not closing the account succeeded.
            Business.LogSys.Add("退保：" + cbxAccInsure.Text +"。返还金额：" + ctxtMoney.NumText, Comm.WinUIConfig.UserName);

            // The prefix increment updates the shared FrmAdmin.TallyCount before it is shown, e.g.
            // 4 becomes "添加成功 5 笔".
            SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);
            ctxtMoney.NumText = "";
            txtRemark.TextRemark = "";
            ctxtMoney.Focus();
            ucAccStatInsure.BindData();
            ucAccFlowStatOut.BindData();
            ReSet();
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        private bool Vaild()
        {
            SetMsg(lblTitle, "", false);
            if (cbxAccInsure.ValidIsNull())
                return false;
            if (cbxAccIn.ValidIsNull())
                return false;
            // Comparing ids rejects using one account as both source and destination.
            if (cbxAccInsure.SelectedAcc.Id == cbxAccIn.SelectedAcc.Id)
            {
                SetMsg(lblTitle, "账户不能相同，请重新选择！", true);
                return false;
            }
            if (!ctxtMoney.ValidNumText())
                return false;
            return true;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // The chosen date is sent to FormTally and both statistics panels.
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
            ucAccStatInsure.DateChange(dtpDateCurr.Value);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("Tally.Insure");
        }



    }
}
