/*
 * A ComboBox that never opens its own list and instead shows an account-picker popup
 * (UcAccSelectPopup inside a PopupControlHost) on click, focus or navigation keys. The chosen
 * account is kept in Tag as an AccBrief, and the list holds only that account's name so the
 * DropDownList text can show it. The filter properties are passed to the popup each time it opens.
 * ReBindAcc turns an AccInfo into an AccBrief and assigns it through SelectedAcc, so its checks
 * apply. Changes raise SelectedChange through the private delegate ht.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Tally;

namespace Selvetix.Tally.WinUI.Acc
{
    [DefaultEvent("SelectedChange")]
    public class ComboBoxAcc : ComboBox, IAccAddOrEdit
    {
        public ComboBoxAcc()
        {
            // DropDownList stops typed text, so Text can only be the name of an item in Items.
            this.MaxDropDownItems = 1;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            // Field initializers run before this body, so this replaces AccSys.InOutAccTypeRange
            // and SelectRange starts empty unless it is set.
            _accTypeRange = new List<emAccType>();

            if (DesignMode) return;

            // Popup and host are only created when this check passes, and ShowDropDown checks
            // DesignMode again before using them.
            _selectAccPopup = new UcAccSelectPopup(this);
            _host = new PopupControlHost(_selectAccPopup);
            _host.AutoClose = true;
            _host.BorderColor = Color.Gainsboro;
        }
        #region IAccAddOrEdit 成员

        [Description("选中账户变换事件")]
        public event EventHandler SelectedChange
        {
            // Handlers are stored in ht, which OnValueChanged invokes.
            add { ht += value; }
            remove { ht -= value; }
        }

        [Description("选择账户的类型范围")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<emAccType> SelectRange
        {
            get { return this._accTypeRange; }
            set { _accTypeRange = value; }
        }


        [Description("允许选择某币种的账户,默认为 all ")]
        [DefaultValue("all")]
        public string AllowMoney
        {
            get { return _allowMoney; }
            set { _allowMoney = value; }
        }

        [DefaultValue(false)]
        [Description("是否允许选择物品账户（此类账户不能当作资金账户） ")]
        public bool IncGoods
        {
            get { return _incGoods; }
            set { _incGoods = value; }
        }

        private bool _allowAdd = true;
        [Description("是否允许添加")]
        [DefaultValue(true)]
        public bool AllowAdd
        {
            get { return _allowAdd; }
            set { _allowAdd = value; }
        }

        [Description("是否可选择已注销账户")]
        [DefaultValue(false)]
        public bool IncLogout
        {
            get { return _allowIncLogout; }
            set { _allowIncLogout = value; }
        }

        [Browsable(false)]
        [Description("取得或设置 显示的账户")]
        public AccBrief SelectedAcc
        {
            get { return (AccBrief)Tag; }
            set
            {
                // Clearing an already empty selection returns early and raises no event.
                if (value == null && Tag == null)
                {
                    return;
                }

                // Multi-account cards are rejected with a message, and the current selection stays
                // unchanged.
                if (value != null && value.AccType == emAccType.MoreAccCard)
                {
                    MessageBoxMy.WinMsg(((Form)FindForm()), "不能选择多户卡/折", MessageBoxIcon.Hand);
                    return;
                }

                // Only the displayed name is compared, so assigning an account whose name matches
                // Text changes nothing and raises no event.
                if (value != null && Text == value.Name)
                {
                    return;
                }

                Tag = value;
                // The list is emptied so it holds only the new account's name.
                Items.Clear();

                if (value != null)
                {
                    Items.Add(value.Name);
                    Text = value.Name;
                }
                else
                {
                    Text = "";
                }

                // Raised only when Tag actually changed in this setter.
                OnValueChanged(EventArgs.Empty);
            }
        }

        [DefaultValue(true)]
        [Description("获得焦点时是否显示选择窗口")]
        public bool IsDownOnEnter
        {
            get { return _isDownOnEnter; }
            set { _isDownOnEnter = value; }
        }

        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    _host.Close();
                    break;
                case Keys.Return:
                case Keys.Down:
                // Keys.Next is Page Down, so Enter, Down, Page Down and Right all open the popup,
                // and base handling still runs afterwards.
                case Keys.Next:
                case Keys.Right:
                    ShowDropDown();
                    break;
                default:
                    break;
            }

            base.OnKeyDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            if (_isDownOnEnter) ShowDropDown();
        }

        protected override void WndProc(ref Message m)
        {
            // The left click is consumed and not passed to base, so the native list never opens
            // and the popup appears instead.
            if (m.Msg == WM_LBUTTONDOWN)
            {
                ShowDropDown();
                return;
            }
            base.WndProc(ref m);
        }

        private const uint WM_LBUTTONDOWN = 513;

        private PopupControlHost _host;
        private UcAccSelectPopup _selectAccPopup;

        private EventHandler ht;

        public void ShowDropDown()
        {
            if (DesignMode) return;

            // The filters are rebound on every show, so changes to SelectRange, AllowAdd,
            // IncLogout, AllowMoney or IncGoods take effect the next time it opens.
            _selectAccPopup.BindAcc(SelectRange, _allowAdd, IncLogout, true, _allowMoney, _incGoods);
            _host.Show(this);
        }

        //增加一个不是账户的项（如全部，空）
        public void SetNullAsText(string text)
        {
            // Adds a placeholder item without clearing the list and sets Tag to null, but raises
            // no SelectedChange.
            Items.Add(text);
            Text = text;
            Tag = null;
        }

        public void ReBindAcc(AccInfo c)
        {
            TallyHelper.CmsTally.SetTallyCms();

            // The popup is closed before the selection is applied.
            if (_host.Visible)
            {
                _host.Close();
            }

            if (c == null)
            {
                SelectedAcc = null;
                return;
            }

            // For example, with AllowMoney set to "USD", an account whose MoneyName is "CNY" shows
            // a message and clears the selection, while "all" accepts any currency.
            if (AllowMoney != "all" && c.MoneyName != AllowMoney)
            {
                MessageBoxMy.WinMsg(((Form)FindForm()), "只允许选择 " + AllowMoney + " 货币账户！", MessageBoxIcon.Hand);
                SelectedAcc = null;
                return;
            }

            // Assigning through SelectedAcc applies its multi-account card and same-name checks
            // and raises SelectedChange.
            SelectedAcc = new AccBrief(c.Id, c.Name, c.ParentId, c.MoneyName, c.OwnerId, c.State, c.AccType, c.IsDir, c.StatBit);
        }

        //验证文本是否为空
        public bool ValidIsNull()
        {
            // Returns true when no account is selected and opens the popup so the user can pick
            // one.
            if (SelectedAcc == null)
            {
                ShowDropDown();
                return true;
            }

            return false;
        }

        public virtual void OnValueChanged(EventArgs e){
            if (ht != null)
            {
                ht(this, EventArgs.Empty);
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            // SelectedChange fires on every validation, even when the selection has not changed.
            OnValueChanged(e);
        }

        private List<emAccType> _accTypeRange = AccSys.InOutAccTypeRange;
        private bool _incGoods;
        private bool _allowIncLogout;
        /// <summary>
        /// "all" means accounts in any currency are allowed.
        /// </summary>
        private string _allowMoney = "all";
        private bool _isDownOnEnter = true;
    }
}
