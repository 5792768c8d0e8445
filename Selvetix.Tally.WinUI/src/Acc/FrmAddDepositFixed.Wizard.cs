/*
 * Wizard handlers for a form that adds, edits or converts an account into a fixed deposit account
 * of one of seven deposit types. The select page stores the chosen type in _DepoType, and later
 * pages read it. The main page checks the name, copies the currency onto the transfer-account
 * combo boxes and jumps to that type's page. That page leads to a shared confirm page, whose text
 * comes from the type's confirm-message method. Finish calls the type's save method, logs the
 * result, rebinds the calling form and closes. The owner, organisation and currency combos rewrite
 * txtName, using the previous selections held in _oldFinanceName, _oldOrgName and _oldMoneyName.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Admin.Money;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.Wizard;

namespace Selvetix.Tally.WinUI.Acc
{
    public sealed partial class FrmAddDepositFixed : Form
    {
        #region 事件

        /// <summary>
        /// The early return keeps the name untouched when the same currency is picked again.
        /// _oldMoneyName is updated only after GetAccName, so each call is given the currency that
        /// was in effect before the change.
        /// </summary>
        private void cbxMoney_SelectedChange(object sender, EventArgs e)
        {
            var newMoneyName = cbxMoney.Text;
            if (_oldMoneyName == newMoneyName)
                return;

            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldMoneyName, newMoneyName, -1);
            _oldMoneyName = newMoneyName;
        }

        private void cbxFinance_SelectedChange(object sender, EventArgs e)
        {
            var newFinanceName = cbxFinance.SelectedName;
            if (_oldFinanceName == newFinanceName)
                return;

            // The last argument is 0 on the first owner selection (_oldFinanceName still empty)
            // and -1 on later changes.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldFinanceName, newFinanceName, _oldFinanceName == string.Empty ? 0 : -1);
            _oldFinanceName = newFinanceName;

        }

        private void cbxOrg_SelectedChange(object sender, EventArgs e)
        {
            var newOrgName = cbxOrg.SelectedName;
            if (_oldOrgName == newOrgName)
                return;

            // On the first organisation selection the last argument is the owner name's length.
            // For a two-character owner name that is 2, which matches the default name format
            // built in wzpMain_ShowFromNext, where the organisation follows the owner.
            txtName.Text = new AccHelper().GetAccName(txtName.Text.Trim(), _oldOrgName, newOrgName, _oldOrgName == string.Empty ? _oldFinanceName.Length : -1);
            _oldOrgName = newOrgName;

        }

        /// <summary>
        /// Only warns about a duplicate name on focus loss and does not block. Blocking happens in
        /// wzpMain_CloseFromNext.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            var newName = txtName.Text.Trim();
            if (newName == string.Empty)
                return;
            // An edited or converted account keeping its own name is skipped, so it is not
            // reported as a duplicate of itself.
            if (_isEdit && newName == ((AccInfo)_oldAcc).Name)
                return;
            if (_isTran && newName == _tranAcc.Name)
                return;

            if (new AccSys().HaveName(newName))
                lblMsgMain.DisMsg("已有此账户");
        }

        /// <summary>
        /// Each save method fills acc and msg through out parameters. On failure the form stays
        /// open with msg shown, so the user can go back and correct the input.
        /// </summary>
        private void wzdMain_Finish(object sender, EventArgs e)
        {
            AccInfo acc;
            string msg;
            bool bln;
            switch (_DepoType)
            {
                case emAccDepositFixedType.整存整取:
                    bln = ZcZqSave(out acc, out msg);
                    break;
                case emAccDepositFixedType.整存零取:
                    bln = ZcLqSave(out acc, out msg);
                    break;
                case emAccDepositFixedType.通知存款:
                    bln = TzCkSave(out acc, out msg);
                    break;
                case emAccDepositFixedType.零存整取:
                    bln = LcZqSave(out acc, out msg);
                    break;
                case emAccDepositFixedType.教育储蓄:
                    bln = JyCxSave(out acc, out msg);
                    break;
                case emAccDepositFixedType.定活两便:
                    bln = DhLbSave(out acc, out msg);
                    break;
                case emAccDepositFixedType.存本取息:
                    bln = CbQxSave(out acc, out msg);
                    break;
              
                default:
                    // Reached only if _DepoType holds a value outside the seven handled types.
                    throw new Exception("no the Deposit type");
            }

            if (bln)
            {
                // Edit takes precedence over conversion in the log prefix. ReBindAcc runs before
                // Close so the calling form receives the saved account while this form still
                // exists.
                LogSys.Add((_isEdit ? "修改" : _isTran ? "转换为定期" : "添加") + "账户:" + acc.Name, WinUIConfig.UserName);

                _fromFrm.ReBindAcc(acc);
                Close();
            }
            else
            {
                MessageBoxMy.WinMsg(this, "保存失败！" + msg, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// If no radio button is checked, _DepoType keeps its previous value.
        /// </summary>
        private void wzpSelect_CloseFromNext(object sender, PageEventArgs e)
        {
            if (rbtnZcZq.Checked) _DepoType = emAccDepositFixedType.整存整取;
            else if (rbtnCbQx.Checked) _DepoType = emAccDepositFixedType.存本取息;
            else if (rbtnDhLb.Checked) _DepoType = emAccDepositFixedType.定活两便;
            else if (rbtnJyCx.Checked) _DepoType = emAccDepositFixedType.教育储蓄;
            else if (rbtnLcZq.Checked) _DepoType = emAccDepositFixedType.零存整取;
            else if (rbtnTzCk.Checked) _DepoType = emAccDepositFixedType.通知存款;
            else if (rbtnZcLq.Checked) _DepoType = emAccDepositFixedType.整存零取;
        }

        /// <summary>
        /// Restores the radio button from _DepoType when the user returns to the select page, so
        /// the earlier choice is shown again.
        /// </summary>
        private void wzpSelect_ShowFromBack(object sender, EventArgs e)
        {
            switch (_DepoType)
            {

                case emAccDepositFixedType.整存整取:
                    rbtnZcZq.Checked = true;
                    break;
                case emAccDepositFixedType.存本取息:
                    rbtnCbQx.Checked = true;
                    break;
                case emAccDepositFixedType.定活两便:
                    rbtnDhLb.Checked = true;
                    break;
                case emAccDepositFixedType.教育储蓄:
                    rbtnJyCx.Checked = true;
                    break;
                case emAccDepositFixedType.零存整取:
                    rbtnLcZq.Checked = true;
                    break;
                case emAccDepositFixedType.通知存款:
                    rbtnTzCk.Checked = true;
                    break;
                case emAccDepositFixedType.整存零取:
                    rbtnZcLq.Checked = true;
                    break;
                default:
                    throw new Exception("no the Deposit type");
            }
        }

        private void wzpMain_ShowFromNext(object sender, EventArgs e)
        {
            // In edit mode Back is disabled, so the deposit type cannot be changed for an existing
            // account.
            if (_isEdit)
            {
                wzdMain.BackEnabled = false;
            }
            else if (!_isTran)
            {
                // In add mode a default name is built from owner, organisation, currency and the
                // enum member name of the type. For example, owner A, organisation B, currency C
                // and 整存整取 give A B C 整存整取存款 joined without spaces, before GetValidName adjusts
                // it. Conversion keeps the name already set.
                txtName.Text = new AccSys().GetValidName(string.Format("{0}{1}{2}{3}存款", cbxFinance.SelectedName, cbxOrg.SelectedName, cbxMoney.Text, _DepoType));
            }

            txtName.Select();
            // TextBox clamps SelectionStart to the text length, so int.MaxValue puts the caret at
            // the end of the name.
            txtName.SelectionStart = int.MaxValue;
        }

        private void wzpMain_CloseFromNext(object sender, PageEventArgs e)
        {
            var name = txtName.Text.Trim();
            if (name == string.Empty)
            {
                // Setting e.Page to the current page keeps the wizard from moving on.
                e.Page = wzpMain;
                lblMsgMain.DisMsg("请填写名称");
                txtName.Select();
                return;
            }
            // When editing or converting, a name is checked for duplicates only when it differs
            // from the name of that account; a new account's name is always checked.
            if ((!_isEdit && !_isTran) || (_isEdit && name != ((AccInfo)_oldAcc).Name) || (_isTran && name != _tranAcc.Name))
            {
                if (new AccSys().HaveName(name))
                {
                    e.Page = wzpMain;
                    lblMsgMain.DisMsg("已存在此名称账户，请更换名称！");
                    txtName.SelectAll();
                    return;
                }
            }

            //下一页设置币种
            this.cbxAccLcZqTran.AllowMoney = this.cbxAccCbQxTran.AllowMoney
                = this.cbxAccCbQxTranOpen.AllowMoney
                = this.cbxAccDhLbTran.AllowMoney
                = this.cbxAccJyCxTran.AllowMoney
                = this.cbxAccJyCxTranOpen.AllowMoney
                = this.cbxAccLcZqTranOpen.AllowMoney
                = this.cbxAccTzCkTran.AllowMoney
                = this.cbxAccZcLqTran.AllowMoney
                = this.cbxAccZcLqTranOpen.AllowMoney
                = this.cbxMoney.Text;

            // Each deposit type has its own detail page; the main page decides which one follows.
            switch (_DepoType)
            {
                case emAccDepositFixedType.整存整取:
                    e.Page = wzpZcZq;
                    break;
                case emAccDepositFixedType.存本取息:
                    e.Page = wzpCbQx;
                    break;
                case emAccDepositFixedType.定活两便:
                    e.Page = wzpDhLb;
                    break;
                case emAccDepositFixedType.教育储蓄:
                    e.Page = wzpJyCx;
                    break;
                case emAccDepositFixedType.零存整取:
                    e.Page = wzpLcZq;
                    break;
                case emAccDepositFixedType.通知存款:
                    e.Page = wzpTzCk;
                    break;
                case emAccDepositFixedType.整存零取:
                    e.Page = wzpZcLq;
                    break;
                default:
                    throw new Exception("no the Deposit type");
            }
        }

        private void wzpMain_ShowFromBack(object sender, EventArgs e)
        {
            // Back is enabled again when returning to the main page, except in edit mode, matching
            // wzpMain_ShowFromNext.
            wzdMain.BackEnabled = !_isEdit;
        }

        private void wzpConfirm_CloseFromBack(object sender, PageEventArgs e)
        {
            // The confirm page is shared by all types, so Back must return to the page of the
            // current type.
            switch (_DepoType)
            {
                case emAccDepositFixedType.整存整取:
                    e.Page = wzpZcZq;
                    break;
                case emAccDepositFixedType.存本取息:
                    e.Page = wzpCbQx;
                    break;
                case emAccDepositFixedType.定活两便:
                    e.Page = wzpDhLb;
                    break;
                case emAccDepositFixedType.教育储蓄:
                    e.Page = wzpJyCx;
                    break;
                case emAccDepositFixedType.零存整取:
                    e.Page = wzpLcZq;
                    break;
                case emAccDepositFixedType.通知存款:
                    e.Page = wzpTzCk;
                    break;
                case emAccDepositFixedType.整存零取:
                    e.Page = wzpZcLq;
                    break;
                default:
                    throw new Exception("no the Deposit type");
            }
        }

        private void wzpConfirm_ShowFromNext(object sender, EventArgs e)
        {
            string confirmMsg;
            switch (_DepoType)
            {
                case emAccDepositFixedType.整存整取:
                    confirmMsg = GetZcZqConfirmMsg();
                    break;
                case emAccDepositFixedType.存本取息:
                    confirmMsg = GetCbQxConfirmMsg();
                    break;
                case emAccDepositFixedType.定活两便:
                    confirmMsg = GetDhLbConfirmMsg();
                    break;
                case emAccDepositFixedType.教育储蓄:
                    confirmMsg = GetJyCxConfirmMsg();
                    break;
                case emAccDepositFixedType.零存整取:
                    confirmMsg = GetLcZqConfirmMsg();
                    break;
                case emAccDepositFixedType.通知存款:
                    confirmMsg = GetTzCkConfirmMsg();
                    break;
                case emAccDepositFixedType.整存零取:
                    confirmMsg = GetZcLqConfirmMsg();
                    break;
                default:
                    throw new Exception("no the Deposit type");
            }

            // In edit mode the summary is prefixed with a warning that the account's plan
            // reminders will be deleted and regenerated.
            txtComfirm.Text = (_isEdit ? "注意：修改账户将删除、并重新生成账户的计划提醒\r\n\r\n" : "") + confirmMsg;
        }

        /// <summary>
        /// Holds only the fields shared by all deposit types, plus AccFixType. The Id is copied
        /// from the edited or converted account so the save targets that record. ParentId is an
        /// empty string when no multi-account card is selected.
        /// </summary>
        private AccDepositFixedInfo GetAddAccBase()
        {
            AccDepositFixedInfo acc = new AccDepositFixedInfo();
            if (_isEdit)
                acc.Id = ((AccInfo)_oldAcc).Id;
            if (_isTran)
                acc.Id = _tranAcc.Id;

            acc.Name = txtName.Text.Trim();
            acc.AccNO = txtNO.Text.Trim();
            acc.OwnerId = this.cbxFinance.SelectedID;
            acc.OrganId = this.cbxOrg.SelectedID;
            acc.MoneyName = cbxMoney.Text;
            acc.ParentId = cbxMoreAccCard.SelectedAcc == null ? "" : cbxMoreAccCard.SelectedAcc.Id;
            acc.Remark = txtRemark.Text.Trim();

            acc.AccFixType = _DepoType;
            return acc;
        }

        /// <summary>
        /// Shared Next handler of the type detail pages: they all continue to the confirm page.
        /// </summary>
        private void wzp_CloseFromNext(object sender, PageEventArgs e)
        {
            e.Page = wzpConfirm;
        }

        /// <summary>
        /// Shared Back handler of the type detail pages: they all return to the main page.
        /// </summary>
        private void wzp_CloseFromBack(object sender, PageEventArgs e)
        {
            e.Page = wzpMain;
        }
        #endregion
        #region 方法
        //peroid总期限
        private decimal GetRate(int peroid, string peroidType)
        {
            // Looks up the Type element for the current currency and deposit type under
            // Deposit/Money in the rate XML. The type's enum member name must match the Name
            // attribute.
            var typeInfos = from a in _xmlRate.Element("Deposit").Elements("Money").Elements("Type")
                            where a.Parent.Attribute("Name").Value == cbxMoney.Text && a.Attribute("Name").Value == _DepoType.ToString()
                            select a;
            // A missing currency or type, or a type with no child elements, yields a rate of 0.
            if (!typeInfos.Any() || !typeInfos.First().Elements().Any())
                return 0;

            string type;
            // Any period type other than 日 or 月 is treated as years.
            switch (peroidType)
            {
                case "日": type = "Day"; break;
                case "月": type = "Month"; break;
                default: type = "Year"; break;
            }

            var rates = typeInfos.First().Elements("Period");
            if (!rates.Any())
                return 0;

            // The first Period element's rate, of any period type, is the fallback when no period
            // of the requested type is at or below peroid.
            var rate = decimal.Parse(rates.ElementAt(0).Value);
            foreach (var item in rates)
            {
                if (item.Attribute("PeriodType").Value != type)
                    continue;

                var num = int.Parse(item.Attribute("PeriodNum").Value);
                // Keeps the last qualifying entry in document order. With Month periods 3, 6 and
                // 12 and peroid 8, entries 3 and 6 qualify and the rate of 6 is returned. An exact
                // match stops the scan. decimal.Parse and int.Parse throw FormatException on
                // malformed values.
                if (num <= peroid)
                {
                    rate = decimal.Parse(item.Value);
                    if (num == peroid)
                        break;
                }
            }
            return rate;
        }
        #endregion

        #region 显示消息

        /// <summary>
        /// Common leading lines of every type's confirm text. Owner and currency share one line
        /// because the owner part uses Append rather than AppendLine.
        /// </summary>
        private string GetAccBaseMsg()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("账户名称：" + txtName.Text.Trim());
            sb.Append("所有者：" + cbxFinance.SelectedName);
            sb.AppendLine("    币种：" + cbxMoney.Text);
            sb.AppendLine("开户机构：" + cbxOrg.SelectedName);
            sb.AppendLine("帐号：" + txtNO.Text.Trim());
            sb.AppendLine("说明：" + txtRemark.Text.Trim());
            // The multi-account card line appears only when a card is selected, matching the empty
            // ParentId set in GetAddAccBase otherwise.
            if (this.cbxMoreAccCard.SelectedAcc != null)
                sb.AppendLine("加入多户卡：" + this.cbxMoreAccCard.SelectedAcc.Name);

            return sb.ToString();
        }
        #endregion

        private void wzdMain_HelpClick(object sender, EventArgs e)
        {
            // Opens the help topic for fixed deposit accounts.
            WinUIComm.OpenHelp("Acc.DepositFixed");
        }
    }
}
