/*
 * A combo box whose native drop-down list is replaced by a popup control (UcStockPopup inside a
 * PopupControlHost) for picking a financial product. Typing filters the popup through BindData and
 * reopens it. Assigning SelectFinance writes "Code | Name" into the text and raises
 * SelectedChange. The _isSetFinance flag stops that programmatic text change from being treated as
 * typing. WndProc intercepts left clicks and the reflected drop-down and close-up notifications,
 * so the popup opens and closes in place of the native list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Admin.Finance;

namespace Selvetix.Tally.WinUI.Tally.Stock
{
    [System.ComponentModel.DefaultEvent("SelectedChange")]
    public sealed class ComboBoxStock : ComboBox, IFinanceSelectHost, IFinanceAddEdit
    {
        /// <summary>
        /// WM_REFLECT + WM_COMMAND is the form WinForms uses to send a child's WM_COMMAND back to
        /// the control, and the notification code sits in the high word of wParam.
        /// </summary>
        const uint WM_COMMAND = 0x111;
        const uint WM_USER = 0x400;
        const uint WM_REFLECT = 0x2000;

        //Listboox Message  ListBox点击事件 
        const uint WM_LBUTTONDOWN = 0x201;
        //End    ListBox点击事件 

        //Combox Message  ComboBox自动下拉事件 //
        const uint CBN_DROPDOWN = 7;
        const uint CBN_CLOSEUP = 8;
        //End  ComboBox自动下拉事件 //

        IFinanceSelectControl _ucStock;
        /// <summary>
        /// AutoClose is turned off, so this class closes the popup itself: on Escape, on leave, on
        /// close-up, on a toggle, or on a mouse-capture change in any ancestor.
        /// </summary>
        PopupControlHost _host;
        /// <summary>
        /// A one-shot flag set just before a programmatic Text change and cleared by the next
        /// OnTextChanged.
        /// </summary>
        private bool _isSetFinance;
        private FinanceInfo _selectStock;
        private emFinanceProClass _financeClass;
        private AccBrief _selectedAcc;
        private EventHandler SelectedChangeEvent;
        /// <summary>
        /// 选中证券、基金代码变换事件
        /// </summary>
        [System.ComponentModel.Description("选中证券、基金代码变换事件")]
        public event EventHandler SelectedChange
        {
            // SelectedChange is raised only from the SelectFinance setter.
            add { SelectedChangeEvent =(EventHandler) Delegate.Combine(SelectedChangeEvent, value); }
            remove { SelectedChangeEvent = (EventHandler)Delegate.Remove(SelectedChangeEvent, value); }
        }

        private bool _allowAdd = true;
        private List<emFinanceProType> _typeRange;

        public ComboBoxStock()
        {
            _typeRange = new List<emFinanceProType>();

            if (DesignMode) return;

            // The popup receives the current _financeClass, the same _typeRange list instance, and
            // AllowAdd, which is true at this point.
            this._ucStock = new UcStockPopup(this, _financeClass, _typeRange, this.AllowAdd);
            this._host = new PopupControlHost((Control)_ucStock);
            this._host.AutoClose = false;
            _host.BorderColor = Color.LightSteelBlue;
        }

        private void Parent_MouseCaptureChanged(object sender, EventArgs e)
        {
            _host.Close();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (DesignMode) return;

            // Walks every ancestor up to the top-level control, so a capture change anywhere above
            // closes the popup.
            Control p = this.Parent;
            while (p != null)
            {
                p.MouseCaptureChanged += new EventHandler(Parent_MouseCaptureChanged);
                p = p.Parent;
            }

            this.BindData();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Return:
                    // Return asks the popup to commit its current highlight.
                    _ucStock.SetSelect();
                    break;
                case Keys.Down:
                    // Down moves the highlight when the popup is open and otherwise opens it. Up
                    // only moves the highlight.
                    if (_host.Visible)
                        _ucStock.Next(false);
                    else
                        ShowDropDown();
                    break;
                case Keys.Up:
                    if (_host.Visible)
                        _ucStock.Next(true);
                    break;
                case Keys.Delete:
                    // On text that is empty after trimming, Delete opens the popup. Otherwise it
                    // clears the text, which goes through OnTextChanged, drops the selection and
                    // rebinds.
                    if (Text.Trim() == String.Empty)
                        ShowDropDown();
                    else
                        Text = "";
                    break;
                case Keys.Right:
                    break;
            }
            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // A set flag means the change came from code, so the flag is consumed and no filtering
            // happens.
            if (_isSetFinance)
            {
                _isSetFinance = false;
                return;
            }

            _isSetFinance = false;
            // Real typing invalidates the selection, which must be cleared before BindData so the
            // typed text is used as the filter.
            _selectStock = null;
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
            if (this.SelectFinance == null)
            {
                // The flag is set only when the text is non-empty, because clearing an already
                // empty Text raises no TextChanged and the flag would then linger.
                if (Text.Length > 0)
                    _isSetFinance = true;
                Text = "";
                BindData();
            }
            else
                this.Text = SelectFinance.Code + " | " + SelectFinance.Name;
            Close();
            base.OnLeave(e);
        }

        /// <summary>
        /// Example: wParam 0x00070000 shifts to 0x0007, which is CBN_DROPDOWN.
        /// </summary>
        private static uint HIWORD(int n)
        {
            return (uint)((n >> 16) & 0xffff);
        }

        protected override void WndProc(ref Message m)
        {
            // The left-button message is consumed before base handling, so a click toggles the
            // popup and the native list never appears.
            if (m.Msg == WM_LBUTTONDOWN)
            {
                AutoDropDown();
                return;
            }

            if (m.Msg == (WM_REFLECT + WM_COMMAND))  //comb
                switch (HIWORD(m.WParam.ToInt32()))
                {
                    case CBN_DROPDOWN:
                        AutoDropDown();
                        return;
                    case CBN_CLOSEUP:
                        Close();
                        return;
                    default:
                        break;
                }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Assigns the selection first, then reloads the popup's data through GetDate and rebinds.
        /// </summary>
        public void ReSet(FinanceInfo i)
        {
            SelectFinance= i;
            ReData();
        }

        public void ReData()
        {
            _ucStock.GetDate();
            BindData();
        }
        public void BindData()
        {
            if (DesignMode) return;
            // With a selection the filter is empty, which binds the unfiltered list. Otherwise the
            // trimmed text is used, so " 600 " filters by "600".
            _ucStock.BindData(_selectStock == null ? this.Text.Trim() : "");
        }

        private void AutoDropDown()
        {
            if (_host.Visible)
                Close();
            else
                ShowDropDown();
        }

        public void ShowDropDown()
        {
            if (DesignMode) return;
            // After showing, focus returns to the combo box and the caret moves to the end, so
            // typing continues where it left off.
            _host.Show(this);
            this.Focus();
            this.SelectionLength = 0;
            this.SelectionStart = this.Text.Length;
        }

        public void Close()
        {
            if (_host.Visible)
                _host.Close();
        }
        /// <summary>
        /// Returns true when nothing is selected and opens the popup at the same time, prompting a
        /// choice.
        /// </summary>
        public bool ValidIsNull()
        {
            if (SelectFinance == null)
            {
                ShowDropDown();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 选中的股票证劵
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("选中的股票证劵")]
        public FinanceInfo SelectFinance
        {
            get { return _selectStock; }
            set
            {
                // The flag is raised before Text is assigned so that OnTextChanged does not clear
                // the selection just stored. The event fires only when the reference actually
                // changes.
                _isSetFinance = true;
                if (_selectStock == value) return;
                _selectStock = value;
                Text = _selectStock == null ? "" : _selectStock.Code + " | " + _selectStock.Name;

                if (SelectedChangeEvent != null)
                    SelectedChangeEvent(this, new EventArgs());

            }
        }

        /// <summary>
        /// 选择金融产品的类型
        /// </summary>
        [System.ComponentModel.Description("选择金融产品的类型")]
        public emFinanceProClass FinanceClass
        {
            get { return _financeClass; }
            set
            {
                _financeClass = value;
                // In design mode the value is only stored. At run time it is passed to the popup
                // and the list is rebound.
                if (DesignMode) return;
                _ucStock.FinanceClass = value;
                BindData();
            }
        }
        /// <summary>
        /// 账户，卖出时用于载入此账户产品
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("账户，卖出时用于载入此账户产品")]
        public AccBrief SelectedAcc
        {
            get { return _selectedAcc; }
            set
            {
                // Assigning the same account again is ignored, so the popup is not updated
                // needlessly.
                if (_selectedAcc == value) return;
                _selectedAcc = value;
                _ucStock.SelectedAcc = value;
            }
        }
        /// <summary>
        /// 是否允许添加
        /// </summary>
        [System.ComponentModel.Description("是否允许添加")]
        public Boolean AllowAdd
        {
            get { return _allowAdd; }
            set 
            {
                _allowAdd = value;
                // The popup is updated at once.
                _ucStock.AllowAdd = value;
            }
        }

        /// <summary>
        /// 选择产品的类型范围
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("选择产品的类型范围")]
        public List<emFinanceProType> TypeRange
        {
            get { return _typeRange; }
            set
            {
                _typeRange = value;
            }
        }
    }
}
