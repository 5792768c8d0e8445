/*
 * Grid dialog for setting each currency's exchange rate against the default currency
 * MoneySys.MoneyDef. Load adds one row per currency, skipping the default one. OK walks the rows
 * in order and stops at the first rate that is not a number above zero, and it writes only the
 * rates that differ from the stored value. A failed write also stops the loop, but rows already
 * written earlier stay saved and logged.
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
    /// 设置汇率：每种货币与主货币的汇率
    /// </summary>
    public sealed class FrmSet : Form
    {
        public FrmSet()
        {
            InitializeComponent();
        }

        private void FrmSet_Load(object sender, EventArgs e)
        {
            colRate.HeaderText = "与 " + MoneySys.MoneyDef.Name + " 的汇率";
            foreach (MoneyInfo m in new MoneySys().GetAll())
            {
                // The default currency is left out because its rate against itself is not edited
                // here.
                if (m.Name == MoneySys.MoneyDef.Name) continue;
                dvUser.Rows.Add(m.Name, m.Rate);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being typed in, so the loop below reads the new
            // value.
            dvUser.EndEdit();
            MoneySys sys = new MoneySys();
            foreach (DataGridViewRow r in dvUser.Rows)
            {
                // Column 0 is read-only and always holds the name added in Load, so Get(name)
                // below finds the currency.
                string name = r.Cells[0].Value.ToString();
                decimal rate;
                // Convert.ToString turns a null cell into an empty string, so TryParse fails
                // instead of throwing. For example, "0", "-1" or "abc" all stop the save and
                // select that cell.
                if (!decimal.TryParse(Convert.ToString(r.Cells[1].Value), out rate) || rate <= 0)
                {
                    lblMsg.DisMsg(name + " 的汇率须为大于0的数字");
                    r.Cells[1].Selected = true;
                    return;
                }
                // Only changed rates are written; each write recalculates the foreign-currency balances.
                if (rate == sys.Get(name).Rate) continue;
                if (!sys.EditRate(name, rate))
                {
                    lblMsg.DisMsg("保存 " + name + " 的汇率失败！");
                    return;
                }
                LogSys.Add("设置汇率：" + name + " " + rate.ToString(), WinUIConfig.UserName);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        #region 窗体设计器生成的代码

        private Button btnCancel;
        private Button btnOk;
        private LabelMsg lblMsg;
        private DataGridView dvUser;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colRate;

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new LabelMsg();
            this.dvUser = new DataGridView();
            this.colName = new DataGridViewTextBoxColumn();
            this.colRate = new DataGridViewTextBoxColumn();
            Label lblTitle = new Label();
            Panel panel1 = new Panel();
            this.SuspendLayout();
            lblTitle.AutoSize = true;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Location = new Point(12, 7);
            lblTitle.Text = "设置汇率";
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 5;
            this.lblMsg.Location = new Point(80, 3);
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Visible = false;
            panel1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.headBack;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(lblTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(338, 25);
            this.colName.HeaderText = "货币";
            this.colName.ReadOnly = true;
            this.colRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[] { this.colName, this.colRate });
            this.dvUser.Location = new Point(10, 35);
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.Size = new Size(318, 200);
            this.dvUser.TabIndex = 0;
            this.btnOk.Location = new Point(70, 245);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确  定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 245);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取  消";
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(338, 280);
            this.Controls.AddRange(new Control[] { this.dvUser, this.btnOk, this.btnCancel, panel1 });
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置汇率";
            this.Load += new EventHandler(this.FrmSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
