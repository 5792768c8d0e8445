using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    /// <summary>
    ///  窗体:FrmUnite 合并人员机构
    /// </summary>
    public sealed class FrmUnite : Form
    {
        private emPerOrgType _type;

        public FrmUnite(emPerOrgType t)
        {
            this.InitializeComponent();
            _type = t;
            this.Text = "合并" + PerOrgType.All[t];
            // Two lists of the same type, each bound to its own copy so the selections stay apart.
            cbxFrom.DataSource = new List<PerOrgInfo>(PerOrgSys.Get(t));
            cbxTo.DataSource = new List<PerOrgInfo>(PerOrgSys.Get(t));
            cbxFrom.SelectedIndex = cbxTo.SelectedIndex = -1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            PerOrgInfo from = (PerOrgInfo)cbxFrom.SelectedItem, to = (PerOrgInfo)cbxTo.SelectedItem;
            if (from == null) { cbxFrom.Focus(); return; }
            if (to == null) { cbxTo.Focus(); return; }
            if (from.Id == to.Id)
            {
                lblMsg.DisMsg("不能合并到同一人员或机构！");
                return;
            }
            if (!new PerOrgSys().Unite(from, to, _type))
            {
                lblMsg.DisMsg("合并失败！");
                return;
            }
            LogSys.Add("合并人员/机构：" + from.Name + " --> " + to.Name, WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Designer

        private IContainer components;
        private Button btnCancel;
        private Button btnOk;
        private LabelMsg lblMsg;
        private ComboBox cbxFrom;
        private ComboBox cbxTo;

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
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new LabelMsg();
            this.cbxFrom = new ComboBox();
            this.cbxTo = new ComboBox();
            Label lblTitle = new Label();
            Label lblRemark = new Label();
            Label lblFrom = new Label();
            Label lblTo = new Label();
            Panel panel1 = new Panel();
            this.SuspendLayout();
            lblTitle.AutoSize = true;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Location = new Point(12, 7);
            lblTitle.Text = "合并人员机构";
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(100, 3);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(lblTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(378, 25);
            lblRemark.Location = new Point(12, 36);
            lblRemark.Size = new Size(355, 30);
            lblRemark.Text = "将记录、计划、账户及保险中的人员或机构并入另一个，并删除原人员或机构。";
            lblFrom.Location = new Point(12, 76);
            lblFrom.Size = new Size(75, 20);
            lblFrom.Text = "合并:";
            this.cbxFrom.Location = new Point(90, 73);
            this.cbxFrom.Size = new Size(200, 20);
            this.cbxFrom.TabIndex = 0;
            this.cbxFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxFrom.DisplayMember = "Name";
            lblTo.Location = new Point(12, 106);
            lblTo.Size = new Size(75, 20);
            lblTo.Text = "并入:";
            this.cbxTo.Location = new Point(90, 103);
            this.cbxTo.Size = new Size(200, 20);
            this.cbxTo.TabIndex = 1;
            this.cbxTo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxTo.DisplayMember = "Name";
            this.btnOk.Location = new Point(63, 142);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确  定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(241, 142);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 177);
            this.Controls.AddRange(new Control[] { lblRemark, lblFrom, this.cbxFrom, lblTo, this.cbxTo, this.btnOk, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUnite";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "合并人员机构";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
