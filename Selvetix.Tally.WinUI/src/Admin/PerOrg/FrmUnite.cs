/*
 * Dialog that merges one person or organization of a given type into another, using the two
 * dropdowns of FrmUniteBase. Both lists start with nothing selected. OK needs two different picks,
 * then calls PerOrgSys.Unite, logs the merge and closes with OK. A failed merge keeps the dialog
 * open and shows a message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    /// <summary>
    ///  窗体:FrmUnite 合并人员机构
    /// </summary>
    public sealed class FrmUnite : FrmUniteBase<ComboBox>
    {
        private emPerOrgType _type;

        public FrmUnite(emPerOrgType t)
            : base("合并人员机构", "将记录、计划、账户及保险中的人员或机构并入另一个，并删除原人员或机构。", "")
        {
            this.Name = "FrmUnite";
            this.cbxFrom.DropDownStyle = this.cbxTo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxFrom.DisplayMember = this.cbxTo.DisplayMember = "Name";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            _type = t;
            // PerOrgType.All is indexed by the type to get the display name for the title.
            this.Text = "合并" + PerOrgType.All[t];
            // Two lists of the same type, each bound to its own copy so the selections stay apart.
            cbxFrom.DataSource = new List<PerOrgInfo>(PerOrgSys.Get(t));
            cbxTo.DataSource = new List<PerOrgInfo>(PerOrgSys.Get(t));
            // Binding a data source selects the first item, so both lists are reset to -1 to force
            // an explicit choice.
            cbxFrom.SelectedIndex = cbxTo.SelectedIndex = -1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            PerOrgInfo from = (PerOrgInfo)cbxFrom.SelectedItem, to = (PerOrgInfo)cbxTo.SelectedItem;
            if (from == null) { cbxFrom.Focus(); return; }
            if (to == null) { cbxTo.Focus(); return; }
            // Ids are compared rather than object references, so the same entry picked in both
            // lists is caught.
            if (from.Id == to.Id)
            {
                lblMsg.DisMsg("不能合并到同一人员或机构！");
                return;
            }
            if (!new PerOrgSys().Unite(from, to, _type))
            {
                lblMsg.DisMsg("合并失败！");
                return;
            }
            LogSys.Add("合并人员/机构：" + from.Name + " --> " + to.Name, WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
