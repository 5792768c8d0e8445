/*
 * Adds or edits a stock, fund or precious-metal record. The add constructor fills the type list
 * according to the product class. The edit constructor runs the add one first, then loads the
 * record, selects its type and locks it. btnOk_Click validates the inputs, saves through
 * FinanceInfoSys, and passes the saved record to IFinanceAddEdit.ReSet. A failed load is only
 * detected in Load, through the "编辑" prefix of the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    /// <summary>
    /// 添加、编辑股票证券、开放基金、贵金属资料
    /// </summary>
    public sealed class FrmInfoAdd : Form
    {
        IFinanceAddEdit _frmAdmin;
        emFinanceProClass _proClass;
        FinanceInfo _oldPro;

        /// <summary>
        /// 添加
        /// </summary>
        public FrmInfoAdd(IFinanceAddEdit frmMain, emFinanceProClass proClass)
        {
            InitializeComponent();
            _frmAdmin = frmMain;
            _proClass = proClass;
            // Stocks pick one of the market types (codes up to 100); funds and metals have one type each.
            if (proClass == emFinanceProClass.Stock)
            {
                // Enum.GetValues returns the values in ascending order, so the stock list runs
                // from the smallest code up, and index 0 preselects the smallest.
                foreach (emFinanceProType t in Enum.GetValues(typeof(emFinanceProType)))
                    if ((int)t <= 100) cbxType.Items.Add(t);
            }
            else cbxType.Items.Add(proClass == emFinanceProClass.Fund ? emFinanceProType.开放基金 : emFinanceProType.贵金属);
            cbxType.SelectedIndex = 0;
            Text = lblTitle.Text = "添加" + GetClassName();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public FrmInfoAdd(IFinanceAddEdit frmMain, emFinanceProClass proClass, string proId)
            : this(frmMain, proClass)
        {
            // A null result is not reported here, because a form cannot close itself during
            // construction. Load handles it instead.
            _oldPro = new FinanceInfoSys().GetOne(proId);
            Text = lblTitle.Text = "编辑" + GetClassName();
            if (_oldPro == null) return;
            txtCode.Text = _oldPro.Code;
            txtName.Text = _oldPro.Name;
            txtPyCode.Text = _oldPro.PyCode;
            cbxType.SelectedItem = _oldPro.ProType;
            // The type is part of the product id; an existing product keeps it.
            cbxType.Enabled = false;
            ctxtPrice.NumText = _oldPro.Price.ToString();
        }

        private string GetClassName()
        {
            return _proClass == emFinanceProClass.Stock ? "股票证券" : _proClass == emFinanceProClass.Fund ? "开放基金" : "贵金属";
        }

        private void FrmInfoAdd_Load(object sender, EventArgs e)
        {
            // This check depends on the edit constructor being the only place that puts "编辑" at
            // the start of Text.
            if (Text.StartsWith("编辑") && _oldPro == null)
            {
                MessageBoxMy.WinMsg(this, "未能提取资料，请查对是否已删除！", MessageBoxIcon.Error);
                Close();
            }
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // The pinyin code is filled from the name only when the field is blank, so a code the
            // user typed is never overwritten.
            if (txtPyCode.Text.Trim() == string.Empty)
                txtPyCode.Text = Selvetix.Comm.SysComm.Chinese.Chinese.ToCap(txtName.Text);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtCode.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写代码");
                txtCode.Focus();
                return;
            }
            if (txtName.Text.Trim() == string.Empty)
            {
                lblMsg.DisMsg("请填写名称");
                txtName.Focus();
                return;
            }
            if (!ctxtPrice.ValidNumText()) return;

            // Edit reuses the loaded object, so fields the form does not show keep their stored
            // values.
            FinanceInfo info = _oldPro ?? new FinanceInfo();
            info.Code = txtCode.Text.Trim();
            info.Name = txtName.Text.Trim();
            // The same fallback runs at save time, for when the name box was never left before OK
            // was pressed.
            info.PyCode = txtPyCode.Text.Trim() == string.Empty ? Selvetix.Comm.SysComm.Chinese.Chinese.ToCap(info.Name) : txtPyCode.Text.Trim();
            info.ProType = (emFinanceProType)cbxType.SelectedItem;
            info.ProClass = _proClass;
            info.Price = ctxtPrice.Value;

            // Add and Edit share one result code: -1 means the code is already taken, 1 means
            // saved, and any other value is a failure.
            int ret = _oldPro == null ? new FinanceInfoSys().Add(ref info) : new FinanceInfoSys().Edit(info);
            if (ret == -1)
            {
                lblMsg.DisMsg("此代码已存在！");
                txtCode.Focus();
                return;
            }
            if (ret != 1)
            {
                lblMsg.DisMsg("保存失败！");
                return;
            }
            // Edit saves the product under the id built from its code and type.
            if (_oldPro != null) info.ProId = new FinanceInfoSys().GetFinanceInfoProId(info);
            LogSys.Add(lblTitle.Text + "：" + info.Name, WinUIConfig.UserName);
            _frmAdmin.ReSet(info);
            Close();
        }

        #region 窗体设计器生成的代码

        private Button btnCancel;
        private Button btnOk;
        private LabelMsg lblMsg;
        private Label lblTitle;
        private TextBox txtCode;
        private TextBox txtName;
        private TextBox txtPyCode;
        private ComboBox cbxType;
        private CalcEdit ctxtPrice;

        /// <summary>
        /// The five caption and input pairs stack in one column 30 pixels apart, with tab order
        /// following the array. txtName's Leave handler supplies the pinyin fallback.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new LabelMsg();
            this.lblTitle = new Label();
            this.txtCode = new TextBox();
            this.txtName = new TextBox();
            this.txtPyCode = new TextBox();
            this.cbxType = new ComboBox();
            this.ctxtPrice = new CalcEdit();
            Panel panel1 = new Panel();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Location = new Point(12, 7);
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(120, 3);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.lblTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(318, 25);
            string[] captions = { "代码:", "名称:", "拼音简码:", "类型:", "价格:" };
            Control[] inputs = { this.txtCode, this.txtName, this.txtPyCode, this.cbxType, this.ctxtPrice };
            for (int i = 0; i < inputs.Length; i++)
            {
                Label l = new Label();
                l.Location = new Point(12, 42 + i * 30);
                l.Size = new Size(75, 20);
                l.Text = captions[i];
                inputs[i].Location = new Point(90, 39 + i * 30);
                inputs[i].Size = new Size(200, 20);
                inputs[i].TabIndex = i;
                this.Controls.Add(l);
                this.Controls.Add(inputs[i]);
            }
            this.cbxType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtName.Leave += new EventHandler(this.txtName_Leave);
            this.btnOk.Location = new Point(60, 197);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确  定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(185, 197);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(318, 232);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(panel1);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInfoAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmInfoAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
