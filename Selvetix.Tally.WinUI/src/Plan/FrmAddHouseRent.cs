/*
 * Dialog for creating or editing a house-rent plan. The parameterless constructor sets add-mode
 * defaults, while the planId constructor loads an existing plan and switches to edit mode. On
 * load, default dates are set and, when editing, BindEdit copies the plan into the controls. Save
 * validates the input, then Add or Edit writes the controls into a PlanInfo, turns the frequency
 * and date range into code strings, persists it through PlanSys, logs it, refreshes the admin view
 * and closes. _oldAccName ties the plan name to the selected property so the name can follow
 * property changes.
 */
#region using

using System;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;

#endregion

namespace Selvetix.Tally.WinUI.Plan
{
    public sealed partial class FrmAddHouseRent : FromPlanAddBase
    {
        /// <summary>
        /// Property name currently embedded in txtName. While it is empty, choosing a property
        /// prefixes its name; once it is set, the old name is replaced instead.
        /// </summary>
        private string _oldAccName = "";

        /// <summary>
        ///     添加用构造函数
        /// </summary>
        public FrmAddHouseRent()
        {
            InitializeComponent();
            cbxFreq.Text = "每月";
            txtName.Text = "出租计划";
        }

        /// <summary>
        ///     修改用构造函数
        /// </summary>
        public FrmAddHouseRent(string planId)
        {
            InitializeComponent();
            // Load reads _isAdd to decide whether BindEdit fills the controls from this loaded
            // plan.
            _planInfoEdit = new PlanSys().GetOne(planId);
            _isAdd = false;
            lblTitle.Text = "修改房地产出租计划";
        }

        private void FrmAddTran_Load(object sender, EventArgs e)
        {
            // Defaults are set before BindEdit. In edit mode the begin date is always overwritten,
            // but the end date only is when the plan has one, so a plan without an end date shows
            // today plus one year.
            dtpBegin.Value = DateTime.Now;
            dtpEnd.Value = dtpBegin.Value.AddYears(1);

            if (!_isAdd)
            {
                BindEdit();
            }
        }

        private void BindEdit()
        {
            txtName.Text = _planInfoEdit.Name;

            // _oldAccName is set before SelectedAcc, so a SelectedChange raised by that assignment
            // finds matching names and leaves the loaded plan name untouched.
            var accMain = AccSys.AccBriefCache[_planInfoEdit.AccMainId];
            _oldAccName = accMain.Name;
            cbxAccHouse.SelectedAcc = accMain;

            cbxAccIn.SelectedAcc = AccSys.AccBriefCache[_planInfoEdit.AccOutId];

            SetFreq(_planInfoEdit.FreqCode);

            dtpBegin.Value = _planInfoEdit.BeginDate;
            // The begin date is locked when editing, but GetFreq still reads it for the day part
            // of the frequency code.
            dtpBegin.Enabled = false;

            if (_planInfoEdit.EndDate != null)
            {
                dtpEnd.Value = _planInfoEdit.EndDate.Value;
            }

            ctxtMoney.NumText = _planInfoEdit.Amount.ToString("N2");
            txtRemark.Text = _planInfoEdit.Remark;
            cbxPer.SelectedID = _planInfoEdit.OccuPerId;
            chkAuto.Checked = _planInfoEdit.AutoDo;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidData())
            {
                return;
            }

            if (_isAdd)
            {
                Add();
                return;
            }

            Edit();
        }

        private void Add()
        {
            var ps = new PlanSys();

            var pi = new PlanInfo();
            pi.Name = txtName.Text.Trim();
            pi.Remark = txtRemark.Text.Trim();
            pi.AccMainId = cbxAccHouse.SelectedAcc.Id;
            pi.AccOutId = cbxAccIn.SelectedAcc.Id;
            pi.OccuPerId = cbxPer.SelectedID;
            pi.CateId = "-204";
            pi.PlanType = emPlanType.HouseRent;
            pi.Amount = ctxtMoney.Value;
            pi.AutoDo = chkAuto.Checked;
            pi.FreqCode = GetFreq();
            // The date-range code is applied after FreqCode is assigned, so SetInfoByDateCode sees
            // a complete plan.
            ps.SetInfoByDateCode(GetTimeRangeCode(), ref pi);

            if (!ps.Add(ref pi))
            {
                lblMsg.DisMsg("添加失败！");
                return;
            }
            string msg = "添加房地产出租计划：" + pi.Name;
            LogSys.Add(msg, WinUIConfig.UserName);
            AdminFrm.ReBindPlan(pi);
            WinUIComm.SetStatus(msg);
            Close();
        }

