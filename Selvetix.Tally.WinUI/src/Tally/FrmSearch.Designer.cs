namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private System.Windows.Forms.Label AddLabel(string text, int y)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.Location = new System.Drawing.Point(12, y + 4);
            l.Text = text;
            this.Controls.Add(l);
            return l;
        }

        private void InitializeComponent()
        {
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.cbxAcc = new Selvetix.Tally.WinUI.Acc.ComboBoxAcc();
            this.cbxCate = new Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate();
            this.lnkCateAll = new System.Windows.Forms.LinkLabel();
            this.cbxPer = new Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg();
            this.cbxRecType = new System.Windows.Forms.ComboBox();
            this.cbxThing = new System.Windows.Forms.ComboBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.txtMax = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dtpBegin / dtpEnd
            // 
            this.AddLabel("日期", 12);
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(72, 12);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(100, 21);
            this.dtpBegin.TabIndex = 0;
            this.AddLabel("至", 12).Location = new System.Drawing.Point(176, 16);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(196, 12);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(100, 21);
            this.dtpEnd.TabIndex = 1;
            // 
            // cbxAcc
            // 
            this.AddLabel("账户", 40);
            this.cbxAcc.AllowAdd = false;
            this.cbxAcc.IncGoods = true;
            this.cbxAcc.IncLogout = true;
            this.cbxAcc.IsDownOnEnter = false;
            this.cbxAcc.Location = new System.Drawing.Point(72, 40);
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.Size = new System.Drawing.Size(224, 20);
            this.cbxAcc.TabIndex = 2;
            // 
            // cbxCate
            // 
            this.AddLabel("收支分类", 68);
            this.cbxCate.AllowAdd = false;
            this.cbxCate.IsDownOnEnter = false;
            this.cbxCate.Location = new System.Drawing.Point(72, 68);
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.SelectType = Selvetix.Tally.WinUI.Admin.CateInOut.emCateDisType.All;
            this.cbxCate.Size = new System.Drawing.Size(184, 20);
            this.cbxCate.TabIndex = 3;
            // 
            // lnkCateAll
            // 
            this.lnkCateAll.AutoSize = true;
            this.lnkCateAll.Location = new System.Drawing.Point(262, 72);
            this.lnkCateAll.Name = "lnkCateAll";
            this.lnkCateAll.TabIndex = 4;
            this.lnkCateAll.Text = "全部";
            this.lnkCateAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCateAll_LinkClicked);
            // 
            // cbxPer
            // 
            this.AddLabel("经手人", 96);
            this.cbxPer.Location = new System.Drawing.Point(72, 96);
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.SelectType = Selvetix.Tally.WinUI.Admin.PerOrg.emPerOrgSelectType.All;
            this.cbxPer.Size = new System.Drawing.Size(224, 20);
            this.cbxPer.TabIndex = 5;
            // 
            // cbxRecType
            // 
            this.AddLabel("记录种类", 124);
            this.cbxRecType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecType.Location = new System.Drawing.Point(72, 124);
            this.cbxRecType.Name = "cbxRecType";
            this.cbxRecType.Size = new System.Drawing.Size(224, 20);
            this.cbxRecType.TabIndex = 6;
            // 
            // cbxThing
            // 
            this.AddLabel("事物", 152);
            this.cbxThing.Location = new System.Drawing.Point(72, 152);
            this.cbxThing.Name = "cbxThing";
            this.cbxThing.Size = new System.Drawing.Size(224, 20);
            this.cbxThing.TabIndex = 7;
            // 
            // txtRemark
            // 
            this.AddLabel("摘要包含", 180);
            this.txtRemark.Location = new System.Drawing.Point(72, 180);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(224, 21);
            this.txtRemark.TabIndex = 8;
            // 
            // txtMin / txtMax
            // 
            this.AddLabel("金额", 208);
            this.txtMin.Location = new System.Drawing.Point(72, 208);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(100, 21);
            this.txtMin.TabIndex = 9;
            this.AddLabel("至", 208).Location = new System.Drawing.Point(176, 212);
            this.txtMax.Location = new System.Drawing.Point(196, 208);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(100, 21);
            this.txtMax.TabIndex = 10;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(140, 242);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "查 询";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(221, 242);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSearch
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 276);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.cbxAcc);
            this.Controls.Add(this.cbxCate);
            this.Controls.Add(this.lnkCateAll);
            this.Controls.Add(this.cbxPer);
            this.Controls.Add(this.cbxRecType);
            this.Controls.Add(this.cbxThing);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.txtMax);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "按条件查询";
            this.Load += new System.EventHandler(this.FrmSearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private Selvetix.Tally.WinUI.Acc.ComboBoxAcc cbxAcc;
        private Selvetix.Tally.WinUI.Admin.CateInOut.ComboBoxCate cbxCate;
        private System.Windows.Forms.LinkLabel lnkCateAll;
        private Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg cbxPer;
        private System.Windows.Forms.ComboBox cbxRecType;
        private System.Windows.Forms.ComboBox cbxThing;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtMin;
        private System.Windows.Forms.TextBox txtMax;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
