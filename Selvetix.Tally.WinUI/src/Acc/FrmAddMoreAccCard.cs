/*
 * Runs a two-page wizard that creates or edits a multi-account card, together with the list of
 * child accounts held in the grid. The first page collects organisation, name, account number and
 * remark, and checks the name for duplicates when the name box loses focus and when moving
 * forward. The second page collects child accounts, picked from the hidden combo box or created
 * through the deposit forms, which hand them back through ReBindAcc. On Finish the fields and the
 * grid's hidden ids go to AccMoreAccCard, the caller gets the result through its own ReBindAcc,
 * and the form closes.
 */
using System;
using System.Collections.Generic;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using System.Windows.Forms;

namespace Selvetix.Tally.WinUI.Acc
{
    public sealed partial class FrmAddMoreAccCard : Form, IAccAddOrEdit
    {
        /// <summary>
        /// Caller that receives the saved account through ReBindAcc after a successful add or edit.
        /// </summary>
        private IAccAddOrEdit _fromFrm;
        private string _accId;
        private AccInfo _oldAcc;
        /// <summary>
        /// Set only by the second constructor; it decides whether Load fills the fields from
        /// storage and whether Save calls Edit or Add.
        /// </summary>
        private bool _isEdit;
        public FrmAddMoreAccCard(IAccAddOrEdit from)
        {
            InitializeComponent();
            _fromFrm = from;
        }

        public FrmAddMoreAccCard(IAccAddOrEdit from, string accId)
        {
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }

        private void FrmAddMoreUserCard_Load(object sender, EventArgs e)
        {
            lblRemark.Text = AccUIType.GetRemark(emAccType.MoreAccCard);
            // This default is set before EditBind, so in edit mode the stored name replaces it.
            txtName.Text = "主账户";
            if (_isEdit)
            {
                EditBind();
            }
        }

        private void EditBind()
        {
            _oldAcc = new AccSys().GetOne(_accId);
            // If the account cannot be loaded, the form shows the error and closes without binding
            // anything.
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }

            Text = "编辑多户卡/折";
            cbxOrg.SelectedID = _oldAcc.OrganId;

            // The name is assigned after the organisation, so any rename done by
            // cbxOrg_SelectedChange is replaced by the stored name.
            txtName.Text = _oldAcc.Name;
            txtRemark.Text = _oldAcc.Remark;
            txtNO.Text = _oldAcc.AccNO;

            var childs = new AccSys().GetChildAcc(_accId);
            foreach (var acc in childs)
            {
                // Each row matches the four columns: name, currency, the cancel link, and the
                // hidden id that Add, Edit and the duplicate checks read back.
                dgvUser.Rows.Add(new object[]{ acc.Name, acc.MoneyName, "取消", acc.Id});
            }

            txtName.Select();
            // Places the caret after the last character of the name.
            txtName.SelectionStart = int.MaxValue;
        }

        private void wzdUser_Finish(object sender, EventArgs e)
        {
            // Finish only checks that the name is not empty; a duplicate name is reported later,
            // when the business call returns -2.
            if (txtName.Text.Trim() == string.Empty)
            {
                wzdUser.NextTo(wpgMain);
                lblMsgMain.DisMsg("请选择填写账户名称！");
                txtName.Select();
                return;
            }
            Save();
        }

        private void Save()
        {
            if (_isEdit)
            {
                Edit();
                return;
            }
            Add();
        }

        private void Add()
        {
            AccInfo acc = new AccInfo();
            acc.Name = txtName.Text.Trim();
            acc.Remark = txtRemark.Text.Trim();
            acc.AccNO = txtNO.Text.Trim();
            acc.OrganId = cbxOrg.SelectedID;
            acc.BeginDate = DateTime.Now;

            List<AccInfo> accIdList = new List<AccInfo>();
            AccInfo user;
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                user = new AccInfo();
                // Only Id is filled on each child entry, taken from the hidden colId cell of every
                // grid row.
                user.Id = dr.Cells[colId.Name].Value.ToString();
                accIdList.Add(user);
            }

