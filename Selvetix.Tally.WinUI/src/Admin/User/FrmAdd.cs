/*
 * Dialog that adds a login user for a family member, or edits an existing one. The constructor
 * stores the member id and the mode. In edit mode, Load calls Bind, which reads the user through
 * UserSys.GetOne with AdminHelper.CryptKey and locks the member choice. Save first runs Valid,
 * which needs a chosen member, a free non-empty login name and two matching passwords. It then
 * calls UserSys.Add or Edit and maps the returned code to a message, or to closing with OK. In add
 * mode, choosing a member who already has a user disables Save.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;


namespace Selvetix.Tally.WinUI.Admin.User
{
    /// <summary>
    /// 用户信息添加修改窗
    /// </summary>
    internal sealed partial class FrmAdd : Form
    {
        /// <summary>
        /// Member id from the caller. Edit mode uses it to load the record and preselect the combo;
        /// add mode only stores it, and save takes the combo's SelectedID instead.
        /// </summary>
        string _perId;
        /// <summary>
        /// Chooses Add or Edit on save, the name-check overload, whether Load binds data, and
        /// whether member selection is checked.
        /// </summary>
        bool _isAdd;

        /// <summary>
        /// 构造函数
        /// 初始化form窗体控件
        /// </summary>
        public FrmAdd(string perId, bool isAdd)
        {
            InitializeComponent();
            _perId = perId;
            _isAdd = isAdd;
            // Clears the designer's placeholder text.
            lblMsg.Text = "";
        }

        /// <summary>
        /// Form_Load事件
        /// 在窗体第一次显示之前发生
        /// </summary>
        private void frmUserAdd_Load(object sender, EventArgs e)
        {
            if (!_isAdd)
            {
                this.Bind();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void Bind()
        {
            // If no record is found, the error is shown and the dialog closes with Cancel; the
            // return stops the fields from being filled.
            UserInfo userInfo = new UserSys().GetOne(_perId, AdminHelper.CryptKey);
            if (userInfo == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得用户资料！", MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // The combo is fixed to _perId and disabled, so save, which reads SelectedID back,
            // keeps the edited user on the same member.
            this.cbxFinance.SelectedID = _perId;
            this.cbxFinance.Enabled = false;

            this.txtLogName.Text = userInfo.LogonName;
            // Both boxes get the stored password, so saving without retyping passes the match
            // check in Valid.
            this.txtPw1.Text = userInfo.Pw;
            this.txtPw2.Text = userInfo.Pw;

            this.Text = this.lblTitle.Text = "修改用户";
            this.txtLogName.SelectAll();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Valid shows its own message and moves focus; nothing is written when it fails.
            if (!this.Valid())
                return;

            UserInfo user = new UserInfo();
            user.PerId = this.cbxFinance.SelectedID;
            user.LogonName = this.txtLogName.Text.Trim();
            user.Pw = this.txtPw1.Text.Trim();

            // A result of 1 means success and -2 means the name is taken; -2 can still come back
            // after Valid's check. Any other value counts as failure.
            int nR = _isAdd ? new UserSys().Add(user, AdminHelper.CryptKey) : new UserSys().Edit(user, AdminHelper.CryptKey);
            switch (nR)
            {
                case -2:
                    this.lblMsg.DisMsg("此登录名已使用，请更换！");
                    break;
                case 1:
                    // The log records the action and the login name against the current user
                    // before closing with OK.
                    LogSys.Add((_isAdd ? "添加" : "修改") + "用户:" + user.LogonName, WinUIConfig.UserName);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                default:
                    this.lblMsg.DisMsg((_isAdd ? "添加" : "修改") + "用户失败！");
                    break;
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        private bool Valid()
        {
            #region 家庭成员

            // An empty SelectedID means no member is chosen; the list is opened instead of showing
            // a message.
            if (this.cbxFinance.SelectedID == "")
            {
                this.cbxFinance.DroppedDown = true;
                return false;
            }

            #endregion

            #region 登录名

            string logName = this.txtLogName.Text.Trim();
            if (logName == string.Empty)
            {
                this.lblMsg.DisMsg("请输入登录名！");
                this.txtLogName.Focus();
                return false;
            }

            // Add mode checks the name alone. Edit mode also passes the member id, the same id the
            // saved record carries.
            if (_isAdd ? new UserSys().IsHasLogoName(logName) : new UserSys().IsHasLogoName(logName, this.cbxFinance.SelectedID))
            {
                this.lblMsg.DisMsg("此登录名已使用,请更换");
                this.txtLogName.SelectAll();
                return false;
            }

            #endregion

            #region 密码

            // Values are compared after trimming, so "abc" and " abc " match, and the trimmed
            // value is what gets saved.
            string pw1 = this.txtPw1.Text.Trim();
            if (pw1 == string.Empty)
            {
                this.lblMsg.DisMsg("请填写密码");
                this.txtPw1.Focus();
                return false;
            }
            if (this.txtPw2.Text.Trim() == string.Empty)
            {
                this.lblMsg.DisMsg("请填写密码确认");
                this.txtPw2.Focus();
                return false;
            }

            if (pw1 != this.txtPw2.Text.Trim())
            {
                this.lblMsg.DisMsg("密码与确认密码不一致");
                this.txtPw2.Focus();
                return false;
            }

            #endregion

            return true;
        }

        private void frmUserAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 (Enter) is turned into Tab. The designer sets KeyPreview, so the form sees
            // the key before the focused box.
            if (e.KeyChar == 13)
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            // In edit mode the combo is disabled and fixed, so no check is needed.
            if (!_isAdd)
                return;

            string id = this.cbxFinance.SelectedID;
            if (id == "")
                return;

            // A member who already has a user disables Save; choosing one without a user
            // re-enables it. An empty selection returns early and leaves Save as it was.
            if (new UserSys().GetOne(id, AdminHelper.CryptKey) != null)
            {
                this.lblMsg.DisMsg("此家庭成员已设置登录用户！请重新选择");
                this.cbxFinance.DroppedDown = true;
                this.btnSave.Enabled = false;
            }
            else
            {
                this.btnSave.Enabled = true;
            }
        }
    }
}
