/*
 * Hosts the finance product screens inside panMain, switched from a toolbar. Each button's Tag
 * holds a form class name in this namespace. SetRightForm closes the current child, checks the
 * matching button, creates the new form by its full type name and embeds it as a docked,
 * non-top-level child. The first screen comes from the form's own Tag and defaults to FrmStock.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    /// <summary>
    /// 理财产品资料：股票证券、开放基金、贵金属、债券、银行理财及证券交易费率。
    /// Tag 为要打开的界面名，如 "FrmBonds"（Admin.FrmSet 的 "Finance.FrmSet^FrmBonds"）
    /// </summary>
    public sealed class FrmSet : FrmInnerBase
    {
        private Form _rightFormNow;

        public FrmSet()
        {
            InitializeComponent();
        }

        private void FrmSet_Load(object sender, EventArgs e)
        {
            // When Tag is null or empty, the stock screen opens first.
            SetRightForm(Tag == null || Tag.ToString() == string.Empty ? "FrmStock" : Tag.ToString());
        }

        private void tsbtn_Click(object sender, EventArgs e)
        {
            SetRightForm(((ToolStripItem)sender).Tag.ToString());
        }

        private void SetRightForm(string name)
        {
            // name must be a class in this namespace, because the type is looked up by this full
            // name.
            string formType = "Selvetix.Tally.WinUI.Admin.Finance." + name;
            // The screen already shown stays as it is.
            if (_rightFormNow != null)
            {
                if (_rightFormNow.GetType().ToString() == formType) return;
                _rightFormNow.Close();
            }
            foreach (ToolStripItem i in tsMain.Items)
            {
                ToolStripButton b = i as ToolStripButton;
                // Only buttons are checked or unchecked, and only the one whose Tag equals name
                // stays checked. Other toolbar items are skipped by the as cast.
                if (b != null) b.Checked = (string)b.Tag == name;
            }
            Form frm = WinUIComm.CreatForm(formType);
            // TopLevel must be turned off before Parent is set, because a top-level form cannot be
            // placed inside another control.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            frm.Parent = panMain;
            frm.Show();
            _rightFormNow = frm;
        }

        #region 窗体设计器生成的代码

        private ToolStrip tsMain;
        private Panel panMain;

        private void InitializeComponent()
        {
            this.tsMain = new ToolStrip();
            this.panMain = new Panel();
            this.SuspendLayout();
            string[] names = { "股票证券", "开放基金", "贵金属", "债券", "银行理财", "证券交易费率" };
            string[] forms = { "FrmStock", "FrmFund", "FrmGold", "FrmBonds", "FrmBankFinancing", "FrmStockTaxFree" };
            for (int i = 0; i < names.Length; i++)
            {
                ToolStripButton b = new ToolStripButton(names[i]);
                b.Tag = forms[i];
                b.Click += new EventHandler(this.tsbtn_Click);
                this.tsMain.Items.Add(b);
            }
            this.tsMain.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMain.BackColor = Color.WhiteSmoke;
            this.panMain.Dock = DockStyle.Fill;
            this.ClientSize = new Size(700, 450);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.tsMain);
            this.Name = "FrmSet";
            this.Text = "理财产品资料";
            this.Load += new EventHandler(this.FrmSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
