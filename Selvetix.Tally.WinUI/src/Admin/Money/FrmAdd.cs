/*
 * Dialog that adds a currency or edits an existing one. The parameterless constructor opens an
 * empty form. The name constructor loads the currency through MoneySys.Get and keeps its name in
 * _oldName, which later decides whether OK adds or edits. OK checks the name and rate, saves, logs
 * the action and closes with OK only when the save returns 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Money
{
    /// <summary>
    /// 添加、编辑货币，保存后返回OK
    /// </summary>
    internal sealed class FrmAdd : Form
    {
        /// <summary>
        /// 编辑的货币名称，添加时为空
        /// </summary>
        private string _oldName = "";

        /// <summary>
        /// 添加
        /// </summary>
        public FrmAdd()
        {
            InitializeComponent();
            Text = lblTitle.Text = "添加货币";
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public FrmAdd(string name)
        {
            InitializeComponent();
            Text = lblTitle.Text = "编辑货币";
            MoneyInfo m = new MoneySys().Get(name);
            // If no currency has that name, _oldName stays empty and the fields stay blank, so OK
            // will add a new currency instead of editing one.
            if (m == null) return;
            _oldName = m.Name;
            txtName.Text = m.Name;
            txtAb.Text = m.Ab;
            ctxtRate.NumText = m.Rate.ToString();
        }

        private void FrmAdd_Load(object sender, EventArgs e)
        {
            // The rate is relative to the default currency MoneySys.MoneyDef, so its name is put
            // into the label when the form loads.
            lblRate.Text = "与 " + MoneySys.MoneyDef.Name + " 的汇率:";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == string.Empty)
            {
                lblMsg.DisMsg("请填写货币名称");
                txtName.Focus();
                return;
            }
            // A rate text that fails ValidNumText ends the save here.
            if (!ctxtRate.ValidNumText()) return;
            if (ctxtRate.Value <= 0)
            {
                lblMsg.DisMsg("汇率须大于0");
                ctxtRate.Focus();
                return;
            }
            MoneyInfo m = new MoneyInfo(name, txtAb.Text.Trim(), ctxtRate.Value, false, 0, DateTime.Now);
            // An empty _oldName means add mode, and Add gets m by ref. Edit gets the old name
            // separately from m, whose name may have been changed in the form.
            int ret = _oldName == string.Empty ? new MoneySys().Add(ref m) : new MoneySys().Edit(_oldName, m);
            // A result of -2 is reported as a duplicate name. Any other result except 1 is treated
            // as a general failure.
            if (ret == -2)
            {
                lblMsg.DisMsg("此货币名称已存在！");
                txtName.Focus();
                return;
            }
            if (ret != 1)
            {
                lblMsg.DisMsg("保存失败！");
                return;
            }
            // lblTitle.Text holds either the add or the edit title, so the log line records which
            // action ran.
            LogSys.Add(lblTitle.Text + "：" + name, WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
            Close();
        }

        #region 窗体设计器生成的代码

        private Button btnCancel;
        private Button btnOk;
        private LabelMsg lblMsg;
        private Label lblTitle;
        private Label lblRate;
        private TextBox txtName;
        private TextBox txtAb;
        private CalcEdit ctxtRate;

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new LabelMsg();
            this.lblTitle = new Label();
            this.lblRate = new Label();
            this.txtName = new TextBox();
            this.txtAb = new TextBox();
            this.ctxtRate = new CalcEdit();
            Label lblName = new Label();
            Label lblAb = new Label();
            Panel panel1 = new Panel();
            this.SuspendLayout();
            this.lblMsg.Name = "lblMsg";
            this.txtName.Name = "txtName";
            this.txtAb.Name = "txtAb";
            this.ctxtRate.Name = "ctxtRate";
            this.btnOk.Name = "btnOk";
            this.btnCancel.Name = "btnCancel";
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Location = new Point(12, 7);
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(90, 3);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(318, 25);
            lblName.Location = new Point(12, 42);
            lblName.Size = new Size(110, 20);
            lblName.Text = "货币名称:";
            this.txtName.Location = new Point(125, 39);
            this.txtName.MaxLength = 10;
            this.txtName.Size = new Size(170, 21);
            this.txtName.TabIndex = 0;
            lblAb.Location = new Point(12, 72);
            lblAb.Size = new Size(110, 20);
            lblAb.Text = "缩写:";
            this.txtAb.Location = new Point(125, 69);
            this.txtAb.MaxLength = 10;
            this.txtAb.Size = new Size(170, 21);
            this.txtAb.TabIndex = 1;
            this.lblRate.Location = new Point(12, 102);
            this.lblRate.Size = new Size(110, 20);
            this.ctxtRate.Location = new Point(125, 99);
            this.ctxtRate.Size = new Size(170, 21);
            this.ctxtRate.TabIndex = 2;
            this.btnOk.Location = new Point(60, 137);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确  定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(185, 137);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(318, 172);
            this.Controls.AddRange(new Control[] { lblName, this.txtName, lblAb, this.txtAb, this.lblRate, this.ctxtRate, this.btnOk, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
