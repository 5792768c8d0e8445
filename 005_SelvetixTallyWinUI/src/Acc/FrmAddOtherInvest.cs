using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Admin.Money;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加其它投资账户
    /// </summary>
    public sealed partial class FrmAddOtherInvest : Form
    {
        IAccAddOrEdit _fromFrm = null;
        private string _oldFinanceName = WinUIConfig.UserName;
        private string _oldOrgName = "";
        private string _accId;
        private bool _isEdit = false;

        AccInvInfo _oldAcc = null;

        /// <summary>
        /// 添加账户
        /// </summary>
        public FrmAddOtherInvest(IAccAddOrEdit from)
        {
            InitializeComponent();
            _fromFrm = from;
        }

        /// <summary>
        /// 编辑账户
        /// </summary>
        public FrmAddOtherInvest(IAccAddOrEdit from, string accId)
        {
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }

        private void FrmAddOtherInvest_Load(object sender, EventArgs e)
        {
            lblRemark.Text = AccUIType.GetRemark(emAccType.OtherInvest);
            if (_isEdit)
            {
                EditBind();
            }
            else
            {
                cbxFinance.Text = WinUIConfig.UserName;
                txtName.Text = (new AccSys()).GetValidName(WinUIConfig.UserName + "其它投资账户");
                txtName.Select(); txtName.SelectionStart = int.MaxValue;//调到合适位置
            }
        }

        private void EditBind()
        {
            _oldAcc = new AccInvSys().GetOne(_accId);
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }
            Text = "修改其它投资账户";
            txtName.Text = _oldAcc.Name;
            txtNO.Text = _oldAcc.AccNO;
            txtRemark.Text = _oldAcc.Remark;
            _oldFinanceName = PerOrgSys.GetFinanceName(_oldAcc.OwnerId);
            cbxFinance.SelectedID = _oldAcc.OwnerId;
            _oldOrgName = (_oldAcc.OrganId == "") ? "" : (new PerOrgSys()).GetOne(_oldAcc.OrganId).Name;
            cbxOrg.SelectedID = _oldAcc.OrganId;
            dtpStartDate.Value = _oldAcc.BeginDate;
            cbxMoney.Text = _oldAcc.MoneyName;

            cbxMoney.Enabled = false;
            txtName.Select(); txtName.SelectionStart = int.MaxValue;//调到合适位置
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            string financeName = cbxFinance.SelectedName;
            if (_oldFinanceName == financeName) { return; }
            //修改账户名称
            AccHelper accHelper = new AccHelper();
            txtName.Text = accHelper.GetAccName(txtName.Text.Trim(), _oldFinanceName, financeName, _oldFinanceName == string.Empty ? 0 : -1);
            _oldFinanceName = financeName;
        }

        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            string orgName = cbxOrg.SelectedName;
            if (_oldOrgName == orgName) { return; }
            //修改账户名称
            AccHelper accHelper = new AccHelper();
            txtName.Text = accHelper.GetAccName(txtName.Text.Trim(), _oldOrgName, orgName, _oldOrgName == string.Empty ? _oldFinanceName.Length : -1);
            _oldOrgName = orgName;
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            if (btnCancel.Focused || btnSave.Focused || btnHelp.Focused) { return; }
            string accName = txtName.Text.Trim();
            if (accName == string.Empty) { return; }
            if (_isEdit && accName == _oldAcc.Name) { return; }
            //检查名字是否已存在
            AccSys accSys = new AccSys();
            if (accSys.HaveName(accName)) { SetHaveNameMsg(); return; }
        }

        #region 按钮操作

        private void SetHaveNameMsg()
        {
            lblMsg.DisMsg("已有此名称账户，请更换！");
            txtName.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写账户名称"); txtName.Select();
                return;
            }
            //构造账户
            AccInvInfo item = new AccInvInfo();
            if (_isEdit) { item.Id = _oldAcc.Id; }
            item.Name = txtName.Text.Trim();
            item.AccNO = txtNO.Text.Trim();
            item.Remark = txtRemark.Text.Trim();
            item.OwnerId = cbxFinance.SelectedID;
            item.OrganId = cbxOrg.SelectedID;
            item.MoneyName = cbxMoney.Text;
            item.BeginDate = dtpStartDate.Value;
            item.AccType = DataInfo.emAccType.OtherInvest;
            item.InvType = DataInfo.emAccInvType.OtherInvest;

            //保存账户
            string errMsg;
            int result = _isEdit
                ? (new AccInvSys()).Edit(item, _oldAcc.Name)
                : (new AccInvSys()).Add(ref item, null, item.Name + " 开户", null, out errMsg);
            switch (result)
            {
                case -2://账户名存在
                    SetHaveNameMsg();
                    break;
                case 1:
                    _fromFrm.ReBindAcc(item);
                    LogSys.Add((_isEdit ? "修改" : "添加") + "其它投资账户：" + item.Name, WinUIConfig.UserName);//日志
                    this.Close();
                    break;
                default:
                    lblMsg.DisMsg((_isEdit ? "保存" : "添加") + "失败"); break;

            }
        }
        #endregion

    }
}
