/*
 * Merges one income/expense category into another through a FrmUniteBase dialog with two category
 * combos. OK validates in order: an empty combo gets its drop-down opened, choosing the same
 * category twice shows a message, and a false result from CateSys.Unite shows the system-category
 * message. Only a successful merge writes a log entry, sets OK and closes the form.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    ///  窗体:FrmUnite 合并收支分类
    /// </summary>
    public sealed class FrmUnite : FrmUniteBase<ComboBoxCate>
    {
        public FrmUnite()
            : base("合并收支分类", "将分类的收支记录、计划及子分类并入另一分类，并删除原分类及其预算。", "分类")
        {
            this.Name = "FrmUnite";
            this.cbxFrom.AllowAdd = this.cbxTo.AllowAdd = false;
            this.cbxFrom.SelectType = this.cbxTo.SelectType = emCateDisType.All;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cbxFrom.SelectedCate == null) { cbxFrom.ShowDropDown(); return; }
            if (cbxTo.SelectedCate == null) { cbxTo.ShowDropDown(); return; }
            if (cbxFrom.SelectedCate.Id == cbxTo.SelectedCate.Id)
            {
                lblMsg.DisMsg("不能合并到同一分类！");
                return;
            }
            // The log text is built before Unite, whose merge removes the source category.
            string name = cbxFrom.SelectedCate.Name + " --> " + cbxTo.SelectedCate.Name;
            // CateSys refuses system categories and a merge into the category's own subcategories.
            if (!new CateSys().Unite(cbxFrom.SelectedCate, cbxTo.SelectedCate))
            {
                lblMsg.DisMsg("系统分类或其子分类，不能合并！");
                return;
            }
            // The log entry records the user name from WinUIConfig alongside the merge text.
            LogSys.Add("合并收支分类：" + name, WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
