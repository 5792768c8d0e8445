namespace Selvetix.Comm.WinControlComm.Plan
{
    partial class UcPlanFreqSimple
    {
        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.ComboBox cbxFreq;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>

        //需要修改的话可以注销；注意这个控件要设置Lock
        private void InitializeComponent()
        {
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.cbxFreq = new System.Windows.Forms.ComboBox();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            System.Windows.Forms.Label lblDataStart;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            this.SuspendLayout();
            //
            // lblDataStart
            // 
            lblDataStart = new System.Windows.Forms.Label();
            lblDataStart.AutoSize = true;
            lblDataStart.Location = new System.Drawing.Point(5, 34);
            lblDataStart.Name = "lblDataStart";
            lblDataStart.Size = new System.Drawing.Size(53, 12);
            lblDataStart.TabIndex = 17;
            lblDataStart.Text = "开始日期";
            //
            // label2
            //
            label2 = new System.Windows.Forms.Label();
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(5, 61);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 21;
            label2.Text = "截止日期";
            //
            // label1
            //
            label1 = new System.Windows.Forms.Label();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 22;
            label1.Text = "频    率";
            // 
            // dtpStart
            // 
            this.dtpStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpStart.CustomFormat = "";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(67, 30);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(132, 21);
            this.dtpStart.TabIndex = 1;
            // 
            // cbxFreq
            // 
            this.cbxFreq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFreq.FormattingEnabled = true;
            this.cbxFreq.Items.AddRange(new object[] {
            "每天",
            "每两天",
            "每三天",
            "每周",
            "每两周",
            "每三周",
            "每四周",
            "每月",
            "每两月",
            "每季度",
            "每半年",
            "每年"});
            this.cbxFreq.Location = new System.Drawing.Point(67, 4);
            this.cbxFreq.Name = "cbxFreq";
            this.cbxFreq.Size = new System.Drawing.Size(132, 20);
            this.cbxFreq.TabIndex = 0;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpEnd.CustomFormat = "";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(67, 57);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(132, 21);
            this.dtpEnd.TabIndex = 2;
            // 
            // UcPlanFreqSimple
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(lblDataStart);
            this.Controls.Add(this.cbxFreq);
            this.Name = "UcPlanFreqSimple";
            this.Size = new System.Drawing.Size(204, 80);
            this.Load += new System.EventHandler(UcPlanFreqSimple_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
