/*
 * Records rental income against a house account. Chosen values are built into a RecGoodsInfo, plus
 * an optional RecInfo for the deposit account, and passed to GoodsSys.Income along with _oldRecLs.
 * The constructor that takes a RecInfo switches the form to edit mode: it loads the related
 * records, hides the left statistics column and makes BindEdit run on Load. When not editing,
 * selection and date changes refresh the side statistics frames. The remark is rewritten whenever
 * the house account, goods or amount changes.
 */
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Stat;
using System;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 房地产租金收益记账窗体
    /// </summary>
    public sealed partial class FrmTallyHouseRent : FrmTallyBase
    {
        /// <summary>
        /// Set only by the editing constructor. It stops statistics refreshes and the date
        /// broadcast, and makes a successful save close the form.
        /// </summary>
        private bool _isEdit = false;

        #region 加载

        public FrmTallyHouseRent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改时使用的构造函数
        /// </summary>
        public FrmTallyHouseRent(RecInfo r)
        {
            InitializeComponent();
            // BindEdit treats index 0 as the main goods record and index 1, when present, as the
            // deposit-account record.
            _oldRecLs = new RecSys().GetAboutByID(r.Id);
            _isEdit = true;
            tbpanLeft.Visible = false;

            // Once the left column is hidden, panMain is moved to column 0 and spans both columns
            // so it fills the width.
            this.tbpMain.SetColumn(this.panMain, 0);
            this.tbpMain.SetColumnSpan(this.panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        /// <summary>
        /// Stays null for a new entry; it is passed unchanged to GoodsSys.Income in both modes.
        /// </summary>
        private System.Collections.Generic.IList<RecInfo> _oldRecLs;

        private void FrmTallyTran_Load(object sender, EventArgs e)
        {
            // The fixed category is set before BindEdit, so an edit with a second record can
            // replace it with that record's category.
            cbxCate.SelectedCate = new CateInfo("-204", "房地产租金收益");

            if (_isEdit)
            {
                BindEdit();
            }
        }

        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            if (_isEdit) ctxtMoney.Focus();
            else ucToolStripTally.Focus();
        }

        /// <summary>
        /// 绑定修改
        /// </summary>
        private void BindEdit()
        {
            lblUpdate.Text = "录入/修改：" + _oldRecLs[0].UpdateTime;
            dtpDateCurr.Value = _oldRecLs[0].OccuDate;
            // When the first record is not the main one, only the update time and date are shown
            // and saving is disabled.
            if (!_oldRecLs[0].IsMain)
            {
                SetMsg(lblTitle, "主记录已删除，信息不全，禁止修改。可以删除此记录后重新添加！", true);
                btnOk.Enabled = false;//禁止修改
                return;
            }

            GoodsSys s = new GoodsSys();

            RecGoodsInfo recg = s.GetRecOne(_oldRecLs[0]);
            this.cbxAccGoods.SelectedAcc = AccSys.AccBriefCache[recg.AccId];
            cbxGoods.SetSelectedItem(recg.ProId);
            s.GetGoodsOne(recg.AccId, recg.ProId);

            // A value of 1500 is shown as "1,500.00".
            ctxtMoney.NumText = recg.In.Value.ToString("N2");
            dtpDateCurr.Value = recg.OccuDate;
            cbxPer.SelectedID = recg.OccuPerId;
            txtRemark.TextRemark = recg.Remark;
            // When this sets rbtnRecType0 to false, btnOk_Click reads the record type as Chance.
            rbtnRecType0.Checked = recg.RecType == emRecType.General;

            if (_oldRecLs.Count > 1)
            {
                this.cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
                cbxCate.SelectedCate = CateSys.GetCateCache(_oldRecLs[1].CateId);
            }
        }

        #endregion

        #region 选择事件

        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            AccBrief acc = this.cbxAccGoods.SelectedAcc;
            // Each change of house account clears the deposit account, then limits deposit choices
            // to that account's currency.
            cbxAccOut.SelectedAcc = null;
            if (acc != null)
            {
                cbxAccOut.AllowMoney = acc.MoneyName;
            }
            // With no account selected, the goods list is keyed by an empty string.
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
            if (_isEdit) return;

            string id = this.cbxPer.SelectedID;
            ucPerInOut.PerId = id;

            // An empty id is shown with the label "非特定人".
            ucPerInOut.PerName = id == "" ? "非特定人" : this.cbxPer.SelectedName;
            ucPerInOut.BindData();
        }

        /// <summary> 显示选中账号统计 </summary>
        private void SetStat(Acc.ComboBoxAcc acc, UcAccFlowStatLineFrame ucStat)
        {
            if (_isEdit) return;

            ucStat.Acc = acc.SelectedAcc;
            ucStat.BindData();
        }

        #endregion

        #region TextChanged

        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {
            GoodsInfo good = cbxGoods.SelectGoods;

            SetRemark();

            if (_isEdit) return;

            ucStatGood.Goods = good;
            ucStatGood.BindData();
        }

        private void ctxtCost_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        private void SetRemark()
        {
            // Overwrites any typed remark. For example, account text "A" and amount "1200" give
            // "A|收益:1200".
            this.txtRemark.TextRemark = this.cbxAccGoods.Text + "|收益:" + ctxtMoney.NumText;
        }

        #endregion

        /// <summary>
        /// 发生日期变更
        /// </summary>
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit) return;

            // Sends the new date to FormTally and to all three statistics frames, so they cover
            // the chosen date.
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucStatGood.DateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
            ucPerInOut.DateChange(dtpDateCurr.Value);
        }

        #region 确定、重置、验证

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }

            GoodsInfo goods = cbxGoods.SelectGoods;

            RecGoodsInfo r = new RecGoodsInfo();
            r.AccId = goods.AccId;
            r.ProId = goods.ProId;
            r.In = ctxtMoney.Value;

            r.Remark = txtRemark.TextRemark;
            r.RecType = rbtnRecType0.Checked ? emRecType.General : emRecType.Chance;
            r.OccuDate = dtpDateCurr.Value;
            r.OccuPerId = cbxPer.SelectedID;
            r.OccuPerName = cbxPer.SelectedName;

            RecInfo rOut = null;
            // The deposit record is created only when an account is chosen. Vaild has already
            // required a category in that case, so SelectedCate is not null here.
            if (cbxAccOut.SelectedAcc != null)
            {
                rOut = new RecInfo();
                rOut.AccId = cbxAccOut.SelectedAcc.Id;
                rOut.CateId = cbxCate.SelectedCate.Id;
            }

            string mesErr;
            if (!new GoodsSys().Income(_oldRecLs, r, rOut, out mesErr))
            {
                SetMsg(lblTitle, "保存失败。" + mesErr, true);
                return;
            }

            // The log text starts with "修改" only in edit mode.
            LogSys.Add((_isEdit ? "修改" : "") + "房地产收取租金：" + cbxGoods.Text, Comm.WinUIConfig.UserName);

            if (_isEdit)
            {
                ReSet();
                (this.TopLevelControl as Form).Close();
            }
            else
            {
                // Increments the shared counter before showing it, so a count of 3 is shown as
                // "添加成功 4 笔".
                SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);

                ClearInPut(goods);
            }
        }

        /// <summary>
        /// 进行下一笔输入
        /// </summary>
        private void ClearInPut(GoodsInfo g)
        {
            // Only the amount and remark are reset. The account, goods, date and person stay set
            // for the next entry.
            ctxtMoney.NumText = "0";

            txtRemark.TextRemark = "";
            cbxGoods.BindItem();
            ucStatGood.Goods = g;
            ucStatGood.BindData();

            SetStat(cbxAccOut, ucAccFlowStatOut);
            // Calls the handler directly so the person statistics are reloaded after the save.
            cbxPer_SelectedChange(this, EventArgs.Empty);

            ctxtMoney.Focus();

            ReSet();
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool Vaild()
        {
            SetMsg(lblTitle, "", false);

            // Returns false without setting a message here when no house account is selected.
            if (cbxAccGoods.ValidIsNull()) return false;

            if (cbxGoods.SelectGoods == null)
            {
                SetMsg(lblTitle, "资产/项目不能为空，请添加！", true);
                return false;
            }

            // A deposit account without a category opens the category list and stops the save.
            if (cbxAccOut.SelectedAcc != null && cbxCate.SelectedCate == null)
            {
                cbxCate.ShowDropDown();
                return false;
            }
            return true;
        }

        #endregion

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            OpenHelp("");
        }

    }
}
