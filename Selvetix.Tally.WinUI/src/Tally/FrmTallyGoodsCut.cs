/*
 * Records a reduction of a goods asset or other investment, either as a new entry or by editing an
 * existing one. The Load handler reads Tag to pick goods or investment mode, and SetType adapts
 * the labels, lists and category to that mode. Change handlers keep the amounts, the remark and
 * the side statistics panels in step with the inputs. btnOk_Click checks the input with Vaild,
 * builds a RecGoodsInfo plus an optional money-account record, and passes them to GoodsSys.Cut. It
 * then closes the form when editing, or clears it for the next entry when adding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Stat;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyGoodsCut : FrmTallyBase
    {
        /// <summary>
        /// Set in the Load handler from Tag; true means goods-asset mode, false means investment
        /// mode.
        /// </summary>
        private bool _isGoods;
        /// <summary>
        /// Only the record constructor sets this; edit mode skips every statistics refresh because
        /// the left panel is hidden.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// Stays null when adding; when editing, index 0 is the main record and index 1, if
        /// present, is the money-account record.
        /// </summary>
        private IList<RecInfo> _oldRecLs;
        /// <summary>
        /// Holds the caption of the checked reduction button and leads the generated remark; the
        /// default matches rbtnAddGr, which the designer checks.
        /// </summary>
        private string _addMode = "卖出";//创建记录方式

        public FrmTallyGoodsCut()
        {
            InitializeComponent();
        }

        public FrmTallyGoodsCut(RecInfo r)
        {
            InitializeComponent();
            // Loads the record and its related entries; the account type of the first one decides
            // the mode that the Load handler reads back from Tag.
            _oldRecLs = new RecSys().GetAboutByID(r.Id);
            Tag = AccSys.AccBriefCache[_oldRecLs[0].AccId].AccType == emAccType.GoodsAssets ? "goods" : "inv";
            _isEdit = true;
            //修改模式
            tbpanLeft.Visible = false;
            // Moves the entry panel into column 0 and spans both columns, so it fills the space
            // left by the hidden statistics panel.
            tbpMain.SetColumn(panMain, 0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
            btnOk.Text = " 保 存";
        }

        /// <summary>
        /// 设置界面类型
        /// </summary>
        private void SetType()
        {
            panRecType.Visible = _isGoods; //_isGoods商品损耗：_isInv投资损失
            // Investment mode returns after the category is set, keeping the designer's investment
            // labels and OtherInvest account range.
            cbxUnit.DataSource = TallyHelper.UNIT;
            cbxClass.DataSource = _isGoods ? TallyHelper.GOODS_CLASS : TallyHelper.INV_CLASS;
            cbxCate.SelectedCate = _isGoods ? new CateInfo("-25", "其它收入") : new CateInfo("-27", "投资收入");
            if (!_isGoods) return;
            lblGoodsAcc.Text = "资产账户";
            lblGoodsName.Text = "资产名称";
            cbxAccGoods.SelectRange = new List<emAccType>() { emAccType.GoodsAssets};
        }

        private void FrmTallyTran_Load(object sender, EventArgs e)
        {
            // Tag must already be set when the form loads; the parameterless constructor leaves
            // that to the caller.
            _isGoods = Tag.ToString() == "goods";
            SetType();
            if (_isEdit)
                BindEdit();
        }

        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
                ctxtValaution.Focus();
            else
                rbtnAddGr.Focus();
        }

        /// <summary>
        /// 绑定数据到界面
        /// </summary>
        private void BindEdit()
        {
            lblUpdate.Text = "录入/修改：" + _oldRecLs[0].UpdateTime.ToString();
            dtpDateCurr.Value = _oldRecLs[0].OccuDate;
            // A record that is not the main one lacks goods details, so saving is disabled and
            // binding stops here.
            if (!_oldRecLs[0].IsMain)
            {
                SetMsg(lblTitle, "主记录已删除，信息不全，禁止修改。可以删除此记录后重新添加！", true);
                ucToolStripTally.Enabled = false;
                btnOk.Enabled = false;
                return;
            }

            GoodsSys sys = new GoodsSys();
            RecGoodsInfo r = sys.GetRecOne(_oldRecLs[0]);

            if (r.AddCutType == rbtnAddGr.Text)
                rbtnAddGr.Checked = true;
            else if (r.AddCutType == rbtnAddDj.Text)
                rbtnAddDj.Checked = true;
            else if (r.AddCutType == rbtnAddZy.Text)
                rbtnAddZy.Checked = true;
            else
                rbtnAddOther.Checked = true;

            // The goods account must be selected before the goods item, because its change handler
            // sets cbxGoods.AccId and clears cbxAccOut.
            cbxAccGoods.SelectedAcc = AccSys.AccBriefCache[r.AccId];
          
            cbxGoods.SetSelectedItem(r.ProId);
            //UI控件还需要再绑定一次成本单价
            GoodsInfo g = sys.GetGoodsOne(r.AccId, r.ProId);
            // Selecting the goods runs cbxGoods_TextChanged, and setting numSum runs SetCostValu.
            // Both recompute cost and valuation, so the stored amounts are written after them to
            // win.
            cbxClass.Text = g.Classify;
            numSum.Value = r.Quantity;
            cbxUnit.Text = g.Unit;
            ctxtCost.NumText = r.Cost.ToString("N2");
            ctxtValaution.NumText = r.Out.Value.ToString("N2");

            dtpDateCurr.Value = r.OccuDate;
            cbxPer.SelectedID = r.OccuPerId;
            txtRemark.TextRemark = r.Remark;
            if(_isGoods)
            rbtnRecType0.Checked = r.RecType == emRecType.General;

            // The money account and category are bound last, since selecting the goods account
            // earlier cleared cbxAccOut.
            if (_oldRecLs.Count > 1)//带资金账户明细
            {
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];
                cbxCate.SelectedCate = CateSys.GetCateCache(_oldRecLs[1].CateId);
            }
        }

        #region 各Change
        private void cbxAccIn_SelectedChange(object sender, EventArgs e)
        {
            var acc = cbxAccGoods.SelectedAcc;
            // Clears the money account and limits its choices to this account's currency; a null
            // account gives the goods list an empty AccId.
            cbxAccOut.SelectedAcc = null;

            if (acc != null) cbxAccOut.AllowMoney = acc.MoneyName;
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
            var perId = cbxPer.SelectedID;
            ucPerInOut.PerId = perId;
            // An empty ID means no person is selected, so a fixed placeholder name is shown.
            ucPerInOut.PerName = perId == "" ? "非特定人" : cbxPer.SelectedName;
            ucPerInOut.BindData();
        }

        private void SetStat(ComboBoxAcc acc, UcAccFlowStatLineFrame ucStat)
        {
            if (_isEdit) return;
            ucStat.Acc = acc.SelectedAcc;
            ucStat.BindData();
        }

        #endregion

        #region 增减均导致备注变化

        /// <summary>
        /// Wired to both TextChanged and Validated. The remark is refreshed before the null check,
        /// so it still updates when no goods item is selected.
        /// </summary>
        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {
            GoodsInfo goods = cbxGoods.SelectGoods;
            SetRemark();
            if (goods == null) return;

            cbxClass.Text = goods.Classify;
            cbxUnit.Text = goods.Unit;
            //默认+1不影响商品入库
            numSum.Value = goods.Sum <1 ? 1 : goods.Sum;
            SetCostValu();
            if (_isEdit) return;
            ucStatGood.Goods = goods;
            ucStatGood.BindData();
        }
        private void ctxtCost_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        /// <summary>
        /// 备注最好不要影响文本提示的显示
        /// </summary>
        private void SetRemark()
        {
            // Builds a pipe-separated remark from the mode, the account, the goods item, and the
            // current cost and valuation texts.
            txtRemark.TextRemark = _addMode 
             + "|" + cbxAccGoods.Text + "|" + cbxGoods.Text
             + "|收回金额:" + ctxtCost.NumText
             + "|减少估值:" + ctxtValaution.NumText;
        }
        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit) return;
            // Passes the date to the host form and all three statistics panels so they show the
            // matching period.
            FormTally.OccuDateChange(dtpDateCurr.Value);
            ucStatGood.DateChange(dtpDateCurr.Value);
            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);
            ucPerInOut.DateChange(dtpDateCurr.Value);
        }
        private void rbtnAddGr_Click(object sender, EventArgs e)
        {
            // All four reduction buttons share this handler, so it reads which one is checked
            // rather than using sender.
            if (rbtnAddGr.Checked)
                _addMode = rbtnAddGr.Text;
            else if (rbtnAddDj.Checked)
                _addMode = rbtnAddDj.Text;
            else if (rbtnAddZy.Checked)
                _addMode = rbtnAddZy.Text;
            else
                _addMode = rbtnAddOther.Text;
            // Amounts are recomputed here only for the sell mode.
            if (_addMode == "卖出")
                SetCostValu();
            //change备注            
            SetRemark();
        }


        private void numSum_ValueChanged(object sender, EventArgs e)
        {
            SetCostValu();
        }
        private void SetCostValu()
        {
            GoodsInfo g = cbxGoods.SelectGoods;
            if (g == null) return;
            // Amounts are prorated from the item's totals. With Cost 300, Sum 3 and quantity 2,
            // 300 / 3 * 2 gives "200.00". A zero balance uses the full totals, and any mode other
            // than sell gets a cost of "0".
            ctxtCost.NumText = rbtnAddGr.Checked ? (g.Sum == 0 ? (g.Cost).ToString("N2") :
                               (g.Cost / g.Sum * numSum.Value).ToString("N2")) : "0";
            ctxtValaution.NumText = g.Sum == 0 ? (g.Valuation).ToString("N2") :
                                    (g.Valuation / g.Sum * numSum.Value).ToString("N2");
        }
        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild()) return;
            GoodsInfo goods = cbxGoods.SelectGoods;
            // Writes the entered values onto the selected GoodsInfo itself; the cast drops any
            // fraction of the quantity.
            goods.Cost = ctxtCost.Value;
            goods.Remark = txtRemark.TextRemark;
            //在指定了交易方式加减时
            goods.Sum = (int)numSum.Value;
            goods.Valuation = ctxtValaution.Value;

            RecGoodsInfo recGoods = new RecGoodsInfo();
            // Goods mode picks General or Chance from the radio buttons; investment mode always
            // uses Invest.
            recGoods.RecType = _isGoods ? (rbtnRecType0.Checked ? emRecType.General : emRecType.Chance) : emRecType.Invest;
            recGoods.OccuDate = dtpDateCurr.Value;
            recGoods.OccuPerId = cbxPer.SelectedID;
            recGoods.OccuPerName = cbxPer.SelectedName;

            if (rbtnAddDj.Checked)
                recGoods.AddCutType = rbtnAddDj.Text;
            else if (rbtnAddGr.Checked)
                recGoods.AddCutType = rbtnAddGr.Text;
            else if (rbtnAddZy.Checked)
                recGoods.AddCutType = rbtnAddZy.Text;
            else
                recGoods.AddCutType = rbtnAddOther.Text;

            RecInfo recInfoOther = null;
            // The money-account record is built only for a non-zero amount with an account chosen;
            // Vaild has already required a category whenever an account is set.
            if (ctxtCost.Value != 0 && cbxAccOut.SelectedAcc != null)
            {
                recInfoOther = new RecInfo();
                recInfoOther.AccId = cbxAccOut.SelectedAcc.Id;
                recInfoOther.CateId = cbxCate.SelectedCate.Id;
            }
            string msg;
            // _oldRecLs is null in add mode and holds the existing records in edit mode.
            bool success = new GoodsSys().Cut(_oldRecLs, goods, recGoods, recInfoOther, out msg);
            if (!success)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }
            string typeName =  _isGoods ? "物品资产减少" : "其他投资减少";
            LogSys.Add((_isEdit ? "修改" : "") + typeName + "：" + cbxGoods.Text, Comm.WinUIConfig.UserName);

            if (_isEdit)
            {
                ReSet();
                ((Form)TopLevelControl).Close();
            }
            else
            {
                // The pre-increment shows the running count including this entry.
                SetMsg(lblTitle, "添加成功 " + ++FrmAdmin.TallyCount + " 笔", false);
                ClearInPut(goods);
            }
        }

       /// <summary>
       /// 其他信息清空
       /// 添加成功后要保留GoodsInfo信息，方便用户连续添加
       /// </summary>
        private void ClearInPut(GoodsInfo g)
        {
            ctxtCost.NumText =ctxtValaution.NumText= "0";
            // Reloads the goods list and reselects the same item, so the user can keep reducing
            // it.
            cbxGoods.BindItem();
            cbxGoods.SelectGoods = g;
            txtRemark.TextRemark = "";
            SetStat(cbxAccOut, ucAccFlowStatOut);
            cbxPer_SelectedChange(this, EventArgs.Empty);
            cbxGoods.Focus();
            ReSet();
        }

        private bool Vaild()
        {
            SetMsg(lblTitle, "", false);
            // Each failed check stops at the first problem; the message is cleared first so
            // earlier errors do not linger.
            if (cbxAccGoods.ValidIsNull()) return false;
            if (cbxGoods.SelectGoods == null)
            {
                SetMsg(lblTitle, "资产/项目不能为空，请添加！", true);
                return false;
            }
            if (cbxAccOut.SelectedAcc !=null && cbxCate .SelectedCate ==null)
            {
                // Opens the category list to prompt a choice instead of showing a message.
                cbxCate.ShowDropDown();
                return false;
            }
            return true;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens help with an empty topic.
            OpenHelp("");
        }

       
    }
}
