/*
 * Shows the details of one fixed-term deposit account as read-only labels. BindData loads the
 * record for the inherited Acc from AccDepositFixedSys into the _acc field. It then fills the
 * labels and asks GetMsg for a multi-line summary. GetMsg and its Get* helpers read _acc without
 * null checks, so they only run after BindData has loaded a record. Each deposit type has its own
 * helper, and each helper builds its text in a StringBuilder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Admin.PerOrg;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    [ToolboxItem(false)]
    public sealed class UcAccMsgDepositFixed : UcAccMsgBase
    {
        public UcAccMsgDepositFixed()
        {
            InitializeComponent();
        }

        #region Window Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fixed captions are local labels. The value labels are fields that BindData
        /// overwrites, except lblCreate and lblUpdata: their designer text stays as a prefix and
        /// the dates are appended to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblUpdata = new System.Windows.Forms.Label();
            this.lblCreate = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblOwnerPer = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblNo = new System.Windows.Forms.Label();
            this.lblOrg = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label10;
            this.SuspendLayout();
            // 
            // label7
            // 
            label7 = new System.Windows.Forms.Label();
            label7.AutoEllipsis = true;
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.SteelBlue;
            label7.Location = new System.Drawing.Point(8, 79);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(54, 13);
            label7.TabIndex = 31;
            label7.Text = "状  态:";
            // 
            // label6
            // 
            label6 = new System.Windows.Forms.Label();
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            label6.AutoEllipsis = true;
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.Color.SteelBlue;
            label6.Location = new System.Drawing.Point(187, 79);
            label6.Margin = new System.Windows.Forms.Padding(0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(66, 13);
            label6.TabIndex = 30;
            label6.Text = "开户日期:";
            // 
            // label4
            // 
            label4 = new System.Windows.Forms.Label();
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            label4.AutoEllipsis = true;
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.SteelBlue;
            label4.Location = new System.Drawing.Point(186, 61);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(54, 13);
            label4.TabIndex = 28;
            label4.Text = "币  种:";
            // 
            // label3
            // 
            label3 = new System.Windows.Forms.Label();
            label3.AutoEllipsis = true;
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.SteelBlue;
            label3.Location = new System.Drawing.Point(8, 61);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 13);
            label3.TabIndex = 27;
            label3.Text = "所属人:";
            // 
            // label2
            // 
            label2 = new System.Windows.Forms.Label();
            label2.AutoEllipsis = true;
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.SteelBlue;
            label2.Location = new System.Drawing.Point(8, 44);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 13);
            label2.TabIndex = 26;
            label2.Text = "说  明:";
            // 
            // label1
            // 
            label1 = new System.Windows.Forms.Label();
            label1.AutoEllipsis = true;
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.SteelBlue;
            label1.Location = new System.Drawing.Point(8, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 13);
            label1.TabIndex = 25;
            label1.Text = "名  称:";
            // 
            // label8
            // 
            label8 = new System.Windows.Forms.Label();
            label8.AutoEllipsis = true;
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.SteelBlue;
            label8.Location = new System.Drawing.Point(9, 25);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(54, 13);
            label8.TabIndex = 34;
            label8.Text = "帐  号:";
            // 
            // label10
            // 
            label10 = new System.Windows.Forms.Label();
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            label10.AutoEllipsis = true;
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.SteelBlue;
            label10.Location = new System.Drawing.Point(187, 25);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(54, 13);
            label10.TabIndex = 36;
            label10.Text = "机  构:";
            this.toolTip1.SetToolTip(label10, "开户机构");
            // 
            // lblUpdata
            // 
            this.lblUpdata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblUpdata.AutoSize = true;
            this.lblUpdata.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdata.Location = new System.Drawing.Point(187, 160);
            this.lblUpdata.Name = "lblUpdata";
            this.lblUpdata.Size = new System.Drawing.Size(73, 13);
            this.lblUpdata.TabIndex = 32;
            this.lblUpdata.Text = "最后修改: ";
            // 
            // lblCreate
            // 
            this.lblCreate.AutoSize = true;
            this.lblCreate.ForeColor = System.Drawing.Color.DimGray;
            this.lblCreate.Location = new System.Drawing.Point(8, 160);
            this.lblCreate.Name = "lblCreate";
            this.lblCreate.Size = new System.Drawing.Size(61, 13);
            this.lblCreate.TabIndex = 24;
            this.lblCreate.Text = "添  加: ";
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblName.Location = new System.Drawing.Point(59, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(60, 13);
            this.lblName.TabIndex = 17;
            this.lblName.Text = "名  称：";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Location = new System.Drawing.Point(247, 79);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(72, 13);
            this.lblBeginDate.TabIndex = 23;
            this.lblBeginDate.Text = "开始日期：";
            // 
            // lblRemark
            // 
            this.lblRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemark.Location = new System.Drawing.Point(59, 44);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(295, 12);
            this.lblRemark.TabIndex = 18;
            this.lblRemark.Text = "说  明：";
            // 
            // lblOwnerPer
            // 
            this.lblOwnerPer.AutoSize = true;
            this.lblOwnerPer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOwnerPer.Location = new System.Drawing.Point(59, 61);
            this.lblOwnerPer.Name = "lblOwnerPer";
            this.lblOwnerPer.Size = new System.Drawing.Size(59, 13);
            this.lblOwnerPer.TabIndex = 20;
            this.lblOwnerPer.Text = "所属人：";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblState.Location = new System.Drawing.Point(59, 79);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(60, 13);
            this.lblState.TabIndex = 22;
            this.lblState.Text = "状  态：";
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblMoney.AutoSize = true;
            this.lblMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMoney.Location = new System.Drawing.Point(237, 61);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(60, 13);
            this.lblMoney.TabIndex = 19;
            this.lblMoney.Text = "币  种：";
            // 
            // lblNo
            // 
            this.lblNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNo.Location = new System.Drawing.Point(59, 25);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(122, 12);
            this.lblNo.TabIndex = 33;
            this.lblNo.Text = "所属人：";
            // 
            // lblOrg
            // 
            this.lblOrg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrg.Location = new System.Drawing.Point(237, 25);
            this.lblOrg.Name = "lblOrg";
            this.lblOrg.Size = new System.Drawing.Size(124, 12);
            this.lblOrg.TabIndex = 35;
            this.lblOrg.Text = "所属人：";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.DimGray;
            this.lblMsg.Location = new System.Drawing.Point(7, 99);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(59, 13);
            this.lblMsg.TabIndex = 43;
            this.lblMsg.Text = "自动还款";
            // 
            // UcAccMsgDepositFixed
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(label10);
            this.Controls.Add(this.lblOrg);
            this.Controls.Add(label8);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.lblUpdata);
            this.Controls.Add(label7);
            this.Controls.Add(label6);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(this.lblCreate);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblBeginDate);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblOwnerPer);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblMoney);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcAccMsgDepositFixed";
            this.Size = new System.Drawing.Size(364, 180);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblUpdata;
        private System.Windows.Forms.Label lblCreate;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblOwnerPer;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblOrg;
        private System.Windows.Forms.Label lblMsg;

        #endregion

        /// <summary>
        /// Holds the record loaded by the last BindData. It is null until a load succeeds, and
        /// every GetMsg helper reads it.
        /// </summary>
        private AccDepositFixedInfo _acc;

        /// <summary>
        /// Returns early, leaving the designer texts in place, when there is no account or no
        /// matching record.
        /// </summary>
        public override void BindData()
        {
            if (Acc == null)
            {
                return;
            }

            AccDepositFixedSys accDeopsitFixedSys = new AccDepositFixedSys();
            _acc = accDeopsitFixedSys.GetOne(Acc.Id);

            if (_acc == null)
            {
                return;
            }
            
            lblBeginDate.Text = _acc.BeginDate.ToString("yyyy-MM-dd");

            // Appends to the caption set in InitializeComponent rather than replacing it, so the
            // label reads like "添  加: 2020-01-31".
            lblCreate.Text += _acc.CreateTime.ToString("yyyy-MM-dd");
            lblUpdata.Text += _acc.UpdateTime.ToString("yyyy-MM-dd");

            //基本信息
            lblMoney.Text = _acc.MoneyName;
            lblName.Text = _acc.Name;
            lblNo.Text = _acc.AccNO;
            toolTip1.SetToolTip(lblNo, _acc.AccNO);

            PerOrgSys perSys = new PerOrgSys();
            // An empty OrganId shows a blank and skips the PerOrgSys lookup. The tooltip below is
            // set only when a name was looked up.
            lblOrg.Text = _acc.OrganId == String.Empty ? "" : perSys.GetOne(_acc.OrganId).Name;

            if (_acc.OrganId != String.Empty)
            {
                toolTip1.SetToolTip(lblOrg, lblOrg.Text);
            }

            lblOwnerPer.Text = PerOrgHelper.GetFinanceName(_acc.OwnerId);
            lblRemark.Text = _acc.Remark;
            toolTip1.SetToolTip(lblRemark, _acc.Remark);

            // State is compared by numeric value with emAccState.Logout. Every other value shows as
            // 正常.
            lblState.Text = (int)_acc.State == (int)emAccState.Logout ? "已注销" : "正常";

            // Uses the same numeric comparison as the text above, so only a logged-out account
            // turns red.
            if ((int)_acc.State == (int)emAccState.Logout)
            {
                lblState.ForeColor = Color.Red;
            }

            // GetMsg throws for a deposit type it has no case for.
            lblMsg.Text = GetMsg();
        }

        private string GetMsg()
        {
            // 零存整取 and 教育储蓄 share one summary. Any type without a case throws, so a new type needs
            // a branch here.
            switch (_acc.AccFixType)
            {
                case emAccDepositFixedType.零存整取:
                case emAccDepositFixedType.教育储蓄:
                    return GetLcZq();
                case emAccDepositFixedType.整存整取:
                    return GetZcZq();
                case emAccDepositFixedType.整存零取:
                    return GetZcLq();
                case emAccDepositFixedType.存本取息:
                    return GetCbQx();
                case emAccDepositFixedType.定活两便:
                    return GetDhLb();
                case emAccDepositFixedType.通知存款:
                    return GetTzCk();
                default:
                    throw new Exception("not exist the DepositFixed type!");
            }
        }

        private string GetZcZq()
        {
            StringBuilder sb = new StringBuilder();
            // Period is in months. A whole number of years is shown in years, otherwise in months:
            // 24 gives "2年" and 18 gives "18月".
            sb.AppendLine("存款类型: 整存整取    存期: "
                          + (_acc.Period % 12 != 0 ? _acc.Period.ToString() + "月" : (_acc.Period / 12).ToString() + "年"));//存期： 月或年


            // Maturity is Balance plus RateTotal. For example, 10000 and 300 show as "10,300.00"
            // under N2, whose group separator depends on the current culture.
            sb.AppendLine("存款金额: " + _acc.Balance.ToString("N2")
                + "    到期本息: " + (_acc.Balance + _acc.RateTotal).ToString("N2"));//存款金额 总额

            // The tax part appears only when Tax is non-zero. The renewal note appears only when
            // AutoDeopsit is true.
            sb.Append("年利率: " + _acc.Rate.ToString() + "%"
                + (_acc.Tax == 0 ? "" : "    利息税: " + _acc.Tax.ToString() + "%")
                + (_acc.AutoDeopsit == true? "    到期自动续存记账" : ""));//年利率
            
            return sb.ToString();
        }

        private string GetZcLq()
        {
            StringBuilder sb = new StringBuilder();
            // Integer division keeps only whole years, so a Period of 18 shows "1年".
            sb.AppendLine("存款类型: 整存零取    存期: " + (_acc.Period / 12).ToString() + "年");//存期：年

            sb.AppendLine("开户金额: " + _acc.AccMoney.ToString("N2")
                + "    到期利息: " + _acc.RateTotal.ToString("N2"));//存款金额 总额

            sb.AppendLine("年利率: " + _acc.Rate.ToString() + "%"
                + (_acc.Tax == 0 ? "" : "    利息税: " + _acc.Tax.ToString() + "%"));//年利率

            sb.AppendLine("支取频率: 每" + _acc.Freq.ToString() + "个月    每期取款: " + _acc.MoneyMonth.ToString("N2"));//支取频率,月

            sb.AppendLine("当前余额: " + _acc.Balance.ToString("N2"));//存款余额

            // The linked account's name comes from AccSys.AccBriefCache, keyed by AccDepositId,
            // and is looked up only when AutoDeopsit is true.
            if (_acc.AutoDeopsit == true)
            {//自动转存
                sb.Append("    到期自动转存记账至: "
                    + AccSys.AccBriefCache[_acc.AccDepositId].Name);
            }
            return sb.ToString();
        }

        private string GetLcZq()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("存款类型: " + _acc.AccFixType.ToString() + "    存期: " + (_acc.Period / 12).ToString() + "年");//存期：年
            // MoneyMonth is the monthly amount here. The maturity value is Balance plus RateTotal,
            // as in GetZcZq.
            sb.AppendLine("月存金额: " + _acc.MoneyMonth.ToString("N2") + "    到期本息: " + (_acc.Balance + _acc.RateTotal).ToString("N2"));//存款金额 总额
            sb.AppendLine("年利率: " + _acc.Rate.ToString() + "%"
                + (_acc.Tax == 0 ? "" : "    利息税: " + _acc.Tax.ToString() + "%"));//年利率
            sb.AppendLine("已存金额: " + _acc.Balance.ToString("N2"));//存款余额

            if (_acc.AutoDeopsit == true)
            {//自动转存
                sb.Append("    到期自动转存记账从: "
                    + AccSys.AccBriefCache[_acc.AccDepositId].Name);
            }
            return sb.ToString();
        }
        private string GetCbQx()
        {
            StringBuilder sb = new StringBuilder();
            // Here MoneyMonth is the interest withdrawn each period, every Freq months, and
            // AccMoney is the opening principal.
            sb.AppendLine("存款类型: " + _acc.AccFixType.ToString() + "    存期: " + (_acc.Period / 12).ToString() + "年");//存期：年
            sb.AppendLine("开户金额: " + _acc.AccMoney.ToString("N2") + "    利息总额: " + _acc.RateTotal.ToString("N2"));//存款金额 总额
            sb.AppendLine("支取频率: 每" + _acc.Freq.ToString() + "个月    每期取息: " + _acc.MoneyMonth.ToString("N2"));//支取频率
            sb.AppendLine("年利率: " + _acc.Rate.ToString() + "%"
                + (_acc.Tax == 0 ? "" : "    利息税: " + _acc.Tax.ToString() + "%"));//年利率

            if (_acc.AutoDeopsit == true)
            {//自动转存
                sb.Append("    到期自动转存记账到: "
                    + AccSys.AccBriefCache[_acc.AccDepositId].Name);
            }

            return sb.ToString();
        }
        /// <summary>
        /// Shows only the type and the balance as the opening amount, with no period or rate.
        /// </summary>
        private string GetDhLb()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("存款类型: " + _acc.AccFixType.ToString());//存款类型
            sb.AppendLine("开户金额: " + _acc.Balance.ToString("N2"));//存款金额 总额
            return sb.ToString();
        }
        private string GetTzCk()
        {
            StringBuilder sb = new StringBuilder();
            // Period is read as a number of days here, not months: a Period of 7 shows "7天".
            sb.AppendLine("存款类型: " + _acc.AccFixType.ToString()
                + "    存款方式: " + _acc.Period.ToString() + "天");//存款类型
            sb.AppendLine("开户金额: " + _acc.Balance.ToString("N2")
                + "    年利率: " + _acc.Rate.ToString() + "%");//存款金额 总额
            return sb.ToString();
        }
    }
}
