/*
 * Records a securities buy or sell, either as a new entry or as an edit of an existing record.
 * Choosing a securities account fills in its linked money account and loads the account's tax and
 * fee settings. Choosing a security fills in the price, and when selling the held quantity, and
 * picks the fee setting for that security type. Any change to price or quantity recomputes the
 * amount, stamp tax, commission, other fee and total. Saving checks the input, builds a RecInvInfo
 * and passes it to InvSys.StockIn or StockOut. In edit mode the statistics panels are hidden and
 * never refreshed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 股票证券 买入/卖出
    /// </summary>
    public sealed partial class FrmTallyStockIn : FrmTallyBase
    {
        public FrmTallyStockIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="r"></param>
        public FrmTallyStockIn(RecInfo r)
        {
            // Edit mode hides the left statistics column and moves panMain to column 0, spanning
            // both columns, so the entry panel fills the form.
            InitializeComponent();
            _oldRec = r;
            _isEdit = true;
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;//关闭常用记账
            btnOk.Text = " 保 存";
        }


        #region 变量、属性

        RecInfo _oldRec;//修改的记录
        bool _isEdit;//修改记录
        /// <summary>
        /// True means buy. Load resets it from TallyType, and the fee, total, remark and save logic
        /// all branch on it.
        /// </summary>
        bool _isIn = true;
        /// <summary>
        /// Records related to the edited record. It is only set in BindEdit, so StockIn and
        /// StockOut receive null when adding.
        /// </summary>
        IList<RecInfo> _oldRecLs;
        /// <summary>
        /// Fee settings of the selected securities account. While it is null, SetTaxFess zeroes
        /// every fee.
        /// </summary>
        IList<StockTaxFeesInfo> _lsAccTaxFee;
        /// <summary>
        /// Stays null when the account has no setting for the security's type. It is still passed
        /// to StockTaxFreeSys.
        /// </summary>
        StockTaxFeesInfo _taxFeesInfo;//当前证券类别的印花税等设置
        #endregion

        #region 事件

        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            this._isIn = this.TallyType == emTallyType.StockIn;
            //默认光标/编辑
            if (!_isEdit)
            {
                ucToolStripTally.Focus();
            }
            else
            {
                ucToolStripTally.TabStop = false;
                ctxtPrice.TabIndex = 0;
            }
            //卖出
            if (_isIn) { return; }
            picArrow.Image = Properties.Resources.r3;
            cbxStock.AllowAdd = false;
            cbxStock.BindData();//加载所有
            lblMainMoneyAll.Text = "税费合计";
        }

        private void FrmTallyStockIn_Shown(object sender, EventArgs e)
        {
            //修改
            if (_isEdit)
            {
                // Runs after Load, so _isIn is already set when the totals are rebuilt.
                BindEdit();
            }
        }

        private void BindEdit()
        {
            // Index 0 must be the investment record and index 1 supplies the money account. With
            // fewer than two, saving is disabled.
            this._oldRecLs = new RecSys().GetAboutByID(_oldRec.Id);
            dtpDateCurr.Value = _oldRec.OccuDate;
            lblUpdate.Text = "录入/修改：" + _oldRec.UpdateTime.ToString();
            //记录不完整
            if (_oldRecLs.Count < 2)
            {
                SetMsg(lblTitle, "相关账户/证券/记录已删除，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }
            var invSys = new InvSys();
            var recInv = invSys.GetOne(_oldRecLs[0].Id);
            // cbxAcc_SelectedChange clears cbxStock.SelectFinance when it runs, so the security is
            // assigned only after the account.
            cbxAcc.SelectedAcc = AccSys.AccBriefCache[recInv.AccId];
            cbxStock.SelectFinance = invSys.GetTransPro(recInv.AccId, recInv.ProId);
            // The stored fees are shown as saved rather than recomputed from the current settings.
            ctxtCms.NumText = recInv.Commission.ToString("N2");
            ctxtStamp.NumText = recInv.Tax.ToString("N2");
            ctxtOtherFee.NumText = recInv.Fees.ToString("N2");
            ctxtPrice.NumText = recInv.Price.ToString("N2");
            ctxtNum.NumText = recInv.Quantity.ToString();
            // For example, a price of 10.50 and a quantity of 200 show 2,100.00.
            txtMoney.Text = (recInv.Price * recInv.Quantity).ToString("N2");
            cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
            SetAllCount();//价格/数量改变时，计算费用/金额
            txtRemark.TextRemark = _oldRec.Remark;
            ctxtPrice.Focus();//获取光标
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAcc.SelectedAcc;
            if (acc == null)
            {
                cbxAccMoney.SelectedAcc = null;
            }
            else
            {
                //自动筛选绑定对应资金账户
                var inv = new AccInvSys().GetOne(cbxAcc.SelectedAcc.Id);
                lblMoneyName.Text = inv.MoneyName;
                cbxAccMoney.SelectedAcc = AccSys.AccBriefCache[inv.MoneyAccId];
                cbxAccMoney.AllowMoney = inv.MoneyName;
                //获取当前证券账户资金账户印花税等设置
                this._lsAccTaxFee = new AccInvSys().GetStockAccTaxFees(inv.Id);//重新加载

                // Drops a security chosen under the previous account.
                cbxStock.SelectFinance = null;//清空旧的证券料品
            }
            //卖出
            if (!_isIn)
            {
                // Selling passes the account, even null, to the security list.
                cbxStock.SelectedAcc = acc;
            }
            if (_isEdit) { return; }

            //选择账户后显示统计
            ucAccStatStock.Acc = acc;
            ucAccStatStock.BindData();
        }

        private void cbxAccMoney_SelectedChange(object sender, EventArgs e)
        {
            // Runs in both modes; only the statistics refresh is skipped when editing.
            SetCreditCardLimitTips(cbxAccMoney.SelectedAcc, lblTitle);
            if (_isEdit) { return; }

            ucAccStatMoney.Acc = cbxAccMoney.SelectedAcc;
            ucAccStatMoney.BindData();
        }

        private void cbxStock_SelectedChange(object sender, EventArgs e)
        {
            if (cbxStock.SelectFinance == null) { return; }
            ctxtPrice.NumText = cbxStock.SelectFinance.Price.ToString("N2");
            //卖出  持有数量
            if (!_isIn)
            {
                // Selling prefills the whole held quantity.
                ctxtNum.NumText = cbxStock.SelectFinance.Quantity.ToString();
            }
            //当前证券类别的印花税/佣金
            try
            {
                // First throws when no setting matches this security type, or when no list is
                // loaded yet. The catch clears the setting, so no earlier one is used.
                _taxFeesInfo = _lsAccTaxFee.First(a => a.ProType == cbxStock.SelectFinance.ProType);
            }
            catch { _taxFeesInfo = null; }//没有设置，不计算
            SetTaxFess();
            SetRemark();
            ctxtPrice.Focus();


            if (_isEdit) { return; }
            ucInvInOutStatFrame.Acc = cbxAcc.SelectedAcc;
            ucInvInOutStatFrame.ProInfo = cbxStock.SelectFinance;
            ucInvInOutStatFrame.BindData();
        }

        /// <summary>
        /// 印花税/其他费用
        /// </summary>
        private void SetTaxFess()
        {
            // txtMoney is not cleared here, so it keeps the last amount until price and quantity
            // are both entered again.
            if (_lsAccTaxFee == null || ctxtNum.NumText == string.Empty || ctxtPrice.NumText == string.Empty)
            {
                lblMoneyCount.Text = ctxtCms.NumText = ctxtOtherFee.NumText = ctxtStamp.NumText = "0";
                return;
            }
            // For example, 10.00 × 1000 = 10,000.00. The direction affects the stamp tax and
            // commission but not the other fee.
            decimal money = ctxtPrice.Value * ctxtNum.Value;
            txtMoney.Text = money.ToString("N2");
            ctxtStamp.NumText = StockTaxFreeSys.GetStamp(_taxFeesInfo, money, _isIn).ToString("N2");
            ctxtOtherFee.NumText = StockTaxFreeSys.GetOtherFee(_taxFeesInfo, money).ToString("N2");
            ctxtCms.NumText = StockTaxFreeSys.GetCommission(_taxFeesInfo, money, _isIn).ToString("N2");
            SetAllCount();
        }

        private void SetAllCount()
        {
            if (ctxtNum.NumText == string.Empty || ctxtPrice.NumText == string.Empty)
            {
                lblMoneyCount.Text = "0";
                return;
            }
            // Buying totals amount plus fees; selling shows fees only. With price 10, quantity
            // 1000, commission 5, stamp 0 and other fee 1, a buy shows 10,006.00 and a sell 6.00.
            decimal m = ctxtPrice.Value * ctxtNum.Value;
            decimal taxs = ctxtCms.Value + ctxtOtherFee.Value + ctxtStamp.Value;
            lblMoneyCount.Text = _isIn ? (m + taxs).ToString("N2") : taxs.ToString("N2");
        }

        /// <summary>
        /// Both price and quantity use this handler. Fee boxes use ctxtTax_ValueChanged, which only
        /// re-totals, so a hand-edited fee lasts until price or quantity changes.
        /// </summary>
        private void ctxtPrice_ValueChanged(object sender, EventArgs e)
        {
            SetTaxFess();
            SetRemark();
        }

        private void ctxtTax_ValueChanged(object sender, EventArgs e)
        {
            SetAllCount();
        }

        private void SetRemark()
        {
            // For example "买入：" + security text + " (数量:1000 单价:10.00)".
            txtRemark.TextRemark = (this._isIn ? "买入：" : "卖出：") + cbxStock.Text
                + " (数量:" + ctxtNum.NumText + " 单价:" + ctxtPrice.NumText + ")";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The SelectedAcc and SelectFinance accesses below rely on these checks passing.
            if (!ValidInput()) { return; }
            RecInvInfo ri = new RecInvInfo();
            ri.AccId = cbxAcc.SelectedAcc.Id;
            ri.Commission = ctxtCms.Value;
            ri.Fees = ctxtOtherFee.Value;
            ri.OccuDate = dtpDateCurr.Value;
            ri.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            ri.Price = ctxtPrice.Value;
            ri.ProId = cbxStock.SelectFinance.ProId;
            ri.Quantity = ctxtNum.Value;
            ri.Remark = txtRemark.TextRemark;
            ri.Tax = ctxtStamp.Value;

            string err;
            // Only a buy passes the selected security; a sell identifies it through ri.ProId.
            bool opOk = _isIn ?
                new InvSys().StockIn(_oldRecLs, ri, cbxAccMoney.SelectedAcc, cbxStock.SelectFinance, out err) :
                new InvSys().StockOut(_oldRecLs, ri, cbxAccMoney.SelectedAcc, out err);
            if (!opOk)
            {
                SetMsg(lblTitle, "保存失败。" + err, true);
                return;
            }

            // The logged total is lblMoneyCount, so a sell logs its fee total.
            LogSys.Add((_isEdit ? "修改股票证券买" + (_isIn ? "入" : "出") + "记录：" : "股票证券买" + (_isIn ? "入" : "出") + "：")
                + cbxAcc.Text + "：" + cbxStock.Text + "。数量：" + ctxtNum.NumText + " 总金额：" + lblMoneyCount.Text, WinUIConfig.UserName);

            ReSet();
            //修改
            if (_isEdit)
            {
                ((Form)TopLevelControl).Close();
                return;
            }
            // FrmAdmin.TallyCount is shared across forms and counts successful adds.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            //刷新统计
            ucAccStatMoney.BindData();
            ucAccStatStock.BindData();
            ucInvInOutStatFrame.BindData();

            ClearInput();
        }

        private void ClearInput()
        {
            // Price and quantity become empty while the fees go back to "0".
            ctxtNum.NumText = txtRemark.TextRemark = txtMoney.Text = lblMoneyCount.Text = ctxtPrice.NumText = "";
            ctxtCms.NumText = ctxtOtherFee.NumText = ctxtStamp.NumText = "0";
            //卖出 重新预加载 现存数量
            if (!_isIn) { cbxStock.ReData(); }
            cbxStock.SelectFinance = null;
            btnOk.Focus();
        }

        private bool ValidInput()
        {
            // Checks run in order and stop at the first failure.
            if (cbxAcc.ValidIsNull()) { return false; }
            if (cbxAccMoney.ValidIsNull()) { return false; }
            if (cbxStock.ValidIsNull()) { return false; }
            if (!ctxtPrice.ValidNumText()) { return false; }
            if (!ctxtNum.ValidNumText()) { return false; }
            return true;
        }


        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            // When editing, date changes do not reach the shared tally date or the statistics
            // panels.
            if (_isEdit) { return; }
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucInvInOutStatFrame.DateChange(dtpDateCurr.Value);
            ucAccStatMoney.DateChange(dtpDateCurr.Value);
            ucAccStatStock.DateChange(dtpDateCurr.Value);
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }




        #endregion




    }
}
