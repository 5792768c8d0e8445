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
    /// 添加外汇账户；其它投资、固定资产账户的窗体由此派生
    /// </summary>
    public partial class FrmAddForeignCurrency : Form
    {
        IAccAddOrEdit _fromFrm = null;
        private string _oldFinanceName = WinUIConfig.UserName;
        private string _oldOrgName = "";
        private string _accId;
        protected bool _isEdit = false;

        protected AccInfo _oldAcc = null;
        //账户类型、投资类型和名称，派生的窗体改之
        protected emAccType _accType = emAccType.ForeignCurrency;
        protected emAccInvType _invType = emAccInvType.ForeignCurrency;
        protected string _typeName = "外汇账户";

        /// <summary>
        /// 添加账户
        /// </summary>
        public FrmAddForeignCurrency(IAccAddOrEdit from)
        {
            InitializeComponent();
            _fromFrm = from;
        }

        /// <summary>
        /// 编辑账户
        /// </summary>
        public FrmAddForeignCurrency(IAccAddOrEdit from, string accId)
        {
            InitializeComponent();
            _fromFrm = from;
            _accId = accId;
            _isEdit = true;
        }

        private void FrmAddForeignCurrency_Load(object sender, EventArgs e)
        {
            lblRemark.Text = AccUIType.GetRemark(_accType);
            if (_isEdit)
            {
                EditBind();
            }
            else
            {
                cbxFinance.Text = WinUIConfig.UserName;
                txtName.Text = (new AccSys()).GetValidName(WinUIConfig.UserName + _typeName);
                txtName.Select(); txtName.SelectionStart = int.MaxValue;//调到合适位置
            }
        }

        private void EditBind()
        {
            _oldAcc = GetAcc(_accId);
            if (_oldAcc == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得账户资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
                return;
            }
            Text = "修改" + _typeName;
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
            AccInfo item = NewItem();
            if (_isEdit) { item.Id = _oldAcc.Id; }
            item.Name = txtName.Text.Trim();
            item.AccNO = txtNO.Text.Trim();
            item.Remark = txtRemark.Text.Trim();
            item.OwnerId = cbxFinance.SelectedID;
            item.OrganId = cbxOrg.SelectedID;
            item.MoneyName = cbxMoney.Text;
            item.BeginDate = dtpStartDate.Value;

            //保存账户
            int result = Save(ref item);
            switch (result)
            {
                case -2://账户名存在
                    SetHaveNameMsg();
                    break;
                case 1:
                    _fromFrm.ReBindAcc(item);
                    LogSys.Add((_isEdit ? "修改" : "添加") + _typeName + "：" + item.Name, WinUIConfig.UserName);//日志
                    this.Close();
                    break;
                default:
                    lblMsg.DisMsg((_isEdit ? "保存" : "添加") + "失败"); break;

            }
        }
        #endregion

        protected virtual AccInfo GetAcc(string accId)
        {
            return new AccInvSys().GetOne(accId);
        }

        protected virtual AccInfo NewItem()
        {
            AccInvInfo item = new AccInvInfo();
            item.AccType = _accType;
            item.InvType = _invType;
            return item;
        }

        /// <summary>
        /// 添加或修改账户，返回 -2 账户名存在，1 成功
        /// </summary>
        protected virtual int Save(ref AccInfo item)
        {
            AccInvInfo inv = (AccInvInfo)item;
            string errMsg;
            int result = _isEdit
                ? (new AccInvSys()).Edit(inv, _oldAcc.Name)
                : (new AccInvSys()).Add(ref inv, null, inv.Name + " 开户", null, out errMsg);
            item = inv;
            return result;
        }
    }
}
