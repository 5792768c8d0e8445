/*
 * Records a new-stock subscription purchase, or edits one already saved. Picking a securities
 * account fills in the linked cash account and its currency, and picking a stock presets the price
 * and the remark. Price, quantity and fees are kept as two totals. On confirm, the input becomes a
 * RecInvInfo that goes to InvSys.StockNewBuy. The constructor that takes a RecInfo sets _isEdit,
 * and Shown then loads the related records into _oldRecLs through BindEdit. The left statistics
 * panels are only bound and refreshed when adding.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyStockNewBuy: FrmTallyBase
    {
        /// <summary>
        /// Add mode: _isEdit stays false and _oldRecLs stays null, so the statistics panels follow
        /// every selection and date change.
        /// </summary>
        public FrmTallyStockNewBuy()
        {
            InitializeComponent();
        }
        RecInfo _oldRec;
        bool _isEdit = false;
        /// <summary>
        /// 修改新股购入记帐的构造方法
        /// </summary>
        /// <param name="r"></param>
        public FrmTallyStockNewBuy(RecInfo r)
        {
            InitializeComponent();

            _oldRec = r;
            _isEdit = true;
            // When editing, the statistics column is hidden and panMain is moved to column 0
            // spanning both columns, so the entry panel takes the full width.
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }
        /// <summary>
        /// 相关需要修改的记录
        /// </summary>
        System.Collections.Generic.IList<RecInfo> _oldRecLs;

        #region 初始化事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            // In edit mode the tally-type strip is left out of the tab order and the price field
            // comes first; BindEdit later focuses the price.
            if (_isEdit)
            {
                ucToolStripTally.TabStop = false;
                ctxtPrice.TabIndex = 0;
            }
            else
            {
                ucToolStripTally.Focus();
            }
        }
        private void FrmTallyStockIn_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                // Edit data is loaded after the form is shown; add mode preloads nothing.
                BindEdit();
            }
        }
        /// <summary>
        /// 用于修改的绑定
        /// </summary>
        private void BindEdit()
        {
            // Index 0 is read as the investment record and index 1 as the cash-account record.
            // With fewer than two entries (for example only one), a message is shown and saving is
            // disabled.
            _oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();
            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
            }
            else
            {
                InvSys invSys = new InvSys();
                RecInvInfo recInv = invSys.GetOne(_oldRecLs[0].Id);
                // The cash account and stock are set after the securities account because
                // cbxAcc_SelectedChange overwrites cbxAccMoney and clears cbxStock.
                cbxAcc.SelectedAcc = AccSys.AccBriefCache[recInv.AccId];
                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];

                cbxStock.SelectFinance = invSys.GetTransPro(recInv.AccId, recInv.ProId);
                ctxtOtherFee.NumText = recInv.Fees.ToString("N2");
                ctxtPrice.NumText = recInv.Price.ToString("N2");
                ctxtNum.NumText = recInv.Quantity.ToString();
                // txtMoney is price × quantity without fees; SetAllCount then recomputes it along
                // with the total.
                txtMoney.Text = (recInv.Price * recInv.Quantity).ToString("N2");
                // The stored remark is applied after the numbers, so a SetRemark call from the
                // price or quantity handler cannot replace it.
                txtRemark.TextRemark = _oldRec.Remark;
                SetAllCount();
                ctxtPrice.Focus();
            }
        }
        #endregion

        #region 基本事件
        /// <summary>
        /// 证券账户改变
        /// </summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            // Clearing the securities account clears the cash account. Otherwise AccInvSys
            // supplies the linked cash account and currency name. The stock is cleared because it
            // was chosen for the previous account.
            if (acc == null)
                cbxAccMoney.SelectedAcc = null;
            else
            {
                AccInvInfo accInv = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                lblMoneyName.Text = accInv.MoneyName;
                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[accInv.MoneyAccId];
                cbxAccMoney.AllowMoney = accInv.MoneyName;
                cbxStock.SelectFinance = null;
            }
            if (_isEdit == false)
            {
                ucAccStatStock.Acc = acc;
                ucAccStatStock.BindData();
            }
        }

        /// <summary>
        /// 资金账户改变
        /// </summary>
        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            // Shows the credit-limit tip for the chosen cash account in lblTitle.
            SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, lblTitle);

            if (_isEdit == false)
            {
                ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
                ucAccStatMoney.BindData();
            }
        }

        /// <summary>
        /// 改变时处理
        /// </summary>
        private void cbxStock_SelectedChange(object sender, EventArgs e)
        {
            // A cleared stock selection leaves the current price and remark untouched.
            if (cbxStock.SelectFinance == null)
                return;

            ctxtPrice.NumText = cbxStock.SelectFinance.Price.ToString("N2");
            SetRemark();
            ctxtPrice.Focus();

            if (_isEdit == false)
            {
                ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
                ucInvInOutStatFrame.ProInfo = cbxStock.SelectFinance;
                ucInvInOutStatFrame.BindData();
            }
        }

        /// <summary>
        /// 计算合计
        /// </summary>
        private void SetAllCount()
        {
            // If either price or quantity is empty, both totals show "0". Example: price 10.50,
            // quantity 200, fees 5 gives txtMoney 2,100.00 and lblMoneyCount 2,105.00.
            if (ctxtNum.NumText == string.Empty || ctxtPrice.NumText == string.Empty)
            {
                txtMoney.Text = lblMoneyCount.Text = "0";
                return;
            }

            decimal d = ctxtPrice.Value * ctxtNum.Value;
            txtMoney.Text = d.ToString("N2");
            lblMoneyCount.Text = (d + ctxtOtherFee.Value).ToString("N2");

        }
        /// <summary>
        /// 成交价改变
        /// </summary>
        private void ctxtPrice_ValueChanged(object sender, EventArgs e)
        {
            // The designer wires this handler to both ctxtPrice and ctxtNum, so either change
            // refreshes the totals and the remark.
            SetAllCount();
            SetRemark();
        }
        /// <summary>
        /// 费用改变
        /// </summary>
        private void ctxtTax_ValueChanged(object sender, EventArgs e)
        {
            // Fees change only the total, not the remark.
            SetAllCount();
        }


        /// <summary>
        /// 摘要
        /// </summary>
        private void SetRemark()
        {
            // Built from the raw price and quantity texts. Any hand-edited remark is overwritten
            // whenever the stock, price or quantity changes.
            txtRemark.TextRemark = "认购新股：" + cbxStock.Text + " (数量:" + ctxtNum.NumText + " 单价:" + ctxtPrice.NumText + ")";
        }
        /// <summary>
        /// 按钮添加点击
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // ValidInput makes sure the three selections below are set before they are
            // dereferenced.
            if (!ValidInput())
                return;

            RecInvInfo rec = new RecInvInfo();
            rec.AccId = cbxAcc.SelectedAcc.Id;
            rec.Fees = ctxtOtherFee.Value;
            rec.OccuDate = dtpDateCurr.Value;
            rec.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            rec.Price = ctxtPrice.Value;
            rec.ProId = cbxStock.SelectFinance.ProId;
            rec.Quantity = ctxtNum.Value;
            rec.Remark = txtRemark.TextRemark;

            string msg;
            // _oldRecLs is null when adding and holds the related records when editing. On
            // failure, msg is appended to the shown error.
            bool b = new InvSys().StockNewBuy(_oldRecLs, rec, cbxAccMoney.SelectedAcc, cbxStock.SelectFinance, out msg);
            if (!b)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            // The logged total is lblMoneyCount, which includes fees.
            LogSys.Add((_isEdit ? "修改认购新股记录：" : "认购新股：") + cbxAcc.Text + "：" + cbxStock.Text + "。数量：" + ctxtNum.NumText + " 总金额：" + lblMoneyCount.Text, WinUIConfig.UserName);
            ReSet();

            // Editing closes the top-level form that contains this one.
            if (_isEdit)
                ((Form)this.TopLevelControl).Close();
            else
            {
                // FrmAdmin.TallyCount is a shared counter, incremented before it is displayed.
                SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
                ucAccStatMoney.BindData();
                ucAccStatStock.BindData();
                ucInvInOutStatFrame.BindData();
                ClearInput();
            }
        }
        /// <summary>
        /// 添加后 删除控件上的数据
        /// </summary>
        private void ClearInput()
        {

            // The accounts, stock and date are kept so further purchases can follow. Fees go back
            // to "0", matching NullSet0 on that field.
            ctxtPrice.NumText = ctxtNum.NumText = txtRemark.TextRemark = txtMoney.Text = lblMoneyCount.Text = "";
            ctxtOtherFee.NumText = "0";
            cbxStock.Focus();
        }
        /// <summary>
        /// 验证
        /// </summary>
        private bool ValidInput()
        {
            // Checks stop at the first failure, and a false result makes btnOk_Click do nothing.
            if (cbxAcc.ValidIsNull())
                return false;

            if (cbxAccMoney.ValidIsNull())
                return false;

            if (cbxStock.ValidIsNull())
                return false;

            if (!ctxtPrice.ValidNumText())
                return false;

            if (!ctxtNum.ValidNumText())
                return false;

            return true;
        }
        /// <summary>
        /// 发生日期改变
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // In edit mode date changes stay local. When adding, FormTally and all three
            // statistics panels move to the new date.
            if (_isEdit)
                return;

            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
            ucAccStatMoney.DateChange(dtpDateCurr.Value);
            ucAccStatStock.DateChange(dtpDateCurr.Value);
        }
        /// <summary>
        /// 帮助点击
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens help with an empty topic.
            OpenHelp("");
        }
        #endregion


    }
}
