/*
 * Builds the drop-down list of accounts for the control it was created for and hands the chosen
 * account back through ReBindAcc. BindAcc stores the filter settings (type range, closed accounts,
 * currency, goods) in fields. It then walks the account-type tree through BindType, which adds a
 * bold heading for each used, non-folder type and one link for each cached account that IsDis
 * accepts. Each link carries its account Id in Tag; a click or Enter looks the Id up in the cache
 * and passes a new AccInfo to the owner. BindAcc must run before any link or lnkAdd is clicked,
 * since IsDis and lnkAdd_Click read _range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 账户选择弹出框(ComboBoxAcc 的下拉窗口)
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcAccSelectPopup : UserControl
    {
        /// <summary>
        /// Receives every selection, clear and add result; set once in the constructor.
        /// </summary>
        IAccAddOrEdit _ownedControl;
        /// <summary>
        /// Allowed account types after BindAcc expands the range members; an empty list means every
        /// type.
        /// </summary>
        List<emAccType> _range;
        bool _incLogout;
        /// <summary>
        /// Currency name an account must match exactly, or "all" for any currency.
        /// </summary>
        string _allowMoney;
        bool _incGoods;

        /// <param name="from">接收所选账户的控件</param>
        public UcAccSelectPopup(IAccAddOrEdit from)
        {
            InitializeComponent();
            _ownedControl = from;
        }

        /// <summary>
        /// 绑定账户
        /// </summary>
        /// <param name="range">可选账户类型，空表示不限</param>
        /// <param name="allowAdd">是否允许添加</param>
        /// <param name="incLogout">是否包括已注销账户</param>
        /// <param name="allowClear">是否允许清除所选</param>
        /// <param name="allowMoney">只允许的币种，all 为不限</param>
        /// <param name="incGoods">是否包括物品账户</param>
        public void BindAcc(List<emAccType> range, bool allowAdd, bool incLogout, bool allowClear, string allowMoney, bool incGoods)
        {
            // Copied so that the expansions below never change the caller's list; a null range
            // becomes empty, which means no limit.
            _range = new List<emAccType>(range ?? new List<emAccType>());
            // emAccType's range members: InOutRange and InvMoneyRange stand for their account types,
            // All for no limit.
            if (_range.Contains(emAccType.InOutRange)) _range.AddRange(AccSys.InOutAccTypeRange);
            if (_range.Contains(emAccType.InvMoneyRange)) _range.AddRange(AccSys.InvMoneyAccTypeRange);
            // Checked last, so All overrides the expansions above and leaves the empty list that
            // IsDis and lnkAdd_Click treat as unrestricted.
            if (_range.Contains(emAccType.All)) _range.Clear();
            _incLogout = incLogout;
            _allowMoney = allowMoney;
            _incGoods = incGoods;
            lnkAdd.Visible = allowAdd;
            lnkClear.Visible = allowClear;

            tableUser.SuspendLayout();
            // Drops the headings and links of any earlier BindAcc, so the popup can be rebound
            // with new filters.
            tableUser.Controls.Clear();
            // AccUIType.All is the root of the type tree; starting there makes headings follow
            // tree order.
            BindType(AccUIType.All);
            //防止省略号0宽度换行影响布局
            Label ll = new Label();
            ll.Size = new Size(1, 10);
            tableUser.Controls.Add(ll);
            tableUser.SetColumnSpan(ll, 4);
            // Mono's table layout throws instead of adding a row when a 4-column label does not fit
            // in the last row: one row per control is always enough. Without row styles Mono gives
            // the spare height to the last, empty row instead of the first.
            tableUser.RowCount = tableUser.Controls.Count + 1;
            tableUser.RowStyles.Clear();
            tableUser.ResumeLayout();
            // Controls[0] always exists because the spacer is added above; it is the first type
            // heading whenever any account is listed.
            tableUser.Controls[0].Select();
        }

        /// <summary>
        /// 按账户类型树的顺序列出各类型下可选的账户，无账户的类型不显示
        /// </summary>
        void BindType(AccTypeItem t)
        {
            foreach (AccTypeItem item in t.Items)
            {
                if (!item.IsUsing) continue;
                // Folders only group types, so recursing lists their leaf types in place.
                if (item.IsDir)
                {
                    BindType(item);
                    continue;
                }
                List<AccBrief> ls = new List<AccBrief>();
                // Scans the whole cache once per leaf type, keeping only accounts of exactly this
                // type that pass IsDis.
                foreach (AccBrief a in AccSys.AccBriefCache.Values)
                {
                    if (a.AccType == item.AccType && IsDis(a)) ls.Add(a);
                }
                if (ls.Count == 0) continue;

                //账户类型名
                Label label = new Label();
                label.AutoSize = true;
                label.Margin = new Padding(0, 3, 0, 3);
                label.Text = item.Name;
                label.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
                tableUser.Controls.Add(label);
                tableUser.SetColumnSpan(label, 4);

                foreach (AccBrief a in ls)
                {
                    aLink link = new aLink();
                    // Closed accounts reach this point only when incLogout was set, and get marked
                    // in the link text.
                    link.Text = a.Name + (a.State == emAccState.Logout ? "(注销)" : "");
                    link.Margin = new Padding(13, 0, 0, 0);
                    // Selection looks the account up again by this Id.
                    link.Tag = a.Id;
                    toolTip1.SetToolTip(link, a.Name + " " + a.MoneyName);
                    link.Click += new EventHandler(tLink_Click);
                    // Enter on a focused link selects it just like a click, for keyboard use.
                    link.PreviewKeyDown += new PreviewKeyDownEventHandler(tlink_PreviewKeyDown);
                    tableUser.Controls.Add(link);
                }
            }
        }

        //判断是否符合展示条件
        bool IsDis(AccBrief a)
        {
            //多户卡/折本身不能选择，只列其子账户
            if (a.IsDir) return false;
            // For example, a range holding only Stock hides every non-stock account, while an
            // empty range lets every type through.
            if (_range.Count > 0 && !_range.Contains(a.AccType)) return false;
            if (!_incLogout && a.State == emAccState.Logout) return false;
            // The comparison is exact, so "all" is the only value that switches the currency check
            // off.
            if (_allowMoney != "all" && a.MoneyName != _allowMoney) return false;
            if (!_incGoods && a.IsGoods) return false;
            return true;
        }

        void tlink_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // Tag holds the account Id set in BindType.
            Selected(((LinkLabel)sender).Tag.ToString());
        }
        void tLink_Click(object sender, EventArgs e)
        {
            Selected(((LinkLabel)sender).Tag.ToString());
        }

        /// <summary>
        /// 将账户传给所属控件
        /// </summary>
        void Selected(string id)
        {
            // The Id is looked up in the cache again at selection time, and the owner gets a new
            // AccInfo built from that brief rather than the brief itself.
            _ownedControl.ReBindAcc(new AccInfo(AccSys.AccBriefCache[id]));
        }

        void lnkClear_Click(object sender, EventArgs e)
        {
            // Null tells the owner that no account is selected.
            _ownedControl.ReBindAcc(null);
        }

        void lnkAdd_Click(object sender, EventArgs e)
        {
            //只可添加可选范围内的账户类型
            List<emAccType> noSel = new List<emAccType>();
            // With no range, noSel stays empty and the add dialog offers every type; otherwise
            // every enum value outside _range goes into noSel, the exclusion list. For example,
            // _range = [Stock] puts every other value in noSel.
            if (_range.Count > 0)
            {
                foreach (emAccType t in Enum.GetValues(typeof(emAccType)))
                {
                    if (!_range.Contains(t)) noSel.Add(t);
                }
            }
            // The dialog is modal over the main form and reports the new account to the same
            // owner.
            new FrmAddSelect(_ownedControl, noSel, false).ShowDialog(WinUIConfig.MainForm);
        }

        /// <summary>
        /// 账户管理
        /// </summary>
        void lnkAdmin_Click(object sender, EventArgs e)
        {
            // Clears the owner's selection before switching the main window to the management
            // form, named by its full type name.
            _ownedControl.ReBindAcc(null);
            WinUIComm.SetInnerForm("Selvetix.Tally.WinUI.Acc.FrmAdmin");
        }

        /// <summary>
        /// 鼠标移进table边界获取焦点(优化键盘体验)
        /// </summary>
        private void tableUser_MouseEnter(object sender, EventArgs e)
        {
            tableUser.Focus();
        }

        /// <summary>
        /// 账户link扩展
        /// </summary>
        class aLink : LinkLabel
        {
            /// <summary>
            /// Fixed 120x17 size with a transparent background so each link fits a 25% column over
            /// the table's background image.
            /// </summary>
            public aLink()
            {
                this.Size = new Size(120, 17);
                this.LinkColor = Color.Black;
                this.BackColor = Color.Transparent;
                this.LinkBehavior = LinkBehavior.HoverUnderline;
            }
        }
    }
}
