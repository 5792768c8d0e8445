/*
 * A dialog that adds or edits a market price reminder for a stock or security, or for an
 * open-ended fund. PlanType FundAwake selects the fund list, and any other type selects the stock
 * list. The user sets an upper price, a lower price or both, and a blank side is stored as -1.
 * Edit mode loads the plan in the constructor and looks the product up again at Load by its id in
 * AccMainId. Save writes the product id, code and type into AccMainId, CateId and AccOutId.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Tally.Stock;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 添加、修改股票证券、开放基金市价提醒
    /// </summary>
    public sealed class FrmAddInvPriceAwake : FrmPlanAddDlg
    {
        public FrmAddInvPriceAwake()
        {
            InitializeComponent();
        }

        public FrmAddInvPriceAwake(string planId)
        {
            InitializeComponent();
            _isAdd = false;
            _planInfoEdit = new PlanSys().GetOne(planId);
        }

        private void FrmAddInvPriceAwake_Load(object sender, EventArgs e)
        {
            // This is set in both modes before the product is selected, so the combo lists the
            // right class.
            cbxFinance.FinanceClass = PlanType == emPlanType.FundAwake ? emFinanceProClass.Fund : emFinanceProClass.Stock;
            if (_isAdd) return;
            // For this plan type, AccMainId holds the product id written by Save.
            cbxFinance.SelectFinance = new FinanceInfoSys().GetOne(_planInfoEdit.AccMainId);
            txtName.Text = _planInfoEdit.Name;
            // -1 stands for "no limit" on either side (PlanSys.BuildInvPriceAwake).
            if (_planInfoEdit.Amount != -1) ctxtMax.NumText = _planInfoEdit.Amount.ToString();
            if (_planInfoEdit.Amount1 != -1) ctxtMin.NumText = _planInfoEdit.Amount1.ToString();
            txtRemark.Text = _planInfoEdit.Remark;
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            FinanceInfo f = cbxFinance.SelectFinance;
            // This runs only in add mode, so an edited reminder keeps its stored name.
            if (f != null && _isAdd) txtName.Text = f.Name + " 市价提醒";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidName("请填写提醒名称！")) return;
            if (cbxFinance.ValidIsNull()) return;
            // At least one limit is required. If both are blank, the user is told and the focus
            // goes to the upper limit.
            if (ctxtMax.Text.Trim() == string.Empty && ctxtMin.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写提醒价格！");
                ctxtMax.Focus();
                return;
            }
            // Only the boxes that were filled in are validated as numbers.
            if ((ctxtMax.Text.Trim() != string.Empty && !ctxtMax.ValidNumText())
                || (ctxtMin.Text.Trim() != string.Empty && !ctxtMin.ValidNumText())) return;
            // A new reminder starts today. An edited one keeps its BeginDate and type.
            PlanInfo plan = _isAdd ? new PlanInfo { PlanType = PlanType, BeginDate = DateTime.Now.Date } : _planInfoEdit;
            plan.Name = txtName.Text.Trim();
            plan.Remark = txtRemark.Text.Trim();
            // The price check sends CateId as the code and AccOutId as the product type name.
            FinanceInfo f = cbxFinance.SelectFinance;
            plan.AccMainId = f.ProId;
            plan.CateId = f.Code;
            plan.AccOutId = f.ProType.ToString();
            // For example, an empty upper box and 9.5 in the lower box store Amount -1 and Amount1
            // 9.5.
            plan.Amount = ctxtMax.Text.Trim() == string.Empty ? -1 : ctxtMax.Value;
            plan.Amount1 = ctxtMin.Text.Trim() == string.Empty ? -1 : ctxtMin.Value;
            Save(plan);
        }

        #region 窗体设计器生成的代码

        private ComboBoxStock cbxFinance;
        private CalcEdit ctxtMax;
        private CalcEdit ctxtMin;

        /// <summary>
        /// The product row and the two price boxes on one row fit the base gap, so the height is 0.
        /// The remark takes tab 4 and help takes tab 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxFinance = new ComboBoxStock();
            this.ctxtMax = new CalcEdit();
            this.ctxtMin = new CalcEdit();
            Label lblAcc = new Label();
            Label lblMax = new Label();
            Label lblMin = new Label();
            lblAcc.AutoSize = true;
            lblAcc.Location = new Point(12, 76);
            lblAcc.Text = "产    品";
            this.cbxFinance.Location = new Point(79, 73);
            this.cbxFinance.Size = new Size(200, 20);
            this.cbxFinance.TabIndex = 1;
            this.cbxFinance.SelectedChange += new EventHandler(this.cbxFinance_SelectedChange);
            lblMax.AutoSize = true;
            lblMax.Location = new Point(12, 111);
            lblMax.Text = "价格高于";
            this.ctxtMax.Location = new Point(79, 108);
            this.ctxtMax.Size = new Size(100, 21);
            this.ctxtMax.TabIndex = 2;
            lblMin.AutoSize = true;
            lblMin.Location = new Point(200, 111);
            lblMin.Text = "价格低于";
            this.ctxtMin.Location = new Point(267, 108);
            this.ctxtMin.Size = new Size(100, 21);
            this.ctxtMin.TabIndex = 3;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Load += new EventHandler(this.FrmAddInvPriceAwake_Load);
            SetDlg("FrmAddInvPriceAwake", 4, 5, 0, lblAcc, this.cbxFinance, lblMax, this.ctxtMax, lblMin, this.ctxtMin);
        }

        #endregion
    }
}
