/*
 * Base for the bookkeeping entry forms. On load, when a FormTally is attached, it adds a "设为首页"
 * check box at the top right. The box is ticked if the WinUIConfig.TallyFrmDef setting matches
 * this form, and ticking it stores this form there. Derived forms share helpers to show messages,
 * open help, refresh the linked admin view with a registration check, and show credit card limit
 * hints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Admin;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Tally
{
    public class FrmTallyBase : Selvetix.Tally.WinUI.FrmInnerBase
    {
        #region 字段和属性

        /// <summary>
        /// 与该账单相关的界面
        /// </summary>
        private ITallyChanged _frmAdmin;

        /// <summary>
        /// 记账界面
        /// </summary>
        private FrmTally _frmTally;

        /// <summary>
        /// 账单类型
        /// </summary>
        private emTallyType _tallyType = emTallyType.Out;

        #endregion

        public FrmTallyBase()
        {
            // Tag starts as an empty string so the Tag.ToString() calls in the home page logic
            // always have a value; derived forms may set their own Tag to tell variants apart.
            this.Tag = "";
            if (this.DesignMode) return;

            this.Load += FrmTallyBase_Load;
        }

        /// <summary>
        /// 窗口load事件
        /// 在这个方法里进行首页设置
        /// </summary>
        private void FrmTallyBase_Load(object sender, EventArgs e)
        {
            // FormTally must be assigned before the form loads; otherwise no check box is added.
            if (this.DesignMode || FormTally == null) return;

            CheckBox chk = new System.Windows.Forms.CheckBox();
            chk.AutoSize = false;
            chk.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Padding = new System.Windows.Forms.Padding(0);
            chk.Size = new System.Drawing.Size(80, 18);
            chk.BackColor = System.Drawing.Color.WhiteSmoke;
            // With the right anchor, an 80-pixel-wide box at Width - 85 keeps a 5-pixel right
            // margin; at width 600 it spans x 515 to 595.
            chk.Location = new System.Drawing.Point(this.Width - 85, 7);
            chk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chk.Text = "设为首页";
            chk.Name = "chkSetTallyDef";
            this.Controls.Add(chk);
            chk.BringToFront();
            //检查是否设为首页
            string[] tallydef = WinUIConfig.TallyFrmDef.Split(',');
            // Expects at least three comma-separated parts in the setting and a Name longer than
            // eight characters. The stored key is the Name minus its first eight characters, the
            // TallyType and the Tag.
            if (tallydef[0] == this.Name.Substring(8) && tallydef[1] == TallyType.ToString()
                && tallydef[2] == this.Tag.ToString())
            {
                chk.Checked = true;
            }
            // The handler is attached after the initial tick so restoring the saved state does not
            // rewrite the setting.
            chk.CheckedChanged += chkDefTallyFrm_CheckedChanged;
        }

        /// <summary>
        /// 首页设置修改后
        /// </summary>
        private void chkDefTallyFrm_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // The box cannot be unticked. Re-ticking it raises this handler again, which then
            // saves this form as the home page.
            if (!chk.Checked)
            {
                chk.Checked = true;
                return;
            }

            WinUIConfig.TallyFrmDef = this.Name.Substring(8) + "," + TallyType.ToString() + "," + this.Tag.ToString();
        }

        /// <summary>
        /// 与该账单相关的界面
        /// </summary>
        public ITallyChanged FrmAdmin
        {
            get { return _frmAdmin; }
            set { _frmAdmin = value; }
        }
        /// <summary>
        /// 记账界面
        /// </summary>
        public FrmTally FormTally
        {
            get { return _frmTally; }
            set { _frmTally = value; }
        }
        /// <summary>
        /// 账单类型
        /// </summary>
        public emTallyType TallyType
        {
            get { return _tallyType; }
            set { _tallyType = value; }
        }
        protected void OpenHelp(string t)
        {
            // An empty topic falls back to the general tally help page.
            WinUIComm.OpenHelp(t == string.Empty ? "Tally.FrmTally" : t);
        }
        
        protected void SetMsg(Label lblTitle, string msg, bool isRed)
        {
            lblTitle.Text = msg;
            lblTitle.ForeColor = isRed ? Color.Red : Color.DimGray;
            WinUIComm.SetStatus(msg);
        }

        protected void ReSet()
        {
            // With no linked form, the registration check below is skipped too.
            if (FrmAdmin == null) return;

            FrmAdmin.ReSetAfterRecChanged();

            //检查是否有权限   
            if (WinUIComm.IsOk <= -2)
            {
                new FrmReg(WinUIComm.IsOk==-2?"已超过试用期，请注册。注册后即可正常使用。":
                    "软件注册异常！请‘选择注册文件’重新注册。").ShowDialog(this);
            }
        }
        /// <summary>
        /// 信用卡相关信息
        /// </summary>
        protected void SetCreditCardLimitTips(AccBrief a, Label label)
        {
            if (a == null)
            {
                // A missing account clears both the label and the status bar.
                SetMsg(label, "", false);
                return;
            }

            // Non-credit-card accounts leave the label as it was, and the status bar is never
            // updated here.
            if (a.AccType != emAccType.CreditCard) return;
            string msg;
            bool red = AccCreditCardSys.GetLimitMoneyMsg(a, out msg);

            label.Text = msg;
            label.ForeColor = red ? Color.Red : Color.DimGray;
        }
    }
}
