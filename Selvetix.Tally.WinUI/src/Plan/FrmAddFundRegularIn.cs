/*
 * A dialog that adds or edits a recurring fund purchase: the fund account that holds the fund, the
 * fund product, the account that pays, the amount per purchase, and a frequency. Add and edit fill
 * the same PlanInfo fields. Add starts from a new FundRegularIn plan, and edit starts from the
 * plan loaded in the constructor. InitializeComponent lays the four captioned inputs out in a
 * two-column grid and pushes the remark and the buttons down 60 pixels to make room for the
 * frequency control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.Plan;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Tally.Stock;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 添加、修改基金定投计划
    /// </summary>
    public sealed class FrmAddFundRegularIn : FrmPlanAddDlg
    {
        public FrmAddFundRegularIn()
        {
            InitializeComponent();
        }

        public FrmAddFundRegularIn(string planId)
        {
            InitializeComponent();
            _isAdd = false;
            _planInfoEdit = new PlanSys().GetOne(planId);
        }

        private void FrmAddFundRegularIn_Load(object sender, EventArgs e)
        {
            // This is set in both modes and before any selection, so the product combo lists
            // funds.
            cbxFinance.FinanceClass = emFinanceProClass.Fund;
            if (_isAdd)
            {
                txtName.Text = "基金定投计划";
                return;
            }
            // As FrmTallyFundPurchase reads it back: fund account, paying account, fund product, amount.
            AccBrief acc;
            // A missing account leaves its combo empty, and saving then stops at the selection
            // check.
            if (AccSys.AccBriefCache.TryGetValue(_planInfoEdit.AccMainId, out acc)) cbxAcc.SelectedAcc = acc;
            if (AccSys.AccBriefCache.TryGetValue(_planInfoEdit.AccOutId, out acc)) cbxAccMoney.SelectedAcc = acc;
            // In this plan type, CateId holds the fund product id.
            cbxFinance.SelectFinance = FinanceInfoSys.GetFundFormCache(_planInfoEdit.CateId);
            ctxtMoney.NumText = _planInfoEdit.Amount.ToString("N2");
            txtName.Text = _planInfoEdit.Name;
            ucPlanFreq.SetCycleByCode(_planInfoEdit.FreqCode, PlanSys.GetTimeRangeCode(_planInfoEdit));
            txtRemark.Text = _planInfoEdit.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidName("请填写计划名称！")) return;
            // Short-circuit evaluation means the first empty combo reports, and the later combos
            // are not checked.
            if (cbxAcc.ValidIsNull() || cbxFinance.ValidIsNull() || cbxAccMoney.ValidIsNull()) return;
            if (!ctxtMoney.ValidNumText()) return;
            // In edit mode the loaded plan keeps its own PlanType and RecType.
            PlanInfo plan = _isAdd ? new PlanInfo { PlanType = emPlanType.FundRegularIn, RecType = emRecType.General } : _planInfoEdit;
            plan.Name = txtName.Text.Trim();
            plan.Remark = txtRemark.Text.Trim();
            plan.AccMainId = cbxAcc.SelectedAcc.Id;
            // The person on the plan follows the owner of the selected fund account.
            plan.OccuPerId = cbxAcc.SelectedAcc.OwnerPerId;
            plan.AccOutId = cbxAccMoney.SelectedAcc.Id;
            plan.CateId = cbxFinance.SelectFinance.ProId;
            plan.Amount = ctxtMoney.Value;
            plan.FreqCode = ucPlanFreq.FreqCode;
            // The plan is passed by ref, so any replacement made while dates are set from the
            // time-range code reaches Save.
            new PlanSys().SetInfoByDateCode(ucPlanFreq.TimeRangeCode, ref plan);
            Save(plan);
        }

        #region 窗体设计器生成的代码

        private UcPlanFreq ucPlanFreq;
        private ComboBoxAcc cbxAcc;
        private ComboBoxStock cbxFinance;
        private ComboBoxAcc cbxAccMoney;
        private CalcEdit ctxtMoney;

        private void InitializeComponent()
        {
            this.ucPlanFreq = new UcPlanFreq();
            this.cbxAcc = new ComboBoxAcc();
            this.cbxFinance = new ComboBoxStock();
            this.cbxAccMoney = new ComboBoxAcc();
            this.ctxtMoney = new CalcEdit();
            string[] captions = { "基金账户", "基    金", "付款账户", "每次金额" };
            Control[] inputs = { this.cbxAcc, this.cbxFinance, this.cbxAccMoney, this.ctxtMoney };
            for (int i = 0; i < inputs.Length; i++)
            {
                Label l = new Label();
                l.AutoSize = true;
                l.Location = new Point(12 + (i % 2) * 235, 71 + (i / 2) * 30);
                l.Text = captions[i];
                inputs[i].Location = new Point(79 + (i % 2) * 235, 68 + (i / 2) * 30);
                inputs[i].Size = new Size(150, 20);
                inputs[i].TabIndex = 1 + i;
                this.Controls.Add(l);
                this.Controls.Add(inputs[i]);
            }
            this.cbxAcc.SelectRange.Add(emAccType.Fund);
            this.cbxAccMoney.SelectRange.Add(emAccType.InOutRange);
            this.ucPlanFreq.Location = new Point(7, 128);
            this.ucPlanFreq.TabIndex = 5;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Load += new EventHandler(this.FrmAddFundRegularIn_Load);
            SetDlg("FrmAddFundRegularIn", 6, 7, 60, this.ucPlanFreq);
        }

        #endregion
    }
}
