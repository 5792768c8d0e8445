/*
 * Runs a dialog that creates or edits a claim account, a debt where money was lent out. The
 * constructor chosen sets add or edit mode; Load then fills defaults or, in edit mode, loads the
 * stored account through EditBind and locks the fields that shape its schedule. While the user
 * types, the handlers keep the account name, the currency, the period count, the per-period amount
 * and the remaining principal in step with each other. Save checks the input, builds an
 * AccDebtInfo and an optional list of system plans, and passes both to AccDebtSys. On success it
 * tells the calling form to rebind and then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.TextBox;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Acc 
{
    public sealed class FrmAddClaims : Form
    {
        #region ==========变量============
        /// <summary>
        /// Caller that receives ReBindAcc with the saved account after a successful save.
        /// </summary>
        private IAccAddOrEdit _fromFrm;
        private string _accId;
        private AccDebtInfo _oldAcc;
        private bool _isEdit;

        /// <summary>
        /// Owner name last put into the account name; it starts as the login user because the
        /// default name is built from that user, so the first owner change can find and replace it.
        /// </summary>
        private string _oldFinanceName = WinUIConfig.UserName;
        /// <summary>
        /// Starts empty so the first counterparty pick inserts a name into the account name rather
        /// than replacing one.
        /// </summary>
        private string _oldOrgName = "";
        /// <summary>
        /// System plans loaded in edit mode; they are used to restore the reminder and auto-tally
        /// check boxes.
        /// </summary>
        private IList<PlanInfo> _oldPlanLs;

        private IContainer components;
        private ComboBoxPerOrg cbxFinance;
        private DateTimePicker dtpOccuDate;
        private ComboBoxMoney cbxMoney;
        private TextBox txtRemark;
        private TextBox txtName;
        private PanelBorder panMain;
        private LabelMsg lblMsg;
        private Label lblRemark;
        private ButtonIcon btnSave;
        private ButtonIcon btnCancel;
        private ButtonIcon btnHelp;
        private ComboBoxPerOrg cbxPerOther;
        private Panel panInOut;
        private NumericUpDownMy numSumAlready;
        private NumericUpDownMy numSumTotal;
        private NumericUpDownMy numIOCycle;
        private CalcEdit ctxtBalance;
        private NumericUpDownMy numPeriod;
        private DateTimePicker dtpIOFistDate;
        private CalcEdit ctxtRates;
        private ComboBox cbxIOType;
        private ComboBoxPeriodType cbxIOCycleType;
        private ComboBoxPeriodType cbxPeriodType;
        private CalcEdit ctxtMoney;
        private ComboBoxAcc cbxAccTran;
        private ComboBoxAcc cbxAccIO;
        private ToolTip toolTip1;
        private TextBox txtPrdMoney;
        private Label lblEvBx;
        private Label lblIODate;
        private Label lblRate;
        private Panel panIOPer;
        private CheckBox chkTally;
        private CheckBox chkAwake;
        #endregion

        #region ==========窗体============
        /// <summary>
        /// Add mode: _isEdit stays false and no account id is set.
        /// </summary>
        public FrmAddClaims(IAccAddOrEdit from) {
            InitializeComponent();
            _fromFrm = from;
        }

        /// <summary>
        /// Edit mode: Load will call EditBind to load the account with this id.
        /// </summary>
        public FrmAddClaims(IAccAddOrEdit from,string accId) {
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }

        /// <summary>
        /// Selecting index 0 ("不定") raises cbxIOType_SelectedIndexChanged, which hides the
        /// collection panel; SetInOutDis(false) then resets that panel directly.
        /// </summary>
        private void FrmAddLend_Load(object sender, EventArgs e){
            lblRemark.Text = AccUIType.GetRemark(emAccType.Claims);
            cbxPeriodType.Text = "年";
            cbxIOType.SelectedIndex = 0;
            cbxAccTran.AllowMoney = cbxAccIO.AllowMoney =  MoneySys.MoneyDef.Name;
            SetInOutDis(false);
            
            if (_isEdit){
                EditBind();
            }else{
                cbxFinance.Text = WinUIConfig.UserName;
                // In add mode the source account may be left empty, and the placeholder text shows
                // that no source is being tracked.
                cbxAccTran.SetNullAsText("<不考虑资金来源>");
                txtName.Text = new AccSys().GetValidName(WinUIConfig.UserName + "-债权");
                cbxPerOther.Select();
            }
        }

        /// <summary>
        /// 编辑专用数据绑定
        /// </summary>
        private void EditBind()
        {
            // A missing account shows an error and closes the form before any control is bound.
            _oldAcc = new AccDebtSys().GetOne(_accId);
            if (_oldAcc == null){
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }
            Text = "编辑债权账户";
            _oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId);
            _oldOrgName = new PerOrgSys().GetOne(_oldAcc.OrganId).Name;

            cbxPerOther.SelectedID = _oldAcc.OrganId;
            cbxFinance.SelectedID = _oldAcc.OwnerId;
            txtName.Text = _oldAcc.Name;
            txtRemark.Text = _oldAcc.Remark;
            dtpOccuDate.Value = _oldAcc.BeginDate;
            cbxMoney.Text = _oldAcc.MoneyName;
            ctxtMoney.NumText = _oldAcc.PrnpCount.ToString("N2");

            // Setting the mode, period and cycle controls raises their handlers, which recompute
            // the first date, the period total and the money fields; so the stored totals, the
            // periods already received and the balance are assigned after the inputs they derive
            // from, and the stored values win.
            cbxIOType.Text = _oldAcc.IoMode.ToString();
            ctxtRates.NumText = _oldAcc.Rates.ToString();
            dtpIOFistDate.Value = _oldAcc.FirstDate;
            numPeriod.Value = _oldAcc.Period;
            cbxPeriodType.SelectPerType = _oldAcc.PeriodType;
            numIOCycle.Value = _oldAcc.IoCycle;
            cbxIOCycleType.SelectPerType = _oldAcc.IoCycleType;
            numSumTotal.Value = _oldAcc.PeriodTotle;
            numSumAlready.Value = _oldAcc.PeriodAlready;
            ctxtBalance.NumText = _oldAcc.Balance.ToString("N2");
            // SetInOutDis clears both check boxes and the collection account, so it must run
            // before the plan loop that restores them.
            SetInOutDis(cbxIOType.Text != "不定");

            if (_oldAcc.IoMode != emDebtIOMode.不定){
                chkAwake.Checked = false;
                _oldPlanLs = new PlanSys().GetAccPlan(_accId,true);
                // Only plans with IsSys set and of the two debt types, as GetPlan creates them,
                // restore the check boxes; the tally plan also restores its collection account
                // from the account cache.
                foreach (PlanInfo info in _oldPlanLs){
                    if (info.IsSys && info.PlanType == emPlanType.DebtAwake){
                        chkAwake.Checked = true;
                    }
                    if (info.IsSys && info.PlanType == emPlanType.DebtTally){
                        chkTally.Checked = true;
                        cbxAccIO.SelectedAcc = 
                            AccSys.AccBriefCache[info.AccOutId];
                    }
                }
                
                lblMsg.DisMsg("编辑账户将删除账户计划，然后重新添加！");
            }

            // Once an account exists its currency, source account, mode, principal, rate and
            // period panel cannot be changed; only the collection date of a "一次性" (one-time)
            // account stays editable.
            dtpIOFistDate.Enabled = _oldAcc.IoMode == emDebtIOMode.一次性;
            panIOPer.Enabled = cbxMoney.Enabled = cbxAccTran.Enabled = cbxIOType.Enabled
                = ctxtMoney.Enabled = ctxtRates.Enabled = false;

            txtName.Select();
            // Moves the caret to the end of the name.
            txtName.SelectionStart = int.MaxValue;
        }
        #endregion

        #region ==========事件============
        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stops here with no save when ValidData has already shown a message or focused the
            // bad control.
            if (!ValidData()){
                return;
            }

            AccDebtInfo info = new AccDebtInfo();
            info.Name = txtName.Text.Trim();
            info.Balance = ctxtBalance.Value;
            info.BeginDate = dtpOccuDate.Value;
            info.DebtType = emDebtType.借出款;
            info.FirstDate = dtpIOFistDate.Value;
            info.IoCycle = (int) numIOCycle.Value;
            info.IoCycleType = cbxIOCycleType.SelectPerType;
            // Enum.Parse needs cbxIOType.Text to match an emDebtIOMode member name exactly; the
            // list items are those names.
            info.IoMode = (emDebtIOMode) Enum.Parse(typeof (emDebtIOMode),cbxIOType.Text);
            info.MoneyName = cbxMoney.Text;
            info.OrganId = cbxPerOther.SelectedID;
            info.OwnerId = cbxFinance.SelectedID;
            info.Period = (int) numPeriod.Value;
            info.PeriodAlready = (int) numSumAlready.Value;
            info.PeriodTotle = (int) numSumTotal.Value;
            info.PeriodType = cbxPeriodType.SelectPerType;
            info.PrnpCount = ctxtMoney.Value;
            info.Rates = ctxtRates.Value;
            info.Remark = txtRemark.Text.Trim();
            
            if (_isEdit){
                info.Id = _oldAcc.Id;
            }

            string errMsg;
            // Edit receives the old name alongside the new data; AddLend takes info by ref, so it
            // can update it before ReBindAcc reads it. A null source account means the opening
            // funds are not moved from any account.
            int rslt = _isEdit
                           ? new AccDebtSys().Edit(info,_oldAcc.Name,GetPlan(), out errMsg)
                           : new AccDebtSys().AddLend(ref info, cbxAccTran.SelectedAcc,
                                               info.Name + " 开户", GetPlan(), out errMsg);            
            // Result 1 means saved, -2 means the name is already taken, and any other value is
            // reported as a plain failure.
            switch (rslt){
                default:
                    lblMsg.DisMsg("保存失败");
                    break;
                case 1:
                    _fromFrm.ReBindAcc(info);
                    LogSys.Add((_isEdit ? "编辑" : "添加") + "债权账户：" + info.Name, WinUIConfig.UserName);
                    Close();
                    break;
                case -2:
                    SetHaveNameMsg();
                    break;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: name, counterparty, principal text,
        /// balance text, then the collection account, which is required only when auto-tally is
        /// checked.
        /// </summary>
        private bool ValidData()
        {
            if (txtName.Text.Trim() == string.Empty){
                lblMsg.DisMsg("请输入账户名称");
                txtName.Focus();
                return false;
            }
            // An empty counterparty shows no message; the drop-down opens so the user picks one.
            if (cbxPerOther.SelectedID == ""){
                cbxPerOther.DroppedDown = true;
                return false;
            }
            if (ctxtMoney.ValidNumText() == false) {
                return false;
            }

            if (!ctxtBalance.ValidNumText()){
                return false;
            }
            if (chkTally.Checked && cbxAccIO.ValidIsNull()){
                return false;
            }
            return true;
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            string fn = cbxFinance.SelectedName;
            // Returns early when the owner did not change, which also covers the form's own
            // assignments during Load and EditBind.
            if (_oldFinanceName == fn){
                return;
            }

            // AccHelper swaps the old owner name for the new one inside the current account name;
            // the last argument is 0 when there was no earlier owner name, otherwise -1.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(),
                                                      _oldFinanceName,
                                                      fn, 
                                                      _oldFinanceName == string.Empty ? 0 : -1);
            _oldFinanceName = fn;
        }

        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            string fn = cbxPerOther.SelectedName;
            if (_oldOrgName == fn)
            {
                return;
            }

            // With no earlier counterparty name, the new one goes in at one past the owner name's
            // length; for owner "Ann" that is position 4, just after "Ann-" in the default name.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(),
                                                      _oldOrgName, 
                                                      fn, 
                                                      _oldOrgName == string.Empty
                                                          ? _oldFinanceName.Length + 1 : -1);
            _oldOrgName = fn;
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Skips the check when focus moved to a button, so Cancel closes with no warning; Save
            // still gets result -2 for a duplicate name.
            if (btnCancel.Focused || btnSave.Focused || btnHelp.Focused){
                return;
            }
            string name = txtName.Text.Trim();
            if (name == string.Empty){
                return;
            }

            // In edit mode an unchanged name is the account's own, so it is not a duplicate.
            if (_isEdit && name == _oldAcc.Name){
                return;
            }
            if (new AccSys().HaveName(name)){
                SetHaveNameMsg();
            }
        }

        private void SetHaveNameMsg()
        {
            lblMsg.DisMsg("已有此名称账户，请更换！");
            txtName.Select();
        }
        #endregion

        private void cbxAccTran_SelectedChange(object sender, EventArgs e)
        {
            // Clearing the source account restores the placeholder and leaves the currency as it
            // is.
            if (cbxAccTran.SelectedAcc == null){
                cbxAccTran.SetNullAsText("<不考虑资金来源>");
                return;
            }
            cbxAccIO.SelectedAcc = null;
            // The currency follows the source account, and the collection account is cleared and
            // limited to that currency.
            cbxAccIO.AllowMoney = cbxMoney.Text = cbxAccTran.SelectedAcc.MoneyName;
        }

        private void cbxMoney_SelectedChange(object sender, EventArgs e)
        {
            // A currency change clears both account picks, since they may hold another currency,
            // and limits both lists to the new one.
            cbxAccIO.SelectedAcc = cbxAccTran.SelectedAcc = null;
            cbxAccIO.AllowMoney = cbxAccTran.AllowMoney = cbxMoney.Text;
        }

        #region ==========功能函数============
        /// <summary>
        /// Shows or hides the collection panel and resizes the form and main panel by the same 176
        /// pixels. It always clears the collection account and auto-tally, and turns the reminder
        /// on exactly when the panel is shown.
        /// </summary>
        private void SetInOutDis(bool isDis)
        {
            panInOut.Visible = isDis;
            Height = isDis ? 433 : 257;
            panMain.Height = isDis ? 356 : 180;

            cbxAccIO.SelectedAcc = null;
            chkTally.Checked = false;
            chkAwake.Checked = isDis;
        }

        private void cbxIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "不定" (open-ended) has no collection schedule, so the panel is hidden and nothing
            // else is recomputed.
            bool isDis = cbxIOType.Text != "不定";
            SetInOutDis(isDis);

            if (!isDis){
                return;
            }
            // A one-time account has a single collection, so term, frequency, period counts and
            // balance are fixed rather than entered.
            numIOCycle.Enabled = cbxIOCycleType.Enabled = numSumTotal.Enabled =
                                 numSumAlready.Enabled = ctxtBalance.Enabled = numPeriod.Enabled =
                                 cbxPeriodType.Enabled = cbxIOType.Text != "一次性";
            lblEvBx.Text = cbxIOType.Text == "等额本金" ? "每期收本金" : "每期收本息";
            lblIODate.Text = cbxIOType.Text == "一次性" ? "收款日" : "首次收款日";
            lblRate.Text = cbxIOType.Text == "不定" || cbxIOType.Text == "一次性"? "利率 %" : "年利率 %";

            // A one-time collection defaults to one year after the lending date, with 1 period in
            // total and 0 received; other modes default the first collection to one month after.
            switch (cbxIOType.Text){
                case "一次性":
                    dtpIOFistDate.Value = dtpOccuDate.Value.AddYears(1);
                    numSumTotal.Value = 1;
                    numSumAlready.Value = 0;
                    break;
                default:
                    dtpIOFistDate.Value = dtpOccuDate.Value.AddMonths(1);
                    break;
            }
            // The period total must be recomputed before SetMoney, which divides by it.
            SetPrdTotle();
            SetMoney();
        }

        /// <summary>
        /// 根据期数设置期总数
        /// </summary>
        private void SetPrdTotle()
        {
            // A one-time account always has exactly 1 period; other modes get the count that
            // DebtSys derives from the term and the collection frequency.
            if (cbxIOType.Text == "一次性"){
                numSumTotal.Value = 1;
                return;
            }
            
            numSumTotal.Value = DebtSys.CompInOutPeriod((int)numPeriod.Value,
                                                        cbxPeriodType.SelectPerType,    
                                                        (int)numIOCycle.Value,
                                                        cbxIOCycleType.SelectPerType);
        }

        private void ctxtMoney_ValueChanged(object sender, EventArgs e)
        {
            SetMoney();
        }

        /// <summary>
        /// 根据本金、利率、期数期总数、利息类型计算每期金额与剩余本金
        /// </summary>
        private void SetMoney()
        {
            // Any text other than the four modes, such as before a mode is chosen, leaves every
            // field unchanged.
            switch (cbxIOType.Text){
                default:
                    return;
                case "一次性":
                    // For one-time collection the balance is the full principal, and the single
                    // payment is principal plus interest over the whole term, or blank when no
                    // principal is entered.
                    ctxtBalance.NumText = ctxtMoney.NumText;
                    txtPrdMoney.Text = ctxtMoney.NumText == string.Empty
                                         ? ""
                                         : (ctxtMoney.Value +
                                            DebtSys.CompInterest(emDebtIOMode.一次性,
                                                                 ctxtMoney.Value,
                                                                 ctxtRates.Value,
                                                                 (int) numPeriod.Value,
                                                                 cbxPeriodType.SelectPerType)).ToString("N2");

                    break;
                // Equal installments: with no principal nothing is recomputed; otherwise DebtSys
                // supplies the fixed per-period payment and the principal left after the periods
                // already received.
                case "等额本息":
                    if (ctxtMoney.NumText == string.Empty){
                        return;
                    }
                    //每期本息
                    txtPrdMoney.Text
                        = DebtSys.CompDebxEveryPi(ctxtMoney.Value,
                                                  ctxtRates.Value,
                                                  (int) numSumTotal.Value,
                                                  cbxIOCycleType.SelectPerType).ToString("N2");

                    ctxtBalance.NumText
                        = DebtSys.CompDebxBalance(ctxtMoney.Value,
                                                  ctxtRates.Value,
                                                  (int) numSumTotal.Value,
                                                  cbxPeriodType.SelectPerType,
                                                  (int) numSumAlready.Value,
                                                  cbxIOCycleType.SelectPerType).ToString("N2");
                    break;
                case "等额本金":
                    //每期本金
                    txtPrdMoney.Text = (ctxtMoney.Value/numSumTotal.Value).ToString("N2");

                    ctxtBalance.NumText = ctxtMoney.NumText == string.Empty
                                            ? ""
                                            : (ctxtMoney.Value -
                                               ctxtMoney.Value/numSumTotal.Value*
                                               numSumAlready.Value).ToString("N2");
                    break;
                case "不定":
                    // Open-ended: the balance is simply the whole principal.
                    ctxtBalance.NumText = ctxtMoney.NumText;
                    break;
            }    
        }
        #endregion

        /// <summary>
        /// Also handles changes to the period type, the cycle count and the cycle type, because any
        /// of them changes the period total.
        /// </summary>
        private void numPeriod_ValueChanged(object sender, EventArgs e)
        {
            SetPrdTotle();
            SetMoney();
        }

        /// <summary>
        /// Also handles changes to the periods already received; only the money fields depend on
        /// it.
        /// </summary>
        private void numSumTotal_ValueChanged(object sender, EventArgs e)
        {
            SetMoney();
        }

        private void chkTally_CheckedChanged(object sender, EventArgs e)
        {
            // The collection account can be picked only while auto-tally is checked, and ValidData
            // requires it then.
            cbxAccIO.Enabled = chkTally.Checked;
        }

        /// <summary>
        /// 获取计划
        /// </summary>
        private List<PlanInfo> GetPlan()
        {
            // Builds at most two plans: a reminder that alerts 3 days ahead, and an auto-tally
            // plan that books into the chosen collection account. Both are marked as system plans
            // with code "Acc" and start on the lending date. Returns null, not an empty list, when
            // neither box is checked.
            List<PlanInfo> ls = new List<PlanInfo>();
            if (chkAwake.Checked)
            {
                PlanInfo info = new PlanInfo();
                info.Name = txtName.Text.Trim() + "到期收款提醒";
                info.AwakeDay = 3;
                info.Remark = "收款日期到期提前3天提醒\r\n账户自动创建的固定计划";
                info.PlanType = emPlanType.DebtAwake;

                ls.Add(info);
            }
            if (chkTally.Checked)
            {
                PlanInfo info = new PlanInfo();
                info.Name = txtName.Text.Trim() + "到期收款自动记账";
                info.AccOutId = cbxAccIO.SelectedAcc.Id;
                info.PlanType = emPlanType.DebtTally;
                info.AutoDo = true;
                info.Remark = "到收款日期自动收款记账\r\n账户自动创建的固定计划";
                ls.Add(info);
            }

            foreach (PlanInfo info in ls){
                info.FreqCode = "Acc";
                info.IsSys = true;
                info.BeginDate = dtpOccuDate.Value;
            }
            return ls.Count > 0 ? ls : null;
        }

        #region ==========窗体设计器生成的代码============
        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the handlers. The two period-type combos and
        /// the cycle count share numPeriod_ValueChanged, the periods-received box shares
        /// numSumTotal_ValueChanged, and the rate box shares ctxtMoney_ValueChanged, so each edit
        /// reruns the matching recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label label7;
            Label label6;
            Label label5;
            Label label4;
            Label label3;
            Label label2;
            Label label1;
            Panel panel1;
            PictureBox pictureBox1;
            Label label16;
            Label label17;
            Label label11;
            Label label12;
            Label label13;
            Label label15;
            Label label18;
            Label label10;
            Label label19;
            Label label20;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAddClaims));
            lblMsg = new LabelMsg();
            lblRemark = new Label();
            lblRate = new Label();
            lblIODate = new Label();
            lblEvBx = new Label();
            dtpOccuDate = new DateTimePicker();
            txtRemark = new TextBox();
            txtName = new TextBox();
            panMain = new PanelBorder();
            cbxAccTran = new ComboBoxAcc();
            ctxtMoney = new CalcEdit();
            panInOut = new Panel();
            chkTally = new CheckBox();
            chkAwake = new CheckBox();
            panIOPer = new Panel();
            txtPrdMoney = new TextBox();
            numSumTotal = new NumericUpDownMy();
            cbxIOCycleType = new ComboBoxPeriodType();
            numPeriod = new NumericUpDownMy();
            cbxPeriodType = new ComboBoxPeriodType();
            ctxtBalance = new CalcEdit();
            numSumAlready = new NumericUpDownMy();
            numIOCycle = new NumericUpDownMy();
            cbxAccIO = new ComboBoxAcc();
            dtpIOFistDate = new DateTimePicker();
            ctxtRates = new CalcEdit();
            cbxIOType = new ComboBox();
            cbxPerOther = new ComboBoxPerOrg();
            cbxFinance = new ComboBoxPerOrg();
            cbxMoney = new ComboBoxMoney();
            btnSave = new ButtonIcon();
            btnCancel = new ButtonIcon();
            btnHelp = new ButtonIcon();
            toolTip1 = new ToolTip(components);
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            label16 = new Label();
            label17 = new Label();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            label15 = new Label();
            label18 = new Label();
            label10 = new Label();
            label19 = new Label();
            label20 = new Label();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panMain.SuspendLayout();
            panInOut.SuspendLayout();
            panIOPer.SuspendLayout();
            ((ISupportInitialize)numSumTotal).BeginInit();
            ((ISupportInitialize)numPeriod).BeginInit();
            ((ISupportInitialize)numSumAlready).BeginInit();
            ((ISupportInitialize)numIOCycle).BeginInit();
            SuspendLayout();
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(234, 100);
            label7.Name = "label7";
            label7.Size = new Size(53, 12);
            label7.TabIndex = 7;
            label7.Text = "借出账户";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(234, 37);
            label6.Name = "label6";
            label6.Size = new Size(41, 12);
            label6.TabIndex = 6;
            label6.Text = "债权人";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(13, 99);
            label5.Name = "label5";
            label5.Size = new Size(53, 12);
            label5.TabIndex = 5;
            label5.Text = "借出日期";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(13, 126);
            label4.Name = "label4";
            label4.Size = new Size(29, 12);
            label4.TabIndex = 4;
            label4.Text = "币种";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(234, 125);
            label3.Name = "label3";
            label3.Size = new Size(53, 12);
            label3.TabIndex = 3;
            label3.Text = "借出金额";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(13, 64);
            label2.Name = "label2";
            label2.Size = new Size(29, 12);
            label2.TabIndex = 2;
            label2.Text = "说明";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(13, 13);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "债权名称";
            // 
            // panel1
            // 
            panel1.BackgroundImage = Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(lblMsg);
            panel1.Controls.Add(lblRemark);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(535, 30);
            panel1.TabIndex = 9;
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.BackColor = Color.Yellow;
            lblMsg.BackColorMsg = Color.Yellow;
            lblMsg.DisSec = 5;
            lblMsg.Location = new Point(55, 5);
            lblMsg.Name = "lblMsg";
            lblMsg.Padding = new Padding(2, 2, 2, 2);
            lblMsg.Size = new Size(63, 16);
            lblMsg.TabIndex = 2;
            lblMsg.Text = "labelMsg1";
            lblMsg.TextAlign = ContentAlignment.BottomCenter;
            lblMsg.Visible = false;
            // 
            // lblRemark
            // 
            lblRemark.AutoSize = true;
            lblRemark.BackColor = Color.Transparent;
            lblRemark.Location = new Point(55, 11);
            lblRemark.Name = "lblRemark";
            lblRemark.Size = new Size(41, 12);
            lblRemark.TabIndex = 1;
            lblRemark.Text = "label1";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = Properties.Resources.m2;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(10, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(35, 26);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(13, 38);
            label16.Name = "label16";
            label16.Size = new Size(41, 12);
            label16.TabIndex = 19;
            label16.Text = "债务人";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(14, 152);
            label17.Name = "label17";
            label17.Size = new Size(53, 12);
            label17.TabIndex = 21;
            label17.Text = "收款方式";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(220, 34);
            label11.Name = "label11";
            label11.Size = new Size(53, 12);
            label11.TabIndex = 23;
            label11.Text = "已收期数";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(2, 7);
            label12.Name = "label12";
            label12.Size = new Size(53, 12);
            label12.TabIndex = 24;
            label12.Text = "贷款期限";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(220, 7);
            label13.Name = "label13";
            label13.Size = new Size(53, 12);
            label13.TabIndex = 25;
            label13.Text = "收款频率";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(2, 34);
            label15.Name = "label15";
            label15.Size = new Size(65, 12);
            label15.TabIndex = 27;
            label15.Text = "收款总期数";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(220, 61);
            label18.Name = "label18";
            label18.Size = new Size(53, 12);
            label18.TabIndex = 28;
            label18.Text = "剩余本金";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(8, 158);
            label10.Name = "label10";
            label10.Size = new Size(53, 12);
            label10.TabIndex = 40;
            label10.Text = "收款账户";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = Color.DimGray;
            label19.Location = new Point(3, 5);
            label19.Name = "label19";
            label19.Size = new Size(41, 12);
            label19.TabIndex = 42;
            label19.Text = "收  款";
            // 
            // label20
            // 
            label20.BackColor = Color.Gray;
            label20.Location = new Point(48, 10);
            label20.Name = "label20";
            label20.Size = new Size(365, 1);
            label20.TabIndex = 43;
            // 
            // lblRate
            // 
            lblRate.AutoSize = true;
            lblRate.Location = new Point(234, 152);
            lblRate.Name = "lblRate";
            lblRate.Size = new Size(41, 12);
            lblRate.TabIndex = 23;
            lblRate.Text = "利率 %";
            // 
            // lblIODate
            // 
            lblIODate.AutoSize = true;
            lblIODate.Location = new Point(8, 29);
            lblIODate.Name = "lblIODate";
            lblIODate.Size = new Size(65, 12);
            lblIODate.TabIndex = 22;
            lblIODate.Text = "首次收款日";
            // 
            // lblEvBx
            // 
            lblEvBx.AutoSize = true;
            lblEvBx.Location = new Point(2, 61);
            lblEvBx.Name = "lblEvBx";
            lblEvBx.Size = new Size(65, 12);
            lblEvBx.TabIndex = 26;
            lblEvBx.Text = "每期收本息";
            // 
            // dtpOccuDate
            // 
            dtpOccuDate.Format = DateTimePickerFormat.Short;
            dtpOccuDate.Location = new Point(88, 96);
            dtpOccuDate.Name = "dtpOccuDate";
            dtpOccuDate.Size = new Size(133, 21);
            dtpOccuDate.TabIndex = 4;
            // 
            // txtRemark
            // 
            txtRemark.Location = new Point(88, 60);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new Size(331, 21);
            txtRemark.TabIndex = 3;
            // 
            // txtName
            // 
            txtName.Location = new Point(88, 9);
            txtName.Name = "txtName";
            txtName.Size = new Size(331, 21);
            txtName.TabIndex = 0;
            txtName.Leave += new EventHandler(txtName_Leave);
            // 
            // panMain
            // 
            panMain.BackColor = Color.White;
            panMain.BorderColor = Color.Silver;
            panMain.Controls.Add(cbxAccTran);
            panMain.Controls.Add(ctxtMoney);
            panMain.Controls.Add(panInOut);
            panMain.Controls.Add(ctxtRates);
            panMain.Controls.Add(lblRate);
            panMain.Controls.Add(cbxIOType);
            panMain.Controls.Add(label17);
            panMain.Controls.Add(cbxPerOther);
            panMain.Controls.Add(label16);
            panMain.Controls.Add(cbxFinance);
            panMain.Controls.Add(dtpOccuDate);
            panMain.Controls.Add(cbxMoney);
            panMain.Controls.Add(txtRemark);
            panMain.Controls.Add(txtName);
            panMain.Controls.Add(label7);
            panMain.Controls.Add(label6);
            panMain.Controls.Add(label5);
            panMain.Controls.Add(label4);
            panMain.Controls.Add(label3);
            panMain.Controls.Add(label2);
            panMain.Controls.Add(label1);
            panMain.Location = new Point(7, 39);
            panMain.Name = "panMain";
            panMain.Padding = new Padding(3, 3, 3, 3);
            panMain.Size = new Size(439, 360);
            panMain.TabIndex = 0;
            // 
            // cbxAccTran
            // 
            cbxAccTran.DropDownHeight = 1;
            cbxAccTran.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxAccTran.FormattingEnabled = true;
            cbxAccTran.IntegralHeight = false;
            cbxAccTran.ItemHeight = 12;
            cbxAccTran.Location = new Point(290, 96);
            cbxAccTran.MaxDropDownItems = 1;
            cbxAccTran.Name = "cbxAccTran";
            cbxAccTran.SelectedAcc = null;
            cbxAccTran.SelectRange.Add(emAccType.InOutRange);
            cbxAccTran.Size = new Size(129, 20);
            cbxAccTran.TabIndex = 5;
            toolTip1.SetToolTip(cbxAccTran, "转出借出金额的账户，登记以前债权时可不选择");
            cbxAccTran.SelectedChange += new EventHandler(cbxAccTran_SelectedChange);
            // 
            // ctxtMoney
            // 
            ctxtMoney.Location = new Point(290, 121);
            ctxtMoney.Margin = new Padding(0);
            ctxtMoney.Name = "ctxtMoney";
            ctxtMoney.NullSet0 = false;
            ctxtMoney.NumText = "";
            ctxtMoney.Size = new Size(129, 21);
            ctxtMoney.TabIndex = 7;
            ctxtMoney.ValueChanged += new EventHandler(ctxtMoney_ValueChanged);
            // 
            // panInOut
            // 
            panInOut.Controls.Add(chkTally);
            panInOut.Controls.Add(chkAwake);
            panInOut.Controls.Add(panIOPer);
            panInOut.Controls.Add(label20);
            panInOut.Controls.Add(label19);
            panInOut.Controls.Add(label10);
            panInOut.Controls.Add(cbxAccIO);
            panInOut.Controls.Add(dtpIOFistDate);
            panInOut.Controls.Add(lblIODate);
            panInOut.Location = new Point(8, 175);
            panInOut.Name = "panInOut";
            panInOut.Size = new Size(423, 180);
            panInOut.TabIndex = 10;
            // 
            // chkTally
            // 
            chkTally.AutoSize = true;
            chkTally.Location = new Point(229, 134);
            chkTally.Name = "chkTally";
            chkTally.Size = new Size(96, 16);
            chkTally.TabIndex = 45;
            chkTally.Text = "到期自动记账";
            chkTally.UseVisualStyleBackColor = true;
            chkTally.CheckedChanged += new EventHandler(chkTally_CheckedChanged);
            // 
            // chkAwake
            // 
            chkAwake.AutoSize = true;
            chkAwake.Location = new Point(80, 134);
            chkAwake.Name = "chkAwake";
            chkAwake.Size = new Size(126, 16);
            chkAwake.TabIndex = 44;
            chkAwake.Text = "到期提醒(提前3天)";
            chkAwake.UseVisualStyleBackColor = true;
            // 
            // panIOPer
            // 
            panIOPer.Controls.Add(txtPrdMoney);
            panIOPer.Controls.Add(numSumTotal);
            panIOPer.Controls.Add(label11);
            panIOPer.Controls.Add(label12);
            panIOPer.Controls.Add(label13);
            panIOPer.Controls.Add(lblEvBx);
            panIOPer.Controls.Add(label15);
            panIOPer.Controls.Add(label18);
            panIOPer.Controls.Add(cbxIOCycleType);
            panIOPer.Controls.Add(numPeriod);
            panIOPer.Controls.Add(cbxPeriodType);
            panIOPer.Controls.Add(ctxtBalance);
            panIOPer.Controls.Add(numSumAlready);
            panIOPer.Controls.Add(numIOCycle);
            panIOPer.Location = new Point(6, 49);
            panIOPer.Name = "panIOPer";
            panIOPer.Size = new Size(408, 80);
            panIOPer.TabIndex = 24;
            // 
            // txtPrdMoney
            // 
            txtPrdMoney.Enabled = false;
            txtPrdMoney.ForeColor = Color.DarkGreen;
            txtPrdMoney.Location = new Point(74, 57);
            txtPrdMoney.Name = "txtPrdMoney";
            txtPrdMoney.Size = new Size(133, 21);
            txtPrdMoney.TabIndex = 7;
            txtPrdMoney.Text = "0";
            txtPrdMoney.TextAlign = HorizontalAlignment.Right;
            // 
            // numSumTotal
            // 
            numSumTotal.Location = new Point(74, 30);
            numSumTotal.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            numSumTotal.Minimum = new decimal(new int[] {1, 0, 0, 0});
            numSumTotal.Name = "numSumTotal";
            numSumTotal.Size = new Size(133, 21);
            numSumTotal.TabIndex = 5;
            numSumTotal.Value = new decimal(new int[] {1, 0, 0, 0});
            numSumTotal.ValueChanged += new EventHandler(numSumTotal_ValueChanged);
            // 
            // cbxIOCycleType
            // 
            cbxIOCycleType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxIOCycleType.FormattingEnabled = true;
            cbxIOCycleType.Items.AddRange(new object[] {"日", "月", "季度", "年"});
            cbxIOCycleType.Location = new Point(347, 3);
            cbxIOCycleType.Name = "cbxIOCycleType";
            cbxIOCycleType.SelectPerType = emPeriodType.Month;
            cbxIOCycleType.Size = new Size(58, 20);
            cbxIOCycleType.TabIndex = 4;
            cbxIOCycleType.SelectedIndexChanged += new EventHandler(numPeriod_ValueChanged);
            // 
            // numPeriod
            // 
            numPeriod.Location = new Point(74, 3);
            numPeriod.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            numPeriod.Minimum = new decimal(new int[] {1, 0, 0, 0});
            numPeriod.Name = "numPeriod";
            numPeriod.Size = new Size(74, 21);
            numPeriod.TabIndex = 1;
            numPeriod.Value = new decimal(new int[] {1, 0, 0, 0});
            numPeriod.ValueChanged += new EventHandler(numPeriod_ValueChanged);
            // 
            // cbxPeriodType
            // 
            cbxPeriodType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxPeriodType.FormattingEnabled = true;
            cbxPeriodType.Items.AddRange(new object[] {"日", "月", "季度", "年"});
            cbxPeriodType.Location = new Point(154, 3);
            cbxPeriodType.Name = "cbxPeriodType";
            cbxPeriodType.SelectPerType = emPeriodType.Year;
            cbxPeriodType.Size = new Size(53, 20);
            cbxPeriodType.TabIndex = 2;
            cbxPeriodType.SelectedIndexChanged += new EventHandler(numPeriod_ValueChanged);
            // 
            // ctxtBalance
            // 
            ctxtBalance.Location = new Point(276, 57);
            ctxtBalance.Margin = new Padding(0);
            ctxtBalance.Name = "ctxtBalance";
            ctxtBalance.NullSet0 = false;
            ctxtBalance.NumText = "";
            ctxtBalance.Size = new Size(129, 21);
            ctxtBalance.TabIndex = 8;
            // 
            // numSumAlready
            // 
            numSumAlready.Location = new Point(276, 30);
            numSumAlready.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            numSumAlready.Name = "numSumAlready";
            numSumAlready.Size = new Size(129, 21);
            numSumAlready.TabIndex = 6;
            numSumAlready.ValueChanged += new EventHandler(numSumTotal_ValueChanged);
            // 
            // numIOCycle
            // 
            numIOCycle.Location = new Point(276, 3);
            numIOCycle.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            numIOCycle.Minimum = new decimal(new int[] {1, 0, 0, 0});
            numIOCycle.Name = "numIOCycle";
            numIOCycle.Size = new Size(65, 21);
            numIOCycle.TabIndex = 3;
            numIOCycle.Value = new decimal(new int[] {1, 0, 0, 0});
            numIOCycle.ValueChanged += new EventHandler(numPeriod_ValueChanged);
            // 
            // cbxAccIO
            // 
            cbxAccIO.DropDownHeight = 1;
            cbxAccIO.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxAccIO.Enabled = false;
            cbxAccIO.FormattingEnabled = true;
            cbxAccIO.IntegralHeight = false;
            cbxAccIO.ItemHeight = 12;
            cbxAccIO.Location = new Point(80, 155);
            cbxAccIO.MaxDropDownItems = 1;
            cbxAccIO.Name = "cbxAccIO";
            cbxAccIO.SelectedAcc = null;
            cbxAccIO.SelectRange.Add(emAccType.InOutRange);
            cbxAccIO.Size = new Size(250, 20);
            cbxAccIO.TabIndex = 11;
            // 
            // dtpIOFistDate
            // 
            dtpIOFistDate.Format = DateTimePickerFormat.Short;
            dtpIOFistDate.Location = new Point(80, 25);
            dtpIOFistDate.Name = "dtpIOFistDate";
            dtpIOFistDate.Size = new Size(133, 21);
            dtpIOFistDate.TabIndex = 0;
            // 
            // ctxtRates
            // 
            ctxtRates.Location = new Point(290, 148);
            ctxtRates.Margin = new Padding(0);
            ctxtRates.Name = "ctxtRates";
            ctxtRates.NullSet0 = true;
            ctxtRates.NumText = "0";
            ctxtRates.Size = new Size(129, 21);
            ctxtRates.TabIndex = 9;
            ctxtRates.ValueChanged += new EventHandler(ctxtMoney_ValueChanged);
            // 
            // cbxIOType
            // 
            cbxIOType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxIOType.FormattingEnabled = true;
            cbxIOType.Items.AddRange(new object[] {"不定", "一次性", "等额本息", "等额本金"});
            cbxIOType.Location = new Point(88, 148);
            cbxIOType.Name = "cbxIOType";
            cbxIOType.Size = new Size(133, 20);
            cbxIOType.TabIndex = 8;
            toolTip1.SetToolTip(cbxIOType, "等额本息：每期以相同的金额偿还/收回本息\r\n等额本金：每期等额偿还/收回本金，利息随本金递减");
            cbxIOType.SelectedIndexChanged += new EventHandler(cbxIOType_SelectedIndexChanged);
            // 
            // cbxPerOther
            // 
            cbxPerOther.DropDownHeight = 350;
            cbxPerOther.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxPerOther.FormattingEnabled = true;
            cbxPerOther.IntegralHeight = false;
            cbxPerOther.Location = new Point(88, 35);
            cbxPerOther.MaxDropDownItems = 20;
            cbxPerOther.Name = "cbxPerOther";
            cbxPerOther.SelectType = emPerOrgSelectType.PerOrg;
            cbxPerOther.Size = new Size(135, 20);
            cbxPerOther.TabIndex = 1;
            cbxPerOther.SelectedChange += new EventHandler(cbxOrg_SelectedChange);
            // 
            // cbxFinance
            // 
            cbxFinance.DropDownHeight = 350;
            cbxFinance.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxFinance.FormattingEnabled = true;
            cbxFinance.IntegralHeight = false;
            cbxFinance.Location = new Point(290, 35);
            cbxFinance.MaxDropDownItems = 20;
            cbxFinance.Name = "cbxFinance";
            cbxFinance.SelectType = emPerOrgSelectType.Finance;
            cbxFinance.Size = new Size(131, 20);
            cbxFinance.TabIndex = 2;
            cbxFinance.SelectedChange += new EventHandler(cbxFinance_SelectedChange);
            // 
            // cbxMoney
            // 
            cbxMoney.DropDownHeight = 250;
            cbxMoney.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMoney.FormattingEnabled = true;
            cbxMoney.IntegralHeight = false;
            cbxMoney.Location = new Point(88, 122);
            cbxMoney.MaxDropDownItems = 10;
            cbxMoney.Name = "cbxMoney";
            cbxMoney.Size = new Size(133, 20);
            cbxMoney.TabIndex = 6;
            cbxMoney.SelectedChange += new EventHandler(cbxMoney_SelectedChange);
            // 
            // btnSave
            // 
            btnSave.BackColor = SystemColors.Control;
            btnSave.BtnIcon = ButtonIcon.emBtnIcon.Save;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.Location = new Point(452, 41);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(72, 23);
            btnSave.TabIndex = 1;
            btnSave.Text = " 保 存";
            btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnCancel
            // 
            btnCancel.BackColor = SystemColors.Control;
            btnCancel.BtnIcon = ButtonIcon.emBtnIcon.Cancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            btnCancel.Location = new Point(452, 80);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(72, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = " 取 消";
            btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = SystemColors.Control;
            btnHelp.BtnIcon = ButtonIcon.emBtnIcon.Help;
            btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new Point(452, 119);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(72, 23);
            btnHelp.TabIndex = 3;
            btnHelp.Text = " 帮 助";
            btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Visible = false;
            // 
            // FrmAddClaims
            // 
            AcceptButton = btnSave;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CancelButton = btnCancel;
            ClientSize = new Size(535, 405);
            Controls.Add(panMain);
            Controls.Add(panel1);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            Controls.Add(btnHelp);
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAddClaims";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = " 添加债权";
            Load += new EventHandler(FrmAddLend_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            panMain.ResumeLayout(false);
            panMain.PerformLayout();
            panInOut.ResumeLayout(false);
            panInOut.PerformLayout();
            panIOPer.ResumeLayout(false);
            panIOPer.PerformLayout();
            ((ISupportInitialize)numSumTotal).EndInit();
            ((ISupportInitialize)numPeriod).EndInit();
            ((ISupportInitialize)numSumAlready).EndInit();
            ((ISupportInitialize)numIOCycle).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
