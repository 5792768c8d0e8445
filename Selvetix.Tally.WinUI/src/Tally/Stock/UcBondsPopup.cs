using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally.Stock
{
    /// <summary>
    /// 债券、银行理财产品的选择列表（ComboBoxBonds 的下拉）
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcBondsPopup : UserControl
    {
        ComboBoxBonds _hostControl;
        public UcBondsPopup(ComboBoxBonds host, emFinanceProType financeType, bool allowAdd)
        {
            InitializeComponent();
            _hostControl = host;
            _financeType = financeType;
            _allowAdd = allowAdd;
        }

        #region private
        AccBrief _selectedAcc = null;
        emFinanceProType _financeType;
        IList<FinanceBondsInfo> fls;
        #endregion

        #region public

        [Description("账户，卖出时用于载入此账户产品")]
        [Browsable(false)]
        public AccBrief SelectedAcc
        {
            get { return _selectedAcc; }
            set
            {
                if (_selectedAcc != value)
                {
                    _selectedAcc = value;
                    // The held products differ per account, so the source is reloaded and the
                    // search cleared.
                    GetDate();
                    BindData("");
                }
            }
        }

        [Description("选择金融产品的类型")]
        public emFinanceProType FinanceType
        {
            get { return _financeType; }
            set
            {
                if (_financeType != value)
                {
                    _financeType = value;
                    GetDate();
                }
            }
        }

        bool _allowAdd = true;
        public bool AllowAdd
        {
            get { return _allowAdd; }
            set
            {
                _allowAdd = value;
                lnkAdd.Visible = value;
            }
        }
        #endregion

        private void UcBondsPopup_Load(object sender, EventArgs e)
        {
            lnkAdd.Visible = _allowAdd;
        }

        private void dvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SetSelect();
        }

        /// <summary>
        /// load for user
        /// </summary>
        public void GetDate()
        {
            if (DesignMode)
            {
                return;
            }
            // As in the stock list, AllowAdd selects the mode: all products of the type when
            // buying, the products held by the selected account when selling.
            if (AllowAdd)
            {
                fls = new FinanceBondsInfoSys().Get(_financeType, "");
            }
            else
            {
                fls = SelectedAcc == null ? new List<FinanceBondsInfo>() : new InvSys().GetBondsByAcc(SelectedAcc.Id);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        [Description("绑定数据")]
        public void BindData(string k)
        {
            if (fls == null)
            {
                GetDate();
            }
            // An empty key lists everything; otherwise the product name must contain the key.
            var sk = k == string.Empty ? fls : fls.Where(a => a.ProName.Contains(k));
            if (!_allowAdd)
            {
                // In sale mode, products of other types and those no longer held are hidden.
                sk = sk.Where(a => a.Quantity != 0 && (_financeType == emFinanceProType.All || a.ProType == _financeType));
            }
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (var fl in sk)
            {
                // The values follow the column order Name, Money, Id; colId carries ProId.
                dvUser.Rows.Add(fl.ProName, fl.MoneyName, fl.ProId);
            }
            dvUser.ResumeLayout();
        }

        public void Next(bool isUp)
        {
            UcStockPopup.Next(dvUser, isUp);
        }

        public void SetSelect()
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            string proId = dvUser.SelectedRows[0].Cells["colId"].Value.ToString();
            FinanceBondsInfo fif = fls.FirstOrDefault(a => a.ProId == proId);
            if (fif == null)
            {
                return;
            }
            // The choice is handed to the host before it is closed.
            _hostControl.SelectFinance = fif;
            _hostControl.Close();
        }

        private void lnkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _hostControl.Close();
            // A product added for an account is locked to that account's currency.
            if (_financeType == emFinanceProType.银行理财)
                new Admin.Finance.FrmBankFinanceAdd(_hostControl, SelectedAcc == null ? "" : SelectedAcc.MoneyName, false).ShowDialog();
            else
                new Admin.Finance.FrmBondsAdd(_hostControl, "", false).ShowDialog();
            _hostControl.ReDate();
        }

        private void lnkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _hostControl.Close();
            WinUIComm.SetInnerForm("Selvetix.Tally.WinUI.Admin.FrmSet,Finance.FrmSet^Frm" + (_financeType == emFinanceProType.银行理财 ? "BankFinancing" : "Bonds"));
        }
    }
}
