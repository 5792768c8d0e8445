/*
 * A combo box that lists the goods of one account and can also take a typed name. Setting AccId
 * turns the control on or off and reloads the list through BindItem. SelectGoods returns the
 * chosen item, or a new unsaved entry built from typed text. SetSelectedItem picks an entry by
 * ProId, so it only works after the list is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Module
{
    [ToolboxItem(false)]
    sealed class ComboBoxGoods:ComboBox
    {
        public ComboBoxGoods()
        {
            this.DropDownStyle = ComboBoxStyle.DropDown;
            this.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            // The control stays disabled until AccId is given a non-empty value.
            this.Enabled = false;
        }

        public void BindItem()
        {
            // With no account the list is emptied rather than loaded.
            if (string.IsNullOrEmpty(this.AccId))
            {
                this.DataSource = null;
                return;
            }
            this.DisplayMember = "Name";
            this.ValueMember = "ProId";
            IList<GoodsInfo> list = new GoodsSys().GetGoodsByAcc(AccId);
            this.DataSource = list;
            if (_allowAdd)
            {
                // Binding normally selects the first item, so the selection is cleared here to
                // start with a blank entry the user can type into.
                this.SelectedItem = null;
            }
        }

        private bool _allowAdd = true;
        public bool AllowAdd
        {
            get { return _allowAdd; }
            set
            {
                _allowAdd = value;
                // DropDownList blocks free text, so only listed goods can be chosen.
                this.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        private string _accId;
        public string AccId 
        {
            get { return _accId; }
            set
            {
                    // An unchanged value returns early and skips reloading the list.
                    if (_accId == value) { return; }
                    _accId = value;
                    if (string.IsNullOrEmpty(_accId))
                    {
                        this.Text = "";
                    }
                    this.Enabled = !string.IsNullOrEmpty(_accId);
                    BindItem();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public GoodsInfo SelectGoods
        {
            get
            {
                if (this.SelectedItem != null)
                {
                    return (GoodsInfo)this.SelectedItem;
                }
                if (this.Text.Trim() == string.Empty)
                {
                    return null;
                }
                // Typed text that matches no selected item gives a new goods entry for the current
                // account, with an empty ProId.
                return new GoodsInfo { AccId = _accId, ProId = "", Name = this.Text };
            }
            set { this.Text = value.Name; }
        }

        public void SetSelectedItem(string proId)
        {
            // The first matching ProId wins, and if nothing matches the current selection is kept.
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (((GoodsInfo)Items[i]).ProId == proId)
                {
                    this.SelectedIndex = i;
                    break;
                }
            }
        }
    }
}
