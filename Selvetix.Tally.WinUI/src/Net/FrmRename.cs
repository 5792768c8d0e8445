/*
 * Renames one navigation node. It fills in the current name and rejects a name that is blank after
 * trimming. NetSys.NaviRename is called with the node's Id, the change is logged as old name to
 * new name, and FrmInfo.RenameBack receives the new name before the form closes. The caller learns
 * of success through RenameBack, not through DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Net
{
    /// <summary>
    /// 重命名自定义导航节点
    /// </summary>
    public sealed class FrmRename : Form
    {
        private FrmInfo _frmInfo;
        private NaviInfo _navi;

        public FrmRename(FrmInfo frmInfo, NaviInfo navi)
        {
            InitializeComponent();
            _frmInfo = frmInfo;
            _navi = navi;
            txtName.Text = navi.Name;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == string.Empty)
            {
                lblMsg.DisMsg("请填写名称");
                txtName.Focus();
                return;
            }
            if (!new NetSys().NaviRename(_navi.Id, name))
            {
                lblMsg.DisMsg("重命名失败！");
                return;
            }
            // _navi is not changed by this form, so _navi.Name is still the old name here.
            LogSys.Add("重命名导航：" + _navi.Name + " --> " + name, WinUIConfig.UserName);
            _frmInfo.RenameBack(name);
            Close();
        }

        #region 窗体设计器生成的代码

        private Button btnCancel;
        private Button btnOk;
        private LabelMsg lblMsg;
        private TextBox txtName;

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new LabelMsg();
            this.txtName = new TextBox();
            Label lblName = new Label();
            this.SuspendLayout();
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(12, 8);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            lblName.Location = new Point(12, 40);
            lblName.Size = new Size(50, 20);
            lblName.Text = "名  称:";
            this.txtName.Location = new Point(65, 37);
            this.txtName.MaxLength = 50;
            this.txtName.Size = new Size(200, 21);
            this.txtName.TabIndex = 0;
            this.btnOk.Location = new Point(50, 75);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确  定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(160, 75);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(285, 110);
            this.Controls.AddRange(new Control[] { this.lblMsg, lblName, this.txtName, this.btnOk, this.btnCancel });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRename";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "重命名";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
