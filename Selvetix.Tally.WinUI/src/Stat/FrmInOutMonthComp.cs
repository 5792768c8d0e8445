#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AdvancedDataGridView;
using Selvetix.Comm.SysComm;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Tally;

#endregion

namespace Selvetix.Tally.WinUI.Stat {
    /// <summary>
    /// 按期间的月收支对比表
    /// </summary>
    public sealed class FrmInOutMonthComp : FrmStat
    {
        private bool _incDebt;
        private bool _incAccOut;

        private DateTime[] _selectDate = DateTimeExt.GetStart_End(emDateRange.SemiFnYear,
                                                                  DateTime.Now);

        /// <summary>
        /// There is one "yyyy_MM" key per month column, col1 to col6. Each key is compared with
        /// RecInfo.Remark.
        /// </summary>
        private string[] _arrDateStr = new string[6];
        private Dictionary<string, CateCache> _cateDic = CateSys.Cate.Nodes;

        public FrmInOutMonthComp() {
            InitializeComponent();
            cmsFinance.BindItem();
        }

        /// <summary>
        /// 供外部调用的构造函数
        /// </summary>
        /// <param name="now"></param>
        /// <param name="perId"></param>
        /// <param name="recType"></param>
        /// <param name="incDebt"></param>
        public FrmInOutMonthComp(DateTime now, string perId, emRecType recType,
                                 bool incDebt, bool incAccOut) {
            InitializeComponent();
            // This replaces the default period computed in the field initializer.
            _selectDate = DateTimeExt.GetStart_End(emDateRange.SemiFnYear, now);
            cmsFinance.BindItem();
            // The person items are bound before SelectId is assigned, and tsbtnPer then copies the
            // resulting text.
            cmsFinance.SelectId = perId;
            tsbtnPer.Text = cmsFinance.Text;

            cmsRecType.SelectType = recType;
            tsbtnType.Text = cmsRecType.Text;
            // These are applied to the check boxes in Load, where changing them triggers BindData.
            _incDebt = incDebt;
            _incAccOut = incAccOut;
        }

        private void FrmInOut_Load(object sender, EventArgs e) {
            ucList.FrmStat = this;
            stc.Panel2Collapsed = true;
            // The chart panel is laid over the table panel, and only one of them is visible at a
            // time.
            panChart.Location = panTable.Location;
            panChart.Size = new Size(panTable.Width, Height - 80);
            // 设置表2第一列的对齐方式
            dvUser.Columns[0].HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");

            lblMoney.Text = "币种单位：" + MoneySys.MoneyDef.Name + " 元";
            // The month keys must be set before any binding. BindSum and the category rows match
            // RecInfo.Remark against them.
            SetArrDateStr();

            chkDebt.Checked = _incDebt;
            chkAccOut.Checked = _incAccOut;
            // Both check boxes start unchecked, so setting either to true fires
            // chkDebt_CheckedChanged, which already calls BindData. Only when both stay false does
            // no event fire, so the table must be bound here.
            if (!_incDebt && !_incAccOut) {
                BindData();
            }
        }

