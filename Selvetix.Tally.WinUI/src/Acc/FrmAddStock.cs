/*
 * Extends the inherited add/edit form with a market selector and two holder-code boxes for stock
 * accounts. InitStock runs after the base constructor: it sets the type fields, shifts the lower
 * controls down and adds the new controls to the same panel. OnLoad fills them from _oldAcc when
 * editing, or picks the first market when adding. FillItem copies them into the record the base
 * form saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加股票证劵账户：贵金属投资账户的窗体，币种下多一行市场和沪、深股东代码
    /// </summary>
    public sealed class FrmAddStock : FrmAddGold
    {
        /// <summary>
        /// These are created in InitStock rather than a designer method, and are read in OnLoad and
        /// FillItem.
        /// </summary>
        private ComboBox cbxInvType;
        private TextBox txtShCode;
        private TextBox txtSzCode;

        /// <summary>
        /// 添加账户
        /// </summary>
        public FrmAddStock(IAccAddOrEdit from) : base(from) { InitStock(); }

        /// <summary>
        /// 编辑账户
        /// </summary>
        public FrmAddStock(IAccAddOrEdit from, string accId) : base(from, accId) { InitStock(); }

        private void InitStock()
        {
            _accType = emAccType.Stock;
            _typeName = "股票证劵账户";
            Name = "FrmAddStock";
            Text = "添加股票证劵账户";
            // 币种以下的控件下移一行，让出市场和股东代码
            Control panelBorder1 = Controls["panelBorder1"];
            foreach (Control c in panelBorder1.Controls)
            {
                // Controls below y=110 move down 50 pixels, which frees the band where the new row
                // and the second code box go. For example, a control at Top 114 moves to 164. The
                // loop runs before the new controls are added, so they are not shifted.
                if (c.Top > 110) c.Top += 50;
            }
            // The panel and client area grow by the same 50 pixels to hold the extra row.
            panelBorder1.Height += 50;
            ClientSize = new Size(549, 356);
            this.cbxInvType = new ComboBox();
            this.cbxInvType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxInvType.FormattingEnabled = true;
            // The market goes into and out of the record by its text through AccHelper. A stored
            // market is shown again only if GetInvName returns one of these texts.
            this.cbxInvType.Items.AddRange(new object[] { "A股", "深B股", "沪B股", "H股", "NASDAQ", "其它股票" });
            this.cbxInvType.Location = new Point(90, 114);
            this.cbxInvType.Name = "cbxInvType";
            this.cbxInvType.Size = new Size(119, 20);
            this.cbxInvType.TabIndex = 6;
            this.txtShCode = new TextBox();
            this.txtShCode.Location = new Point(296, 114);
            this.txtShCode.Name = "txtShCode";
            this.txtShCode.Size = new Size(130, 21);
            this.txtShCode.TabIndex = 7;
            this.txtSzCode = new TextBox();
            this.txtSzCode.Location = new Point(296, 140);
            this.txtSzCode.Name = "txtSzCode";
            this.txtSzCode.Size = new Size(130, 21);
            this.txtSzCode.TabIndex = 8;
            panelBorder1.Controls.AddRange(new Control[] {
                new Label { AutoSize = true, Location = new Point(12, 118), Name = "lblInvType", Text = "市场" }, this.cbxInvType,
                new Label { AutoSize = true, Location = new Point(222, 118), Name = "lblShCode", Text = "沪股东代码" }, this.txtShCode,
                new Label { AutoSize = true, Location = new Point(222, 144), Name = "lblSzCode", Text = "深股东代码" }, this.txtSzCode });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A null _oldAcc means adding, so the first market becomes the default and the code
            // boxes stay empty.
            if (_oldAcc == null)
            {
                cbxInvType.SelectedIndex = 0;
                return;
            }
            cbxInvType.Text = AccHelper.GetInvName(_oldAcc.InvType);
            txtShCode.Text = _oldAcc.ShHolderCode;
            txtSzCode.Text = _oldAcc.SzHolderCode;
        }

        /// <summary>
        /// Writes the market and the trimmed holder codes into the record being saved.
        /// </summary>
        protected override void FillItem(AccInvInfo item)
        {
            item.InvType = AccHelper.GetInvType(cbxInvType.Text);
            item.ShHolderCode = txtShCode.Text.Trim();
            item.SzHolderCode = txtSzCode.Text.Trim();
        }
    }
}
