/*
 * A WinForms drop-down that lists currency names from MoneySys, leaving out the default currency,
 * and then adds a blank entry and an "添加货币" entry. Items load when the control is created outside
 * design mode. Choosing the add entry opens FrmAdd and reloads the list after OK. SelectedChange
 * is raised only when the selected text is non-empty and differs from the last one seen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Admin.Money
{
    /// <summary>
    /// 显示货币名称的下拉选择框
    /// 属性 货币名称
    ///      选择的货币点与此货币相同的货币为不选
    /// </summary>
    sealed class ComboBoxFroCurrMoney : ComboBox
    {
        #region 选择的索引变换事件
        /// <summary>
        /// 选中的分类变换时
        /// </summary>
        [Description("选中的货币变换事件")]
        public event EventHandler SelectedChange;
        #endregion
        #region 上次的现金名称
        /// <summary>
        /// 上次的现金名称
        /// </summary>
        string _oldMoneyName = "";
        #endregion

        #region 构造函数
        public ComboBoxFroCurrMoney()
        {
            this.SuspendLayout();

            //配置参数
            this.DropDownHeight = 250;
            // DropDownList stops typing, so Text always matches an item; the switch below depends
            // on that.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MaxDropDownItems = 10;

            this.ResumeLayout(false);
        }
        #endregion
        #region 覆盖的父类方法
        /// <summary>
        /// 设计时不绑定数据
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            //设计时不绑定数据
            if (this.DesignMode == false)
            {
                BindData();
            }
        }




        /// <summary>
        /// 选中空项时回到第一项，选中添加货币时打开添加窗口
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            switch (this.Text)
            {
                case "":
                    // Setting the index here raises OnSelectedIndexChanged again, nested inside
                    // this call, for the first item.
                    this.SelectedIndex = 0;
                    break;
                case "添加货币":
                    this.SelectedIndex = 0;

                    if (new FrmAdd().ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        BindData();
                        // The last two items are the blank and add entries, so Count - 3 is the
                        // last currency; with 4 currencies, Count is 6 and the index is 3.
                        this.SelectedIndex = this.Items.Count - 3;
                    }
                    break;
            }
            base.OnSelectedIndexChanged(e);
            //如果选中的值是空，或者选中的值与上次相同则直接返回
            if (this.Text == string.Empty
                || _oldMoneyName == this.Text)
            {
                return;
            }
            // Remembering the text lets a repeated or nested selection of the same currency skip
            // the event.
            _oldMoneyName = this.Text;

            if (SelectedChange != null)
                this.SelectedChange(this, e);
      }
        #endregion
        #region 绑定数据

        private void BindData()
        {
            // Clearing first keeps a reload from duplicating entries.
            this.Items.Clear();
            IList<MoneyInfo> moneys = new MoneySys().GetAll();
            BeginUpdate();
            foreach (MoneyInfo ni in moneys)
            {
                //不添加公共的货币
                if (ni.Name == MoneySys.MoneyDef.Name)
                    continue;
                this.Items.Add(ni.Name);
            }
            this.Items.Add("");
            this.Items.Add("添加货币");
            EndUpdate();
        }

        #endregion


    }
}