            string sError;
            // acc is passed by ref, so ReBindAcc receives whatever Add leaves in it. A return of
            // -2 means the name is taken, 1 means success, and any other value shows a failure on
            // the child page.
            int iReturn = new AccMoreAccCard().Add(ref acc, accIdList, out sError);
            if (iReturn == -2)
            {
                SetHaveNameMsg();
                return;
            }
            if (iReturn == 1)
            {
                _fromFrm.ReBindAcc(acc);
                LogSys.Add("添加多户卡/折：" + acc.Name, WinUIConfig.UserName);
                Close();
                return;
            }
            lblMsgChild.DisMsg("添加失败");
        }

        private void Edit()
        {
            AccInfo acc = new AccInfo();
            acc.Id = _oldAcc.Id;
            acc.Name = txtName.Text.Trim();
            acc.Remark = txtRemark.Text.Trim();
            acc.AccNO = txtNO.Text.Trim();
            acc.OrganId = cbxOrg.SelectedID;

            List<AccInfo> accIdList = new List<AccInfo>();
            AccInfo user;
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                user = new AccInfo();
                user.Id = dr.Cells[colId.Name].Value.ToString();
                accIdList.Add(user);
            }

            // The old name is passed as well. Return codes are handled the same way as in Add.
            int iReturn = new AccMoreAccCard().Edit(acc, accIdList, _oldAcc.Name);
            if (iReturn == -2)
            {
                SetHaveNameMsg();
                return;
            }
            if (iReturn == 1)
            {
                _fromFrm.ReBindAcc(acc);
                LogSys.Add("修改多户卡/折：" + acc.Name, WinUIConfig.UserName);
                Close();
                return;
            }
            lblMsgChild.DisMsg("修改失败");
        }

        private void wpgMain_CloseFromNext(object sender, Selvetix.Comm.WinControlComm.Wizard.PageEventArgs e)
        {
            if (!(VaildMain(true)))
            {
                // Setting e.Page back to wpgMain keeps the wizard on the first page when
                // validation fails.
                e.Page = wpgMain;
            }
        }

        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            // For example, organisation "A" gives "A-主账户", and no selection gives "多户卡/折-主账户". In
            // edit mode a result equal to the stored name is not replaced.
            string name = (cbxOrg.SelectedName == string.Empty ? "多户卡/折-" : cbxOrg.SelectedName + "-") + "主账户";
            if (_isEdit && name == _oldAcc.Name)
            {
                return;
            }
            txtName.Text = new AccSys().GetValidName(name);
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                return;
            }
            VaildMain(false);
        }

        /// <summary>
        /// With vaildEmpty true, an empty name fails and opens the organisation drop-down; with
        /// false, an empty name passes. In edit mode the unchanged stored name skips HaveName,
        /// which would otherwise find the account itself.
        /// </summary>
        private bool VaildMain(bool vaildEmpty)
        {
            string name = txtName.Text.Trim();
            if (vaildEmpty && name == string.Empty)
            {
                lblMsgMain.DisMsg("请选择填写多户卡/折名称。");
                cbxOrg.DroppedDown = true;
                return false;
            }
            if (name == string.Empty)
            {
                return true;
            }
            if (_isEdit && name == _oldAcc.Name)
            {
                return true;
            }
            if (new AccSys().HaveName(name))
            {
                SetHaveNameMsg();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Switches to the first page, because the message label and the name box are on that page.
        /// </summary>
        private void SetHaveNameMsg()
        {
            wzdUser.NextTo(wpgMain);
            lblMsgMain.DisMsg("已有此名称账户，请更换！");
            txtName.Select();
        }

        private void lnkAddCurr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FrmAddDepositCurr(this).ShowDialog(this);
        }

        private void lnkAddFix_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FrmAddDepositFixed(this).ShowDialog(this);
        }

        private void lnkSelect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbxAcc.ShowDropDown();
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief account = cbxAcc.SelectedAcc;
            if (account == null)
            {
                return;
            }

            // A duplicate id is rejected, so the same account never appears twice in the grid.
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                if (dr.Cells[colId.Name].Value.ToString() == account.Id)
                {
                    lblMsgChild.DisMsg("已有此账户。");
                    return;
                }
            }

            dgvUser.Rows.Add(new object[] { account.Name, account.MoneyName, "取消", account.Id });
            // Clearing CurrentCell leaves no row selected after the add.
            dgvUser.CurrentCell = null;
        }

        /// <summary>
        /// Called by the deposit forms opened from the links. It applies the same duplicate-id
        /// check as the combo box path.
        /// </summary>
        public void ReBindAcc(AccInfo acc)
        {
            if (acc == null)
            {
                return;
            }

            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                if (dr.Cells[colId.Name].Value.ToString() == acc.Id)
                {
                    lblMsgChild.DisMsg("已有此账户。");
                    return;
                }
            }

            dgvUser.Rows.Add(new object[] { acc.Name, acc.MoneyName, "取消", acc.Id });
            dgvUser.CurrentCell = null;
        }

        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is the cancel link column, and a negative row index is the header. Removing
            // a row only changes the grid; storage changes only on Finish.
            if (e.ColumnIndex != 2 || e.RowIndex < 0)
            {
                return;
            }
            dgvUser.Rows.RemoveAt(e.RowIndex);
            lblMsgChild.DisMsg("取消成功");
        }

        private void wzdUser_HelpClick(object sender, EventArgs e)
        {
            WinUIComm.OpenHelp("Acc.MoreAccCard");
        }
    }
}
