/*
 * Records the transfer of a house account: the user picks the house account, its goods item, date,
 * person, proceeds and an optional deposit account, and btnOk_Click passes them to
 * HouseSys.HouseOut. Built with a RecInfo, the form instead edits an existing transfer. The
 * constructor loads the related records into _oldRecLs, Load calls BindEdit to fill the controls,
 * and _isEdit stops most handlers from refreshing the left-side statistics. Changing the house
 * account, goods or proceeds rewrites the remark.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally {
    public sealed partial class FrmTallyHouseOut : FrmTallyBase {
        //编辑有关
        bool _isEdit = false;
        /// <summary>
        /// Null when adding, and passed as-is to HouseOut. When editing, index 0 is read as the
        /// main goods record and index 1, if present, as the deposit record.
        /// </summary>
        IList<RecInfo> _oldRecLs;// 修改时原始记录

        public FrmTallyHouseOut() {
            InitializeComponent();
        }

        public FrmTallyHouseOut(RecInfo r) {
            InitializeComponent();

            _oldRecLs = new RecSys().GetAboutByID(r.Id);
            _isEdit = true;
            // Edit mode hides the statistics column and makes panMain span both columns, so the
            // entry panel fills the form.
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        #region 窗体事件
        private void FrmTallyTran_Load(object sender, EventArgs e) {
            SetMsg(lblTitle, "转让将注销此账户！取消转让时需在账户管理中手动启用此账户", true);
            // The default category is set before BindEdit, so that an edited record with a deposit
            // entry can replace it with its stored category.
            cbxCate.SelectedCate = new CateInfo("-207", "房地产转让");
            if (_isEdit) BindEdit();
        }

        private void FrmTallyTran_Shown(object sender, EventArgs e) {
            if (_isEdit) { ctxtMoney.Focus(); return; }
            ucToolStripTally.Focus();
        }
        #endregion

        private void BindEdit() {
            lblUpdate.Text = "录入/修改：" + _oldRecLs[0].UpdateTime;
            dtpDateCurr.Value = _oldRecLs[0].OccuDate;
            // A non-main first record means the goods part is gone. The date and update time are
            // already shown, but saving is disabled.
            if (!_oldRecLs[0].IsMain) {
                SetMsg(lblTitle, "主记录已删除，信息不全，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;
                return;
            }


            GoodsSys goodsBll = new GoodsSys();
            RecGoodsInfo recGoodsInfo = goodsBll.GetRecOne(_oldRecLs[0]);
            cbxAccGoods.SelectedAcc = AccSys.AccBriefCache[recGoodsInfo.AccId];
            cbxGoods.SetSelectedItem(recGoodsInfo.ProId);
            goodsBll.GetGoodsOne(recGoodsInfo.AccId, recGoodsInfo.ProId);

            // N2 adds grouping and two decimals, e.g. 1234.5 becomes "1,234.50".
            ctxtMoney.NumText = recGoodsInfo.Cost.ToString("N2");
            dtpDateCurr.Value = recGoodsInfo.OccuDate;
            cbxPer.SelectedID = recGoodsInfo.OccuPerId;
            txtRemark.TextRemark = recGoodsInfo.Remark;

            if (_oldRecLs.Count > 1) {
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
                cbxCate.SelectedCate = CateSys.GetCateCache(_oldRecLs[1].CateId);
            }
        }

        private void cbxAccIn_SelectedChange(object sender, EventArgs e) {
            AccBrief acc = cbxAccGoods.SelectedAcc;
            // Any change of house account clears the deposit account. When an account is selected,
            // its MoneyName is passed to cbxAccOut.AllowMoney.
            cbxAccOut.SelectedAcc = null;
            if (acc != null) cbxAccOut.AllowMoney = acc.MoneyName;

            // With no account, an empty string is passed rather than null.
            cbxGoods.AccId = acc == null ? "" : acc.Id;
            SetRemark();
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e) {
            SetCreditCardLimitTips(cbxAccOut.SelectedAcc, lblTitle);
            SetStat(cbxAccOut, ucAccFlowStatOut);
        }

        private void cbxPer_SelectedChange(object sender, EventArgs e) {
            if (_isEdit) return;
            string id = cbxPer.SelectedID;
            ucPerInOut.PerId = id;
            // An empty person id is shown under the name "非特定人".
            ucPerInOut.PerName = id == "" ? "非特定人" : cbxPer.SelectedName;
            ucPerInOut.BindData();
        }

        private void SetStat(ComboBoxAcc acc, UcAccFlowStatLineFrame ucStat) {
            if (_isEdit) return;
            ucStat.Acc = acc.SelectedAcc;
            ucStat.BindData();
        }

        private void cbxGoods_TextChanged(object sender, EventArgs e) {
            GoodsInfo goods = cbxGoods.SelectGoods;
            SetRemark();
            if (_isEdit) return;
            ucStatGood.Goods = goods;
            ucStatGood.BindData();
        }

        private void ctxtCost_ValueChanged(object sender, EventArgs e) { SetRemark(); }
        /// <summary>
        /// Overwrites any typed remark, e.g. account text "A" and amount "500" give "A|收益:500".
        /// </summary>
        private void SetRemark() { txtRemark.TextRemark = cbxAccGoods.Text + "|收益:" + ctxtMoney.NumText; }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e) {
            if (_isEdit) return;
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucStatGood.DateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
            ucPerInOut.DateChange(dtpDateCurr.Value);
        }

        private void btnOk_Click(object sender, EventArgs e) {
            if (!Vaild()) return;

            GoodsInfo goods = cbxGoods.SelectGoods;

            RecGoodsInfo rec = new RecGoodsInfo();
            rec.Cost = ctxtMoney.Value;
            rec.OccuDate = dtpDateCurr.Value;
            rec.OccuPerId = cbxPer.SelectedID;
            rec.OccuPerName = cbxPer.SelectedName;
            rec.Remark = txtRemark.TextRemark;

            //存入账户
            RecInfo outRecInfo = null;
            // A deposit record is built only for a nonzero amount with a chosen account. Otherwise
            // null is passed and no deposit is recorded.
            if (ctxtMoney.Value != 0 && cbxAccOut.SelectedAcc != null) {
                outRecInfo = new RecInfo();
                outRecInfo.AccId = cbxAccOut.SelectedAcc.Id;
                // Vaild has already made sure a category exists whenever a deposit account is
                // selected.
                outRecInfo.CateId = cbxCate.SelectedCate.Id;
            }

            string backMsg, strX = _isEdit ? "修改" : "";
            bool isOk = new HouseSys().HouseOut(_oldRecLs, goods, rec, outRecInfo, out backMsg);
            if (!isOk) {
                SetMsg(lblTitle, "保存失败。" + backMsg, true);
                return;// 保存失败
            }

            LogSys.Add(strX + "房地产转让：" + cbxGoods.Text, WinUIConfig.UserName);

            // After a successful edit, the hosting top-level form is closed instead of clearing
            // the input.
            if (_isEdit) {
                ReSet();
                ((Form)this.TopLevelControl).Close();
                return;
            }

            // FrmAdmin.TallyCount is incremented before display, so the first add shows 1.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount) + " 笔", false);
            ClearInPut(goods);
        }

        /// <summary>
        /// Date, accounts and person are kept, so consecutive entries share them. The goods list is
        /// rebound, and the statistics are refreshed with the goods just transferred.
        /// </summary>
        private void ClearInPut(GoodsInfo g) {//清除输入
            ctxtMoney.NumText = "0";
            txtRemark.TextRemark = "";

            cbxGoods.BindItem();
            ucStatGood.Goods = g;
            ucStatGood.BindData();

            SetStat(cbxAccOut, ucAccFlowStatOut);
            cbxPer_SelectedChange(this, EventArgs.Empty);

            ctxtMoney.Focus();
            ReSet();
        }

        /// <summary>
        /// Clears the message first, then checks the house account, the goods item, and the
        /// category when a deposit account is chosen, stopping at the first failure.
        /// </summary>
        private bool Vaild() {
            SetMsg(lblTitle, "", false);
            if (cbxAccGoods.ValidIsNull()) return false;
            if (cbxGoods.SelectGoods == null) { SetMsg(lblTitle, "资产/项目不能为空，请添加！", true); return false; }

            if (cbxAccOut.SelectedAcc != null && cbxCate.SelectedCate == null) { cbxCate.ShowDropDown(); return false; }

            return true;
        }

        private void btnHelp_Click(object sender, EventArgs e) { OpenHelp(""); }
    }
}
