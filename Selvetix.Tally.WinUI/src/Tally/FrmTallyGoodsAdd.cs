/*
 * Records an increase of a goods asset or of another investment, either as a new entry or as an
 * edit of existing records. The form's Tag picks the kind: "goods" means a goods asset, and any
 * other value means an investment. On Load, SetType configures the controls for that kind, and in
 * edit mode BindEdit then fills them from the stored records. Input changes rebuild the remark
 * through SetRemark. On OK the form validates, builds the asset, a main record and an optional
 * payment record, and passes them to GoodsSys.Add together with _oldRecLs, which is null when
 * adding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.CateInOut;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally{
	public sealed partial class FrmTallyGoodsAdd :FrmTallyBase{
		#region 变量
		/// <summary>
		/// Text of the checked add-mode radio button, used as the first remark segment; it starts
		/// as "购入" to match rbtnAddGr, which the designer checks by default.
		/// </summary>
		private string _addMode = "购入";
		private bool _isGoods;
		private bool _isEdit;
        /// <summary>
        /// Records related to the edited one; index 0 is treated as the main record and index 1,
        /// when present, as the payment-side record.
        /// </summary>
        private IList<RecInfo> _oldRecLs;
		#endregion

        #region 构造函数
        public FrmTallyGoodsAdd(){
			InitializeComponent();
		}

		public FrmTallyGoodsAdd(RecInfo r){
			InitializeComponent();

            // Tag is derived from the first record's account type: GoodsAssets gives "goods",
            // anything else gives "inv". Load depends on this value.
            _oldRecLs = new RecSys().GetAboutByID(r.Id);

            //类型
            this.Tag = Business.AccSys.AccBriefCache[_oldRecLs[0].AccId].AccType == DataInfo.emAccType.GoodsAssets ? "goods" : "inv";

			_isEdit = true;

            // Edit mode hides the statistics column and stretches the entry panel across both
            // table columns.
            tbpanLeft.Visible = false;
			tbpMain.SetColumn(panMain,0);
            tbpMain.SetColumnSpan(panMain, 2);
            ucToolStripTally.AllowDropDown = false;
			btnOk.Text = " 保 存";
		}
		#endregion

		#region 数据加载
		/// <summary>
		/// Reads _isGoods, so it only gives the right layout after Load has set that flag.
		/// </summary>
		private void SetType(){
			//物品、实物、股权
			panRecType.Visible = _isGoods ;
            //项目单位
            cbxUnit.DataSource = TallyHelper.UNIT;
            //项目类型
            cbxClass.DataSource = _isGoods ? TallyHelper.GOODS_CLASS : TallyHelper.INV_CLASS;

            //收支分类
            cbxCate.SelectedCate = _isGoods ? new CateInfo("-24", "其它支出") :
                                                  new CateInfo("-28", "投资支出");

			//物品账户、实物账户、股权账户
			if(_isGoods){
				// Goods assets relabel the account and name fields and narrow the account list to
				// GoodsAssets; investments keep the designer's OtherInvest range.
				lblGoodsAcc.Text = "资产账户";
                lblGoodsName.Text = "资产名称";
				cbxAccGoods.SelectRange = new List<emAccType> { emAccType.GoodsAssets };
			}
		}

		/// <summary>
		/// Tag must be set before the form loads, because a null Tag throws here.
		/// </summary>
		private void FrmTallyTran_Load(object sender,EventArgs e){
			//类型
			_isGoods = this.Tag.ToString() == "goods" ;

			SetType();

			if(_isEdit){
				//编辑
                BindEdit();
			}
		}

        private void FrmTallyTran_Shown(object sender, EventArgs e)
        {
            if (_isEdit)
            {
                ctxtValaution.Focus();
                return;
            }
            rbtnAddGr.Focus();
        }

		private void BindEdit(){
			lblUpdate.Text = "录入/修改：" + _oldRecLs[0].UpdateTime.ToString();

			dtpDateCurr.Value = _oldRecLs[0].OccuDate;

            // If the first record is not the main one, the form is locked: the tool strip and OK
            // button are disabled, and the rest of the binding is skipped.
            if (!_oldRecLs[0].IsMain)
            {
                SetMsg(lblTitle, "主记录已删除，信息不全，禁止修改。可以删除此记录后重新添加！", true);
                ucToolStripTally.Enabled = false;
                btnOk.Enabled = false;
                return;
            }

            GoodsSys goodsSys = new GoodsSys();

            RecGoodsInfo rg = goodsSys.GetRecOne(_oldRecLs[0]);

            #region

            // The stored add type is matched against the radio button captions; any text that
            // matches none of them selects "other".
            if (rg.AddCutType == rbtnAddGr.Text)
            {
                rbtnAddGr.Checked = true; 
            }
            else if (rg.AddCutType == rbtnAddDj.Text)
            {
                rbtnAddDj.Checked = true; 
            }
            else if (rg.AddCutType == rbtnAddZy.Text)
            {
                rbtnAddZy.Checked = true;
            }
            else
            {
                rbtnAddOther.Checked = true;
            }

            #endregion

            cbxAccGoods.SelectedAcc = AccSys.AccBriefCache[rg.AccId];

            //资产信息
            cbxGoods.SetSelectedItem(rg.ProId);

            //资产信息
            GoodsInfo gi = goodsSys.GetGoodsOne(rg.AccId, rg.ProId);
            cbxClass.Text = gi.Classify;
            numSum.Value = rg.Quantity;
            cbxUnit.Text = gi.Unit;

            ctxtCost.NumText = rg.Cost.ToString("N2");
            // Both amounts are shown with two decimals; the valuation comes from the record's In
            // amount.
            ctxtValaution.NumText = rg.In.Value.ToString("N2");

            //日期、人员、备注
            dtpDateCurr.Value = rg.OccuDate;
            cbxPer.SelectedID = rg.OccuPerId;
            txtRemark.TextRemark = rg.Remark;

            if (_isGoods)
            {
                // Only goods carry a record type; a non-General type leaves rbtnRecType11 checked,
                // which is the designer default.
                rbtnRecType0.Checked = rg.RecType == emRecType.General;
            }

            // A second related record supplies the payment account and the expense category.
            if (_oldRecLs.Count > 1)
            {
                //从账户
                cbxAccOut.SelectedAcc = AccSys.AccBriefCache[_oldRecLs[1].AccId];

                //分类
                cbxCate.SelectedCate = CateSys.GetCateCache(_oldRecLs[1].CateId);
            }
		}
		#endregion
    
        #region 基本操作
        /// <summary>
		/// 资产账户变更
		/// </summary>
		private void cbxAccIn_SelectedChange(object sender, EventArgs e)
		{
			//变更调出账户的可选范围[币种的范围后台处理]
			AccBrief accIn = cbxAccGoods.SelectedAcc;

			// The payment account is cleared whenever the asset account changes, and its choices
			// are limited to the asset account's currency name. With no asset account, the goods
			// list is given an empty account id.
			cbxAccOut.SelectedAcc = null;
            
			if (accIn != null)
			{
				cbxAccOut.AllowMoney = accIn.MoneyName;
			}
            
            cbxGoods.AccId = accIn == null ? "" : accIn.Id;

            //备注
            SetRemark();
        }

        private void cbxAccOut_SelectedChange(object sender, EventArgs e)
        {
            //提示信息
            SetCreditCardLimitTips(cbxAccOut.SelectedAcc, lblTitle);

            //统计
            SetStat(cbxAccOut, ucAccFlowStatOut);
        }

        private void cbxPer_SelectedChange(object sender, EventArgs e)
        {
            // In edit mode the statistics column is hidden, so no refresh is done.
            if (_isEdit) return;//修改

            string perID = cbxPer.SelectedID;
            ucPerInOut.PerId = perID;
            // An empty person id is shown as "非特定人".
            ucPerInOut.PerName = perID == "" ? "非特定人" : cbxPer.SelectedName;
            ucPerInOut.BindData();
        }

        private void SetStat(ComboBoxAcc acc, Stat.UcAccFlowStatLineFrame ucStat)
        {
            if (_isEdit) return;

            ucStat.Acc = acc.SelectedAcc;
            ucStat.BindData();
        }

        /// <summary>
        /// Also wired to Validated. Class and unit stay editable only for a new name (null goods or
        /// empty ProId); for an existing item they are copied from it.
        /// </summary>
        private void cbxGoods_TextChanged(object sender, EventArgs e)
        {
            GoodsInfo g = cbxGoods.SelectGoods;
            //是否可编辑
            cbxClass.Enabled = cbxUnit.Enabled = g == null || g.ProId == "" ? true : false;

            //备注
            SetRemark();

            if (!_isEdit)
            {
                ucStatGood.Goods = g;
                ucStatGood.BindData();
            }

            if (g == null || g.ProId == "") return;

            cbxClass.Text = g.Classify;
            cbxUnit.Text = g.Unit;
        }

        private void ctxtCost_ValueChanged(object sender, EventArgs e)
        {
            SetRemark();
        }

        /// <summary>
        /// Overwrites any typed remark. For example, mode 购入 with cost "100" and valuation "0"
        /// gives "购入|account|name|花费成本:100|估值:0".
        /// </summary>
        private void SetRemark()
        {
            txtRemark.TextRemark = _addMode + "|" + cbxAccGoods.Text + "|" +
                                    cbxGoods.Text + "|花费成本:" + ctxtCost.NumText + "|估值:" + ctxtValaution.NumText;
        }

        private void dtpDateCurr_ValueChanged(object sender, EventArgs e)
        {
            if (_isEdit) return;

            // Moves the host form's date and all three statistics panels to the chosen date.
            FormTally.OccuDateChange(dtpDateCurr.Value);//修改(点击“保存”后统计界面不刷新)

            ucStatGood.DateChange(dtpDateCurr.Value);

            ucAccFlowStatOut.DateChange(dtpDateCurr.Value);

            ucPerInOut.DateChange(dtpDateCurr.Value);
        }
        #endregion

        #region 保存
        /// <summary>
        /// Shared Click handler for all four add-mode buttons; it takes the caption of whichever
        /// one is checked.
        /// </summary>
        private void rbtnAddGr_Click(object sender, EventArgs e)
        {
            if (rbtnAddGr.Checked)
            {
                _addMode = rbtnAddGr.Text;
            }
            else if (rbtnAddDj.Checked)
            {
                _addMode = rbtnAddDj.Text;
            }
            else if (rbtnAddZy.Checked)
            {
                _addMode = rbtnAddZy.Text;
            }
            else
            {
                _addMode = rbtnAddOther.Text;
            }

            //备注
            SetRemark();
        }

        /// <summary>
        /// Goods are recorded as General or Chance, depending on the record-type buttons;
        /// investments are always recorded as Invest.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Vaild())
            {
                return;
            }

            //资产
            GoodsInfo gi = cbxGoods.SelectGoods;

            gi.Classify = cbxClass.Text;
            gi.Cost = ctxtCost.Value;
            gi.Remark = txtRemark.TextRemark;
            // The quantity is truncated to an int; the designer keeps numSum at 1 or more.
            gi.Sum = (int)numSum.Value;
            gi.Unit = cbxUnit.Text;
            gi.Valuation = ctxtValaution.Value;

            //主记录
            RecGoodsInfo r = new RecGoodsInfo();
            //设置主记录
            r.RecType = _isGoods ?
                        (rbtnRecType0.Checked ? emRecType.General : emRecType.Chance) :
                        emRecType.Invest;//购入类型(常规、其他)

            r.OccuDate = dtpDateCurr.Value;
            r.OccuPerId = cbxPer.SelectedID;

            r.OccuPerName = cbxPer.SelectedName;

            if (rbtnAddDj.Checked)
            {
                r.AddCutType = rbtnAddDj.Text;
            }
            else if (rbtnAddGr.Checked)
            {
                r.AddCutType = rbtnAddGr.Text;
            }
            else if (rbtnAddZy.Checked)
            {
                r.AddCutType = rbtnAddZy.Text;
            }
            else
            {
                r.AddCutType = rbtnAddOther.Text;
            }

            //从记录
            RecInfo r1 = null;
            // The payment record is only created when an account is chosen and the combo is
            // enabled. Vaild has already ensured that a category exists in that case.
            if (cbxAccOut.Enabled && cbxAccOut.SelectedAcc != null)
            {
                r1 = new RecInfo();
                r1.AccId = cbxAccOut.SelectedAcc.Id;
                r1.CateId = cbxCate.SelectedCate.Id;
            }

            //添加
            string msg;
            // On failure, GoodsSys.Add explains through msg, and the form stays open with that
            // message.
            bool result = new GoodsSys().Add(_oldRecLs, gi, r, r1, out msg);

            if (!result)
            {
                SetMsg(lblTitle, "保存失败。" + msg, true);
                return;
            }

            //日志
            string s = _isGoods ? "物品资产增加" : "其他投资增加";
            LogSys.Add((_isEdit ? "修改" : "") + s + "：" + cbxGoods.Text, WinUIConfig.UserName);

            // After a successful edit the form resets and closes its top-level window instead of
            // clearing the inputs.
            if (_isEdit)
            {
                //编辑窗体
                ReSet();
                ((Form)TopLevelControl).Close();
                return;
            }

            //非编辑
            SetMsg(lblTitle, "添加成功 " + (++FrmAdmin.TallyCount).ToString() + " 笔", false);

            //值清除
            ClearInPut(gi);
        }

        /// <summary>
		/// 清除记录相关的输入界面
		/// </summary>
		private void ClearInPut(GoodsInfo g)
		{
            // Keeps the account, date, person and add mode so that similar entries can follow. The
            // goods list is rebound so a newly added name shows up.
            ctxtCost.NumText = ctxtValaution.NumText = "0";//数字控件置0

            cbxGoods.BindItem();//重新绑定
            cbxGoods.Text="";
            numSum.Value = 1;//重置数量
            txtRemark.TextRemark = "";//备注

            //统计信息
            ucStatGood.Goods = g;
            ucStatGood.BindData();

            SetStat(cbxAccOut, ucAccFlowStatOut);

            // Reuses the person handler to refresh the person statistics.
            cbxPer_SelectedChange(this, EventArgs.Empty);

            ctxtCost.Focus();

            ReSet();
        }
		#endregion

		#region 有效性
		private bool Vaild()
        {
			// Clears the old message first and stops at the first failed check.
			SetMsg(lblTitle, "", false);

			//1、账户检查
			if(cbxAccGoods.ValidIsNull()){
				return false;
			}

			//3、名称检查
			if(cbxGoods.Text.Trim() == string.Empty){
				cbxGoods.Focus();
				SetMsg(lblTitle, "请选择或填写名称！", true);

				return false;
			}

			//5、分类
			if(cbxAccOut.SelectedAcc != null && cbxCate.SelectedCate == null){
				// A chosen payment account needs a category, so the category list is opened for
				// the user.
				cbxCate.ShowDropDown();
				return false;
			}
			
			return true;
		}
		#endregion

		#region 其他
		/// <summary>
		/// Opens help with an empty topic.
		/// </summary>
		private void btnHelp_Click(Object sender,EventArgs e)
		{
			//物品帮助
			OpenHelp("");
		}
		#endregion

    
    }
}
