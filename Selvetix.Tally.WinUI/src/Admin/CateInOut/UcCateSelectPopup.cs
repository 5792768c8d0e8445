/*
 * Shows income, expense and non-income/expense system categories from the category cache as links
 * in a six-column table, and hands the chosen one to the owning control through ReBindCate.
 * BindCate sets the display type and which footer options are visible, then BindCateData rebuilds
 * the table. The type radio buttons and the show-hidden checkbox rebuild it again. BindType adds,
 * per category type, an optional heading, each matching top-level category across a full row, its
 * matching children one per cell, and a spacer. A click or Enter on a link passes that category;
 * the clear and admin links pass null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 收支类别选择中心弹出框(需固定Size: 650 * 360)
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcCateSelectPopup : UserControl
    {
        /// <summary>
        /// Set once in the constructor; receives every selection or clearing and is also handed to
        /// FrmAdd.
        /// </summary>
        ICateAddOrEdit _ownedControl;
        /// <summary>
        /// Current filter; written by BindCate and SelectClick, read by the rebuild, the filter
        /// test and the add link.
        /// </summary>
        emCateDisType _disType;

        /// <summary>
        /// 添加分类选项(用到此公共窗口类仅在两个地方: 添加收支/交易管理, 故直接指定下面两个参数)
        /// </summary>
        /// <param name="from">接收所选分类的控件</param>
        public UcCateSelectPopup(ICateAddOrEdit from)
        {
            InitializeComponent();
            _ownedControl = from;
        }
        /// <summary>
        /// Double buffering cuts flicker when the table is cleared and refilled.
        /// </summary>
        void UcCateSelectPopup_Load(object sender, EventArgs e)
        {
            //双缓冲
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// 绑定分类
        /// </summary>
        /// <param name="disType">显示分类类型</param>
        /// <param name="allowSelect">是否允许选择</param>
        /// <param name="allowAdd">是否允许添加</param>
        public void BindCate(emCateDisType disType, bool allowSelect, bool allowAdd)
        {
            // Must be stored before BindCateData, which reads it to pick the branch.
            this._disType = disType;
            panSelect.Visible = allowSelect;
            lnkAdd.Visible = allowAdd;
            BindCateData();
        }

        void BindCateData()
        {
            tableUser.SuspendLayout();
            // Each rebuild starts from an empty table, so repeated calls do not stack links.
            tableUser.Controls.Clear();
            switch (_disType)
            {
                case emCateDisType.In:
                    BindType("收入分类", emCateType.In);
                    // Setting Checked in code does not raise Click, so SelectClick is not
                    // re-entered here.
                    rbtnIn.Checked = true;
                    break;
                case emCateDisType.InOut:
                    // No code sets these back to visible, so after an InOut bind they stay hidden;
                    // this branch checks no radio button.
                    rbtnAll.Visible = rbtnSys.Visible = false;
                    BindType("收入分类", emCateType.In);
                    BindType("支出分类", emCateType.Out);
                    break;
                case emCateDisType.Sys:
                    rbtnSys.Checked = true;
                    BindType("非收支系统分类", emCateType.System);
                    break;
                case emCateDisType.All:
                    rbtnAll.Checked = true;
                    BindType("收入分类", emCateType.In);
                    BindType("支出分类", emCateType.Out);
                    BindType("非收支系统分类", emCateType.System);
                    break;
                case emCateDisType.Out:
                // Any value not matched above is treated as Out.
                default:
                    rbtnOut.Checked = true;
                    BindType("支出分类", emCateType.Out);
                    break;
            }

            // Every branch calls BindType at least once and each call adds a spacer, so
            // Controls[0] exists even when no category matches.
            tableUser.ScrollControlIntoView(tableUser.Controls[0]);
            // Mono's table layout throws instead of adding a row when a 6-column control does not
            // fit in the last row: one row per control is always enough. Without row styles Mono
            // gives the spare height to the last, empty row instead of the first.
            tableUser.RowCount = tableUser.Controls.Count + 1;
            tableUser.RowStyles.Clear();
            tableUser.ResumeLayout();
            // Puts focus on the first control so keyboard navigation starts at the top.
            tableUser.Controls[0].Select();
        }

        void BindType(string typeName, emCateType t)
        {
            //只有展示分类为所有分类才显示顶级标签
            if (_disType == emCateDisType.All || _disType == emCateDisType.InOut)
            {
                //顶级分类名(收入分类/支出分类/系统分类)
                Label label = new Label();
                label.AutoSize = true;
                label.Margin = new Padding(0, 0, 0, 3);
                label.Text = typeName;
                label.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
                tableUser.Controls.Add(label);
                tableUser.SetColumnSpan(label, 6);
            }

            // Only two levels are listed; children are checked only when their parent passes the
            // filter.
            foreach (CateCache c in CateSys.Cate.Nodes.Values)
            {
                if (IsDis(c, t))
                {
                    //一级分类
                    cLink one = GetClink(c);
                    one.LinkColor = Color.Blue;
                    one.Margin = new Padding(0, 2, 0, 0);
                    tableUser.Controls.Add(one);
                    // Spanning all six columns makes the parent take a whole row, so its children
                    // start on the next row.
                    tableUser.SetColumnSpan(one, 6);

                    //子分类
                    foreach (CateCache two in c.Nodes.Values)
                    {
                        if (IsDis(two, t))
                        {
                            cLink link = GetClink(two);
                            // The left margin indents children under their parent.
                            link.Margin = new Padding(13, 0, 0, 0);
                            tableUser.Controls.Add(link);
                        }
                    }
                }
            }

            //防止省略号0宽度换行影响布局
            Label ll = new Label();
            // Ending each block with a full-width row keeps the next heading or parent on a row of
            // its own.
            ll.Size = new Size(1, 10);
            tableUser.Controls.Add(ll);
            tableUser.SetColumnSpan(ll, 6);
        }

        //判断是否符合展示条件
        bool IsDis(CateCache c, emCateType t)
        {
            //是否类别相符
            if (c.CateType != t) return false;
            //是否用户隐藏
            if (c.UserHide && !chkDisHide.Checked) return false;
            //非收支系统分类不受系统隐藏限制
            if (t == emCateType.System && c.CateType == emCateType.System) return true;
            //是否系统隐藏
            if (_disType != emCateDisType.All && c.SysHide) return false;
            // Example: an Out category with SysHide set and UserHide clear passes only when the
            // filter is All. A System category passes whatever SysHide says. A UserHide category
            // passes only while the checkbox is checked.
            return true;
        }

        /// <summary>
        /// 获取链接
        /// </summary>
        /// <param name="c">分类</param>
        /// <returns>链接</returns>
        cLink GetClink(CateCache c)
        {
            cLink clink = new cLink();
            // Hidden categories can be listed, so the suffix marks them.
            clink.Text = c.Name + (c.UserHide ? "(隐藏)" : "");
            // The id is read back from Tag by both the click and Enter handlers.
            clink.Tag = c.Id;
            toolTip1.SetToolTip(clink, c.Name);
            clink.Click += new EventHandler(tLink_Click);
            clink.PreviewKeyDown += new PreviewKeyDownEventHandler(tlink_PreviewKeyDown);
            return clink;
        }
        void tlink_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter selects; other keys are left to normal handling.
            if (e.KeyCode != Keys.Return) return;
            Selected(((LinkLabel)sender).Tag.ToString());
        }
        void tLink_Click(object sender, EventArgs e)
        {
            Selected(((LinkLabel)sender).Tag.ToString());
        }

        /// <summary>
        /// 将分类传给添加收支窗体
        /// </summary>
        /// <param name="id">分类Id</param>
        void Selected(string id)
        {
            // The link stores only the id, so the category is looked up again in the cache and
            // every field is copied into a new CateInfo.
            CateCache c = CateSys.GetCateCache(CateSys.Cate, id);
            _ownedControl.ReBindCate(new CateInfo(
                   c.Id
                 , c.Name
                 , c.ParentId
                 , c.CateType
                 , c.Level
                 , c.SortNO
                 , c.Remark
                 , c.UserHide
                 , c.SysHide
                 , c.IsSys
                 , c.IsDebt
                 , c.CreateTime
                 , c.UpdateTime
                 )
                );
        }

        /// <summary>
        /// 清空选择的分类
        /// </summary>
        void lnkClear_Click(object sender, EventArgs e)
        {
            // Null tells the owner to drop its current category.
            _ownedControl.ReBindCate(null);
        }

        void lnkAdd_Click(object sender, EventArgs e)
        {
            // Adding defaults to Out and uses In only under the In filter; the third argument is
            // true when the filter options are hidden.
            emCateType t = emCateType.Out;
            if (_disType == emCateDisType.In) t = emCateType.In;
            FrmAdd frm = new FrmAdd(_ownedControl, t, !panSelect.Visible);
            frm.ShowDialog(WinUIConfig.MainForm);
        }

        //显示用户隐藏的分类
        private void chkDisHide_CheckedChanged(object sender, EventArgs e)
        {
            BindCateData();
        }

        private void SelectClick(object sender, EventArgs e)
        {
            // Tags "all", "in", "out" and "sys" are parsed ignoring case, e.g. "sys" becomes
            // emCateDisType.Sys.
            this._disType = (emCateDisType)Enum.Parse(typeof(emCateDisType), ((RadioButton)sender).Tag.ToString(), true);
            BindCateData();
        }

        /// <summary>
        /// 分类管理
        /// </summary>
        void lnkAdmin_Click(object sender, EventArgs e)
        {
            // Clears the owner's category before switching to the category management form.
            _ownedControl.ReBindCate(null);
            WinUIComm.SetInnerForm("Selvetix.Tally.WinUI.Admin.FrmSet,CateInOut.FrmAdmin");
        }

        /// <summary>
        /// 鼠标宽进table边界获取焦点(优化键盘体验)
        /// </summary>
        private void tableUser_MouseEnter(object sender, EventArgs e)
        {
            // Focus moves to the table when the mouse enters it, so keyboard and wheel input reach
            // it.
            tableUser.Focus();
        }

        #region 私有类

        /// <summary>
        /// 分类link扩展
        /// </summary>
        class cLink : LinkLabel
        {
            public cLink()
            {
                // A fixed size keeps every child link one equal cell in the table.
                this.Size = new Size(110, 17);
                this.LinkColor = Color.Black;
                this.BackColor = Color.Transparent;
                this.LinkBehavior = LinkBehavior.HoverUnderline;
            }
        }

        #endregion
    }
}