        private void Edit()
        {
            var ps = new PlanSys();

            // AccMainId follows the selected property.
            _planInfoEdit.AccMainId = cbxAccHouse.SelectedAcc.Id;
            _planInfoEdit.Name = txtName.Text.Trim();
            _planInfoEdit.Remark = txtRemark.Text.Trim();
            _planInfoEdit.Amount = ctxtMoney.Value;
            _planInfoEdit.AutoDo = chkAuto.Checked;
            _planInfoEdit.OccuPerId = cbxPer.SelectedID;
            _planInfoEdit.AccOutId = cbxAccIn.SelectedAcc.Id;
            _planInfoEdit.FreqCode = GetFreq();

            // The same order as in Add: fields first, then the date-range code.
            ps.SetInfoByDateCode(GetTimeRangeCode(), ref _planInfoEdit);


            if (!ps.Edit(_planInfoEdit, false))
            {
                lblMsg.DisMsg("保存失败！");
                return;
            }
            string msg = "修改房地产出租计划：" + _planInfoEdit.Name;
            LogSys.Add(msg, WinUIConfig.UserName);
            AdminFrm.ReBindPlan(_planInfoEdit);
            WinUIComm.SetStatus(msg);
            Close();
        }

        private bool ValidData()
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写计划名称");
                txtName.Focus();
                return false;
            }

            if (cbxAccHouse.ValidIsNull())
            {
                return false;
            }

            if (!ctxtMoney.ValidNumText())
            {
                return false;
            }

            if (cbxAccIn.ValidIsNull())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///     获取当前日期设置代码
        /// </summary>
        private string GetTimeRangeCode()
        {
            var d1 = dtpBegin.Value;
            // The format is "yyyy-MM-dd|E|yyyy-MM-dd" for a ranged plan. For a one-time plan it is
            // "yyyy-MM-dd|C|1", and the end date is ignored.
            return d1.ToString("yyyy-MM-dd") + (cbxFreq.Text == "一次性" ? "|C|1" : "|E|" + dtpEnd.Value.ToString("yyyy-MM-dd"));
        }

        private void SetFreq(string freq)
        {
            // Only the first two characters are matched, so any trailing day part is dropped. "Y1"
            // and any unknown code fall to the yearly default.
            switch (freq.Substring(0, 2))
            {
                case "M6":
                    cbxFreq.Text = "每半年";
                    break;
                case "M3":
                    cbxFreq.Text = "每季度";
                    break;
                case "M1":
                    cbxFreq.Text = "每月";
                    break;
                case "W1":
                    cbxFreq.Text = "每周";
                    break;
                case "D1":
                    cbxFreq.Text = "每天";
                    break;
                case "C1":
                    cbxFreq.Text = "一次性";
                    break;
                default:
                    cbxFreq.Text = "每年";
                    break;
            }
        }

        private string GetFreq()
        {
            // For a begin date of 15 March: monthly gives "M1.15", half-yearly "M6.15" and yearly
            // "Y1.3.15". Weekly uses the numeric day of week instead, for example "W1.3" for a
            // Wednesday, where Sunday is 0. Daily and one-time plans carry no day part.
            string day = "." + dtpBegin.Value.Day;
            switch (cbxFreq.Text)
            {
                case "每半年":
                    return "M6" + day;
                case "每季度":
                    return "M3" + day;
                case "每月":
                    return "M1" + day;
                case "每周":
                    return "W1." + dtpBegin.Value.DayOfWeek.ToString("D");
                case "每天":
                    return "D1";
                case "一次性":
                    return "C1";
                default:
                    return "Y1." + dtpBegin.Value.Month + day;
            }
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            var acc = cbxAccHouse.SelectedAcc;
            if (acc == null)
            {
                return;
            }
            // Any new property choice clears the income account and limits cbxAccIn to the
            // property's MoneyName, so a previously chosen account must be picked again.
            cbxAccIn.SelectedAcc = null;
            cbxAccIn.AllowMoney = acc.MoneyName;
            if (_oldAccName == acc.Name)
            {
                return;
            }
            // For example, with name "出租计划" and no prior property, choosing A gives "A出租计划";
            // switching to B then replaces every "A" occurrence, giving "B出租计划". If the user has
            // removed the old name, Replace changes nothing.
            if (_oldAccName == string.Empty)
            {
                txtName.Text = acc.Name + txtName.Text;
            }
            else
            {
                txtName.Text = txtName.Text.Replace(_oldAccName, acc.Name);
            }
            _oldAccName = acc.Name;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            OpenHelp("");
        }
    }
}
