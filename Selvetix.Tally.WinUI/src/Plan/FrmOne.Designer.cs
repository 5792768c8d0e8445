namespace Selvetix.Tally.WinUI.Plan
{
    partial class FrmOne
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.lnkEdit = new System.Windows.Forms.LinkLabel();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.ucPlanOne = new Selvetix.Tally.WinUI.Plan.UcPlanOne();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.panTitle.SuspendLayout();
            this.panFrm.SuspendLayout();
            this.panAll.SuspendLayout();
            this.panTitleTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTitle
            // 
            this.panTitle.Size = new System.Drawing.Size(791, 21);
            // 
            // panFrm
            // 
            this.panFrm.Size = new System.Drawing.Size(791, 216);
            // 
            // panAll
            // 
            this.panAll.Controls.Add(this.ucPlanOne);
            this.panAll.Location = new System.Drawing.Point(0, 21);
            this.panAll.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.panAll.Size = new System.Drawing.Size(791, 195);
            // 
            // panTitleTop
            // 
            this.panTitleTop.Controls.Add(this.lblMsg);
            this.panTitleTop.Controls.Add(this.lnkEdit);
            this.panTitleTop.Controls.Add(this.btnCancel);
            this.panTitleTop.Controls.Add(label1);
            this.panTitleTop.Size = new System.Drawing.Size(791, 21);
            this.panTitleTop.Controls.SetChildIndex(label1, 0);
            this.panTitleTop.Controls.SetChildIndex(this.btnCancel, 0);
            this.panTitleTop.Controls.SetChildIndex(this.lnkEdit, 0);
            this.panTitleTop.Controls.SetChildIndex(this.lblMsg, 0);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(6, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 2;
            label1.Text = "计划、提醒";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(1, 1);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lnkEdit
            // 
            this.lnkEdit.AutoSize = true;
            this.lnkEdit.Image = Selvetix.Tally.WinUI.Properties.Resources.tally;
            this.lnkEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkEdit.LinkArea = new System.Windows.Forms.LinkArea(0, 8);
            this.lnkEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkEdit.Location = new System.Drawing.Point(671, 3);
            this.lnkEdit.Name = "lnkEdit";
            this.lnkEdit.Size = new System.Drawing.Size(83, 12);
            this.lnkEdit.TabIndex = 4;
            this.lnkEdit.TabStop = true;
            this.lnkEdit.Text = "   修改此计划";
            this.lnkEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkEdit.UseMnemonic = false;
            this.lnkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEdit_LinkClicked);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(74, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(1);
            this.lblMsg.Size = new System.Drawing.Size(61, 14);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // ucPlanOne
            // 
            this.ucPlanOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPlanOne.IsNoDelItem = true;
            this.ucPlanOne.Location = new System.Drawing.Point(2, 0);
            this.ucPlanOne.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucPlanOne.Name = "ucPlanOne";
            this.ucPlanOne.Size = new System.Drawing.Size(787, 193);
            this.ucPlanOne.TabIndex = 0;
            // 
            // FrmOne
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(795, 220);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.IsFixed = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOne";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmOne";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.FrmOne_Leave);
            this.Load += new System.EventHandler(this.FrmOne_Load);
            this.Leave += new System.EventHandler(this.FrmOne_Leave);
            this.panTitle.ResumeLayout(false);
            this.panFrm.ResumeLayout(false);
            this.panAll.ResumeLayout(false);
            this.panTitleTop.ResumeLayout(false);
            this.panTitleTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UcPlanOne ucPlanOne;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.LinkLabel lnkEdit;
        private Selvetix.Comm.WinControlComm.LabelMsg lblMsg;
    }
}
