/*
 * Form for correcting the held quantity and cost of one security in a stock account. Choosing an
 * account passes it to the security picker and rebinds the account stat panel. Choosing a security
 * loads the current holding into the quantity and cost boxes and rebinds the in/out stat panel.
 * Editing either box rebuilds the remark. The add button validates, saves through
 * InvSys.HeldAdjust with the form's TallyType, logs the change, rebinds both stat panels and
 * clears the entry while keeping the account.
 */
using System;
using System.Windows.Forms;

using Selvetix.Tally.WinUI.Stat;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>持仓调整</summary>
    public sealed partial class FrmTallyHeldAdjust : FrmTallyBase
    {
        public FrmTallyHeldAdjust()
        {
            InitializeComponent();
        }

        private void FrmTallyStockIn_Load(object sender, EventArgs e)
        {
            this.ucToolStripTally.Focus();
        }        
        
        #region 事件处理
        /// <summary>证券账户选择变化</summary>
        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {            
            AccBrief acc = this.cbxAcc.SelectedAcc;
            this.cbxStock.SelectedAcc = acc;
            // Clearing the security stops a security picked under the previous account from
            // staying selected under the new one.
            this.cbxStock.SelectFinance = null;

            this.ucAccStatStock.Acc = acc;
            this.ucAccStatStock.BindData();
        }

        /// <summary>证券选择变化</summary>
        private void cbxRight_SelectedChange(object sender, EventArgs e)
        {
            // If either picker is empty, both number boxes are blanked and no holding stats are
            // queried.
            if (this.cbxAcc.SelectedAcc == null || this.cbxStock.SelectFinance == null)
            {
                this.ctxtNum.NumText = this.ctxtCost.NumText = "";
                return;
            }
            //持仓信息
            InvProInfo proInfo = StatSys.GetInvProStat(this.cbxAcc.SelectedAcc.Id, this.cbxStock.SelectFinance.ProId);
            this.ctxtNum.NumText = proInfo.Quantity.ToString();
            // Cost is formatted with "N2" (two decimals, group separators), while quantity uses
            // the default ToString.
            this.ctxtCost.NumText = proInfo.SurplusCost.ToString("N2");
            
            // The remark is rebuilt only after both boxes are filled, so it shows the loaded
            // values.
            this.SetRemark();

            this.ctxtNum.Focus();

            //统计
            this.ucInvInOutStatFrame.Acc = this.cbxAcc.SelectedAcc;
            this.ucInvInOutStatFrame.ProInfo = this.cbxStock.SelectFinance;
            this.ucInvInOutStatFrame.BindData();
        }      
        
        /// <summary>持仓数量、成本改变</summary>
        private void ctxtNum_ValueChanged(object sender, EventArgs e)
        {
            // Both ctxtNum and ctxtCost raise this handler, so editing either one refreshes the
            // remark.
            this.SetRemark();           
        }
        
        /// <summary>生成摘要</summary>
        private void SetRemark()
        {
            // Example: security "X", quantity 100 and cost 1,234.50 give "调整持仓：X
            // 持仓：100成本：1,234.50", with no space before 成本.
            this.txtRemark.TextRemark = "调整持仓：" + this.cbxStock.Text
                + " 持仓：" + this.ctxtNum.NumText + "成本：" + this.ctxtCost.NumText;
        }

        /// <summary>添加</summary>        
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidInput())
                return;
            string err;
            bool rs = new InvSys().HeldAdjust(this.cbxAcc.SelectedAcc, this.cbxStock.SelectFinance, this.ctxtNum.Value, this.ctxtCost.Value, this.txtRemark.TextRemark, this.TallyType, out err);
            // On failure, err carries the reason shown in the title label, and nothing is logged
            // or cleared.
            if (!rs)
            {
                this.SetMsg(this.lblTitle, "保存失败。" + err, true);
                return;
            }
            LogSys.Add("调整持仓：" + this.cbxAcc.Text + "：" + this.cbxStock.Text + "。持仓：" + ctxtNum.NumText + "成本：" + ctxtCost.NumText, Comm.WinUIConfig.UserName);
            this.ReSet();
            // The pre-increment counts this save in FrmAdmin.TallyCount before the count is shown.
            this.SetMsg(this.lblTitle, "添加成功 " + (++this.FrmAdmin.TallyCount).ToString() + " 笔", false);
            
            //统计            
            this.ucAccStatStock.BindData();
            this.ucInvInOutStatFrame.BindData();

            ClearInput();
        }

        /// <summary>清除本次输入内容</summary>
        private void ClearInput()
        {
            this.ctxtNum.NumText = this.txtRemark.TextRemark = this.ctxtCost.NumText = ""; 
            this.cbxStock.SelectFinance = null;   
            this.cbxStock.ReData();
            this.ucToolStripTally.Focus();
        }
        
        /// <summary>添加前的验证</summary>      
        private bool ValidInput()
        {
            // Returns false at the first failing check, in field order.
            if (this.cbxAcc.ValidIsNull())
                return false;    
            if (this.cbxStock.ValidIsNull())
                return false;
            if (!this.ctxtNum.ValidNumText())
                return false;
            if (!this.ctxtCost.ValidNumText())
                return false;      
            return true;
        }        

        /// <summary>显示帮助</summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.OpenHelp("");
        }
        #endregion
    }
}
