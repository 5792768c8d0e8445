using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Admin
{
    /// <summary>
    ///  合并窗体：说明、合并与并入两个选择框、确定和取消。合并收支分类、人员机构的窗体由此派生，
    ///  各自给出两个选择框和确定的处理。
    /// </summary>
    public class FrmUniteBase<T> : Form where T : ComboBox, new()
    {
        /// <param name="title">标题</param>
        /// <param name="remark">说明</param>
        /// <param name="item">合并的是什么，接在“合并”“并入”之后</param>
        protected FrmUniteBase(string title, string remark, string item)
        {
            this.InitializeComponent();
            this.Text = this.lblTitle.Text = title;
            this.lblRemark.Text = remark;
            this.lblFrom.Text = "合并" + item + ":";
            this.lblTo.Text = "并入" + item + ":";
        }

        #region Designer

        private IContainer components;
        protected Button btnCancel;
        protected Button btnOk;
        protected LabelMsg lblMsg;
        protected T cbxFrom;
        protected T cbxTo;
        private Label lblTitle;
        private Label lblRemark;
        private Label lblFrom;
        private Label lblTo;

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
            this.cbxFrom = new T();
            this.cbxTo = new T();
            this.lblTitle = new Label();
            this.lblRemark = new Label();
            this.lblFrom = new Label();
            this.lblTo = new Label();
            Panel panel1 = new Panel();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Location = new Point(12, 7);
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
            panel1.Controls.Add(this.lblTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(378, 25);
            this.lblRemark.Location = new Point(12, 36);
            this.lblRemark.Size = new Size(355, 30);
            this.lblFrom.Location = new Point(12, 76);
            this.lblFrom.Size = new Size(75, 20);
            this.cbxFrom.Location = new Point(90, 73);
            this.cbxFrom.Size = new Size(200, 20);
            this.cbxFrom.TabIndex = 0;
            this.lblTo.Location = new Point(12, 106);
            this.lblTo.Size = new Size(75, 20);
            this.cbxTo.Location = new Point(90, 103);
            this.cbxTo.Size = new Size(200, 20);
            this.cbxTo.TabIndex = 1;
            this.btnOk.Location = new Point(63, 142);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确  定";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(241, 142);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取  消";
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 177);
            this.Controls.AddRange(new Control[] { this.lblRemark, this.lblFrom, this.cbxFrom, this.lblTo, this.cbxTo, this.btnOk, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUniteBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
