/*
 * Records a fee against a goods asset or other investment item, optionally paid from a second
 * account under an expense category. Load reads Tag to set _isGoods, so Tag must be set before the
 * form loads. SetType then adjusts labels, the account range and the category. In edit mode,
 * BindEdit fills the controls from _oldRecLs. btnOk_Click validates through Vaild, builds a
 * RecGoodsInfo plus an optional paying RecInfo, and hands them with _oldRecLs to GoodsSys.Fees.
 * The left-hand statistic panels refresh on input changes only when not editing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyGoodsFees : FrmTallyBase
    {
        /// <summary>
        /// True when Tag is "goods"; this picks the asset labels, the GoodsAssets account range and
        /// the General/Chance record type instead of Invest.
        /// </summary>
        bool _isGoods;
        bool _isEdit;
        /// <summary>
        /// Null when adding. When editing, index 0 is the goods record; index 1, if present, is the
        /// paying-account record.
        /// </summary>
        private IList<RecInfo> _oldRecLs;
        public FrmTallyGoodsFees()
        {
            InitializeComponent();
        }

        /// <summary>
        /// edit
        /// </summary>
        /// <param name="r"></param>
        public FrmTallyGoodsFees(RecInfo r)
            : this()
        {
            _oldRecLs = new RecSys().GetAboutByID(r.Id);


            // Tag is derived from the account type of the first related record, because Load
            // decides the form's mode from Tag.
            this.Tag = (AccSys.AccBriefCache[_oldRecLs[0].AccId].AccType == emAccType.GoodsAssets) ? "goods" : "inv";
            _isEdit = true;

            // Editing hides the statistics column and lets panMain span both table columns.
            tbpanLeft.Visible = false;
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        private void FrmTallyTran_Load(object sender, EventArgs e)
        {

            // Tag must be non-null here, or ToString throws.
            this._isGoods = this.Tag.ToString() == "goods";
            this.SetType();
            if (_isEdit)
            {
                BindEdit();
            }

        }

        /// <summary>
        /// set type visible
        /// </summary>
        private void SetType()
        {
            // The record type choice only applies to goods; other items are always saved as
            // Invest.
            panRecType.Visible = this._isGoods;

            // The default category is "-24" for goods or "-28" otherwise; BindEdit replaces it
            // when a paying record exists.
            this.cbxCate.SelectedCate = this._isGoods ? new CateInfo("-24", "其它支出") : new CateInfo("-28", "投资支出");

            // Non-goods items keep the designer's OtherInvest range and labels.
            if (!this._isGoods) return;


            lblGoodsAcc.Text = "资产账户";
            lblGoodsName.Text = "资产名称";
            List<emAccType> rg = new List<emAccType>();
            rg.Add(emAccType.GoodsAssets);
            cbxAccGoods.SelectRange = rg;

        }



        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            if (this._isEdit)
            {
                this.ctxtMoney.Focus();

            }
            else
            {
                this.ucToolStripTally.Focus();
            }
        }

        #region method
        private void BindEdit()
        {
            lblUpdate.Text = "录入/修改：" + _oldRecLs[0].UpdateTime.ToString();
            dtpDateCurr.Value = _oldRecLs[0].OccuDate;
            // When the first related record is not the main one, the form shows a message and
            // disables saving instead of binding.
            if (!_oldRecLs[0].IsMain)
            {
                SetMsg(this.lblTitle, "主记录已删除，信息不全，禁止修改。可以删除此记录后重新添加！", true);
                this.ucToolStripTally.Enabled = false;
                this.btnOk.Enabled = false;
                return;
            }
            GoodsSys sys = new GoodsSys();
            RecGoodsInfo r = sys.GetRecOne(_oldRecLs[0]);
            cbxAccGoods.SelectedAcc = AccSys.AccBriefCache[r.AccId];
            cbxGoods.SetSelectedItem(r.ProId);
            sys.GetGoodsOne(r.AccId, r.ProId);
            // Formats with two decimals, so 12.5 shows as "12.50". This assumes Out has a value.
            this.ctxtMoney.NumText = r.Out.Value.ToString("N2");
            dtpDateCurr.Value = r.OccuDate;
            cbxPer.SelectedID = r.OccuPerId;
            // The remark is assigned after the account, goods and money. Those setters can fire
            // SetRemark, which would otherwise overwrite the saved remark.
            txtRemark.TextRemark = r.Remark;

            if (this._isGoods)
            {
                // If the saved type is not General, the designer's default check on rbtnRecType11
                // stays.
                rbtnRecType0.Checked = r.RecType== emRecType.General;
            }
            if (_oldRecLs.Count > 1)
            {
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
                cbxCate.SelectedCate = CateSys.GetCateCache(_oldRecLs[1].CateId);
            }


        }
        /// <summary>
        /// Changing the investment account clears the paying account, limits it to the same
        /// MoneyName and scopes the goods list to the new account (empty id when none).
        /// </summary>
        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            var a = this.cbxAccGoods.SelectedAcc;
            this.cbxAccOut.SelectedAcc = null;
            if (a != null) this.cbxAccOut.AllowMoney = a.MoneyName;
            this.cbxGoods.AccId = a == null ? "" : a.Id;
            this.SetRemark();

        }
        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            SetCreditCardLimitTips(cbxAccOut.SelectedAcc, this.lblTitle);
            SetStat(cbxAccOut, this.ucAccFlowStatOut);
        }

        private void cbxPer_SelectedChange(object sender, EventArgs e)
        {
            // In edit mode the statistics column is hidden, so no refresh is done.
            if (this._isEdit) return;
            string id = this.cbxPer.SelectedID;
            this.ucPerInOut.PerId = id;
            // An empty id means no specific person is selected, so a fixed label is shown.
            this.ucPerInOut.PerName = id == "" ? "非特定人" : this.cbxPer.SelectedName;
            this.ucPerInOut.BindData();
        }
        private void SetStat(Acc.ComboBoxAcc acc, Stat.UcAccFlowStatLineFrame ucStat)
        {
            if (this._isEdit) return;
            ucStat.Acc = acc.SelectedAcc;
            ucStat.BindData();
        }
        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {
            var g = cbxGoods.SelectGoods;
            SetRemark();
            if (this._isEdit) return;
            this.ucStatGood.Goods = g;
            this.ucStatGood.BindData();
        }
        private void ctxtCost_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }
        private void SetRemark()
        {
            // The default remark has the form "Account|Goods|费用:Amount", rebuilt on each related
            // input change.
            this.txtRemark.TextRemark = cbxAccGoods.Text + '|' + cbxGoods.Text + "|费用:" + ctxtMoney.NumText;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (this._isEdit) return;
            // Each date change is passed to FormTally and to all three statistic panels.
            FormTally.OccuDateChange(this.dtpDateCurr.Value);
            this.ucStatGood.DateChange(dtpDateCurr.Value);
            this.ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
            this.ucPerInOut.DateChange(dtpDateCurr.Value);
        }



        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild()) return;

            var g = cbxGoods.SelectGoods;

            RecGoodsInfo r = new RecGoodsInfo();
            r.AccId = g.AccId;
            r.ProId = g.ProId;
            r.Out = ctxtMoney.Value;
            r.Remark = txtRemark.TextRemark;
            // Goods give General or Chance from the radio buttons; any other item gives Invest.
            r.RecType = _isGoods ? rbtnRecType0.Checked ? emRecType.General : emRecType.Chance
                    : emRecType.Invest;
            r.OccuDate = dtpDateCurr.Value;
            r.OccuPerId = cbxPer.SelectedID;
            r.OccuPerName = cbxPer.SelectedName;

            RecInfo rOut = null;
            // A paying record is built only when a paying account is chosen; Vaild has already
            // ensured a category exists in that case.
            if (cbxAccOut.SelectedAcc != null)
            {
                rOut = new RecInfo();
                rOut.AccId = cbxAccOut.SelectedAcc.Id;
                rOut.CateId = cbxCate.SelectedCate.Id;
            }

            string msg;
            // _oldRecLs is null on add and holds the records being replaced on edit. On failure,
            // msg is appended to the error shown.
            if (!new GoodsSys().Fees(_oldRecLs, r, rOut,out msg))
            {
                SetMsg(this.lblTitle, "保存失败。" + msg, true);
                return;
            }

            string type = this._isGoods ? "物品资产费用" : "其他投资费用";
            LogSys.Add((_isEdit ? "修改" : "") + type + "：" + cbxGoods.Text, WinUIConfig.UserName);
            if (_isEdit)
            {
                // Editing closes the hosting top-level form after saving. Adding stays open for
                // the next entry.
                ReSet();
                (this.TopLevelControl as Form).Close();
                return;
            }
            // FrmAdmin.TallyCount is a shared counter, incremented once per successful add.
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);
            ClearInPut(g);

        }
        /// <summary>
        /// Keeps the accounts, date and person, but resets the money and remark and rebinds the
        /// goods list. It then refreshes every statistic panel for the saved goods.
        /// </summary>
        private void ClearInPut(GoodsInfo g)
        {
            this.ctxtMoney.NumText = "0";
            this.txtRemark.TextRemark = "";

            cbxGoods.BindItem();
            this.ucStatGood.Goods = g;
            ucStatGood.BindData();
            this.SetStat(cbxAccOut, this.ucAccFlowStatOut);
            cbxPer_SelectedChange(this, EventArgs.Empty);


            this.ctxtMoney.Focus();

            ReSet();
        }
        #endregion


        #region valid
        private bool Vaild()
        {
            // Clears any earlier message so that only this check's result is shown.
            this.SetMsg(lblTitle, "", false);

            // Returns false without setting lblTitle itself.
            if (cbxAccGoods.ValidIsNull())
            {
                return false;
            }
            if (this.cbxGoods.SelectGoods == null)
            {
                SetMsg(lblTitle, "资产/项目不能为空，请添加！", true);
                return false;
            }
            // A paying account needs a category, so the category list is opened for the user.
            if (cbxAccOut.SelectedAcc != null && cbxCate.SelectedCate == null)
            {
                cbxCate.ShowDropDown();
                return false;
            }

            return true;
        }
        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}
