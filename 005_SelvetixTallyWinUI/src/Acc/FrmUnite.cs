using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    ///  窗体:FrmUnite 合并账户
    /// </summary>
    public sealed class FrmUnite : FrmAccDlg
    {
        public FrmUnite()
        {
            this.InitializeComponent();
            SetDlg("FrmUnite", "合并账户", 30, this.lblFrom, this.cbxFrom, this.lblTo, this.cbxTo);
            this.lblAcc.Size = new Size(345, 30);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Load += new EventHandler(this.FrmUnite_Load);
        }

        private void FrmUnite_Load(object sender, EventArgs e)
        {
            lblAcc.Text = "将账户的全部收支记录并入另一账户，并删除原账户。两账户的类型、币种须相同。";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cbxFrom.ValidIsNull() || cbxTo.ValidIsNull()) return;
            if (cbxFrom.SelectedAcc.Id == cbxTo.SelectedAcc.Id)
            {
                lblMsg.DisMsg("不能合并到同一账户！");
                return;
            }
            string msg;
            string name = cbxFrom.SelectedAcc.Name + " --> " + cbxTo.SelectedAcc.Name;
            if (new AccSys().Unite(cbxFrom.SelectedAcc, cbxTo.SelectedAcc, out msg))
            {
                LogSys.Add("合并账户：" + name, WinUIConfig.UserName);
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            lblMsg.DisMsg(cbxFrom.SelectedAcc.AccType == emAccType.Insure ? "保险账户不能合并！" : "账户类型或币种不同，不能合并！");
        }

        #region Designer

        private Label lblFrom;
        private ComboBoxAcc cbxFrom;
        private Label lblTo;
        private ComboBoxAcc cbxTo;

        private void InitializeComponent()
        {
            this.lblFrom = new Label();
            this.cbxFrom = new ComboBoxAcc();
            this.lblTo = new Label();
            this.cbxTo = new ComboBoxAcc();
            // 
            // lblFrom
            // 
            this.lblFrom.BackColor = Color.Transparent;
            this.lblFrom.Location = new Point(12, 76);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(75, 20);
            this.lblFrom.Text = "合并账户:";
            // 
            // cbxFrom
            // 
            this.cbxFrom.Location = new Point(90, 73);
            this.cbxFrom.Name = "cbxFrom";
            this.cbxFrom.Size = new Size(200, 20);
            this.cbxFrom.TabIndex = 0;
            this.cbxFrom.AllowAdd = false;
            this.cbxFrom.IncLogout = true;
            this.cbxFrom.IsDownOnEnter = false;
            // 
            // lblTo
            // 
            this.lblTo.BackColor = Color.Transparent;
            this.lblTo.Location = new Point(12, 106);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(75, 20);
            this.lblTo.Text = "并入账户:";
            // 
            // cbxTo
            // 
            this.cbxTo.Location = new Point(90, 103);
            this.cbxTo.Name = "cbxTo";
            this.cbxTo.Size = new Size(200, 20);
            this.cbxTo.TabIndex = 1;
            this.cbxTo.AllowAdd = false;
            this.cbxTo.IncLogout = true;
            this.cbxTo.IsDownOnEnter = false;
        }

        #endregion
    }
}
