/*
 * A base dialog for further handling of one saved income or expense record. The constructor loads
 * the record by id. Load rejects missing or other-kind records, shows a summary line, and then
 * calls the derived BindRec. The derived btnOk_Click performs the action and can report through
 * lblMsg.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 对一笔已记收入/支出再作处理的对话框（拆分、分摊）：读出记录并列在顶行，下有提示、确定、取消
    /// </summary>
    public abstract class FrmRecPayBase : Form
    {
        protected readonly RecInfo _rec;
        protected readonly bool _isOut;
        private readonly string _doName;

        /// <param name="recId">记录ID</param>
        /// <param name="doName">处理的名称，如“拆分”</param>
        protected FrmRecPayBase(string recId, string doName)
        {
            // The controls are built first. The record is read here but checked only on Load.
            InitializeComponent();
            _doName = doName;
            _rec = new RecSys().GetOne(recId);
            // False when the record is missing or has no Out amount, so both a null record and an
            // income record count as income.
            _isOut = _rec != null && _rec.Out != null;
        }

        private void FrmRecPayBase_Load(object sender, EventArgs e)
        {
            // Only a single income or expense can be handled; linked records such as transfers or
            // investments keep their pairs.
            if (_rec == null || (_rec.DoType != emTallyType.In && _rec.DoType != emTallyType.Out))
            {
                MessageBoxMy.WinMsg(this, "只能" + _doName + "收入、支出记录！", MessageBoxIcon.Information);
                // Closing and returning here means BindRec never runs for an unusable record.
                Close();
                return;
            }
            // The account and category names come from caches looked up by the record's ids.
            lblRec.Text = _rec.OccuDate.ToString("yyyy-MM-dd") + " " + AccSys.AccBriefCache[_rec.AccId].Name + " "
                + CateSys.GetCateCache(_rec.CateId).Name + " " + (_isOut ? "支出" : "收入") + "：" + Money.ToString("N2");
            BindRec();
        }

        /// <summary>
        /// 记录读出后设置各输入项
        /// </summary>
        protected abstract void BindRec();

        /// <summary>
        /// 确定
        /// </summary>
        protected abstract void btnOk_Click(object sender, EventArgs e);

        /// <summary>
        /// 记录的收入或支出金额
        /// </summary>
        protected decimal Money
        {
            // Takes Out for an expense and In otherwise. For example, Out 50 gives 50.
            get { return (_isOut ? _rec.Out : _rec.In).Value; }
        }

        /// <summary>
        /// Protected so derived dialogs can show prompts.
        /// </summary>
        protected LabelMsg lblMsg;
        private Label lblRec;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblRec = new Label();
            this.lblMsg = new LabelMsg();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblRec.AutoSize = true;
            this.lblRec.ForeColor = Color.DimGray;
            this.lblRec.Location = new Point(15, 15);
            this.lblRec.Name = "lblRec";
            this.lblMsg.Location = new Point(15, 126);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(280, 16);
            this.btnOk.Location = new Point(134, 150);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确 定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(215, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取 消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(310, 186);
            this.Controls.Add(this.lblRec);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmRecPayBase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
