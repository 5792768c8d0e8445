/*
 * A combo box whose own dropdown list is replaced by a hosted UcBondsPopup for picking a bond or
 * bank finance product. Typed text filters the popup through BindData and reopens it, while keys,
 * clicks and reflected combo notifications show, close or step through the popup. A pick arrives
 * through SelectFinance, which sets the text and raises SelectedChange; the _isSetFinance flag
 * keeps that text change from clearing the pick. FinanceType, SelectedAcc and AllowAdd are passed
 * on to the popup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Finance;

namespace Selvetix.Tally.WinUI.Tally.Stock
{
    [DefaultEvent("SelectedChange")]
    public sealed class ComboBoxBonds : ComboBox, IFinanceBondsAddEdit
    {
        private const uint WM_COMMAND = 0x0111;
        private const uint WM_USER = 0x0400;
        /// <summary>
        /// WM_REFLECT plus WM_COMMAND is the message WinForms reflects back to this control when
        /// its parent receives the combo's WM_COMMAND notification.
        /// </summary>
        private const uint WM_REFLECT = 0x2000;
        private const uint WM_LBUTTONDOWN = 0x0201;
        private const uint CBN_DROPDOWN = 7;
        private const uint CBN_CLOSEUP = 8;

        #region 私有成员变量
        private UcBondsPopup _ucBonds;
        private PopupControlHost _host;
        private EventHandler eg;
        /// <summary>
        /// One-shot flag, set just before code assigns Text, telling OnTextChanged to skip its
        /// reset for that one change.
        /// </summary>
        private bool _isSetFinance;

        private emFinanceProType _financeType = emFinanceProType.All;
        private bool _allowAdd = true;
        private FinanceBondsInfo _selectBonds;
        private AccBrief _selectedAcc;
        #endregion

        public ComboBoxBonds()
        {
            if (DesignMode) return;
            _ucBonds = new UcBondsPopup(this,FinanceType,AllowAdd);
            _host = new PopupControlHost(_ucBonds);
            // Automatic closing is off, so the popup closes only through Close(), which Escape,
            // leave, closeup, toggling and ancestor capture changes call.
            _host.AutoClose = false;
            _host.BorderColor = Color.LightSteelBlue;
        }


        #region BondsInfo 的变更
        /// <summary>
        /// 证券变化事件,在证券代码改变时引发
        /// </summary>
        [Description("选中证券、基金代码变换事件")]
        public event EventHandler SelectedChange
        {
            add { eg += value; }
            remove { eg -= value; }
        }
        #endregion

        private void Parent_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            _host.Close();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (DesignMode) return;
            // Every ancestor's capture change closes the popup, so clicking elsewhere on the form
            // dismisses it.
            for (Control i = Parent; i != null; i = i.Parent)
                i.MouseCaptureChanged += Parent_MouseCaptureChanged;
            BindData();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Down opens a hidden popup or steps within a visible one; Up only steps when the
                // popup is visible.
                case Keys.Down:
                    if (_host.Visible)
                        _ucBonds.Next(false);
                    else
                        ShowDropDown();
                    break;
                case Keys.Up:
                    if (_host.Visible)
                        _ucBonds.Next(true);
                    break;
                case Keys.Right:
                    break;
                // Clearing non-blank text goes through OnTextChanged, which rebinds and shows the
                // popup; blank text opens it directly.
                case Keys.Delete:
                    if (Text.Trim() != String.Empty)
                        Text = "";
                    else
                        ShowDropDown();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Return:
                    _ucBonds.SetSelect();
                    break;
            }
            // No key sets Handled, so the base ComboBox handling still runs after these cases.
            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // A code-made change consumes the flag here; any other change counts as typing, so the
            // pick is dropped, the list is refiltered by the new text and the popup opens.
            if (_isSetFinance)
            {
                _isSetFinance = false;
                return;
            }
            _isSetFinance = false;
            _selectBonds = null;
            BindData();
            ShowDropDown();
        }

        protected override void OnClick(EventArgs e)
        {
            AutoDropDown();
            base.OnClick(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (SelectFinance == null)
            {
                // The flag is set only for non-empty text, because assigning "" to empty text
                // raises no TextChanged and the flag would then swallow the next typed change.
                if (Text.Length > 0)
                    _isSetFinance = true;
                Text = "";
                BindData();
            }
            else
                Text = SelectFinance.ProName;
            Close();
            base.OnLeave(e);
        }

        private static uint HIWORD(int n)
        {
            // Keeps the high 16 bits; for wParam 0x00070000 this gives 7, which is CBN_DROPDOWN.
            return (uint)((n >> 16) & 0xffff);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The left-button press is swallowed so the native list never opens; each click
            // toggles the popup instead.
            if (m.Msg == WM_LBUTTONDOWN)
            {
                AutoDropDown();
                return;
            }
            if (m.Msg == WM_REFLECT + WM_COMMAND)
            {
                // Both notifications are consumed: dropdown toggles the popup and closeup closes
                // it.
                switch (HIWORD((int)m.WParam))
                {
                    case CBN_DROPDOWN:
                        AutoDropDown();
                        return;
                    case CBN_CLOSEUP:
                        Close();
                        return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 设置证券名变化时显示的证券
        /// </summary>
        /// <param name="i"></param>
        public void ReSet(FinanceBondsInfo i)
        {
            SelectFinance = i;
        }

        public void ReDate()
        {
            _ucBonds.GetDate();
            BindData();
        }

        public void BindData()
        {
            if (DesignMode)
                return;
            // With a pick, the popup is bound with an empty filter; without one the trimmed text
            // filters, so " 12 " filters by "12".
            _ucBonds.BindData(_selectBonds == null ? Text.Trim() : "");
        }

        private void AutoDropDown()
        {
            if (_host.Visible)
            {
                Close();
                return;
            }
            ShowDropDown();
        }

        public void ShowDropDown()
        {
            if (DesignMode)
                return;
            _host.Show(this);
            // Focus returns to the box with the caret at the end and nothing selected, so typing
            // appends rather than replacing highlighted text.
            Focus();
            SelectionLength = 0;
            SelectionStart = Text.Length;
        }

        public void Close()
        {
            if (_host.Visible) _host.Close();
        }
    
        public bool ValidIsNull()
        {
            // Returns true and opens the popup when no product is picked, so a caller can stop and
            // let the user choose.
            if (SelectFinance == null)
            {
                ShowDropDown();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 当前选中的证券，没有选中则为 null
        /// </summary>
        [Browsable(false)]
        [Description("选中的债券或银行理财产品")]
        public FinanceBondsInfo SelectFinance
        {
            get { return _selectBonds; }
            set
            {
                // Reassigning the current value does nothing and raises no event.
                if (_selectBonds == value)
                    return;
                _isSetFinance = true;
                // When an account is set and the product's MoneyName differs from the account's,
                // the text is cleared and the old pick stays, with no event.
                if (SelectedAcc != null && value != null && value.MoneyName != SelectedAcc.MoneyName)
                {
                    Text = "";
                    return;
                }
                _selectBonds = value;
                Text = _selectBonds == null ? "":_selectBonds.ProName;
                if (eg != null) eg(this, new EventArgs());
            }
        }

        [Description("选择金融产品的类型")]
        public emFinanceProType FinanceType
        {
            get { return _financeType; }
            set
            {
                _financeType = value;
                // Forwarded so the popup lists only this product type.
                _ucBonds.FinanceType = value;
            }
        }

        /// <summary>
        /// 账户，卖出时用于载入此账户产品
        /// </summary>
        [Browsable(false)]
        [Description("账户，卖出时用于载入此账户产品")]
        public AccBrief SelectedAcc
        {
            get { return _selectedAcc; }
            set
            {
                if (_selectedAcc == value)
                    return;
                _selectedAcc = value;
                // Forwarded so the popup can load this account's products.
                _ucBonds.SelectedAcc = value;
            }
        }

        [Description("是否允许添加")]
        public bool AllowAdd
        {
            get { return _allowAdd; }
            set
            {
                _allowAdd = value;
                // Forwarded so the popup knows whether adding is allowed.
                _ucBonds.AllowAdd = value;
            }
        }
    }
}
