/*
 * Drop-down list of currency names, filled from MoneySys when the control is created at run time,
 * followed by a blank entry and an entry for adding a currency. Picking the blank entry goes back
 * to the default currency. Picking the add entry also goes back to the default, then opens FrmAdd
 * and, on OK, reloads the list and selects a currency entry. SelectedChange is raised only when
 * the chosen name differs from the last one recorded.
 */
#region using引用

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

#endregion

namespace Selvetix.Tally.WinUI.Admin.Money
{
    #region 下拉列表

    [DefaultEvent("SelectedChange")]
    internal sealed class ComboBoxMoney : ComboBox
    {
        [Description("选中的货币变换事件")] public event EventHandler SelectedChange;

        private string _oldMoneyName;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ComboBoxMoney()
        {
            SuspendLayout();
            DropDownHeight = 250;
            DropDownStyle = ComboBoxStyle.DropDownList;
            MaxDropDownItems = 10;
            ResumeLayout(false);
        }

        #endregion

        #region 事件

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (!DesignMode)
            {
                BindData();
            }
        }

        private void BindData()
        {
            // Recording the default name here means that choosing the default first does not raise
            // SelectedChange.
            _oldMoneyName = MoneySys.MoneyDef.Name;
            Items.Clear();
            IList<MoneyInfo> ml = new MoneySys().GetAll();
            BeginUpdate();
            foreach (MoneyInfo m in ml)
            {
                Items.Add(m.Name);
            }
            // The blank entry and the add entry always take the last two indexes, after every
            // currency name.
            Items.Add("");
            Items.Add("添加货币");
            EndUpdate();
            Text = MoneySys.MoneyDef.Name;
        }

        /// <summary>
        /// 选中的货币变换
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            switch (Text)
            {
                case "":
                    Text = MoneySys.MoneyDef.Name;
                    break;
                case "添加货币":
                    Text = MoneySys.MoneyDef.Name;
                    if (new FrmAdd().ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        BindData();
                        // Selects the last currency entry before the two trailing items: with
                        // three currencies Count is 5, so index 2.
                        SelectedIndex = Items.Count - 3;
                    }
                    break;
            }
            // Changes that land on the same name as before raise nothing, so going back to an
            // unchanged default stays silent.
            if (Text == string.Empty || _oldMoneyName == Text)
                return;
            _oldMoneyName = Text;
            if (SelectedChange != null)
                SelectedChange(this, e);
        }

        #endregion
    }

    #endregion
}
