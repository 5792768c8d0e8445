/*
 * Records either a credit card cash withdrawal or a card repayment, chosen on Load from TallyType,
 * so the same form serves both directions. The parameterless constructor opens in add mode; the
 * RecInfo constructor opens in edit mode, hides the left statistics column and, on Load, fills the
 * controls from every record related to the edited one. Account selections rebuild the remark,
 * currency label and statistics panels, and both amount fields keep the total up to date. The OK
 * button validates, passes the data to TallySys, logs the result, and then either resets for the
 * next entry or closes the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Stat;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 信用卡还款资金去向(取现)
    /// </summary>
    public sealed partial class FrmTallyCreditCardRepay : FrmTallyBase
    {
        private RecInfo _oldRec;
        /// <summary>
        /// Set only by the RecInfo constructor; in edit mode statistics binding and date syncing
        /// are skipped, the old records are passed to TallySys, and the window closes after a save.
        /// </summary>
        private bool _isEdit = false;
        /// <summary>
        /// True only when TallyType is CreditCardGetMoney; it sets the labels, the arrow, which
        /// side of each record's amount is read, and which TallySys method is called.
        /// </summary>
        private bool _isGet = false;

        /// <summary>
        /// Filled by EditBind from the edited record's Id and passed to TallySys in edit mode
        /// instead of null.
        /// </summary>
        private IList<RecInfo> _oldRecLs;
        public FrmTallyCreditCardRepay()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 编辑模式
        /// </summary>
        /// <param name="r"></param>
        public FrmTallyCreditCardRepay(RecInfo r)
        {
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            //类型,金额
            tbpanLeft.Visible = false;
            // Moves panMain into column 0 and spans both columns, so it takes the width freed by
            // hiding tbpanLeft.
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);

            //窗体不带【添加】功能菜单
            ucToolStripTally.AllowDropDown = false;

            btnOk.Text = " 保 存";
        }

        private void FrmTallyCreditCardRepay_Load(object sender, EventArgs e)
        {
            // Must be set before SetLab and EditBind, because both branch on it.
            _isGet = TallyType == emTallyType.CreditCardGetMoney;

            SetLab();

            //编辑模式进行绑定
            if (_isEdit)
            {
                EditBind();
            }
        }

      

        private void FrmTallyCreditCardRepay_Shown(object sender, EventArgs e)
        {
            // Selects the amount text, so the first keystroke replaces it.
            ctxtMoney.SelectAll();
        }

        private void EditBind()
        {
            rbtnRecType11.Checked = _oldRec.RecType == emRecType.Chance;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime;

            dtpDateCurr.Value = _oldRec.OccuDate;

            // Defaults to zero in case no fee or interest record is among the related records.
            ctxtOther.NumText = "0";
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            string mainRemark = null;
            // Sorts each related record by kind: the main record gives the card account, remark
            // and amount; CateId -51 or -52 gives the fee or interest; any other record gives the
            // other account.
            foreach (RecInfo r in _oldRecLs)
            {
                if (r.IsMain)
                {
                    this.cbxAccCard.SelectedAcc = AccSys.AccBriefCache[r.AccId];

                    txtRemark.TextRemark = mainRemark = r.Remark;

                    // For a withdrawal the main record's Out is the amount, for a repayment its
                    // In; for example, a withdrawal main record with Out 500 shows "500".
                    ctxtMoney.NumText = (_isGet ? r.Out : r.In).ToString();

                    continue;
                }

                //手续费
                if (r.CateId == "-51" || r.CateId == "-52")
                {
                    // The fee or interest is always read from Out, in either direction.
                    ctxtOther.NumText = r.Out.ToString();
                    continue;
                }


                this.cbxAccOther.SelectedAcc = AccSys.AccBriefCache[r.AccId];

                //信用卡账户已绑定，不再读取
                if (this.cbxAccCard.SelectedAcc != null)
                {
                    // Once the main record has set the card, its remark and amount are kept, and
                    // the remaining records are still read.
                    txtRemark.TextRemark = mainRemark;
                    continue;
                }

                // Reached only while no main record has been read yet; if the main record comes
                // later, it overwrites this remark and amount.
                txtRemark.TextRemark = r.Remark;

                // The other account sits on the opposite side of the main record, so here a
                // withdrawal reads In and a repayment reads Out.
                ctxtMoney.NumText = (_isGet ? r.In : r.Out).ToString();
            }
            //账户错误已无法进行编辑
            if (cbxAccCard.SelectedAcc == null || cbxAccOther.SelectedAcc == null)
            {
                // Either account could not be resolved, so saving is blocked and the user is told
                // to delete and re-add the record.
                SetMsg(lblTitle, "相关账户/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the label texts and the arrow image by direction; the arrow is swapped together
        /// with the " --&gt; " and " &lt;-- " used in DoAccChanged.
        /// </summary>
        private void SetLab()
        {
            lblOutAcc.Text = _isGet ? "资金去向" : "资金来源";

            lblMoney.Text = _isGet ? "取现金额" : "账单金额";

            lblSxf.Text = _isGet ? "手 续 费" : "利    息";
            lblCount.Text = _isGet ? "总    计" : "还款总额";

            //箭头
            picArrow.Image = _isGet ? Resources.r3 : Resources.l3;
        }


      

        /// <summary>
        /// The remark, currency label and limit tips are updated even when the card is cleared; the
        /// steps after the null check need a selected card.
        /// </summary>
        private void cbxAccCard_SelectedChange(object sender, EventArgs e)
        {
            //信息数据
            DoAccChanged();

            //币种
            lblMoneyName.Text = cbxAccCard.SelectedAcc == null
                                  ? MoneySys.MoneyDef.Name
                                  : cbxAccCard.SelectedAcc.MoneyName;

            //信用卡额度提示
            SetCreditCardLimitTips(cbxAccCard.SelectedAcc, lblTitle);

            if (cbxAccCard.SelectedAcc == null)
            {
                return;
            }
            if (!_isGet)
            {
                //还款可补最大透支欠款的绝对值
                ctxtMoney.NumText =Math.Abs(new  AccSys().GetOne(cbxAccCard.SelectedAcc.Id).Balance).ToString("N2");
            }


            //选择账户的账本
            cbxAccOther.AllowMoney = cbxAccCard.SelectedAcc.MoneyName;

            //交互
            if (cbxAccOther.SelectedAcc != null && cbxAccOther.SelectedAcc.MoneyName != cbxAccCard.SelectedAcc.MoneyName)
            {
                //资金去向-币种已不相同置空
                cbxAccOther.SelectedAcc = null;
            }

            //账户信息
            SetStat(cbxAccCard, ucAccFlowStatIn);
        }

        /// <summary>
        /// Rebuilds the remark and refreshes the lower statistics panel for the other account.
        /// </summary>
        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            DoAccChanged();

            //账户信息
            SetStat(cbxAccOther, ucAccFlowStatOut);
        }

        /// <summary>
        /// 记录修改后账本、分类名称备注显示及更新
        /// </summary>
        private void DoAccChanged()
        {
            //信息数据
            txtRemark.TextRemark = cbxAccCard.Text
                                       + (_isGet ? " --> " : " <-- ")
                                       + cbxAccOther.Text;
        }

 

        /// <summary>
        /// In edit mode the statistics panels are hidden by the constructor, so they are not bound.
        /// </summary>
        private void SetStat(ComboBoxAcc acc, UcAccFlowStatLineFrame ucStat)
        {
            if (_isEdit)
            {
                return;
            }
            ucStat.Acc = acc.SelectedAcc;
            ucStat.BindData();
        }

        /// <summary>
        /// Shared by the amount and fee fields, so either change updates the total; for example
        /// 1000 plus 15 shows 1015.
        /// </summary>
        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            txtCount.Text = (ctxtMoney.Value + ctxtOther.Value).ToString();
        }


        /// <summary>
        /// 添加/保存 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            //基本验证
            if (!Vaild())
            {
                return;
            }
            string err;

            bool suc;

            // Both calls take the same arguments; only the method and the suffix of the fee record
            // name differ by direction.
            if (_isGet)
            {
                suc = new TallySys().CreditCardGetMoney
                            (_isEdit ? _oldRecLs : null,
                             cbxAccCard.SelectedAcc, cbxAccOther.SelectedAcc,
                             ctxtMoney.Value, ctxtOther.Value, dtpDateCurr.Value,
                            (rbtnRecType0.Checked ? emRecType.General : emRecType.Chance),
                             txtRemark.TextRemark, cbxAccCard.SelectedAcc.Name + " 取现手续费",
                           out err);
            }
            else
            {
                //还款
                suc = new TallySys().CreditCardRepay
                         (_isEdit ? _oldRecLs : null,
                          cbxAccCard.SelectedAcc, cbxAccOther.SelectedAcc,
                          
                          ctxtMoney.Value, ctxtOther.Value ,dtpDateCurr.Value,
                          (rbtnRecType0.Checked ? emRecType.General : emRecType.Chance),
                          txtRemark.TextRemark, cbxAccCard.SelectedAcc.Name + " 还款利息",
                        out err);
            }

            // The message from TallySys is added to the title line, and the form keeps its values.
            if (!suc)
            {
                //失败
                SetMsg(lblTitle, "保存失败。" + err, true);
                return;
            }
            //成功，记录日志
            LogSys.Add((_isEdit ? "修改 " : "") + cbxAccCard.SelectedAcc.Name
                       + (_isGet ? " 取现 " : " 还款 ") + ctxtOther.NumText,
                       WinUIConfig.UserName);
            if (_isEdit)
            {
                //编辑成功
                Edit();
            }
            else
            {
                //添加成功
                Add();
            }
        }

        /// <summary>
        /// Increments the shared FrmAdmin.TallyCount before showing it, clears amount, remark, fee
        /// and total, keeps accounts and date, and rebinds both statistics panels.
        /// </summary>
        private void Add()
        {
            //成功，添加计数
            SetMsg(lblTitle, "添加成功 "
                             + (++FrmAdmin.TallyCount).ToString()
                             + " 笔", false);
            //数据置位,保留账户及日期选择值
            ctxtMoney.NumText = txtRemark.TextRemark = "";

            ctxtOther.NumText = "0";

            txtCount.Text = "0";

            //账户信息
            SetStat(cbxAccCard, ucAccFlowStatIn);
            SetStat(cbxAccOther, ucAccFlowStatOut);

            ctxtMoney.SelectAll();

            ReSet();
        }
        /// <summary>
        /// Closes the top-level form that contains this control, not just this instance.
        /// </summary>
        private void Edit()
        {
            ReSet();
            //关闭窗体
            ((Form)TopLevelControl).Close();
        }

        private bool Vaild()
        {
            // Clears any earlier message first; checks run in order and stop at the first failure:
            // card, other account, distinct accounts, amount.
            SetMsg(lblTitle, "", false);
            //由账户是否为空
            if (cbxAccCard.ValidIsNull())
            {
                return false;
            }
            if (cbxAccOther.ValidIsNull())
            {
                return false;
            }

            //账户不能相同
            if (cbxAccCard.SelectedAcc.Id == cbxAccOther.SelectedAcc.Id)
            {
                SetMsg(lblTitle, "账户不能相同，请重新选择！", true);
                return false;
            }

            //金额
            if (!ctxtMoney.ValidNumText())
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// In edit mode the date change is not passed to the main tally window or the statistics
        /// panels.
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                return;
            }

            //与记账主窗体联动
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucAccFlowStatIn.DateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
        }
        #region   帮助

        /// <summary>
        /// 帮助按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            //打开帮助文档
            OpenHelp("");
        }

        #endregion


        #region   Dispose releases resources.
        /// <summary>
        /// Disposes the designer components before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            //释放资源 
            if (disposing && (components != null))
            {
                //释放组合的
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
