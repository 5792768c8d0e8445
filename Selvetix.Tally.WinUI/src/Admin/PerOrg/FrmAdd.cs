/*
 * Adds a new person or organisation record, or edits an existing one, with an optional yearly
 * birthday reminder. The add constructor filters the type list and picks the starting type, while
 * the edit constructor loads the record by id and locks the type. Names are checked against
 * PerOrgSys when the name box loses focus and again before saving. Saving builds a PerOrgInfo and
 * a reminder plan and sends both to PerOrgSys. A result of 1 logs the change, passes the record to
 * the owning form and closes the dialog; a result of -2 reports a duplicate name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    // 添加、编辑人员或机构信息
    public sealed partial class FrmAdd : Form
    {
        /// <summary>
        /// Current record type. It is set by the add constructor, by every change to the type list
        /// and by EditBind, and is read when saving and when choosing the name label.
        /// </summary>
        emPerOrgType _type;

        /// <summary>
        /// True only for the add constructor; it chooses between Add and Edit on save and sets the
        /// wording of titles and messages.
        /// </summary>
        bool _isAdd;
        /// <summary>
        /// Owning form, told through ReBindPerOrg about each record that saves successfully.
        /// </summary>
        IPerOrgAddOrEdit _ownedForm;
        /// <summary>
        /// Id of the record being edited; only the edit constructor sets it.
        /// </summary>
        string _editID;

        /// <summary>
        /// 添加
        /// </summary>
        public FrmAdd(IPerOrgAddOrEdit frm, emPerOrgType t, emPerOrgSelectType allowType)
        {
            InitializeComponent();

            _type = t;
            _isAdd = true;
            lblBotMsg.Text = string.Empty;
            BindType(allowType);

            SetDis(frm);

            // Setting SelectedIndex raises cbxType_SelectedIndexChanged, which overwrites _type
            // from the chosen item, enables or disables the birthday panel and clears the reminder
            // box.
            cbxType.SelectedIndex = cbxType.FindString(PerOrgType.All[_type]);

            // Starts disabled because the name is empty, and txtName_TextChanged enables it once
            // the trimmed name has text. Because btnOk is the AcceptButton, this also controls the
            // Enter key.
            btnOk.Enabled = false;
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public FrmAdd(IPerOrgAddOrEdit frm, string id)
        {
            InitializeComponent();

            _isAdd = false;
            _editID = id;

            BindType();

            SetDis(frm);

            // Filling txtName here raises TextChanged, so the save button becomes enabled whenever
            // the loaded name is not blank.
            EditBind();
        }

        // 设置显示
        private void SetDis(IPerOrgAddOrEdit frm)
        {
            _ownedForm = frm;
            // Title and label texts are set only here. lblName uses _type as it stands at this
            // call; in the edit path this runs before EditBind loads the type.
            this.Text = lblTitle.Text = (_isAdd ? "添加" : "编辑") + " 家庭成员、来往人员、机构";
            this.Text += " (Esc 键取消)";

            if (_type == emPerOrgType.Org)
            {
                lblName.Text = "名    称：";
            }
        }

        void BindType()
        {
            cbxType.DisplayMember = "Value";
            cbxType.ValueMember = "Key";

            foreach (var account in PerOrgType.All)
            {
                cbxType.Items.Add(account);
            }
        }

        /// <summary>
        /// Keeps only the allowed types. PerOrg keeps OtherPer and Org, Finance keeps Finance, Org
        /// keeps Org and OtherPer keeps OtherPer. An allowType that matches no case keeps every
        /// type. Each continue skips the Items.Add at the end of the loop.
        /// </summary>
        void BindType(emPerOrgSelectType allowType)
        {
            cbxType.DisplayMember = "Value";
            cbxType.ValueMember = "Key";

            foreach (var account in PerOrgType.All)
            {
                switch (allowType)
                {
                    case emPerOrgSelectType.PerOrg:
                        if (account.Key != emPerOrgType.OtherPer 
                            && account.Key != emPerOrgType.Org)
                        {
                            continue;
                        }
                        break;
                    case emPerOrgSelectType.Finance:
                        if (account.Key != emPerOrgType.Finance)
                        {
                            continue;
                        }
                        break;
                    case emPerOrgSelectType.Org:
                        if (account.Key != emPerOrgType.Org)
                        {
                            continue;
                        }
                        break;
                    case emPerOrgSelectType.OtherPer:
                        if (account.Key != emPerOrgType.OtherPer)
                        {
                            continue;
                        }
                        break;
                }

                cbxType.Items.Add(account);
            }
        }

        // 输入显示，且焦点到名称
        private void SetHaveNameMsg()
        {
            // Used when PerOrgSys returns -2 on save, even though the earlier name check passed.
            lblMsg.DisMsg((_isAdd ? "添加失败！" : "保存修改失败！") + "已有此名称单位或人员，请查对。");
            txtName.Focus();
            txtName.SelectAll();
        }

        // 验证名称
        bool ValidName(string n)
        {
            // Callers pass the trimmed name, so a name of only whitespace counts as empty here.
            if (n == string.Empty)
            {
                lblMsg.DisMsg("请填写名称！");
                txtName.Focus();
                return false;
            }
            return NoHaveName(n);
        }

        // 验证名称 是否已有
        bool NoHaveName(string n)
        {
            // 验证是否已有名称            
            bool ret = _isAdd ? 
                (new PerOrgSys()).HaveName(n) : (new PerOrgSys()).HaveName(n, _editID);

            // ret is true when the name already exists; in the edit case _editID is also passed to
            // HaveName. The method returns true only when the name is free.
            if (ret)
            {
                lblMsg.DisMsg("已有此名称人员或单位，请更换！");
                txtName.Focus();
                txtName.SelectAll();
                return false;
            }
            else
            {
                return true;
            }
        }

        // 名称失焦时，验证
        private void txtName_Leave(object sender, EventArgs e)
        {
            var na = txtName.Text.Trim();
            if (na == string.Empty)
            {
                // A blank name is skipped here so that tabbing through the empty box shows no
                // message; ValidName reports a blank name on save instead.
                return;
            }

            // The result is ignored, because this call only shows the duplicate message and moves
            // focus back to the name box.
            NoHaveName(na);
        }

        // 是否可保存
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = txtName.Text.Trim() != string.Empty;
        }

        // 编辑绑定
        void EditBind()
        {
            // When GetOne returns null, the form shows an error and closes.
            PerOrgInfo per = (new PerOrgSys()).GetOne(_editID);
            if (per == null)
            {
                MessageBoxMy.WinMsg(this, "发生错误，未能取得资料！",
                    System.Windows.Forms.MessageBoxIcon.Error);
                Close();
                return;
            }
            txtContact.Text = per.Contact;
            txtName.Text = per.Name;
            txtWeb.Text = per.Web;
            txtRemark.Text = per.Remark;
            lblBotMsg.Text = "添加：" + per.CreateTime.ToString()
                + "  最后编辑：" + per.UpdateTime.ToString();

            // Selecting the type fires cbxType_SelectedIndexChanged, which clears chkBir, so the
            // reminder state must be restored after this step.
            cbxType.SelectedIndex = 
                cbxType.FindString(PerOrgType.All[per.TheType]);
            cbxType.Enabled = false;
            _type = per.TheType;

            panBir.Enabled = (_type != emPerOrgType.Org);
            
            if (per.TheType == emPerOrgType.Org)
            {
                return;
            }
            chkBir.Checked = per.BirRemind;
            // This is set directly because, when BirRemind is false, the box is already unchecked
            // and CheckedChanged does not fire.
            dtpBirthday.Enabled = per.BirRemind;
            // Birthday is nullable; with no stored birthday the picker keeps its current value.
            if (per.Birthday != null)
            {
                dtpBirthday.Value = per.Birthday.Value;
            }
        }

        // 编辑
        void Edit()
        {
            // 名称
            var thisName = txtName.Text.Trim();
            if (!ValidName(thisName))
            { 
                return; 
            }

            var per = new PerOrgInfo();
            per.Id = _editID;
            per.Name = thisName;
            per.TheType = _type;
            per.Remark = txtRemark.Text.Trim();
            per.Contact = txtContact.Text.Trim();
            per.Web = txtWeb.Text.Trim();
            // Birthday is always taken from the picker, whatever the type or the check box, so
            // GetAwakeBir always builds a plan on edit.
            per.Birthday = dtpBirthday.Value;
            per.BirRemind = chkBir.Checked;

            // A result of -2 means a duplicate name and 1 means saved; any other value is a plain
            // failure.
            int i = (new PerOrgSys()).Edit(ref per, GetAwakeBir(per.Id, thisName, per.Birthday));
            if (i == -2)
            {
                SetHaveNameMsg();
            }
            else if (i == 1)
            {
                // 保存日志
                LogSys.Add("编辑人员/机构：" + per.Name, WinUIConfig.UserName);
                _ownedForm.ReBindPerOrg(per);

                Close();
            }
            else
            {
                lblMsg.DisMsg("保存失败！");
            }
        }

        // 生成生日提醒计划
 
        PlanInfo GetAwakeBir(string perId,string name,DateTime? bir)
        {
            // A null birthday gives no plan. In Add this happens for Org records, whose Birthday
            // is left unset.
            if (bir == null)
            {
                return null;
            }

            DateTime bi = bir.Value;
            PlanInfo plan = new PlanInfo(); 
            plan.AccMainId = perId;
            plan.Name = name + " 生日提醒("+bi.Month.ToString()+"月"+bi.Day.ToString()+"日)";
            // The code uses the unpadded month and day of the date three days before the birthday.
            // For example, a birthday on day 2 of month 3 steps back into month 2, giving Y1.2.27
            // in a common year or Y1.2.28 in a leap year. SetInfoByDateCode then fills the rest of
            // plan from today's date code.
            plan.FreqCode = "Y1." + bi.AddDays(-3).Month.ToString() + "." + bi.AddDays(-3).Day.ToString();
            (new PlanSys()).SetInfoByDateCode(DateTime.Now.ToString("yyyy-MM-dd") + "|N|", ref plan);

            plan.PlanType = emPlanType.AwakeBirth;
            plan.Remark = "生日提醒。生日：" + bi.ToString("yyyy-MM-dd");

            return plan;
        }

        // 添加
        void Add()
        {
            var thisName = txtName.Text.Trim();
            if(!ValidName(thisName))
            { 
                return; 
            }

            var per = new PerOrgInfo();
            per.Name = thisName;
            per.Contact = txtContact.Text.Trim();
            per.Web = txtWeb.Text.Trim();
            per.Remark = txtRemark.Text.Trim();
            per.TheType = _type;
            // Org records keep BirRemind and Birthday at their defaults.
            if (_type != emPerOrgType.Org)
            {
                per.BirRemind = chkBir.Checked;
                per.Birthday = dtpBirthday.Value;
            }

            // No id exists yet, so the plan gets an empty AccMainId. per is passed by ref, and the
            // same object is then handed to ReBindPerOrg.
            int i = (new PerOrgSys()).Add(ref per, GetAwakeBir("",thisName, per.Birthday));
            if (i == -2)
            {
                SetHaveNameMsg();
            }
            else if (i == 1)
            {
                // 保存日志
                LogSys.Add("添加人员/机构：" + per.Name, WinUIConfig.UserName);
                _ownedForm.ReBindPerOrg(per);

                Close();
            }
            else
            {
                lblMsg.DisMsg("添加失败！");
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // 添加
            if (_isAdd)
            {
                Add();
                return;
            }

            Edit();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // 生日提醒 勾选
        private void chkBir_CheckedChanged(object sender, EventArgs e)
        {
            dtpBirthday.Enabled = chkBir.Checked;
        }

        // 类型下拉变更
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are the KeyValuePair entries of PerOrgType.All, so SelectedItem can be
            // cast back to read the type key.
            _type = ((KeyValuePair<emPerOrgType, string>)cbxType.SelectedItem).Key;
            panBir.Enabled = (_type != emPerOrgType.Org);
            // If the box was checked, clearing it raises chkBir_CheckedChanged, which disables the
            // date picker.
            chkBir.Checked = false;
        }
    }
}
