/*
 * Loads a rate XML file from the application's rate folder and shows its data in one of two grids.
 * Local-currency deposit or loan rates go in dvUser and foreign-currency deposit rates go in
 * dvOut, chosen by the checked radio button. The shared root tree must be loaded in FrmAdmin_Load
 * before any bind method runs, and each bind method clears its grid and refills it from root. Each
 * grid pairs CellBeginEdit, which records the cell text, with CellEndEdit. CellEndEdit compares
 * the new text, parses it as a decimal, writes it into the matching XML node and saves the whole
 * tree back to the same file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Rate
{
    /// <summary>
    /// 利率维护
    /// </summary>
    public partial class FrmAdmin : Selvetix.Tally.WinUI.FrmInnerBase
    {
        #region 字段
        /// <summary>
        /// Holds the whole parsed file; both grids read from it and both edit handlers change and
        /// save it, so it is reloaded after an online update replaces the file.
        /// </summary>
        XElement root;
        //dvUser旧值
        string _dvUserOldValue = "";
        //dvOut旧值
        string _dvOutOldValue = "";
        #endregion
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmAdmin()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// 窗体加载时
        /// </summary>
        /// <param name="sender">发生方法</param>
        /// <param name="e">事件对象</param>
        private void FrmAdmin_Load(object sender, EventArgs e)
        {
            dvUser.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dvOut.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // A missing or malformed file throws here, before anything is bound.
            root = XElement.Load(Application.StartupPath + @"\rate\Rate.xml");
            // Both grids fill the same panel, and only their Visible flags decide which one shows;
            // SetDvUserHeadText and BindOutDe toggle them.
            dvOut.Dock = DockStyle.Fill; dvUser.Dock = DockStyle.Fill;
            BindDefDeposit();
        }
        /// <summary>
        /// 绑定人民币存款
        /// </summary>
        void BindDefDeposit()
        {
            lblTitle.TextTitle = "存款贷款利率 - 人民币存款(点击利率修改)";
            // Keeps only Type elements whose direct parent Money carries ab="CHY".
            var defDe = root.Elements("Deposit").Elements("Money").Descendants("Type").Where(el => (string)el.Parent.Attribute("ab") == "CHY");
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            SetDvUserHeadText("存款类型", "存款期间");
            foreach (var type in defDe)
            {
                string tn = type.Attribute("Name").Value;
                // The counter i restarts for each Type, so only the first Period row shows the
                // type name and gets the shaded background. A Type with three Periods gives three
                // rows, with the name in the first only.
                int i = 0;
                foreach (var ele in type.Elements("Period"))
                {
                    // Cell order matches the dvUser columns: hidden ID, type name, period name,
                    // rate text; the ID is what CellEndEdit uses to find this Period again.
                    int index = dvUser.Rows.Add(new object[] { ele.Attribute("ID").Value, (i == 0 ? tn : ""), ele.Attribute("Name").Value, ele.Value });
                    if (i == 0) dvUser.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    i++;
                }
            }
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        }
        /// <summary>
        /// 绑定贷款
        /// </summary>
        void BindLoan()
        {
            lblTitle.TextTitle = "存款贷款利率 - 贷款(点击利率修改)";
            // Same fill as BindDefDeposit, but read from the Loan section.
            var loan = root.Elements("Loan").Elements("Money").Descendants("Type").Where(el => (string)el.Parent.Attribute("ab") == "CHY");
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            SetDvUserHeadText("贷款类型", "贷款期间");
            foreach (var type in loan)
            {
                string tn = type.Attribute("Name").Value;
                int i = 0;
                foreach (var ele in type.Elements("Period"))
                {
                    int index = dvUser.Rows.Add(new object[] { ele.Attribute("ID").Value, (i == 0 ? tn : ""), ele.Attribute("Name").Value, ele.Value });
                    if (i == 0) dvUser.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    i++;
                }
            }
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        }

        /// <summary>
        /// 绑定外币存款
        /// </summary>
        void BindOutDe()
        {
            lblTitle.TextTitle = "存款贷款利率 - 外币存款(点击利率修改)";
            // Sets visibility itself because, unlike the other two bind methods, it does not call
            // SetDvUserHeadText.
            dvUser.Visible = false; dvOut.Visible = true;
            // Every Money element except ab="CHY" becomes one row.
            var outDe = root.Elements("Deposit").Elements("Money").Where(el => (string)el.Attribute("ab") != "CHY");
            dvOut.SuspendLayout();
            dvOut.Rows.Clear();
            foreach (var ln in outDe)
            {
                string city = ln.Attribute("Name").Value;
                // Read by position: the first Type's first Period fills colCurr, and the last
                // Type's first Period fills colDay7.
                string hq = ln.Elements("Type").First().Element("Period").Value;
                string def = ln.Elements("Type").Last().Element("Period").Value;
                // Its first Period fills colMonth1, and the others are picked by Period name with
                // Single, which throws if a name is missing or repeated.
                var zh = ln.Elements("Type").Where(a => a.Attribute("Name").Value == "整存整取").First();
                string zZhengQv = zh.Element("Period").Value;
                string zM3 = zh.Elements("Period").Single(a => a.Attribute("Name").Value == "三个月").Value;
                string zM6 = zh.Elements("Period").Single(a => a.Attribute("Name").Value == "半年").Value;
                string zY1 = zh.Elements("Period").Single(a => a.Attribute("Name").Value == "一年").Value;
                string zY2 = zh.Elements("Period").Single(a => a.Attribute("Name").Value == "两年").Value;
                // The hidden colAb cell keeps the ab attribute so dvOut_CellEndEdit can find this
                // Money element again.
                dvOut.Rows.Add(new object[] { ln.Attribute("ab").Value, city, hq, zZhengQv, zM3, zM6, zY1, zY2, def });
            }
            dvOut.CurrentCell = null;
            dvOut.ResumeLayout();
        }
        #endregion

        #region 存款切换
        /// <summary>
        /// 存款切换
        /// </summary>
        /// <param name="sender">发生方法</param>
        /// <param name="e">事件对象</param>
        private void rbtnDefDe_CheckedChanged(object sender, EventArgs e)
        {
            // rbtnLoan has no CheckedChanged handler of its own. Selecting it is handled when
            // rbtnDefDe or rbtnOutDe loses its check and runs this method, which then finds
            // rbtnLoan checked.
            if (rbtnDefDe.Checked)
            {
                BindDefDeposit(); return;
            }
            if (rbtnOutDe.Checked)
            {
                BindOutDe(); return;
            }
            if (rbtnLoan.Checked)
            {
                BindLoan(); return;
            }
        }
        #endregion

        #region 设置列名
        /// <summary>
        /// 设置dvUser列名
        /// </summary>
        /// <param name="h1">第一列列名</param>
        /// <param name="h2">第二列列名</param>
        void SetDvUserHeadText(string h1, string h2)
        {
            // Both the deposit and loan bind paths rely on this call to show dvUser.
            dvUser.Visible = true; dvOut.Visible = false;
            dvUser.Columns[1].HeaderText = h1; dvUser.Columns[2].HeaderText = h2;
        }
        #endregion

        #region dvUser
        /// <summary>
        /// dvUser编辑前
        /// </summary>
        /// <param name="sender">发生方法</param>
        /// <param name="e">事件对象</param>
        private void dvUser_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Assumes the cell holds a value, which every row filled by the bind methods supplies.
            _dvUserOldValue = dvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }
        /// <summary>
        /// dvUser编辑后
        /// </summary>
        /// <param name="sender">发生方法</param>
        /// <param name="e">事件队形</param>
        private void dvUser_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string nString = dvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            // Unchanged text leaves both the tree and the file untouched.
            if (nString == _dvUserOldValue) return;
            string id = dvUser.Rows[e.RowIndex].Cells[0].Value.ToString();
            // Finds the Period by the hidden ID, searching Deposit or Loan by the radio state and
            // only the first Money under that section.
            var ele = root.Element(rbtnDefDe.Checked ? "Deposit" : "Loan").Element("Money").Elements("Type").Descendants("Period").Where(p => p.Attribute("ID").Value == id);
            decimal rate;
            // Text such as "abc" fails to parse, so the cell reverts to the recorded text and
            // nothing is saved.
            if (!decimal.TryParse(nString, out rate)) { dvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _dvUserOldValue; return; }
            // Stored in the culture's default number format, so 2.5 becomes "2.50" where two
            // decimals are the default, while the grid keeps the text as typed. First throws if no
            // Period has the ID.
            ele.First().Value = rate.ToString("N");
            _dvUserOldValue = nString;
            try
            {
                // Any exception is swallowed and only reported through lblMsg, so the change stays
                // in root even when the write fails.
                root.Save(Application.StartupPath + @"\rate\Rate.xml");
                lblMsg.DisMsg("保存成功");
            }
            catch
            {
                lblMsg.DisMsg("保存失败");
            }
        }
        #endregion

        #region dvOut
        /// <summary>
        /// dvOut编辑前
        /// </summary>
        /// <param name="sender">发生方法</param>
        /// <param name="e">事件对象</param>
        private void dvOut_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Same capture as in dvUser_CellBeginEdit, kept in a separate field for this grid.
            _dvOutOldValue = dvOut.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        /// <summary>
        /// dvOut编辑后
        /// </summary>
        /// <param name="sender">发生方法</param>
        /// <param name="e">事件对象</param>
        private void dvOut_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string nString = dvOut.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            if (nString == _dvOutOldValue) return;
            decimal rate;
            if (!decimal.TryParse(nString, out rate)) { dvOut.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _dvOutOldValue; return; }
            _dvOutOldValue = nString;
            // Stored with four decimals, so 1.2 becomes "1.2000", unlike the dvUser path.
            nString = rate.ToString("N4");
            string ab = dvOut.Rows[e.RowIndex].Cells[0].Value.ToString();
            // Single throws if no Money element, or more than one, has this ab.
            XElement money = root.Element("Deposit").Elements("Money").Where(a => a.Attribute("ab").Value == ab).Single();
            var zh = money.Elements("Type").Where(a => a.Attribute("Name").Value == "整存整取").First();
            // Column indexes mirror the positions BindOutDe read from. Column 2 is the first Type,
            // column 3 is the first Period of 整存整取, columns 4 to 7 are named Periods, and column 8
            // is the last Type. Columns 0 and 1 are hidden or read-only, so they fall to the
            // default case.
            switch (e.ColumnIndex)
            {
                case 2://活期
                    money.Element("Type").Element("Period").Value = nString;
                    break;
                case 3://整存整取
                    zh.Element("Period").Value = nString;
                    break;
                case 4://三个月
                    zh.Elements("Period").Single(a => a.Attribute("Name").Value == "三个月").Value = nString;
                    break;
                case 5://半年
                    zh.Elements("Period").Single(a => a.Attribute("Name").Value == "半年").Value = nString;
                    break;
                case 6://一年
                    zh.Elements("Period").Single(a => a.Attribute("Name").Value == "一年").Value = nString;
                    break;
                case 7://两年
                    zh.Elements("Period").Single(a => a.Attribute("Name").Value == "两年").Value = nString;
                    break;
                case 8://七天通知存款
                    money.Elements("Type").Last().Element("Period").Value = nString;
                    break;
                default:
                    break;
            }
            try
            {
                // Same save-and-report step as the dvUser path; a failed write leaves root already
                // changed.
                root.Save(Application.StartupPath + @"\rate\Rate.xml");
                lblMsg.DisMsg("保存成功");
            }
            catch
            {
                lblMsg.DisMsg("保存失败");
            }
        }
        #endregion

        #region 联网更新
        private void lnkUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a dialog result of OK reloads the file; any other result keeps the current
            // tree.
            FrmUpdateOneFile frmUpdate = new FrmUpdateOneFile(emUpdateType.Rate);
            if (frmUpdate.ShowDialog(this) == DialogResult.OK)
            {
                lblMsg.DisMsg("更新成功");
                // Reloading keeps later edits from saving the old tree over the updated file.
                root = XElement.Load(Application.StartupPath + @"\rate\Rate.xml");
                // Setting Checked to true on a radio button that is already checked raises no
                // CheckedChanged, so this case binds directly. Otherwise, checking rbtnDefDe
                // triggers rbtnDefDe_CheckedChanged, which does the binding.
                if (rbtnDefDe.Checked)
                {
                    BindDefDeposit();
                }
                else
                {
                    rbtnDefDe.Checked = true;
                }
            }
        }

        #endregion

    }
}
