#pragma warning disable 1591

namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmRecListAcc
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panel1;
            Selvetix.Comm.WinControlComm.PanelSkin panelSkin1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblOut = new System.Windows.Forms.Label();
            this.lblIn = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
            this.colFlag = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInterest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            panelSkin1 = new Selvetix.Comm.WinControlComm.PanelSkin();
            panel1.SuspendLayout();
            panelSkin1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(this.lblOut);
            panel1.Controls.Add(this.lblIn);
            panel1.Controls.Add(this.lblMoney);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(721, 21);
            panel1.TabIndex = 0;
            this.lblOut.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblOut.AutoSize = true;
            this.lblOut.ForeColor = System.Drawing.Color.DimGray;
            this.lblOut.Location = new System.Drawing.Point(574, 5);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(65, 12);
            this.lblOut.TabIndex = 2;
            this.lblOut.Text = "流出合计：";
            this.lblIn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblIn.AutoSize = true;
            this.lblIn.ForeColor = System.Drawing.Color.DimGray;
            this.lblIn.Location = new System.Drawing.Point(428, 5);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(65, 12);
            this.lblIn.TabIndex = 1;
            this.lblIn.Text = "流入合计：";
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(6, 5);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(77, 12);
            this.lblMoney.TabIndex = 0;
            this.lblMoney.Text = "币种换算为：";
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSkin1.Location = new System.Drawing.Point(0, 342);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            panelSkin1.Size = new System.Drawing.Size(721, 22);
            panelSkin1.TabIndex = 3;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFlag,
            this.colDate,
            this.colPer,
            this.colCate,
            this.colAcc,
            this.colRemark,
            this.colIn,
            this.colOut,
            this.colInterest,
            this.colBalance,
            this.colId});
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.Margin = new System.Windows.Forms.Padding(0);
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.Size = new System.Drawing.Size(721, 342);
            this.dvUser.TabIndex = 2;
            this.colFlag.HeaderText = "";
            this.colFlag.MinimumWidth = 18;
            this.colFlag.Name = "colFlag";
            this.colFlag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFlag.Width = 18;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            this.colDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.Width = 80;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.Width = 60;
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCate.HeaderText = "收支分类";
            this.colCate.Name = "colCate";
            this.colCate.Width = 81;
            this.colAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAcc.FillWeight = 50F;
            this.colAcc.HeaderText = "账户";
            this.colAcc.Name = "colAcc";
            this.colAcc.Visible = false;
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.colIn.DefaultCellStyle = dataGridViewCellStyle4;
            this.colIn.HeaderText = "流入";
            this.colIn.Name = "colIn";
            this.colIn.Width = 80;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle4;
            this.colOut.HeaderText = "流出";
            this.colOut.Name = "colOut";
            this.colOut.Width = 80;
            this.colInterest.DefaultCellStyle = dataGridViewCellStyle4;
            this.colInterest.HeaderText = "利息";
            this.colInterest.Name = "colInterest";
            this.colInterest.Visible = false;
            this.colInterest.Width = 70;
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle4;
            this.colBalance.HeaderText = "余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.Width = 80;
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 364);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panelSkin1);
            this.Name = "FrmRecListAcc";
            this.Text = "FrmRecListAcc";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelSkin1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.Label lblMoney;
        private Selvetix.Tally.WinUI.Module.DataGridViewMy dvUser;
        private System.Windows.Forms.DataGridViewImageColumn colFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInterest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
    }
}
