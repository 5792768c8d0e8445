/*
 * A Windows Forms user control that shows a read-only summary of one plan. The constructor builds
 * a fixed two-column layout of static caption labels and value labels, then keeps the plan object.
 * When the control loads, its handler fills each value label from that plan and from the account,
 * category and person lookups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 收支计划描述
    /// </summary>
    [ToolboxItem(false)]
    public sealed class UcDescShare : UcPlanDescBase
    {
        private System.ComponentModel.IContainer components=null;

        private Label lblCate;
        private Label lblBuildSum;
        private Label lblState;
        private Label lblAcc;
        private Label lblRemark;
        private Label lblLastDo;
        private Label lblUpdate;
        private Label lblType;
        private Label lblName;
        private Label lblAccName;
        private Label lblFreq;
        private Label lblPer;
        private Label lblMoney;
        private Label lblMoneyCount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCate = new System.Windows.Forms.Label();
            this.lblBuildSum = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblLastDo = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblAccName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblFreq = new System.Windows.Forms.Label();
            this.lblPer = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblMoneyCount = new System.Windows.Forms.Label();
            Label label2 = new System.Windows.Forms.Label();
            Label label9 = new System.Windows.Forms.Label();
            Label label7 = new System.Windows.Forms.Label();
            Label label6 = new System.Windows.Forms.Label();
            Label label5 = new System.Windows.Forms.Label();
            Label label4 = new System.Windows.Forms.Label();
            Label label1 = new System.Windows.Forms.Label();
            Label label3 = new System.Windows.Forms.Label();
            Label label8 = new System.Windows.Forms.Label();
            Label label3_1 = new System.Windows.Forms.Label();
            Label label11 = new System.Windows.Forms.Label();
            Label label10 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.SteelBlue;
            label2.Location = new System.Drawing.Point(357, 23);
            label2.Margin = new System.Windows.Forms.Padding(0);
            label2.Name = "lblBalaName";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 50;
            label2.Text = "收支分类：";
            // 
            // label9
            // 
            label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label9.AutoSize = true;
            label9.ForeColor = System.Drawing.Color.SteelBlue;
            label9.Location = new System.Drawing.Point(357, 97);
            label9.Margin = new System.Windows.Forms.Padding(0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(65, 12);
            label9.TabIndex = 48;
            label9.Text = "已 生 成：";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.SteelBlue;
            label7.Location = new System.Drawing.Point(4, 41);
            label7.Margin = new System.Windows.Forms.Padding(0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 46;
            label7.Text = "状    态：";
            // 
            // label6
            // 
            label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.Color.SteelBlue;
            label6.Location = new System.Drawing.Point(357, 5);
            label6.Margin = new System.Windows.Forms.Padding(0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(65, 12);
            label6.TabIndex = 38;
            label6.Text = "类    型：";
            // 
            // label5
            // 
            label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.SteelBlue;
            label5.Location = new System.Drawing.Point(357, 116);
            label5.Margin = new System.Windows.Forms.Padding(0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 12);
            label5.TabIndex = 39;
            label5.Text = "最后执行：";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.SteelBlue;
            label4.Location = new System.Drawing.Point(4, 60);
            label4.Margin = new System.Windows.Forms.Padding(0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 12);
            label4.TabIndex = 35;
            label4.Text = "添加修改：";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.SteelBlue;
            label1.Location = new System.Drawing.Point(4, 5);
            label1.Margin = new System.Windows.Forms.Padding(0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 34;
            label1.Text = "名    称：";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.SteelBlue;
            label3.Location = new System.Drawing.Point(4, 116);
            label3.Margin = new System.Windows.Forms.Padding(0);
            label3.Name = "label2";
            label3.Size = new System.Drawing.Size(65, 12);
            label3.TabIndex = 37;
            label3.Text = "备注说明：";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.SteelBlue;
            label8.Location = new System.Drawing.Point(4, 79);
            label8.Margin = new System.Windows.Forms.Padding(0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(65, 12);
            label8.TabIndex = 52;
            label8.Text = "周期频率：";
            // 
            // label3_1
            //
            label3_1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label3_1.AutoSize = true;
            label3_1.ForeColor = System.Drawing.Color.SteelBlue;
            label3_1.Location = new System.Drawing.Point(357, 79);
            label3_1.Margin = new System.Windows.Forms.Padding(0);
            label3_1.Name = "label3";
            label3_1.Size = new System.Drawing.Size(65, 12);
            label3_1.TabIndex = 56;
            label3_1.Text = "发生人员：";
            // 
            // label11
            // 
            label11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.Color.SteelBlue;
            label11.Location = new System.Drawing.Point(356, 60);
            label11.Margin = new System.Windows.Forms.Padding(0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(65, 12);
            label11.TabIndex = 54;
            label11.Text = "每期金额：";
            // 
            // label10
            // 
            label10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.SteelBlue;
            label10.Location = new System.Drawing.Point(357, 41);
            label10.Margin = new System.Windows.Forms.Padding(0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(65, 12);
            label10.TabIndex = 58;
            label10.Text = "总 金 额：";
            // 
            // lblCate
            // 
            this.lblCate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCate.AutoSize = true;
            this.lblCate.Location = new System.Drawing.Point(422, 23);
            this.lblCate.Name = "lblCate";
            this.lblCate.Size = new System.Drawing.Size(65, 12);
            this.lblCate.TabIndex = 51;
            this.lblCate.Text = "最后执行：";
            // 
            // lblBuildSum
            // 
            this.lblBuildSum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblBuildSum.AutoSize = true;
            this.lblBuildSum.Location = new System.Drawing.Point(422, 97);
            this.lblBuildSum.Name = "lblBuildSum";
            this.lblBuildSum.Size = new System.Drawing.Size(65, 12);
            this.lblBuildSum.TabIndex = 49;
            this.lblBuildSum.Text = "添加修改：";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(70, 41);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(65, 12);
            this.lblState.TabIndex = 47;
            this.lblState.Text = "添加修改：";
            // 
            // lblAcc
            // 
            this.lblAcc.AutoSize = true;
            this.lblAcc.Location = new System.Drawing.Point(70, 23);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(65, 12);
            this.lblAcc.TabIndex = 42;
            this.lblAcc.Text = "备注说明：";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoEllipsis = true;
            this.lblRemark.Location = new System.Drawing.Point(70, 116);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(269, 33);
            this.lblRemark.TabIndex = 43;
            this.lblRemark.Text = "备注说明：";
            // 
            // lblLastDo
            // 
            this.lblLastDo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblLastDo.AutoSize = true;
            this.lblLastDo.Location = new System.Drawing.Point(422, 116);
            this.lblLastDo.Name = "lblLastDo";
            this.lblLastDo.Size = new System.Drawing.Size(65, 12);
            this.lblLastDo.TabIndex = 45;
            this.lblLastDo.Text = "最后执行：";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Location = new System.Drawing.Point(70, 60);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(65, 12);
            this.lblUpdate.TabIndex = 41;
            this.lblUpdate.Text = "添加修改：";
            // 
            // lblType
            // 
            this.lblType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(422, 5);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(41, 12);
            this.lblType.TabIndex = 44;
            this.lblType.Text = "类型：";
            // 
            // lblAccName
            // 
            this.lblAccName.AutoSize = true;
            this.lblAccName.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAccName.Location = new System.Drawing.Point(4, 23);
            this.lblAccName.Margin = new System.Windows.Forms.Padding(0);
            this.lblAccName.Name = "lblAccName";
            this.lblAccName.Size = new System.Drawing.Size(65, 12);
            this.lblAccName.TabIndex = 36;
            this.lblAccName.Text = "账    户：";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(70, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 12);
            this.lblName.TabIndex = 40;
            this.lblName.Text = "名称：";
            // 
            // lblFreq
            // 
            this.lblFreq.AutoSize = true;
            this.lblFreq.Location = new System.Drawing.Point(70, 79);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new System.Drawing.Size(65, 12);
            this.lblFreq.TabIndex = 53;
            this.lblFreq.Text = "备注说明：";
            // 
            // lblPer
            // 
            this.lblPer.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(422, 79);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(65, 12);
            this.lblPer.TabIndex = 57;
            this.lblPer.Text = "添加修改：";
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(422, 60);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(65, 12);
            this.lblMoney.TabIndex = 55;
            this.lblMoney.Text = "添加修改：";
            // 
            // lblMoneyCount
            // 
            this.lblMoneyCount.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblMoneyCount.AutoSize = true;
            this.lblMoneyCount.Location = new System.Drawing.Point(422, 41);
            this.lblMoneyCount.Name = "lblMoneyCount";
            this.lblMoneyCount.Size = new System.Drawing.Size(65, 12);
            this.lblMoneyCount.TabIndex = 59;
            this.lblMoneyCount.Text = "添加修改：";
            //
            // UcDescShare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(label10);
            this.Controls.Add(this.lblMoneyCount);
            this.Controls.Add(label3_1);
            this.Controls.Add(this.lblPer);
            this.Controls.Add(label11);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.lblFreq);
            this.Controls.Add(label8);
            this.Controls.Add(label2);
            this.Controls.Add(this.lblCate);
            this.Controls.Add(label9);
            this.Controls.Add(this.lblBuildSum);
            this.Controls.Add(label7);
            this.Controls.Add(this.lblState);
            this.Controls.Add(label6);
            this.Controls.Add(label5);
            this.Controls.Add(label4);
            this.Controls.Add(label1);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblLastDo);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblAccName);
            this.Controls.Add(label3);
            this.Controls.Add(this.lblName);
            this.Name = "UcDescShare";
            this.Size = new System.Drawing.Size(566, 158);
            this.Load += new System.EventHandler(this.UcDescIn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 初始化UcDescShare类的新实例
        /// </summary>
        /// <param name="p">计划信息</param>
        public UcDescShare(Selvetix.Tally.DataInfo.PlanInfo p)
        {
            // Labels are built first, and the plan is only read later in the Load handler, so the
            // plan must be set before the control is shown.
            this.InitializeComponent();
            this._plan = p;
        }

        private void UcDescIn_Load(object sender, EventArgs e)
        {
            // Only ShareIn counts as income; any other plan type is captioned as an expense
            // account below.
            bool isIn = this._plan.PlanType == Selvetix.Tally.DataInfo.emPlanType.ShareIn;

            this.lblName.Text = this._plan.Name;
            this.lblType.Text = PlanHelper.GetTypeName(this._plan.PlanType);
            this.lblRemark.Text = this._plan.Remark;
            // Shows creation and last update as two yyyy-MM-dd dates joined by a slash.
            this.lblUpdate.Text = this._plan.CreateTime.ToString("yyyy-MM-dd") + "/" + this._plan.UpdateTime.ToString("yyyy-MM-dd");
            // A plan that has never been executed shows an empty label.
            this.lblLastDo.Text = !this._plan.LastDoDate.HasValue ? "" : this._plan.LastDoDate.Value.ToString();
            this.lblBuildSum.Text = this._plan.BuildSum.ToString() + " 次";
            this.lblState.Text = PlanHelper.GetStateName(this._plan.State) + (this._plan.AutoDo ? " [自动执行]" : "");

            this.lblAccName.Text = (isIn ? "收入" : "支出") + "账户：";
            this.lblAcc.Text = AccSys.AccBriefCache[this._plan.AccMainId].Name;
            this.lblCate.Text = CateSys.GetCateCache(CateSys.Cate, this._plan.CateId).Name;
            this.lblPer.Text = PerOrgSys.GetFinanceName(this._plan.OccuPerId);
            // The N2 format gives two decimals with group separators, so 1234.5 shows as
            // "1,234.50元".
            this.lblMoney.Text = this._plan.Amount.ToString("N2") + "元";
            this.lblMoneyCount.Text = this._plan.Amount1.ToString("N2") + "元";

            this.lblFreq.Text = PlanHelper.GetFreqRemark(this._plan);
        }
    }
}
