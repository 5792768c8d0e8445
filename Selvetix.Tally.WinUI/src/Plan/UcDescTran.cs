/*
 * A WinForms control that shows the details of one transfer plan as label pairs: fixed captions
 * beside value labels. The constructor builds the layout and stores the plan. The Load handler
 * fills the values later from the plan, from PlanHelper text helpers and from account briefs in
 * AccSys.AccBriefCache.
 */
namespace Selvetix.Tally.WinUI.Plan
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Selvetix.Tally.Business;
    using Selvetix.Tally.DataInfo;

    [ToolboxItem(false)]
    public sealed class UcDescTran : UcPlanDescBase
    {
        private IContainer components;
        private Label lblMoney;
        private Label lblFreq;
        private Label lblAccIn;
        private Label lblBuildSum;
        private Label lblState;
        private Label lblAccOut;
        private Label lblRemark;
        private Label lblLastDo;
        private Label lblUpdate;
        private Label lblType;
        private Label lblName;

        public UcDescTran(PlanInfo p)
        {
            this.InitializeComponent();
            this._plan = p;
        }

        private void UcDescTran_Load(object sender, EventArgs e)
        {
            this.lblName.Text = this._plan.Name;
            this.lblType.Text = PlanHelper.GetTypeName(this._plan.PlanType);
            this.lblRemark.Text = this._plan.Remark;
            // Joins the creation and update dates, e.g. "2023-01-05/2023-02-10".
            this.lblUpdate.Text = this._plan.CreateTime.ToString("yyyy-MM-dd") + "/" + this._plan.UpdateTime.ToString("yyyy-MM-dd");
            // A plan that has never run shows an empty label.
            this.lblLastDo.Text = !this._plan.LastDoDate.HasValue ? string.Empty : this._plan.LastDoDate.Value.ToString();
            this.lblBuildSum.Text = this._plan.BuildSum.ToString() + " 次";
            this.lblState.Text = (PlanHelper.GetStateName(this._plan.State) + (this._plan.AutoDo ? " [自动执行]" : ""));
            AccBrief brief = AccSys.AccBriefCache[this._plan.AccOutId];
            this.lblAccIn.Text = AccSys.AccBriefCache[this._plan.AccMainId].Name;
            this.lblAccOut.Text = brief.Name;
            // N2 gives two decimals with group separators, e.g. 1234.5 becomes "1,234.50" in an
            // en-US culture, followed by the transfer-out account's currency name.
            this.lblMoney.Text = this._plan.Amount.ToString("N2") + " " + brief.MoneyName;
            this.lblFreq.Text = PlanHelper.GetFreqRemark(this._plan);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The value labels' placeholder texts are replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMoney = new Label();
            this.lblFreq = new Label();
            this.lblAccIn = new Label();
            this.lblBuildSum = new Label();
            this.lblState = new Label();
            this.lblAccOut = new Label();
            this.lblRemark = new Label();
            this.lblLastDo = new Label();
            this.lblUpdate = new Label();
            this.lblType = new Label();
            this.lblName = new Label();
            Label label = new Label();
            Label label2 = new Label();
            Label label3 = new Label();
            Label label4 = new Label();
            Label label5 = new Label();
            Label label6 = new Label();
            Label label7 = new Label();
            Label label8 = new Label();
            Label label9 = new Label();
            Label label10 = new Label();
            Label label11 = new Label();
            base.SuspendLayout();
            label.AutoSize = true;
            label.ForeColor = Color.SteelBlue;
            label.Location = new Point(5, 40);
            label.Margin = new Padding(0);
            label.Name = "label11";
            label.Size = new Size(0x41, 12);
            label.TabIndex = 0x4e;
            label.Text = "转账金额：";
            label2.AutoSize = true;
            label2.ForeColor = Color.SteelBlue;
            label2.Location = new Point(5, 0x60);
            label2.Margin = new Padding(0);
            label2.Name = "label8";
            label2.Size = new Size(0x41, 12);
            label2.TabIndex = 0x4c;
            label2.Text = "周期频率：";
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.ForeColor = Color.SteelBlue;
            label3.Location = new Point(0xf4, 0x17);
            label3.Margin = new Padding(0);
            label3.Name = "lblBalaName";
            label3.Size = new Size(0x41, 12);
            label3.TabIndex = 0x4a;
            label3.Text = "转入账户：";
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.ForeColor = Color.SteelBlue;
            label4.Location = new Point(0xf4, 0x3a);
            label4.Margin = new Padding(0);
            label4.Name = "label9";
            label4.Size = new Size(0x41, 12);
            label4.TabIndex = 0x48;
            label4.Text = "已 生 成：";
            label5.AutoSize = true;
            label5.ForeColor = Color.SteelBlue;
            label5.Location = new Point(5, 0x3a);
            label5.Margin = new Padding(0);
            label5.Name = "label7";
            label5.Size = new Size(0x41, 12);
            label5.TabIndex = 70;
            label5.Text = "状    态：";
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.ForeColor = Color.SteelBlue;
            label6.Location = new Point(0xf4, 5);
            label6.Margin = new Padding(0);
            label6.Name = "label6";
            label6.Size = new Size(0x41, 12);
            label6.TabIndex = 0x3e;
            label6.Text = "类    型：";
            label7.Anchor = AnchorStyles.Top;
            label7.AutoSize = true;
            label7.ForeColor = Color.SteelBlue;
            label7.Location = new Point(0xf4, 0x4d);
            label7.Margin = new Padding(0);
            label7.Name = "label5";
            label7.Size = new Size(0x41, 12);
            label7.TabIndex = 0x3f;
            label7.Text = "最后执行：";
            label8.AutoSize = true;
            label8.ForeColor = Color.SteelBlue;
            label8.Location = new Point(5, 0x4d);
            label8.Margin = new Padding(0);
            label8.Name = "label4";
            label8.Size = new Size(0x41, 12);
            label8.TabIndex = 0x3b;
            label8.Text = "添加修改：";
            label9.AutoSize = true;
            label9.ForeColor = Color.SteelBlue;
            label9.Location = new Point(5, 5);
            label9.Margin = new Padding(0);
            label9.Name = "label1";
            label9.Size = new Size(0x41, 12);
            label9.TabIndex = 0x3a;
            label9.Text = "名    称：";
            label10.AutoSize = true;
            label10.ForeColor = Color.SteelBlue;
            label10.Location = new Point(5, 0x17);
            label10.Margin = new Padding(0);
            label10.Name = "lblAccName";
            label10.Size = new Size(0x41, 12);
            label10.TabIndex = 60;
            label10.Text = "转出账户：";
            label11.AutoSize = true;
            label11.ForeColor = Color.SteelBlue;
            label11.Location = new Point(5, 0x7f);
            label11.Margin = new Padding(0);
            label11.Name = "label2";
            label11.Size = new Size(0x41, 12);
            label11.TabIndex = 0x3d;
            label11.Text = "备注说明：";
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new Point(0x47, 40);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new Size(0x41, 12);
            this.lblMoney.TabIndex = 0x4f;
            this.lblMoney.Text = "添加修改：";
            this.lblFreq.AutoSize = true;
            this.lblFreq.Location = new Point(0x47, 0x60);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new Size(0x41, 12);
            this.lblFreq.TabIndex = 0x4d;
            this.lblFreq.Text = "备注说明：";
            this.lblAccIn.Anchor = AnchorStyles.Top;
            this.lblAccIn.AutoSize = true;
            this.lblAccIn.Location = new Point(0x135, 0x17);
            this.lblAccIn.Name = "lblAccIn";
            this.lblAccIn.Size = new Size(0x41, 12);
            this.lblAccIn.TabIndex = 0x4b;
            this.lblAccIn.Text = "最后执行：";
            this.lblBuildSum.Anchor = AnchorStyles.Top;
            this.lblBuildSum.AutoSize = true;
            this.lblBuildSum.Location = new Point(0x135, 0x3a);
            this.lblBuildSum.Name = "lblBuildSum";
            this.lblBuildSum.Size = new Size(0x41, 12);
            this.lblBuildSum.TabIndex = 0x49;
            this.lblBuildSum.Text = "添加修改：";
            this.lblState.AutoSize = true;
            this.lblState.Location = new Point(0x47, 0x3a);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(0x41, 12);
            this.lblState.TabIndex = 0x47;
            this.lblState.Text = "添加修改：";
            this.lblAccOut.AutoSize = true;
            this.lblAccOut.Location = new Point(0x47, 0x17);
            this.lblAccOut.Name = "lblAccOut";
            this.lblAccOut.Size = new Size(0x41, 12);
            this.lblAccOut.TabIndex = 0x42;
            this.lblAccOut.Text = "备注说明：";
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new Point(0x47, 0x7f);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(0x41, 12);
            this.lblRemark.TabIndex = 0x43;
            this.lblRemark.Text = "备注说明：";
            this.lblLastDo.Anchor = AnchorStyles.Top;
            this.lblLastDo.AutoSize = true;
            this.lblLastDo.Location = new Point(0x135, 0x4d);
            this.lblLastDo.Name = "lblLastDo";
            this.lblLastDo.Size = new Size(0x41, 12);
            this.lblLastDo.TabIndex = 0x45;
            this.lblLastDo.Text = "最后执行：";
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Location = new Point(0x47, 0x4d);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new Size(0x41, 12);
            this.lblUpdate.TabIndex = 0x41;
            this.lblUpdate.Text = "添加修改：";
            this.lblType.Anchor = AnchorStyles.Top;
            this.lblType.AutoSize = true;
            this.lblType.Location = new Point(0x135, 5);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(0x29, 12);
            this.lblType.TabIndex = 0x44;
            this.lblType.Text = "类型：";
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(0x47, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(0x29, 12);
            this.lblName.TabIndex = 0x40;
            this.lblName.Text = "名称：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoScroll = true;
            base.Controls.Add(label);
            base.Controls.Add(this.lblMoney);
            base.Controls.Add(this.lblFreq);
            base.Controls.Add(label2);
            base.Controls.Add(label3);
            base.Controls.Add(this.lblAccIn);
            base.Controls.Add(label4);
            base.Controls.Add(this.lblBuildSum);
            base.Controls.Add(label5);
            base.Controls.Add(this.lblState);
            base.Controls.Add(label6);
            base.Controls.Add(label7);
            base.Controls.Add(label8);
            base.Controls.Add(label9);
            base.Controls.Add(this.lblAccOut);
            base.Controls.Add(this.lblRemark);
            base.Controls.Add(this.lblLastDo);
            base.Controls.Add(this.lblUpdate);
            base.Controls.Add(this.lblType);
            base.Controls.Add(label10);
            base.Controls.Add(label11);
            base.Controls.Add(this.lblName);
            base.Name = "UcDescTran";
            base.Size = new Size(0x1df, 0xa3);
            base.Load += new EventHandler(this.UcDescTran_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
