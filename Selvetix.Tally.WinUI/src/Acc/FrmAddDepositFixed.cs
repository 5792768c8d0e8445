/*
 * A Windows Forms wizard creates, edits or converts a fixed-deposit account, depending on which
 * constructor built it. It supports seven deposit kinds, each with its own wizard page. On load,
 * the form reads the default interest-tax rate from Rate.xml. New and converted accounts then get
 * each page's default values, while edits copy the stored account into the page for its type. Each
 * page's value-changed handlers look up default rates and recompute interest. Its close-from-next
 * handler either keeps the wizard on the page or sends it to the confirmation page. Each kind has
 * its own confirmation-text builder and a save method, which calls AccDepositFixedSys with Tran,
 * Edit or an Add method and treats a return of 1 as success.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;
using System.Xml.Linq;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 定期存款帐户新增、编辑及转换窗体
    /// </summary>
    public sealed partial class FrmAddDepositFixed : Form
    {
        #region 属性字段

        /// <summary>
        /// 保存原修改前的资金名称，用于到FrmAcc里面刷新列表的资金显示
        /// </summary>
        private string _oldMoneyName = MoneySys.MoneyDef.Name;
        /// <summary>
        /// The finance and organisation names are read from the loaded account in EditBind or
        /// TranBind, before the combo boxes are set. They stay empty for a brand-new account.
        /// </summary>
        private string _oldFinanceName = "";
        private string _oldOrgName = "";
        /// <summary>
        /// The caller handed to every constructor. It is kept for the rest of the form.
        /// </summary>
        private IAccAddOrEdit _fromFrm;
        /// <summary>
        /// Set only in EditBind, from the stored account, to pick which page-binding method runs.
        /// </summary>
        private emAccDepositFixedType _DepoType;
        /// <summary>
        /// The rate document is loaded once in FrmAddDepositFixed_Load. Its Tax element becomes the
        /// default for the tax boxes.
        /// </summary>
        private XElement _xmlRate;
        private decimal _tax;
        /// <summary>
        /// Id of the account to edit. It is set only by the edit constructor.
        /// </summary>
        private string _accId;
        /// <summary>
        /// Filled by EditBind. Its Name is passed to AccDepositFixedSys.Edit by every save method
        /// that edits.
        /// </summary>
        private AccDepositFixedInfo _oldAcc;
        /// <summary>
        /// _isEdit and _isTran are set by different constructors, so at most one of them is true.
        /// When both are false, the form adds a new account.
        /// </summary>
        private bool _isEdit;
        private bool _isTran;
        /// <summary>
        /// The account being converted. Its Id is used to load full details in TranBind, and its
        /// Name is passed to AccDepositFixedSys.Tran.
        /// </summary>
        private AccBrief _tranAcc;


        #endregion

        #region 构造窗体
        /// <summary>
        /// 初始化新增定期存款窗体
        /// </summary>
        public FrmAddDepositFixed(IAccAddOrEdit from)
        {
            // Every constructor calls InitializeComponent first so the designer controls exist
            // before any field is used.
            InitializeComponent();
            _fromFrm = from;
        }
        /// <summary>
        /// 初始化编辑定期存款窗体
        /// </summary>
        public FrmAddDepositFixed(IAccAddOrEdit from, string accId)
        {
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }
        /// <summary>
        /// 初始化转换为定期存款窗体
        /// </summary>
        public FrmAddDepositFixed(IAccAddOrEdit from, AccBrief oldAcc)
        {
            InitializeComponent();
            _fromFrm = from;
            _tranAcc = oldAcc;
            _isTran = true;
        }
        #endregion

        #region 窗体事件

        //窗体加载
        private void FrmAddDepositFixed_Load(object sender, EventArgs e)
        {
            // Shows the fixed-deposit remark text on the type-selection page.
            lblSelectRemark.Text = AccUIType.GetRemark(emAccType.DepositFixed);

            cbxMoreAccCard.BindData();

            // The path is the startup folder plus rate\Rate.xml. A missing file or missing Tax
            // element throws here, before any page is set up.
            _xmlRate = XElement.Load(Application.StartupPath + @"\rate\Rate.xml");
            _tax = decimal.Parse(_xmlRate.Element("Tax").Value);
            // An edit jumps the wizard straight to the main page and binds the stored account. New
            // and converted accounts instead initialise every type page.
            if (_isEdit)
            {
                wzdMain.NextTo(wzpMain);
                EditBind();
            }
            else
            {
                // Whole-deposit-whole-withdrawal is the preselected type for a new account.
                rbtnZcZq.Select();

                InitZcZqUI();
                InitLcZqUI();
                InitZcLqUI();
                InitDhLbUI();
                InitJyCxUI();
                InitTzCkUI();
                InitCbQxUI();

                // TranBind runs after the Init methods, so the values it copies from the old
                // account replace their defaults.
                if (_isTran)
                {
                    TranBind();
                }
            }
        }

        private void EditBind()
        {
            // A null result means the id matches no account. The form reports this and closes
            // without binding anything.
            _oldAcc = new AccDepositFixedSys().GetOne(_accId);
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }
            else
            {
                this.Text = "编辑定期存款账户";

                //先绑定基础资料页
                txtName.Text = _oldAcc.Name; txtRemark.Text = _oldAcc.Remark;
                txtNO.Text = _oldAcc.AccNO;
                // The money combo is filled but then disabled, so an edit cannot change the
                // account's currency.
                cbxMoney.Text = _oldAcc.MoneyName; _oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId);
                cbxFinance.SelectedID = _oldAcc.OwnerId;
                // An empty OrganId means no organisation. In that case no lookup is made and the
                // remembered name stays empty.
                _oldOrgName = _oldAcc.OrganId == "" ? ""
                    : new PerOrgSys().GetOne(_oldAcc.OrganId).Name;
                cbxOrg.SelectedID = _oldAcc.OrganId;
                cbxMoney.Enabled = false;
                // An empty ParentId means no parent card. Otherwise the parent is taken from the
                // shared AccSys.AccBriefCache.
                cbxMoreAccCard.SelectedAcc = _oldAcc.ParentId == ""
                    ? null : AccSys.AccBriefCache[_oldAcc.ParentId];

                //存款类型绑定
                txtName.Select(); txtName.SelectionStart = int.MaxValue;
                _DepoType = _oldAcc.AccFixType;
                // Only the page for the stored deposit type is bound. A type outside the seven
                // cases throws.
                switch (_DepoType)
                {
                    case emAccDepositFixedType.整存整取: EditBindZcZq(); break;
                    case emAccDepositFixedType.存本取息: EditBindCbQx(); break;
                    case emAccDepositFixedType.定活两便: EditBindDhLb(); break;
                    case emAccDepositFixedType.教育储蓄: EditBindJyCx(); break;
                    case emAccDepositFixedType.零存整取: EditBindLcZq(); break;
                    case emAccDepositFixedType.通知存款: EditBindTzCk(); break;
                    case emAccDepositFixedType.整存零取: EditBindZcLq(); break;
                    default: throw new Exception("not exist the fixed deposit type!");
                }
            }
        }

        private void TranBind()
        {
            // Lump-sum instalment and education savings cannot be chosen when converting. The
            // JyCxSave method has no conversion branch.
            rbtnLcZq.Enabled = rbtnJyCx.Enabled = false;
            // The full account record is loaded by the brief's Id, because only AccInfo carries
            // the balance, dates and owner used below.
            AccInfo _acc = new AccSys().GetOne(_tranAcc.Id);
            wzdMain.NextTo(wzpMain);
            this.Text = "转换为定期存款账户";
            txtName.Text = _acc.Name; txtRemark.Text = _acc.Remark;
            txtNO.Text = _acc.AccNO;
            _oldMoneyName = _acc.MoneyName;
            cbxMoney.Text = _acc.MoneyName; cbxMoney.Enabled = false;
            _oldFinanceName = PerOrgSys.GetFinanceName(_acc.OwnerId);
            cbxFinance.SelectedID = _acc.OwnerId;
            _oldOrgName = _acc.OrganId == "" ? "" :
                new PerOrgSys().GetOne(_acc.OrganId).Name;
            cbxOrg.SelectedID = _acc.OrganId;
            cbxMoreAccCard.SelectedAcc = _acc.ParentId == ""
                    ? null : AccSys.AccBriefCache[_acc.ParentId];

            // A converted account starts with the old account's balance. For example, a balance of
            // 12345.6 appears as 12,345.60 in all five amount boxes. Those boxes are then locked,
            // and so are the boxes for choosing where the opening money comes from.
            string _bal = _acc.Balance.ToString("N2");
            ctxtZcZqMoney.NumText = ctxtZcLqMoney.NumText = ctxtDhLbMoney.NumText =
                ctxtTzCkMoney.NumText = ctxtCbQxMoney.NumText = _bal;
            ctxtZcZqMoney.Enabled = ctxtZcLqMoney.Enabled = ctxtDhLbMoney.Enabled =
                ctxtTzCkMoney.Enabled = ctxtCbQxMoney.Enabled = false;
            cbxZcZqAccTran.Enabled = cbxAccZcLqTranOpen.Enabled = cbxAccDhLbTran.Enabled =
                cbxAccTzCkTran.Enabled = cbxAccCbQxTranOpen.Enabled = false;

            // The old account's begin date becomes the start date on every page that conversion
            // can pick.
            dtpZcZqBegintDate.Value = dtpZcLqStart.Value = dtpDhLbStart.Value
                = dtpTzCkStart.Value = dtpCbQxStart.Value = _acc.BeginDate;
            // Auto-deposit at maturity starts checked for the whole-deposit type when converting.
            chkZcZqAutoDe.Checked = true;

            txtName.Select(); txtName.SelectionStart = int.MaxValue;
            // The wizard is first moved to the main page and then to the type-selection page, so
            // the user still picks the deposit type.
            wzdMain.NextTo(wzpSelect);
        }

        #endregion

        #region 存本取息

        #region 存本取息UI 初始化

        private void InitCbQxUI()
        {
            // Both account pickers start with the "<无>" placeholder, and the tax box starts at the
            // rate read from Rate.xml.
            cbxAccCbQxTranOpen.SetNullAsText("<无>"); cbxAccCbQxTran.SetNullAsText("<无>");
            ctxtCbQxTax.NumText = _tax.ToString();
        }

        private void EditBindCbQx()
        {
            // During an edit, the opening amount and its source are locked.
            cbxAccCbQxTranOpen.Enabled = ctxtCbQxMoney.Enabled = false;
            // The period is stored in months but edited in years. For example, 36 stored months
            // shows as 3.
            numCbQxPeroid.Value = _oldAcc.Period / 12;
            numCbQxFreq.Value = _oldAcc.Freq;
            dtpCbQxStart.Value = _oldAcc.BeginDate;
            ctxtCbQxMoney.NumText = _oldAcc.AccMoney.ToString("N2");
            ctxtCbQxRate.NumText = _oldAcc.Rate.ToString();
            ctxtCbQxTax.NumText = _oldAcc.Tax.ToString();
            txtCbQxLxCount.Text = _oldAcc.RateTotal.ToString("N2");
            txtCbQxEachMoney.Text = _oldAcc.MoneyMonth.ToString("N2");
            cbxAccCbQxTran.SelectedAcc = _oldAcc.AccDepositId == ""
                    ? null : AccSys.AccBriefCache[_oldAcc.AccDepositId];
            chkCbQxAutoDe.Checked = _oldAcc.AutoDeopsit;
        }

        #endregion

        /// <summary>
        /// 设置焦点，新增时获取相应默认的利率
        /// </summary>
        private void wzpCbQx_ShowFromNext(object sender, EventArgs e)
        {
            ctxtCbQxMoney.Focus();
            // Only new or converted accounts look up a fresh default rate when the page opens. An
            // edit keeps the rate that was stored.
            if (!_isEdit)
            {
                CbQx_GetRate_ValueChanged(this, e);
            }
        }

        #region 存本取息 控件事件
        private void CbQx_GetRate_ValueChanged(object sender, EventArgs e)
        {
            // The year count from the period box is looked up in the rate table with the unit "年".
            // The result refreshes the interest figures.
            decimal _rate = GetRate((int)numCbQxPeroid.Value, "年");
            ctxtCbQxRate.NumText = _rate.ToString();
            SetCbQxLx();
        }
        private void CbQx_ValueChanged(object sender, EventArgs e)
        {
            SetCbQxLx();
        }
        #endregion

        /// <summary>
        /// 算出利息
        /// </summary>
        private void SetCbQxLx()
        {
            decimal _money;
            if (!decimal.TryParse(ctxtCbQxMoney.NumText, out _money))
            {
                return;
            }
            // An empty or unfinished rate or tax box counts as 0.
            decimal _rate = ctxtCbQxRate.Value;
            // Although it is named as a month count, this is the number of years from the period
            // box. The true flag below marks the period as years, which matches how SetDhLbLx
            // passes that flag.
            int _month = (int)numCbQxPeroid.Value;
            decimal _lx = AccDepositFixedSys.ComputeInterest(_money, _rate, _month, true);
            // This local hides the _tax field. The tax applied is whatever the page's tax box
            // holds.
            decimal _tax = ctxtCbQxTax.Value;
            // Tax is a percentage taken off gross interest. For example, 100 of interest at a tax
            // of 5 gives 100 - 100 * 5 / 100 = 95.
            _lx -= (_lx * _tax / new decimal(100));
            txtCbQxLxCount.Text = _lx.ToString("N2");

            //计算出取息期数
            int _fq = (int)((decimal)(_month * 12) / numCbQxFreq.Value);
            decimal _eachMoney = _lx / _fq;
            txtCbQxEachMoney.Text = _eachMoney.ToString("N2");
            // The amount already withdrawn is the per-payout interest times the number of payouts
            // already taken. For example, 50 × 4 = 200.00.
            txtCbQxYq.Text = (_eachMoney * numCbQxYq.Value).ToString("N2");
        }

        #region 存本取息 转账回调


        /// <summary>
        /// Clearing the opening-source picker shows the "&lt;无&gt;" placeholder again.
        /// </summary>
        private void cbxAccCbQxTranOpen_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccCbQxTranOpen.SelectedAcc == null)
            {
                cbxAccCbQxTranOpen.SetNullAsText("<无>");
            }
        }

        /// <summary>
        /// Auto-deposit can only be checked while a later-transfer account is selected. Clearing
        /// the account also unchecks it.
        /// </summary>
        private void cbxAccCbQxTran_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccCbQxTran.SelectedAcc == null)
            {
                cbxAccCbQxTran.SetNullAsText("<无>");
                chkCbQxAutoDe.Checked = false;
            }
            chkCbQxAutoDe.Enabled = cbxAccCbQxTran.SelectedAcc != null;
        }
        #endregion

        /// <summary>
        /// 确认跳到的tabpage
        /// </summary>
        private void wzpCbQx_CloseFromNext(object sender, Selvetix.Comm.WinControlComm.Wizard.PageEventArgs e)
        {
            if (!ctxtCbQxMoney.ValidNumText() || !ctxtCbQxRate.ValidNumText() || !ctxtCbQxTax.ValidNumText())
            {
                // An invalid amount, rate or tax keeps the wizard on this page; only valid numbers
                // move on to the confirmation page.
                e.Page = wzpCbQx; return;
            }
            e.Page = wzpConfirm;
        }

        /// <summary>
        /// 确认页信息
        /// </summary>
        private string GetCbQxConfirmMsg()
        {
            // The account's base details come first, then a blank line, then the fields for this
            // deposit type.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(GetAccBaseMsg()).AppendLine();

            builder.Append("开户金额：" + ctxtCbQxMoney.NumText + " 元");
            builder.AppendLine("    存款日期：" + dtpCbQxStart.Text);
            builder.Append("存期：" + numCbQxPeroid.Value + "年");
            builder.AppendLine("    年利率：" + ctxtCbQxRate.NumText + "%");
            builder.Append("支取频率：" + numCbQxFreq.Value + "月");
            builder.Append("    每期取息：" + txtCbQxEachMoney.Text + "元");
            builder.Append("   已取：" + numCbQxYq.Value + "期");
            builder.AppendLine(" " + txtCbQxYq.Text + "元");
            builder.AppendLine("利息总额：" + txtCbQxLxCount.Text + "  利息税：" + ctxtCbQxTax.NumText + "%");
            // The opening money source is listed only when the account is being created, not when
            // it is edited.
            if (!_isEdit)
            {
                builder.AppendLine("开户资金来源：" + cbxAccCbQxTranOpen.Text);
            }
            if (cbxAccCbQxTran.SelectedAcc != null)
            {
                builder.AppendLine("以后转存资金来源：" + cbxAccCbQxTran.Text);
            }
            if (chkCbQxAutoDe.Checked)
            {
                builder.AppendLine("到期自动转存记账");
            }
            return builder.ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool CbQxSave(out AccInfo acc, out string msg)
        {
            AccDepositFixedInfo _accDepo = GetAddAccBase();
            // The parses below rely on wizard-page validation for the input boxes. The N2
            // read-only boxes parse back because decimal.Parse accepts thousands separators.
            _accDepo.AccMoney = decimal.Parse(ctxtCbQxMoney.NumText);
            _accDepo.Balance = _accDepo.AccMoney;
            _accDepo.MoneyMonth = decimal.Parse(txtCbQxEachMoney.Text.Trim());
            _accDepo.BeginDate = dtpCbQxStart.Value;
            // Years are converted to months before saving. EditBindCbQx divides by 12 again.
            _accDepo.Period = (int)numCbQxPeroid.Value * 12;//获取到的值是年份
            _accDepo.Rate = decimal.Parse(ctxtCbQxRate.NumText);
            _accDepo.AccDepositId = cbxAccCbQxTran.SelectedAcc == null ? ""
                : cbxAccCbQxTran.SelectedAcc.Id;
            _accDepo.AutoDeopsit = chkCbQxAutoDe.Checked;
            _accDepo.Tax = decimal.Parse(ctxtCbQxTax.NumText);
            _accDepo.Freq = (int)numCbQxFreq.Value;
            _accDepo.RateTotal = decimal.Parse(txtCbQxLxCount.Text);
            acc = _accDepo;
            // Conversion takes priority over edit, and edit over add. Each branch reports success
            // only when the business call returns 1, with msg holding its message. This type
            // reuses the whole-deposit-piecewise plan builder and AddZcLq, passing 存本取息 as the
            // type.
            if (_isTran)
            {
                return new AccDepositFixedSys().Tran(_accDepo, GetZcLqAutoPlan(_accDepo), _tranAcc.Name, out msg) == 1;
            }
            else if (_isEdit)
            {
                return new AccDepositFixedSys().Edit(_accDepo,
                  GetZcLqAutoPlan(_accDepo), _oldAcc.Name, out msg) == 1;
            }
            else
            {
                return new AccDepositFixedSys().AddZcLq(ref _accDepo, cbxAccCbQxTranOpen.SelectedAcc,
                    _accDepo.Name + " 开户", out msg, GetZcLqAutoPlan(_accDepo), emAccDepositFixedType.存本取息)
                    == 1;
            }
        }

        #endregion

        #region 定期通知存款

        private void InitTzCkUI()
        {
            cbxAccTzCkTran.SetNullAsText("<无>");
            // Index 0 is the one-day notice period. EditBindTzCk maps a stored Period of 1 to
            // index 0 and any other value to index 1.
            cbxTzCkPeroid.SelectedIndex = 0;
        }

        private void EditBindTzCk()
        {
            // An edit locks the amount and its source. The balance is shown as the amount.
            cbxAccTzCkTran.Enabled = ctxtTzCkMoney.Enabled = false;
            dtpTzCkStart.Value = _oldAcc.BeginDate;
            ctxtTzCkMoney.NumText = _oldAcc.Balance.ToString("N2");
            cbxTzCkPeroid.SelectedIndex = _oldAcc.Period == 1 ? 0 : 1;
            ctxtTzCkRate.NumText = _oldAcc.Rate.ToString();
        }

        private void wzpTzCk_ShowFromNext(object sender, EventArgs e)
        {
            ctxtTzCkMoney.Focus();
            if (!_isEdit)
            {
                TzCk_GetRate_ValueChanged(this, e);
            }
        }

        #region 通知存款 控件事件
        private void TzCk_GetRate_ValueChanged(object sender, EventArgs e)
        {
            // The notice period is counted in days. Only the "007天" entry gives 7; anything else
            // stays at 1. The rate is looked up with the unit "日". No interest is computed for
            // this type.
            int _period = 1;//天
            if (cbxTzCkPeroid.Text == "007天")
            {
                _period = 7;
            }

            decimal _rate = GetRate(_period, "日");
            ctxtTzCkRate.NumText = _rate.ToString();
        }
        #endregion

        #region 通知存款 转账回调
        private void cbxAccTzCkTran_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccTzCkTran.SelectedAcc == null)
            {
                cbxAccTzCkTran.SetNullAsText("<无>");
            }
        }

        #endregion

        /// <summary>
        /// 确认tab页
        /// </summary>
        private void wzpTzCk_CloseFromNext(object sender, Selvetix.Comm.WinControlComm.Wizard.PageEventArgs e)
        {
            // Both the amount and the rate must be valid numbers before the wizard moves to the
            // confirmation page.
            if (!ctxtTzCkMoney.ValidNumText() || !ctxtTzCkRate.ValidNumText())
            {
                e.Page = wzpTzCk; return;
            }
            e.Page = wzpConfirm;
        }

        /// <summary>
        /// 要保存的信息
        /// </summary>
        private string GetTzCkConfirmMsg()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(GetAccBaseMsg()).AppendLine();

            builder.AppendLine("开户金额：" + ctxtTzCkMoney.NumText + " 元");
            builder.AppendLine("存款类型：" + cbxTzCkPeroid.Text);
            builder.AppendLine("存款日期：" + dtpTzCkStart.Text);
            builder.AppendLine("年利率：" + ctxtTzCkRate.NumText + "%");
            if (!_isEdit)
            {
                builder.AppendLine("开户资金来源：" + cbxAccTzCkTran.Text);
            }

            return builder.ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool TzCkSave(out AccInfo acc, out string msg)
        {
            AccDepositFixedInfo _accDepo = GetAddAccBase();
            _accDepo.Balance = decimal.Parse(ctxtTzCkMoney.NumText);
            _accDepo.BeginDate = dtpTzCkStart.Value;
            // The period mirrors TzCk_GetRate_ValueChanged: 7 for "007天", otherwise 1 day.
            _accDepo.Period = 1;
            if (cbxTzCkPeroid.Text == "007天")
            {
                _accDepo.Period = 7;
            }
            _accDepo.Rate = decimal.Parse(ctxtTzCkRate.NumText);
            acc = _accDepo;
            // Notice deposits pass no automatic plan to any call and are created through AddDhLb,
            // with 通知存款 as the type.
            if (_isTran)
            {
                return new AccDepositFixedSys().Tran(_accDepo, null,
                    _tranAcc.Name, out msg) == 1;
            }
            else if (_isEdit)
            {
                return new AccDepositFixedSys().Edit(_accDepo,
                    null, _oldAcc.Name, out msg) == 1;
            }
            else
            {
                return new AccDepositFixedSys().AddDhLb(ref _accDepo, cbxAccTzCkTran.SelectedAcc,
                    _accDepo.Name + " 开户", out msg,
                    emAccDepositFixedType.通知存款) == 1;
            }
        }

        #endregion

        #region 教育储蓄

        #region 教育UI 初始化

        private void InitJyCxUI()
        {
            cbxAccJyCxTranOpen.SetNullAsText("<无>"); cbxAccJyCxTran.SetNullAsText("<无>");
        }

        private void EditBindJyCx()
        {
            // An edit locks the instalments already paid, the monthly amount and the opening
            // source.
            numJyCxYj.Enabled = cbxAccJyCxTranOpen.Enabled = ctxtJyCxMonthMoney.Enabled = false;
            numJyCxPeroid.Value = _oldAcc.Period / 12;
            dtpJyCxStart.Value = _oldAcc.BeginDate;
            ctxtJyCxMonthMoney.NumText = _oldAcc.MoneyMonth.ToString("N2");
            txtJyCxMoney.Text = _oldAcc.Balance.ToString("N2");
            ctxtJyCxRate.NumText = _oldAcc.Rate.ToString();
            // The maturity total shown is the stored balance plus the stored interest total, which
            // reverses how JyCxSave derives RateTotal.
            txtJyCxBx.Text = (_oldAcc.Balance + _oldAcc.RateTotal).ToString("N2");
            cbxAccJyCxTran.SelectedAcc = _oldAcc.AccDepositId == ""
                    ? null : AccSys.AccBriefCache[_oldAcc.AccDepositId];
            chkJyCxAutoDe.Checked = _oldAcc.AutoDeopsit;
        }

        #endregion

        private void wzpJyCx_ShowFromNext(object sender, EventArgs e)
        {
            ctxtJyCxMonthMoney.Focus();
            if (!_isEdit)
            {
                JyCx_Rate_ValueChanged(this, e);
            }
        }

        #region 教育储蓄 控件事件

        private void JyCx_Rate_ValueChanged(object sender, EventArgs e)
        {
            decimal _rate = GetRate((int)numJyCxPeroid.Value, "年");
            ctxtJyCxRate.NumText = _rate.ToString();
            GetJyCxBx();
        }

        private void JyCx_ValueChanged(object sender, EventArgs e)
        {
            GetJyCxBx();
        }

        #endregion

        /// <summary>
        /// 算出本息
        /// </summary>
        private void GetJyCxBx()
        {
            decimal _money;
            // An amount that does not parse clears both computed boxes, so no stale total remains.
            if (!decimal.TryParse(ctxtJyCxMonthMoney.NumText, out _money))
            {
                txtJyCxMoney.Text = txtJyCxBx.Text = "";
                return;
            }
            decimal _rate = ctxtJyCxRate.Value;
            int _month = (int)numJyCxPeroid.Value;

            // The period box holds years, so the principal at maturity is the monthly amount ×
            // years × 12. For example, 100 a month for 3 years gives 3600 before the instalment
            // interest is added.
            decimal _lx = AccDepositFixedSys.ComputeInterestLcZq(_money, _rate, _month);
            txtJyCxBx.Text = (_money * _month * 12 + _lx).ToString();
            // The amount saved so far is the monthly amount times the instalments already paid.
            // For example, 100 × 10 = 1000.
            txtJyCxMoney.Text = (_money * numJyCxYj.Value).ToString();
        }

        #region 教育 转账回调


        private void cbxAccJyCxTranOpen_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccJyCxTranOpen.SelectedAcc == null)
            {
                cbxAccJyCxTranOpen.SetNullAsText("<无>");
            }
        }

        private void cbxAccJyCxTran_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccJyCxTran.SelectedAcc == null)
            {
                cbxAccJyCxTran.SetNullAsText("<无>");
                chkJyCxAutoDe.Checked = false;
            }
            // Auto-deposit is enabled only while a later-transfer account is chosen.
            chkJyCxAutoDe.Enabled = cbxAccJyCxTran.SelectedAcc != null;

        }
        #endregion

        /// <summary>
        /// 确认跳到的tabpage
        /// </summary>
        private void wzpJyCx_CloseFromNext(object sender, Selvetix.Comm.WinControlComm.Wizard.PageEventArgs e)
        {
            // Only the monthly amount and the rate are checked. The computed totals are read-only
            // boxes.
            if (!ctxtJyCxMonthMoney.ValidNumText() || !ctxtJyCxRate.ValidNumText())
            {
                e.Page = wzpJyCx; return;
            }
            e.Page = wzpConfirm;
        }

        /// <summary>
        /// 确认页信息
        /// </summary>
        private string GetJyCxConfirmMsg()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(GetAccBaseMsg()).AppendLine();

            builder.Append("月存金额：" + ctxtJyCxMonthMoney.NumText + " 元");
            builder.AppendLine("    存款日期：" + dtpJyCxStart.Text);
            builder.Append("存期：" + numJyCxPeroid.Value.ToString() + "年");
            builder.AppendLine("    年利率：" + ctxtJyCxRate.NumText + "%");
            builder.Append("已存：" + numJyCxYj.Value.ToString() + "期");
            builder.AppendLine("    " + txtJyCxMoney.Text + "元");
            builder.AppendLine("到期本息：" + txtJyCxBx.Text + " 元");
            if (!_isEdit)
            {
                builder.AppendLine("开户资金来源：" + cbxAccJyCxTranOpen.Text);
            }
            if (cbxAccJyCxTran.SelectedAcc != null)
            {
                builder.AppendLine("以后转存资金来源：" + cbxAccJyCxTran.Text);
            }
            if (chkJyCxAutoDe.Checked)
            {
                builder.AppendLine("到期自动转存记账");
            }
            return builder.ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool JyCxSave(out AccInfo acc, out string msg)
        {
            AccDepositFixedInfo _accDepo = GetAddAccBase();
            // The balance is the amount deposited so far, not the full maturity principal.
            decimal _tempMoney = decimal.Parse(txtJyCxMoney.Text);
            _accDepo.Balance = _tempMoney;
            _accDepo.MoneyMonth = decimal.Parse(ctxtJyCxMonthMoney.NumText.Trim());
            _accDepo.BeginDate = dtpJyCxStart.Value;
            _accDepo.Period = (int)numJyCxPeroid.Value * 12;
            _accDepo.Rate = decimal.Parse(ctxtJyCxRate.NumText);
            _accDepo.AccDepositId = cbxAccJyCxTran.SelectedAcc == null ? ""
                : cbxAccJyCxTran.SelectedAcc.Id;
            _accDepo.AutoDeopsit = chkJyCxAutoDe.Checked;
            decimal _tempBx;
            // A maturity total that does not parse counts as 0.
            if (!decimal.TryParse(txtJyCxBx.Text.Trim(), out _tempBx))
            {
                _tempBx = 0;
            }
            // RateTotal is the maturity total minus the amount deposited so far. For example, 3900
            // − 1000 = 2900.
            _accDepo.RateTotal = _tempBx - _tempMoney;
            acc = _accDepo;
            // There is no conversion branch because TranBind disables this type. Edit and add both
            // use the instalment (零存整取) plan builder.
            if (_isEdit)
            {
                return new AccDepositFixedSys().Edit(_accDepo,
                    GetLcZqAutoPlan(_accDepo), _oldAcc.Name, out msg) == 1;
            }
            else
            {
                return new AccDepositFixedSys().AddLcZq(ref _accDepo, cbxAccJyCxTranOpen.SelectedAcc,
                    _accDepo.Name + " 开户", out msg, GetLcZqAutoPlan(_accDepo), emAccDepositFixedType.教育储蓄)
                    == 1;
            }
        }

        #endregion

        #region 定活两便

        #region 定活两便UI初始化

        private void InitDhLbUI()
        {
            cbxAccDhLbTran.SetNullAsText("<无>");
            // The tax box starts at the Rate.xml rate, and the period unit combo starts at index
            // 0.
            ctxtDhLbTax.NumText = _tax.ToString();
            cbxDhLbPeroidType.SelectedIndex = 0;
        }

        private void EditBindDhLb()
        {
            // An edit locks the amount and its source, then restores only the start date and the
            // balance.
            cbxAccDhLbTran.Enabled = ctxtDhLbMoney.Enabled = false;
            dtpDhLbStart.Value = _oldAcc.BeginDate;
            ctxtDhLbMoney.NumText = _oldAcc.Balance.ToString("N2");
        }

        private void wzpDhLb_ShowFromNext(object sender, EventArgs e)
        {
            ctxtDhLbMoney.Focus();
            if (!_isEdit)
            {
                DhLb_GetRate_ValueChanged(this, e);
            }
        }
        #endregion

        #region 定活两便控件事件

        //当存款期限改变 设置相应的利率
        private void DhLb_GetRate_ValueChanged(object sender, EventArgs e)
        {
            // The unit combo's text ("年" or another unit) is passed as the rate-table unit, so
            // changing the unit or the count changes the rate.
            decimal _rate = GetRate((int)numDhLbPeroid.Value, cbxDhLbPeroidType.Text);
            ctxtDhLbRate.NumText = _rate.ToString();
            SetDhLbLx();
        }

        #endregion

        //设置收益
        private void SetDhLbLx()
        {
            decimal _money;
            if (!decimal.TryParse(ctxtDhLbMoney.NumText, out _money))
            {
                return;
            }
            decimal _rate = ctxtDhLbRate.Value;
            int _month = (int)numDhLbPeroid.Value;
            //不同的期限单位，存款期限的计算方式不一样
            decimal _lx = AccDepositFixedSys.ComputeInterest(_money, _rate, _month, cbxDhLbPeroidType.Text == "年");
            decimal _tax = ctxtDhLbTax.Value;
            // The net interest, after the percentage tax, is written to the result box. For
            // example, 80 of interest at a tax of 5 shows 76.00.
            _lx -= (_lx * _tax / new decimal(100));
            txtDhLbBx.Text = _lx.ToString("N2");
        }

        private void ctxtDhLbMoney_ValueChanged(object sender, EventArgs e)
        {
            SetDhLbLx();
        }

        #region 定活两便 转账回调


        private void cbxAccDhLbTran_SelectedChange(object sender, EventArgs e)
        {
            if (cbxAccDhLbTran.SelectedAcc == null)
            {
                cbxAccDhLbTran.SetNullAsText("<无>");
            }
        }

        #endregion

        /// <summary>
        /// 确认tab页
        /// </summary>
        private void wzpDhLb_CloseFromNext(object sender, Selvetix.Comm.WinControlComm.Wizard.PageEventArgs e)
        {
            // Only the amount is checked here, unlike the other pages, which also check the rate.
            if (!ctxtDhLbMoney.ValidNumText())
            {
                e.Page = wzpDhLb; return;
            }
            e.Page = wzpConfirm;
        }

        /// <summary>
        /// 要保存的信息
        /// </summary>
        private string GetDhLbConfirmMsg()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(GetAccBaseMsg()).AppendLine();

            builder.Append("开户金额：" + ctxtDhLbMoney.NumText + " 元");
            builder.AppendLine("    存款日期：" + dtpDhLbStart.Text);
            if (!_isEdit)
            {
                builder.AppendLine("开户资金来源：" + cbxAccDhLbTran.Text);
            }

            return builder.ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool DhLbSave(out AccInfo acc, out string msg)
        {
            AccDepositFixedInfo _accDepo = GetAddAccBase();
            // Only the balance and the start date are set for this type. The computed interest is
            // not saved, and no automatic plan is passed to any call.
            _accDepo.Balance = decimal.Parse(ctxtDhLbMoney.NumText);
            _accDepo.BeginDate = dtpDhLbStart.Value;
            acc = _accDepo;
            if (_isTran)
            {
                return new AccDepositFixedSys().Tran(_accDepo, null,
                    _tranAcc.Name, out msg) == 1;
            }
            else if (_isEdit)
            {
                return new AccDepositFixedSys().Edit(_accDepo,
                    null, _oldAcc.Name, out msg) == 1;
            }
            else
            {
                // A new account is created with AddDhLb and the 定活两便 type. The opening source may
                // be null when "<无>" is shown.
                return new AccDepositFixedSys().AddDhLb(ref _accDepo, cbxAccDhLbTran.SelectedAcc,
                    _accDepo.Name + " 开户", out msg,
                    emAccDepositFixedType.定活两便) == 1;
            }
        }

        #endregion

        #region 整存零取

        #region 整存零取UI 初始化
        private void InitZcLqUI()
        {
            // Both pickers start with the "<无>" placeholder. The tax box starts at the Rate.xml
            // rate, and the withdrawal frequency starts at its first entry.
            cbxAccZcLqTranOpen.SetNullAsText("<无>"); cbxAccZcLqTran.SetNullAsText("<无>");
            ctxtZcLqTax.NumText = _tax.ToString();
            cbxZcLqZqFreq.SelectedIndex = 0;
        }
        #endregion

        #endregion
    }
}
