/*
 * Records a payment against a house-type account item, optionally drawn from a second account
 * under an expense category. The parameterless constructor opens the form for a new entry; the
 * RecInfo constructor loads that record's related records, hides the left statistics column and
 * lets Load fill the inputs from them. Changing the house account, goods, money or date updates
 * the remark and the side statistics, but the statistics refresh only for new entries. Saving
 * sends the old records, the goods record and the optional paying record to HouseSys.HousePay. On
 * success an edit closes the top-level form, while a new entry clears the inputs for the next one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 房地产业务
    /// </summary>
    public sealed partial class FrmTallyHousePay : FrmTallyBase
    {
        /// <summary>
        /// Set only by the edit constructor. Every handler that refreshes statistics returns early
        /// when it is true.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// Null for a new entry. When editing, index 0 is read as the main goods record and index
        /// 1, if present, as the paying-account record.
        /// </summary>
        private IList<RecInfo> _oldRecLs;
        /// <summary>
        /// 新建
        /// </summary>
        public FrmTallyHousePay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="r"></param>
        public FrmTallyHousePay(RecInfo r)
        {
            InitializeComponent();
            _oldRecLs = new RecSys().GetAboutByID(r.Id);
            // Tag becomes "goods" when the first related record's account is GoodsAssets,
            // otherwise "inv".
            this.Tag = AccSys.AccBriefCache[_oldRecLs[0].AccId].AccType == emAccType.GoodsAssets ? "goods" : "inv";
            _isEdit = true;
            tbpanLeft.Visible = false;
            // With the left column hidden, panMain moves to column 0 and spans both columns to
            // fill the width.
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }
        private void FrmTallyTran_Load(object sender, EventArgs e)
        {
            // Sets the default expense category on every load. In edit mode, BindEdit may replace
            // it with the stored category.
            cbxCate.SelectedCate = new CateInfo("-202", "房地产付款");
            if (_isEdit)
            {
                BindEdit();
            }
        }
        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                ctxtMoney.SelectAll();
                return;
            }
            ucToolStripTally.Focus();
        }
        private void BindEdit()
        {
            lblUpdate.Text = "录入/修改：" + _oldRecLs[0].UpdateTime;
            // The date is set before the IsMain check, so it still shows when editing is blocked.
            dtpDateCurr.Value = _oldRecLs[0].OccuDate;
            if (!_oldRecLs[0].IsMain)
            {
                SetMsg(lblTitle, "主记录已删除，信息不全，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }
            GoodsSys s = new GoodsSys();
            RecGoodsInfo r = s.GetRecOne(_oldRecLs[0]);
            cbxAccGoods.SelectedAcc = AccSys.AccBriefCache[r.AccId];
            cbxGoods.SetSelectedItem(r.ProId);
            s.GetGoodsOne(r.AccId, r.ProId);
            // Setting the money raises ValueChanged, which rebuilds the remark. The stored remark
            // is assigned afterwards so that it wins.
            ctxtMoney.NumText = r.In.Value.ToString("N2");
            dtpDateCurr.Value = r.OccuDate;
            cbxPer.SelectedID = r.OccuPerId;
            txtRemark.TextRemark = r.Remark;
            if (_oldRecLs.Count > 1)
            {
                // Only a record set with a second entry has a paying account and category to
                // restore.
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
                cbxCate.SelectedCate = CateSys.GetCateCache(_oldRecLs[1].CateId);
            }
        }
        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = cbxAccGoods.SelectedAcc;
            // Clears the paying account so that its currency limit (AllowMoney) can be reset from
            // the newly chosen house account.
            cbxAccOut.SelectedAcc = null;
            if (acc != null)
            {
                cbxAccOut.AllowMoney = acc.MoneyName;
            }
            // An empty string, not null, is passed to the goods box when no account is selected.
            cbxGoods.AccId = acc == null ? "" : acc.Id;
            SetRemark();
        }
        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            SetCreditCardLimitTips(cbxAccOut.SelectedAcc, lblTitle);
            SetStat(cbxAccOut, ucAccFlowStatOut);
        }
        private void cbxPer_SelectedChange(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                return;
            }
            string perID = cbxPer.SelectedID;
            ucPerInOut.PerId = perID;
            // An empty person ID is shown with a fixed name instead of the combo's selected name.
            ucPerInOut.PerName = perID == "" ? "非特定人" : cbxPer.SelectedName;
            ucPerInOut.BindData();
        }
        private void SetStat(Acc.ComboBoxAcc acc, Stat.UcAccFlowStatLineFrame ucStat)
        {
            if (_isEdit)
            {
                return;
            }
            ucStat.Acc = acc.SelectedAcc;
            ucStat.BindData();
        }
        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {
            var goods = cbxGoods.SelectGoods;
            SetRemark();
            // The remark is rebuilt even in edit mode; only the statistics refresh is skipped.
            if (_isEdit)
            {
                return;
            }
            ucStatGood.Goods = goods;
            ucStatGood.BindData();
        }
        private void ctxtCost_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }
        private void SetRemark()
        {
            // Overwrites the whole remark. For example, house account text "A" and money text
            // "100.00" give "A|付款:100.00".
            txtRemark.TextRemark = cbxAccGoods.Text + "|付款:" + ctxtMoney.NumText;
        }
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                return;
            }
            // Passes the new date to the hosting tally form and to each of the three statistics
            // panels.
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucStatGood.DateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
            ucPerInOut.DateChange(dtpDateCurr.Value);
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }
            // Vaild has already made sure SelectGoods is not null, so its AccId and ProId can be
            // read directly.
            GoodsInfo goods = cbxGoods.SelectGoods;
            RecGoodsInfo r = new RecGoodsInfo
            {
                AccId = goods.AccId,
                ProId = goods.ProId,
                In = ctxtMoney.Value,
                Remark = txtRemark.TextRemark,
                OccuDate = dtpDateCurr.Value,
                OccuPerId = cbxPer.SelectedID,
                OccuPerName = cbxPer.SelectedName,
            };
            RecInfo r2 = null;
            // A paying record is built only when an account is chosen. Vaild guarantees a category
            // in that case.
            if (cbxAccOut.SelectedAcc != null)
            {
                r2 = new RecInfo
                {
                    AccId = cbxAccOut.SelectedAcc.Id,
                    CateId = cbxCate.SelectedCate.Id,
                };
            }
            string msg;
            if (!new HouseSys().HousePay(_oldRecLs, r, r2, out msg))
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            LogSys.Add((_isEdit ? "修改" : "") + "房地产付款：" + cbxGoods.Text, WinUIConfig.UserName);
            if (_isEdit)
            {
                ReSet();
                ((Form)this.TopLevelControl).Close();
                return;
            }
            // The shared counter is incremented before it is shown, so a count of 4 displays "添加成功
            // 5 笔".
            SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);
            ClearInPut(goods);
        }
        private void ClearInPut(GoodsInfo g)
        {
            ctxtMoney.NumText = "0";
            txtRemark.TextRemark = "";
            // Rebinds the goods list before the statistics panel is given the goods just saved.
            cbxGoods.BindItem();
            ucStatGood.Goods = g;
            ucStatGood.BindData();
            SetStat(cbxAccOut, ucAccFlowStatOut);
            // Reuses the person handler to rebind the person statistics for the current selection.
            cbxPer_SelectedChange(this, EventArgs.Empty);
            ctxtMoney.Focus();
            ReSet();
        }
        private bool Vaild()
        {
            SetMsg(lblTitle, "", false);
            if (cbxAccGoods.ValidIsNull())
            {
                return false;
            }
            if (cbxGoods.SelectGoods == null)
            {
                SetMsg(lblTitle, "资产/项目不能为空，请添加！", true);
                return false;
            }
            // A paying account without a category opens the category drop-down instead of showing
            // a message.
            if (cbxAccOut.SelectedAcc != null && cbxCate.SelectedCate == null)
            {
                cbxCate.ShowDropDown();
                return false;
            }
            return true;
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}
