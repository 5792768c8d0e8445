/*
 * Adds an investment watch entry from a name plus either a web address or a stock or fund code.
 * The combo box index picks both the code label text and the prefix taken from Kinds. After
 * validation, a NaviInfo of type InvMsg is saved with Url "prefix|code". A successful add is
 * logged and the dialog closes with OK; a failure shows a message and leaves the dialog open.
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
    /// 添加投资关注：一个网址，或一只股票、基金的代码，添加成功返回OK
    /// </summary>
    public sealed class FrmInvAttAdd : Form
    {
        /// <summary>
        /// The first part of the stored Url: "url" for a web address, otherwise the type name
        /// that InfoUrl.GetInfoUrl resolves with the code (FrmFinance.BindMyAdd).
        /// </summary>
        private static readonly string[] Kinds = { "url", "Stock", "Fund" };

        public FrmInvAttAdd()
        {
            InitializeComponent();
            // Setting the index fires SelectedIndexChanged, and that is what gives lblCode its
            // text, since the designer code leaves it empty.
            cbxKind.SelectedIndex = 1;
        }

        private void cbxKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblCode.Text = cbxKind.SelectedIndex == 0 ? "网    址:" : "代    码:";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string code = txtCode.Text.Trim();
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写名称");
                txtName.Focus();
                return;
            }
            // '|' and '^' separate the parts of the tree tag built from the Url.
            if (code == string.Empty || code.IndexOfAny(new char[] { '|', '^' }) >= 0)
            {
                // The prompt is built from the label: "代    码:" loses its spaces and trailing
                // colon, giving "请填写代码". The same prompt is shown when the code contains a
                // separator.
                lblMsg.DisMsg("请填写" + lblCode.Text.Replace(" ", "").TrimEnd(':'));
                txtCode.Focus();
                return;
            }
            NaviInfo n = new NaviInfo();
            n.Name = txtName.Text.Trim();
            // For example, the fund kind (index 2) with code 000001 stores "Fund|000001".
            n.Url = Kinds[cbxKind.SelectedIndex] + "|" + code;
            n.ParentId = "";
            n.NaviType = emNaviType.InvMsg;
            if (!new NetSys().Add(ref n))
            {
                lblMsg.DisMsg("添加失败！");
                return;
            }
            LogSys.Add("添加投资关注：" + n.Name, WinUIConfig.UserName);
            DialogResult = DialogResult.OK;
            Close();
        }

        #region 窗体设计器生成的代码

        private Button btnCancel;
        private Button btnOk;
        private LabelMsg lblMsg;
        private Label lblCode;
        private TextBox txtName;
        private ComboBox cbxKind;
        private TextBox txtCode;

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new LabelMsg();
            this.lblCode = new Label();
            this.txtName = new TextBox();
            this.cbxKind = new ComboBox();
            this.txtCode = new TextBox();
            Label lblTitle = new Label();
            Label lblName = new Label();
            Label lblKind = new Label();
            Panel panel1 = new Panel();
            this.SuspendLayout();
            lblTitle.AutoSize = true;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Location = new Point(12, 7);
            lblTitle.Text = "添加投资关注";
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
            panel1.Size = new Size(338, 25);
            lblName.Location = new Point(12, 42);
            lblName.Size = new Size(70, 20);
            lblName.Text = "名    称:";
            this.txtName.Location = new Point(85, 39);
            this.txtName.MaxLength = 50;
            this.txtName.Size = new Size(230, 21);
            this.txtName.TabIndex = 0;
            lblKind.Location = new Point(12, 72);
            lblKind.Size = new Size(70, 20);
            lblKind.Text = "类    型:";
            this.cbxKind.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxKind.Items.AddRange(new object[] { "网址", "股票证券", "开放基金" });
            this.cbxKind.Location = new Point(85, 69);
            this.cbxKind.Size = new Size(120, 20);
            this.cbxKind.TabIndex = 1;
            this.cbxKind.SelectedIndexChanged += new EventHandler(this.cbxKind_SelectedIndexChanged);
            this.lblCode.Location = new Point(12, 102);
            this.lblCode.Size = new Size(70, 20);
            this.txtCode.Location = new Point(85, 99);
            this.txtCode.Size = new Size(230, 21);
            this.txtCode.TabIndex = 2;
            this.btnOk.Location = new Point(70, 137);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确  定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 137);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(338, 172);
            this.Controls.AddRange(new Control[] { lblName, this.txtName, lblKind, this.cbxKind, this.lblCode, this.txtCode, this.btnOk, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInvAttAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加投资关注";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