        /// <summary>
        /// 设置日期列
        /// </summary>
        private void SetArrDateStr() {
            DateTime beginDate = _selectDate[0];
            for (int i = 0; i < 6; i++) {
                _arrDateStr[i] = beginDate.ToString("yyyy_MM");
                dvUser.Columns["col" + (i + 1).ToString()].HeaderText =
                    _arrDateStr[i];
                beginDate = beginDate.AddMonths(1);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public override void BindData() {
            Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            // The detail pane is collapsed because its list no longer matches the new figures.
            stc.Panel2Collapsed = true;
            // DoEvents lets the cursor and status text paint before the long statistic call.
            Application.DoEvents();
            SetTitel();
            WinUIComm.InitProbar(
                _cateDic.Values.Count(a => a.Level == 1 && a.CateType != emCateType.System));
            // Both series get six new points from BindSum, so they are cleared first or points
            // from the previous period would remain.
            catMian.Series[0].Points.Clear();
            catMian.Series[1].Points.Clear();

            dvUser.SuspendLayout();
            dvUser.Nodes.Clear();
            IList<RecInfo> ls = new StatSys().CateInOutMonthCompDefMn(_selectDate,
                                                                      cmsFinance
                                                                          .SelectId,
                                                                      cmsRecType
                                                                          .SelectType,
                                                                      chkDebt.Checked,
                                                                      chkAccOut.
                                                                          Checked);
            // The row order is income total, income categories, expense total, expense categories,
            // then the balance. The two total arrays are kept for AddBalance.
            object[] inObj = BindSum(ls, true);
            BindInOrOut(ls, true);

            object[] outObj = BindSum(ls, false);
            BindInOrOut(ls, false);
            AddBalance(inObj, outObj);
            dvUser.ResumeLayout();
            dvUser.Focus();
            // Clearing CurrentCell leaves no row highlighted after the rebind.
            dvUser.CurrentCell = null;
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            Cursor = Cursors.Default;
        }

        private void AddBalance(object[] inObj, object[] outObj) {
            object[] objs = new object[10];
            objs[0] = "收支差额(合计)";
            objs[9] = "all";
            decimal sum = 0;
            for (int i = 1; i < 7; i++) {
                if (inObj[i] != null || outObj[i] != null) {
                    decimal balance = 0;
                    if (inObj[i] == null) {
                        balance -= (decimal) outObj[i];
                    }
                    else if (outObj[i] == null) {
                        balance = (decimal) inObj[i];
                    }
                    else {
                        balance = (decimal) inObj[i] - (decimal) outObj[i];
                    }
                    objs[i] = balance;
                    sum += balance;
                }
            }
            objs[7] = sum;
            // The average always divides by 6, not by the months that have data. For example, a
            // total of 600 gives an average of 100 even if only one month has records.
            objs[8] = sum/6;
            TreeGridNode node = dvUser.Nodes.Add(objs);
            node.Height = 20;
            dvUser.Rows[node.Index].DefaultCellStyle.BackColor = Color.Cornsilk;
            // This stops at column 7 because colAgv (index 8) is a text box column and the cast to
            // DataGridViewLinkCell would fail there. BindSum writes a decimal into every month
            // cell, so objs[1..7] are always set and the cast to decimal holds.
            for (int i = 1; i < 8; i++) {
                if ((decimal) objs[i] < 0)
                    WinUIComm.SetDvCellLinkRed(
                        (DataGridViewLinkCell) dvUser.Rows[node.Index].Cells[i], Color.Red);
            }
        }

        /// <summary>
        /// 绑定收入或支出合计
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="isIn"></param>
        private object[] BindSum(IList<RecInfo> ls, bool isIn) {
            // The row layout is: 0 is the label, 1 to 6 are the months, 7 is the subtotal, 8 is
            // the average, and 9 is the key for the hidden colCateId. The key is "in", "out",
            // "all" or a category Id, and it is passed to ucList.CateId on click.
            object[] objs = new object[10];
            objs[0] = (isIn ? "收入" : "支出") + "(合计)";
            objs[9] = isIn ? "in" : "out";
            decimal sum = 0;
            for (int i = 1; i < 7; i++) {
                IEnumerable<RecInfo> k;
                k = ls.Where(a => a.Remark == _arrDateStr[(i - 1)] &&
                                  (isIn? a.InDef!=null: a.OutDef!=null));
                var monthSum = new decimal(0);
                foreach (RecInfo info in k) {
                    // Value cannot be null here because the filter above requires the matching
                    // amount to be present.
                    monthSum = monthSum + (isIn ? info.InDef : info.OutDef).Value;
                }
                objs[i] = monthSum;
                sum += monthSum;
                // The X labels are the same "yyyy_MM" keys as the column headers. Values are
                // rounded to 2 decimals for the data labels.
                catMian.Series[isIn ? 0 : 1].Points.AddXY(
                    _arrDateStr[i - 1],
                    Math.Round(monthSum, 2));
            }
            objs[7] = sum;
            objs[8] = sum/6;
            TreeGridNode node = dvUser.Nodes.Add(objs);
            node.Height = 20;
            dvUser.Rows[node.Index].DefaultCellStyle.BackColor = Color.Cornsilk;
            return objs;
        }

        /// <summary>
        /// 绑定分类
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="isIn"></param>
        private TreeGridNode BindCateLeaveOne(IList<RecInfo> ls, CateCache cate,
                                              bool isIn) {
            // A record belongs to this top category when its CateId, wrapped in single quotes,
            // occurs in CPath. The quotes keep an id such as 1 from matching inside 12.
            IEnumerable<RecInfo> kl_fisrt = ls.Where(a => cate.CPath.Contains("'" + a.CateId + "'") &&
                                                          (isIn
                                                               ? a.InDef != null
                                                               : a.OutDef != null));
            // This returns null when the category has no records of this kind. BindInOrOut then
            // skips its subcategories entirely.
            if (kl_fisrt.Count() < 1) {
                return null;
            }
            var objs = new object[10];
            objs[0] = "  " + cate.Name + "(合计)";
            objs[9] = cate.Id;
            decimal sum = 0;
            for (int i = 1; i < 7; i++) {
                IEnumerable<RecInfo> k = kl_fisrt.Where(a => a.Remark == _arrDateStr[(i - 1)]);
                // Months with no records are left null, so the cell shows blank. BindSum writes 0
                // instead. The click handler ignores null cells.
                if (k.Count() < 1) {
                    continue;
                }
                var monthSum = new decimal(0);
                foreach (RecInfo info in k) {
                    monthSum = monthSum + (isIn ? info.InDef : info.OutDef).Value;
                }
                objs[i] = monthSum;
                sum += monthSum;
            }
            objs[7] = sum;
            objs[8] = sum/6;
            TreeGridNode node = dvUser.Nodes.Add(objs);
            node.Height = 20;
            return node;
        }

        /// <summary>
        /// 绑定分类2
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="cate"></param>
        /// <param name="isIn"></param>
        private void BindCateLeaveTwo(IList<RecInfo> ls, CateCache cate,
                                      bool isIn, TreeGridNode node) {
            // The match is on the exact id, so only records booked directly on this subcategory
            // count. Deeper levels are not listed.
            var findNode = ls.Where(a => a.CateId == cate.Id &&
                                         (isIn
                                              ? a.InDef != null
                                              : a.OutDef != null));
            if (findNode.Count() < 1) {
                return;
            }
            var objs = new object[10];
            objs[0] = "   - " + cate.Name;
            objs[9] = cate.Id;
            decimal sum = 0;
            for (int i = 1; i < 7; i++) {
                IEnumerable<RecInfo> k = findNode.Where(a => a.Remark == _arrDateStr[(i - 1)]);
                if (k.Count() < 1) {
                    continue;
                }
                var monthSum = new decimal(0);
                foreach (RecInfo info in k) {
                    monthSum = monthSum + (isIn ? info.InDef : info.OutDef).Value;
                }
                objs[i] = monthSum;
                sum += monthSum;
            }
            objs[7] = sum;
            objs[8] = sum/6;
            TreeGridNode child = node.Nodes.Add(objs);
            child.Height = 20;
        }

        /// <summary>
        /// The progress bar advances before the empty-category skip, so every level-1 category
        /// counts toward it.
        /// </summary>
        private void BindInOrOut(IList<RecInfo> ls, bool isIn) {
            IEnumerable<CateCache> kl =
                _cateDic.Values.Where(
                    a =>
                    a.Level == 1 &&
                    (isIn
                         ? a.CateType == emCateType.In
                         : a.CateType == emCateType.Out));
            foreach (CateCache cache in kl) {
                WinUIComm.AddProBar();
                TreeGridNode node = BindCateLeaveOne(ls, cache, isIn);
                if (node == null) {
                    continue;
                }
                foreach (CateCache cate in cache.Nodes.Values) {
                    BindCateLeaveTwo(ls, cate, isIn, node);
                }
            }
        }


        private void SetTitel() {
            lblTitle.Text = tsbtnPer.Text + " " + tsbtnType.Text +
                            " 月收支对比表 " + _selectDate[0].ToString("yyyy-MM-dd") + " - " +
                            _selectDate[1].ToString("yyyy-MM-dd");
            // This centres the title using the width AutoSize gives the label after its Text is
            // set.
            lblTitle.Left = (panTitle.Width - lblTitle.Width)/2;
        }

        private void cmsFinance_SelectedChange(object sender, EventArgs e) {
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        private void cmsRecType_SelectedChange(object sender, EventArgs e) {
            tsbtnType.Text = cmsRecType.Text;
            BindData();
        }

        /// <summary>
        /// chkAccOut.CheckedChanged is also wired to this handler.
        /// </summary>
        private void chkDebt_CheckedChanged(object sender, EventArgs e) {
            BindData();
        }

        #region 按月选择明细

        //上个月
        private void tsbtnLeft_Click(object sender, EventArgs e) {
            // The headers and month keys must be refreshed before BindData so the filters follow
            // the new period.
            _selectDate = DateTimeExt.GetStart_End(emDateRange.SemiFnYear, _selectDate[1].AddMonths(-1));
            SetArrDateStr();
            BindData();
        }

        //下个月
        private void tsBtnRight_Click(object sender, EventArgs e) {
            _selectDate = DateTimeExt.GetStart_End(emDateRange.SemiFnYear, _selectDate[1].AddMonths(1));
            SetArrDateStr();
            BindData();
        }

        #endregion

        private bool isOpen = true;

        /// <summary>
        /// 设置表二展开或收缩
        /// </summary>
        private void picOpen_Click(object sender, EventArgs e) {
            // Only level-1 rows are toggled. isOpen starts true, so the first click expands.
            foreach (TreeGridNode node in dvUser.Nodes) {
                if (node.Level != 1) {
                    continue;
                }
                if (isOpen) {
                    node.Expand();
                }
                else {
                    node.Collapse();
                }
            }
            picOpen.Image = isOpen ? Resources.open : Resources.close1;
            lnkOpen.Text = isOpen ? "收缩" : "展开";
            isOpen = !isOpen;
        }


        private void FrmInOut_Resize(object sender, EventArgs e) {
            SetTitel();
            panChart.Size = new Size(panTable.Width, Height - 80);
        }

        /// <summary>
        /// Only rbtnTable is wired. It fires on both check and uncheck, so it covers switching to
        /// the chart as well.
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e) {
            stc.Panel2Collapsed = true;
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }

        /// <summary>
        /// This builds the header block placed above the grid when printing or exporting.
        /// </summary>
        private string GetTitle() {
            var sb = new StringBuilder();
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text +
                      "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>" + lblMoney.Text + "</td><td colspan='8' align='right'>" +
                      lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }

        //更新状态栏
        public override void DisMsg(string s) {
            lblMsg.DisMsg(s);
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void tsBtnPrint_Click(object sender, EventArgs e) {
            Print(dvUser, GetTitle(), "", "月收支对比表");
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void cmsOut_SelectedChange(object sender, EventArgs e) {
            DoOut(dvUser, GetTitle(), "", "月收支对比表",cmsOut.SelectType);
                        
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e) {
            BindData();
        }

        public override void CloseList() {
            stc.Panel2Collapsed = true;
        }

        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Only columns 1 to 7 are link columns. The label, the average and the hidden id
            // column are ignored, as is the header row.
            if (e.ColumnIndex < 1 || e.RowIndex < 0 || e.ColumnIndex > 7) {
                return;
            }
            if (dvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) {
                return;
            }
            string cateId = dvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();

            BindList(cateId, e.ColumnIndex);
        }

        private void BindList(string cateId, int colIndex) {
            // The subtotal column opens the whole period. A month column opens only that month,
            // built by splitting its "yyyy_MM" key into year and month.
            if (colIndex == 7) {
                ucList.SelectDate = _selectDate;
            }
            else {
                string[] date = _arrDateStr[(colIndex - 1)].Split('_');
                ucList.SelectDate = DateTimeExt.GetStart_End
                    (emDateRange.ThisFnMonth,
                     DateTime.Parse(date[0] + "-" + date[1] + "-" + DateTimeExt.FirstDayMonth));

            }

            // Acc is cleared so the list is not narrowed by an account from an earlier use.
            ucList.Acc = null;
            ucList.CateId = cateId;
            ucList.PerId = cmsFinance.SelectId;
            ucList.RecType = cmsRecType.SelectType;
            ucList.RecTypeName = cmsRecType.Text;
            ucList.IncDebt = chkDebt.Checked;
            ucList.IncAccOut = chkAccOut.Checked;
            ucList.BindList();

            // The detail pane opens only after the list is bound.
            if (stc.Panel2Collapsed) {
                stc.Panel2Collapsed = false;
            }
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private LabelMsg lblMsg;
        private CheckBox chkDebt;
        private ToolStrip tsMenu;
        private ToolStripDropDownButton tsbtnType;
        private ToolStripDropDownButton tsbtnPer;
        private ContextMenuStripOut cmsOut;
        private ContextMenuStripTallyType cmsRecType;
        private SplitContainer stc;
        private RadioButton rbtnChart;
        private RadioButton rbtnTable;
        private ToolTip toolTip1;
        private Panel panTitle;
        private Label lblMoney;
        private Label lblLn;
        private Label lblStatDate;
        private Label lblTitle;
        private Panel panTable;
        private TreeGridView dvUser;
        private PictureBox picOpen;
        private LinkLabel lnkOpen;
        private Panel panChart;
        private Chart catMian;
        private UcStatRecList ucList;
        private ContextMenuStrip cmsMain;
        private ContextMenuStripFinance cmsFinance;
        private ToolStripButton tsbtnLeft;
        private ToolStripButton tsBtnRight;
        private TreeGridColumn colCate;
        private DataGridViewLinkColumn col1;
        private DataGridViewLinkColumn col2;
        private DataGridViewLinkColumn col3;
        private DataGridViewLinkColumn col4;
        private DataGridViewLinkColumn col5;
        private DataGridViewLinkColumn col6;
        private DataGridViewLinkColumn colCount;
        private DataGridViewTextBoxColumn colAgv;
        private DataGridViewTextBoxColumn colCateId;
        private CheckBox chkAccOut;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            var chartArea1 = new ChartArea();
            var legend1 = new Legend();
            var series1 = new Series();
            var series2 = new Series();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            lblMsg = new LabelMsg();
            chkAccOut = new CheckBox();
            rbtnChart = new RadioButton();
            rbtnTable = new RadioButton();
            chkDebt = new CheckBox();
            tsMenu = new ToolStrip();
            cmsOut = new ContextMenuStripOut();
            tsbtnType = new ToolStripDropDownButton();
            cmsRecType = new ContextMenuStripTallyType();
            tsbtnPer = new ToolStripDropDownButton();
            cmsFinance = new ContextMenuStripFinance();
            tsbtnLeft = new ToolStripButton();
            tsBtnRight = new ToolStripButton();
            stc = new SplitContainer();
            cmsMain = new ContextMenuStrip(components);
            panChart = new Panel();
            catMian = new Chart();
            panTable = new Panel();
            picOpen = new PictureBox();
            lnkOpen = new LinkLabel();
            dvUser = new TreeGridView();
            colCate = new TreeGridColumn();
            col1 = new DataGridViewLinkColumn();
            col2 = new DataGridViewLinkColumn();
            col3 = new DataGridViewLinkColumn();
            col4 = new DataGridViewLinkColumn();
            col5 = new DataGridViewLinkColumn();
            col6 = new DataGridViewLinkColumn();
            colCount = new DataGridViewLinkColumn();
            colAgv = new DataGridViewTextBoxColumn();
            colCateId = new DataGridViewTextBoxColumn();
            panTitle = new Panel();
            lblMoney = new Label();
            lblLn = new Label();
            lblStatDate = new Label();
            lblTitle = new Label();
            ucList = new UcStatRecList();
            toolTip1 = new ToolTip(components);
            var panelColor1 = new PanelColor();
            var panel2 = new Panel();
            var tsBtnPrint = new ToolStripButton();
            var tsbtnOut = new ToolStripDropDownButton();
            var lblAllTitle = new LabelPic();
            var 导出ToolStripMenuItem = new ToolStripMenuItem();
            var 收支类型ToolStripMenuItem = new ToolStripMenuItem();
            var 收支发生人员ToolStripMenuItem = new ToolStripMenuItem();
            var panAll = new PanelSkin();
            var toolStripSeparator2 = new ToolStripSeparator();
            var 后退一个月ToolStripMenuItem = new ToolStripMenuItem();
            var 前进一个月ToolStripMenuItem = new ToolStripMenuItem();
            var toolStripSeparator1 = new ToolStripSeparator();
            var 打印ToolStripMenuItem = new ToolStripMenuItem();
            var 刷新ToolStripMenuItem = new ToolStripMenuItem();
            var tableLayoutPanel1 = new TableLayoutPanel();
            panelColor1.SuspendLayout();
            panel2.SuspendLayout();
            tsMenu.SuspendLayout();
            panAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) stc).BeginInit();
            stc.Panel1.SuspendLayout();
            stc.Panel2.SuspendLayout();
            stc.SuspendLayout();
            cmsMain.SuspendLayout();
            panChart.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) catMian).BeginInit();
            panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) picOpen).BeginInit();
            ((System.ComponentModel.ISupportInitialize) dvUser).BeginInit();
            panTitle.SuspendLayout();
            SuspendLayout();
            // 
            // panelColor1
            // 
            panelColor1.BackColor = Color.WhiteSmoke;
            panelColor1.Controls.Add(lblMsg);
            panelColor1.Controls.Add(panel2);
            panelColor1.Controls.Add(lblAllTitle);
            panelColor1.Dock = DockStyle.Top;
            panelColor1.Location = new Point(0, 0);
            panelColor1.Name = "panelColor1";
            panelColor1.Size = new Size(748, 26);
            panelColor1.TabIndex = 1;
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.BackColor = Color.Yellow;
            lblMsg.BackColorMsg = Color.Yellow;
            lblMsg.DisSec = 3;
            lblMsg.Location = new Point(7, 4);
            lblMsg.Name = "lblMsg";
            lblMsg.Padding = new Padding(2);
            lblMsg.Size = new Size(63, 16);
            lblMsg.TabIndex = 3;
            lblMsg.Text = "labelMsg1";
            lblMsg.TextAlign = ContentAlignment.BottomCenter;
            lblMsg.Visible = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(chkAccOut);
            panel2.Controls.Add(rbtnChart);
            panel2.Controls.Add(rbtnTable);
            panel2.Controls.Add(chkDebt);
            panel2.Controls.Add(tsMenu);
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(275, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(473, 26);
            panel2.TabIndex = 4;
            // 
            // chkAccOut
            // 
            chkAccOut.AutoSize = true;
            chkAccOut.Location = new Point(6, 6);
            chkAccOut.Name = "chkAccOut";
            chkAccOut.Size = new Size(48, 16);
            chkAccOut.TabIndex = 7;
            chkAccOut.Text = "表外";
            toolTip1.SetToolTip(chkAccOut, "选中则包含表外账户收支");
            chkAccOut.UseVisualStyleBackColor = true;
            chkAccOut.CheckedChanged += chkDebt_CheckedChanged;
            // 
            // rbtnChart
            // 
            rbtnChart.AutoSize = true;
            rbtnChart.Location = new Point(132, 6);
            rbtnChart.Name = "rbtnChart";
            rbtnChart.Size = new Size(35, 16);
            rbtnChart.TabIndex = 6;
            rbtnChart.Text = "图";
            rbtnChart.UseVisualStyleBackColor = true;
            // 
            // rbtnTable
            // 
            rbtnTable.AutoSize = true;
            rbtnTable.Checked = true;
            rbtnTable.Location = new Point(94, 6);
            rbtnTable.Name = "rbtnTable";
            rbtnTable.Size = new Size(35, 16);
            rbtnTable.TabIndex = 5;
            rbtnTable.TabStop = true;
            rbtnTable.Text = "表";
            rbtnTable.UseVisualStyleBackColor = true;
            rbtnTable.CheckedChanged += rbtnTable_CheckedChanged;
            // 
            // chkDebt
            // 
            chkDebt.AutoSize = true;
            chkDebt.Location = new Point(54, 6);
            chkDebt.Name = "chkDebt";
            chkDebt.Size = new Size(36, 16);
            chkDebt.TabIndex = 4;
            chkDebt.Text = "债";
            toolTip1.SetToolTip(chkDebt, "是否包含债权债务收支");
            chkDebt.UseVisualStyleBackColor = true;
            chkDebt.CheckedChanged += chkDebt_CheckedChanged;
            // 
            // tsMenu
            // 
            tsMenu.AutoSize = false;
            tsMenu.BackColor = Color.Transparent;
            tsMenu.Dock = DockStyle.None;
            tsMenu.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            tsMenu.GripStyle = ToolStripGripStyle.Hidden;
            tsMenu.Items.AddRange(new ToolStripItem[] {
                tsBtnPrint, tsbtnOut, tsbtnType, tsbtnPer, tsbtnLeft, tsBtnRight
            });
            tsMenu.Location = new Point(174, 2);
            tsMenu.Name = "tsMenu";
            tsMenu.Size = new Size(266, 25);
            tsMenu.TabIndex = 2;
            tsMenu.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = Resources.print;
            tsBtnPrint.ImageTransparentColor = Color.Magenta;
            tsBtnPrint.Margin = new Padding(0, 1, 2, 2);
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new Size(23, 22);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "使用浏览器打印";
            tsBtnPrint.Click += tsBtnPrint_Click;
            // 
            // tsbtnOut
            // 
            tsbtnOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = cmsOut;
            tsbtnOut.Image = Resources.out1;
            tsbtnOut.ImageTransparentColor = Color.Magenta;
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            cmsOut.Name = "cmsOut";
            cmsOut.OwnerItem = 导出ToolStripMenuItem;
            cmsOut.SelectType = emOutType.Excel;
            cmsOut.ShowImageMargin = false;
            cmsOut.Size = new Size(118, 70);
            cmsOut.Text = "Excel";
            cmsOut.ItemClick += cmsOut_SelectedChange;
            // 
            // tsbtnType
            // 
            tsbtnType.AutoSize = false;
            tsbtnType.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbtnType.DropDown = cmsRecType;
            tsbtnType.ImageTransparentColor = Color.Magenta;
            tsbtnType.Margin = new Padding(5, 1, 0, 2);
            tsbtnType.Name = "tsbtnType";
            tsbtnType.Size = new Size(57, 22);
            tsbtnType.Text = "全部";
            tsbtnType.TextAlign = ContentAlignment.MiddleLeft;
            tsbtnType.ToolTipText = "选择收支的类型";
            // 
            // cmsRecType
            // 
            cmsRecType.Name = "cmsRecType";
            cmsRecType.OwnerItem = 收支类型ToolStripMenuItem;
            cmsRecType.SelectType = emRecType.All;
            cmsRecType.ShowImageMargin = false;
            cmsRecType.Size = new Size(82, 120);
            cmsRecType.Text = "全部";
            cmsRecType.SelectedChange += cmsRecType_SelectedChange;
            // 
            // tsbtnPer
            // 
            tsbtnPer.AutoSize = false;
            tsbtnPer.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbtnPer.DropDown = cmsFinance;
            tsbtnPer.ImageTransparentColor = Color.Magenta;
            tsbtnPer.Name = "tsbtnPer";
            tsbtnPer.Size = new Size(70, 22);
            tsbtnPer.Text = "全部人员";
            tsbtnPer.TextAlign = ContentAlignment.MiddleLeft;
            tsbtnPer.ToolTipText = "选择收支发生人";
            // 
            // cmsFinance
            // 
            cmsFinance.Name = "cmsFinance";
            cmsFinance.OwnerItem = 收支发生人员ToolStripMenuItem;
            cmsFinance.SelectId = "all";
            cmsFinance.ShowImageMargin = false;
            cmsFinance.Size = new Size(94, 26);
            cmsFinance.Text = "全部人员";
            cmsFinance.SelectedChange += cmsFinance_SelectedChange;
            // 
            // tsbtnLeft
            // 
            tsbtnLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnLeft.Image = Resources.newt11_l;
            tsbtnLeft.ImageScaling = ToolStripItemImageScaling.None;
            tsbtnLeft.ImageTransparentColor = Color.Magenta;
            tsbtnLeft.Margin = new Padding(5, 1, 5, 2);
            tsbtnLeft.Name = "tsbtnLeft";
            tsbtnLeft.Size = new Size(23, 22);
            tsbtnLeft.Text = "toolStripButton1";
            tsbtnLeft.ToolTipText = "后退一个月";
            tsbtnLeft.Click += tsbtnLeft_Click;
            // 
            // tsBtnRight
            // 
            tsBtnRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsBtnRight.Image = Resources.newt11_r;
            tsBtnRight.ImageScaling = ToolStripItemImageScaling.None;
            tsBtnRight.ImageTransparentColor = Color.Magenta;
            tsBtnRight.Name = "tsBtnRight";
            tsBtnRight.Size = new Size(23, 22);
            tsBtnRight.Text = "toolStripButton2";
            tsBtnRight.ToolTipText = "前进一个月";
            tsBtnRight.Click += tsBtnRight_Click;
            // 
            // lblAllTitle
            // 
            lblAllTitle.AutoSize = true;
            lblAllTitle.AutoValidate = AutoValidate.Disable;
            lblAllTitle.BackColor = Color.Transparent;
            lblAllTitle.CausesValidation = false;
            lblAllTitle.Location = new Point(4, 6);
            lblAllTitle.Margin = new Padding(0);
            lblAllTitle.Name = "lblAllTitle";
            lblAllTitle.Size = new Size(139, 17);
            lblAllTitle.TabIndex = 0;
            lblAllTitle.TextTitle = "月收支对比表";
            // 
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new Size(142, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // 收支类型ToolStripMenuItem
            // 
            收支类型ToolStripMenuItem.DropDown = cmsRecType;
            收支类型ToolStripMenuItem.Name = "收支类型ToolStripMenuItem";
            收支类型ToolStripMenuItem.Size = new Size(142, 22);
            收支类型ToolStripMenuItem.Text = "收支类型";
            // 
            // 收支发生人员ToolStripMenuItem
            // 
            收支发生人员ToolStripMenuItem.DropDown = cmsFinance;
            收支发生人员ToolStripMenuItem.Name = "收支发生人员ToolStripMenuItem";
            收支发生人员ToolStripMenuItem.Size = new Size(142, 22);
            收支发生人员ToolStripMenuItem.Text = "收支发生人员";
            // 
            // panAll
            // 
            panAll.Controls.Add(stc);
            panAll.Controls.Add(panelColor1);
            panAll.Dock = DockStyle.Fill;
            panAll.Location = new Point(0, 0);
            panAll.Name = "panAll";
            panAll.Size = new Size(748, 464);
            panAll.TabIndex = 0;
            // 
            // stc
            // 
            stc.Dock = DockStyle.Fill;
            stc.Location = new Point(0, 26);
            stc.Name = "stc";
            stc.Orientation = Orientation.Horizontal;
            stc.Panel1.AutoScroll = true;
            stc.Panel1.BackColor = Color.White;
            stc.Panel1.ContextMenuStrip = cmsMain;
            stc.Panel1.Controls.Add(panChart);
            stc.Panel1.Controls.Add(panTable);
            stc.Panel1.Controls.Add(panTitle);
            stc.Panel2.BackColor = Color.White;
            stc.Panel2.Controls.Add(ucList);
            stc.Panel2MinSize = 0;
            stc.Size = new Size(748, 438);
            stc.SplitterDistance = 310;
            stc.SplitterWidth = 3;
            stc.TabIndex = 2;
            // 
            // cmsMain
            // 
            cmsMain.Items.AddRange(new ToolStripItem[] {
                收支发生人员ToolStripMenuItem, 收支类型ToolStripMenuItem, toolStripSeparator2,
                后退一个月ToolStripMenuItem, 前进一个月ToolStripMenuItem, toolStripSeparator1,
                打印ToolStripMenuItem, 导出ToolStripMenuItem, 刷新ToolStripMenuItem
            });
            cmsMain.Name = "cmsMain";
            cmsMain.Size = new Size(143, 170);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(139, 6);
            // 
            // 后退一个月ToolStripMenuItem
            // 
            后退一个月ToolStripMenuItem.Name = "后退一个月ToolStripMenuItem";
            后退一个月ToolStripMenuItem.Size = new Size(142, 22);
            后退一个月ToolStripMenuItem.Text = "后退一个月";
            后退一个月ToolStripMenuItem.Click += tsbtnLeft_Click;
            // 
            // 前进一个月ToolStripMenuItem
            // 
            前进一个月ToolStripMenuItem.Name = "前进一个月ToolStripMenuItem";
            前进一个月ToolStripMenuItem.Size = new Size(142, 22);
            前进一个月ToolStripMenuItem.Text = "前进一个月";
            前进一个月ToolStripMenuItem.Click += tsBtnRight_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(139, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new Size(142, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += tsBtnPrint_Click;
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new Size(142, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += 刷新ToolStripMenuItem_Click;
            // 
            // panChart
            // 
            panChart.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panChart.AutoScroll = true;
            panChart.Controls.Add(tableLayoutPanel1);
            panChart.Location = new Point(9, 69);
            panChart.Name = "panChart";
            panChart.Size = new Size(200, 218);
            panChart.TabIndex = 8;
            panChart.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(catMian, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.Size = new Size(200, 218);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // catMian
            // 
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.LineColor = Color.Silver;
            chartArea1.Name = "ChartArea1";
            catMian.ChartAreas.Add(chartArea1);
            catMian.Dock = DockStyle.Fill;
            legend1.Docking = Docking.Bottom;
            legend1.LegendStyle = LegendStyle.Row;
            legend1.Name = "Legend1";
            legend1.TableStyle = LegendTableStyle.Wide;
            catMian.Legends.Add(legend1);
            catMian.Location = new Point(3, 13);
            catMian.Name = "catMian";
            series1.ChartArea = "ChartArea1";
            series1.IsValueShownAsLabel = true;
            series1.LabelForeColor = Color.CornflowerBlue;
            series1.Legend = "Legend1";
            series1.LegendText = "收入";
            series1.Name = "serIn";
            series2.ChartArea = "ChartArea1";
            series2.IsValueShownAsLabel = true;
            series2.LabelForeColor = Color.SandyBrown;
            series2.Legend = "Legend1";
            series2.LegendText = "支出";
            series2.Name = "serOut";
            catMian.Series.Add(series1);
            catMian.Series.Add(series2);
            catMian.Size = new Size(194, 202);
            catMian.TabIndex = 9;
            catMian.Text = "chart1";
            // 
            // panTable
            // 
            panTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panTable.Controls.Add(picOpen);
            panTable.Controls.Add(lnkOpen);
            panTable.Controls.Add(dvUser);
            panTable.Location = new Point(17, 45);
            panTable.Name = "panTable";
            panTable.Size = new Size(714, 258);
            panTable.TabIndex = 2;
            // 
            // picOpen
            // 
            picOpen.BackColor = Color.FromArgb(228, 228, 228);
            picOpen.Image = Resources.close1;
            picOpen.Location = new Point(3, 2);
            picOpen.Name = "picOpen";
            picOpen.Size = new Size(16, 16);
            picOpen.TabIndex = 7;
            picOpen.TabStop = false;
            toolTip1.SetToolTip(picOpen, "展开、收缩全部二级分类");
            picOpen.Click += picOpen_Click;
            // 
            // lnkOpen
            // 
            lnkOpen.BackColor = Color.FromArgb(228, 228, 228);
            lnkOpen.Location = new Point(76, 5);
            lnkOpen.Name = "lnkOpen";
            lnkOpen.Size = new Size(29, 12);
            lnkOpen.TabIndex = 6;
            lnkOpen.TabStop = true;
            lnkOpen.Text = "展开";
            toolTip1.SetToolTip(lnkOpen, "展开、收缩全部二级分类");
            lnkOpen.Click += picOpen_Click;
            // 
            // dvUser
            // 
            dvUser.AllowUserToAddRows = false;
            dvUser.AllowUserToDeleteRows = false;
            dvUser.AllowUserToResizeRows = false;
            dvUser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            dvUser.BackgroundColor = Color.White;
            dvUser.BorderStyle = BorderStyle.None;
            dvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle1.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(3);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dvUser.Columns.AddRange(new DataGridViewColumn[] {
                colCate, col1, col2, col3, col4, col5, col6, colCount, colAgv, colCateId
            });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dvUser.DefaultCellStyle = dataGridViewCellStyle2;
            dvUser.Dock = DockStyle.Fill;
            dvUser.EditMode = DataGridViewEditMode.EditOnEnter;
            dvUser.GridColor = Color.LightGray;
            dvUser.ImageList = null;
            dvUser.Location = new Point(0, 0);
            dvUser.MultiSelect = false;
            dvUser.Name = "dvUser";
            dvUser.ReadOnly = true;
            dvUser.RowHeadersVisible = false;
            dvUser.ScrollBars = ScrollBars.Vertical;
            dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvUser.ShowLines = false;
            dvUser.Size = new Size(714, 258);
            dvUser.TabIndex = 0;
            dvUser.CellContentClick += dvUser_CellContentClick;
            // 
            // colCate
            // 
            colCate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colCate.DefaultNodeImage = null;
            colCate.FillWeight = 300f;
            colCate.HeaderText = "  收支项目";
            colCate.MinimumWidth = 150;
            colCate.Name = "colCate";
            colCate.ReadOnly = true;
            colCate.Resizable = DataGridViewTriState.True;
            colCate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col1
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            col1.DefaultCellStyle = dataGridViewCellStyle3;
            col1.HeaderText = "1月";
            col1.MinimumWidth = 60;
            col1.Name = "col1";
            col1.ReadOnly = true;
            col1.Width = 60;
            // 
            // col2
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            col2.DefaultCellStyle = dataGridViewCellStyle4;
            col2.HeaderText = "2月";
            col2.MinimumWidth = 60;
            col2.Name = "col2";
            col2.ReadOnly = true;
            col2.Width = 60;
            // 
            // col3
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            col3.DefaultCellStyle = dataGridViewCellStyle5;
            col3.HeaderText = "3月";
            col3.MinimumWidth = 60;
            col3.Name = "col3";
            col3.ReadOnly = true;
            col3.Width = 60;
            // 
            // col4
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            col4.DefaultCellStyle = dataGridViewCellStyle6;
            col4.HeaderText = "4月";
            col4.MinimumWidth = 60;
            col4.Name = "col4";
            col4.ReadOnly = true;
            col4.Width = 60;
            // 
            // col5
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            col5.DefaultCellStyle = dataGridViewCellStyle7;
            col5.HeaderText = "5月";
            col5.MinimumWidth = 60;
            col5.Name = "col5";
            col5.ReadOnly = true;
            col5.Width = 60;
            // 
            // col6
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            col6.DefaultCellStyle = dataGridViewCellStyle8;
            col6.HeaderText = "6月";
            col6.MinimumWidth = 60;
            col6.Name = "col6";
            col6.ReadOnly = true;
            col6.Width = 60;
            // 
            // colCount
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            colCount.DefaultCellStyle = dataGridViewCellStyle9;
            colCount.HeaderText = "小计";
            colCount.MinimumWidth = 60;
            colCount.Name = "colCount";
            colCount.ReadOnly = true;
            colCount.Width = 60;
            // 
            // colAgv
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            colAgv.DefaultCellStyle = dataGridViewCellStyle10;
            colAgv.HeaderText = "平均";
            colAgv.MinimumWidth = 55;
            colAgv.Name = "colAgv";
            colAgv.ReadOnly = true;
            colAgv.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAgv.Width = 55;
            // 
            // colCateId
            // 
            colCateId.HeaderText = "cateId";
            colCateId.Name = "colCateId";
            colCateId.ReadOnly = true;
            colCateId.SortMode = DataGridViewColumnSortMode.NotSortable;
            colCateId.Visible = false;
            colCateId.Width = 5;
            // 
            // panTitle
            // 
            panTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panTitle.Controls.Add(lblMoney);
            panTitle.Controls.Add(lblLn);
            panTitle.Controls.Add(lblStatDate);
            panTitle.Controls.Add(lblTitle);
            panTitle.Location = new Point(17, 7);
            panTitle.Name = "panTitle";
            panTitle.Size = new Size(714, 37);
            panTitle.TabIndex = 1;
            // 
            // lblMoney
            // 
            lblMoney.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblMoney.Location = new Point(3, 21);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new Size(205, 12);
            lblMoney.TabIndex = 2;
            lblMoney.Text = "收支结余：";
            // 
            // lblLn
            // 
            lblLn.BackColor = Color.Black;
            lblLn.Dock = DockStyle.Bottom;
            lblLn.Location = new Point(0, 36);
            lblLn.Name = "lblLn";
            lblLn.Size = new Size(714, 1);
            lblLn.TabIndex = 3;
            lblLn.Visible = false;
            // 
            // lblStatDate
            // 
            lblStatDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblStatDate.AutoSize = true;
            lblStatDate.Location = new Point(582, 21);
            lblStatDate.Name = "lblStatDate";
            lblStatDate.Size = new Size(125, 12);
            lblStatDate.TabIndex = 1;
            lblStatDate.Text = "制表日期：2009-01-10";
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Location = new Point(298, 3);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(29, 12);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "标题";
            // 
            // ucList
            // 
            ucList.Dock = DockStyle.Fill;
            ucList.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            ucList.IncAccOut = false;
            ucList.Location = new Point(0, 0);
            ucList.Margin = new Padding(0);
            ucList.Name = "ucList";
            ucList.Size = new Size(748, 125);
            ucList.TabIndex = 0;
            ucList.TallyCount = 0;
            // 
            // FrmInOutMonthComp
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(748, 464);
            Controls.Add(panAll);
            Name = "FrmInOutMonthComp";
            Text = "FrmAccAdmin";
            Load += FrmInOut_Load;
            Resize += FrmInOut_Resize;
            panelColor1.ResumeLayout(false);
            panelColor1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tsMenu.ResumeLayout(false);
            tsMenu.PerformLayout();
            panAll.ResumeLayout(false);
            stc.Panel1.ResumeLayout(false);
            stc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) stc).EndInit();
            stc.ResumeLayout(false);
            cmsMain.ResumeLayout(false);
            panChart.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) catMian).EndInit();
            panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) picOpen).EndInit();
            ((System.ComponentModel.ISupportInitialize) dvUser).EndInit();
            panTitle.ResumeLayout(false);
            panTitle.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
