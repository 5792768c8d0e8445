/*
 * Shows the goods of one account in a grid and lets the user edit, delete and set depreciation for
 * them. BindData (run on Load and from the refresh menu) needs Acc set; it picks the column layout
 * through Mode, loads the account's goods and, in goods mode, its plans, then hands off to
 * BindPro. BindPro fills rows from those cached lists, so toggling the held/all filter redraws
 * without reloading. Mode and several handlers address columns by index, so the designer's column
 * order must stay as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Plan;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 物品列表技术指标
    /// </summary>
    [DefaultEvent("SelectedChange"), ToolboxItem(false)]
    public sealed partial class UcGoodsList : UserControl,IPlanAddOrEdit
    {
        /// <summary>
        /// Filled by BindData and reused by BindPro on each filter change.
        /// </summary>
        private IList<GoodsInfo> _goodsLs; //共有的物品列表
        /// <summary>
        /// Loaded only in goods mode; BindPro reads it only in that mode.
        /// </summary>
        private IList<PlanInfo> _planLs; 

        /// <summary>
        /// 说明更新buton的状态
        /// </summary>
        [Description("选中物品变换事件")]
        public event EventHandler SelectedChange;
        public UcGoodsList()
        {
            InitializeComponent();
        }

        private AccBrief _acc;
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            set
            {
                _acc = value;
            }
        }
        /// <summary>
        /// Setting Mode only changes column visibility and does not rebind; indices follow the
        /// designer order, where 10 is floating gain, 11 is yield and 12 is the depreciation link.
        /// </summary>
        private string _mode = "goods";//显示是物品还是其他投资
        [Description("显示的位置及模式 [tally:记账|goods:物品资产账户|inv:其他投资账户]")]
        [DefaultValue("goods")]
        public string Mode
        {
            set
            {
                _mode = value;
                // Any value other than "inv" or "tally" gets the goods layout.
                switch (value)
                {
                    case "inv"://其他投资账户
                        //由于界面设计为：[折旧]列只显示在物品账户，相反则隐藏该列
                        dvPro.Columns[12].Visible = false;
                        dvPro.Columns[10].Visible = dvPro.Columns[11].Visible = true;
                        break;
                    case "tally"://记账
                        for (int i = 1; i < 13; i++)
                        {
                            if (i == 2 || i == 4 || i == 5 || i == 8)
                                continue;//数量，成本，估值，状态
                            dvPro.Columns[i].Visible = false;//记账只显示名称、数量、成本、估值和状态
                        }
                        break;
                    default:
                        // Goods mode hides the gain and yield columns and shows the depreciation
                        // link again.
                        dvPro.Columns[10].Visible = dvPro.Columns[11].Visible = false;
                        dvPro.Columns[12].Visible = true;
                        break;
                }
            }
            get { return _mode; }
        }

        #region 公共属性
        /// <summary>
        /// 选中的资产ID
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedProId
        {
            // Returns "" when nothing is selected; the id comes from the hidden colProId column.
            get
            {
                if (dvPro.SelectedRows.Count < 1) return "";
                return dvPro.SelectedRows[0].Cells["colProId"].Value.ToString();
            }
        }

        /// <summary>
        /// 选中的资产名称
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedProName
        {
            get
            {
                if (dvPro.SelectedRows.Count < 1) return "";
                // Column 0 holds the name.
                return dvPro.SelectedRows[0].Cells[0].Value.ToString();
            }
        }
        #endregion

        private void UcAccRecList_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            BindData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            // With no account the grid is emptied and nothing is loaded.
            if (Acc == null)
            {
                dvPro.Rows.Clear();
                return;
            }
            // Unless tally was set, the layout follows the account type, and assigning Mode here
            // reapplies column visibility on every bind.
            if (Mode != "tally")  //如果已经指定Mode为记账，则不再根据类型区分显示模式
            {
                if (Acc.AccType == emAccType.GoodsAssets)
                    Mode = "goods";
                else
                    Mode = "inv";
            }
            WinUIComm.SetStatus("正在读取数据....");
            _goodsLs = new GoodsSys().GetGoodsByAcc(Acc.Id);
            if (Mode == "goods")//折旧
                _planLs = new PlanSys().GetAccPlan(Acc.Id,false);
            BindPro();

            WinUIComm.SetStatus("就绪");
        }

        /// <summary>
        /// 绑定资产
        /// </summary>
        private void BindPro()
        {
            if (_goodsLs == null)
                return;
            // The held filter keeps every good whose Sum is not zero, so negative quantities stay
            // visible.
            IEnumerable<GoodsInfo> goodsInfosLs = rbtnAll.Checked
                ? _goodsLs
                : _goodsLs.Where(a => a.Sum != 0);
            if (goodsInfosLs == null)
                return;
            dvPro.SuspendLayout();
            dvPro.Rows.Clear();
            decimal income;
            PlanInfo p;
            foreach (GoodsInfo h in goodsInfosLs)
            {
                // Floating gain, e.g. valuation 1200 + income 50 - fees 10 - cost 1000 = 240,
                // giving a yield of 240/1000*100 = 24.00%; a cost of 0 shows "0%" to avoid
                // dividing by zero.
                income = h.Valuation + h.Income - h.Fees - h.Cost;
                p = null;
                if (Mode == "goods")
                {
                    // The first depreciation plan whose CateId equals the good's ProId decides
                    // whether the link reads "添加" or "修改".
                    p = _planLs.FirstOrDefault(a => a.CateId == h.ProId && a.PlanType == emPlanType.GoodsSetDeprec);
                }
                // The argument order must match the 14 grid columns, with ProId last in the hidden
                // column.
                int i=dvPro.Rows.Add(h.Name, h.Classify,h.Sum,h.Unit,h.Cost,h.Valuation,h.Fees,h.Income, h.State,h.Remark,income,
                    (h.Cost == 0 ? "0" : (income / h.Cost * 100).ToString("N2")) + "%", p == null ? "添加" : "修改", h.ProId);
                // Values at or below zero are shown in red.
                if (h.Valuation <= 0)
                    WinUIComm.SetDvCellFontRed(dvPro, i, 5);//估值
                if (h.Sum <= 0)
                    WinUIComm.SetDvCellFontRed(dvPro, i, 2);//数量
                if (income <=0 )
                {
                    WinUIComm.SetDvCellFontRed(dvPro, i, 11);//收益率
                    WinUIComm.SetDvCellFontRed(dvPro, i, 10);//浮动收益
                }
            }
            dvPro.ResumeLayout();
            // Leaves no current cell after the grid is rebuilt.
            dvPro.CurrentCell = null;
        }

        /// <summary>
        /// Both radio buttons share one panel, so switching to either one changes rbtnHeld and this
        /// single handler covers both.
        /// </summary>
        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            BindPro();
        }

        private void lnkEdit_Click(object sender, EventArgs e)
        { Edit(); }


        private void dvPro_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Edit();
        }
        /// <summary>
        /// After the dialog returns OK, the good is reloaded and only the name, type, quantity,
        /// unit, state and remark cells are rewritten; the money columns keep their values until
        /// the next BindData.
        /// </summary>
        private void Edit()
        {
            if (IsNoSelect()) return;
            DataGridViewRow row = dvPro.SelectedRows[0];
            string proId =row.Cells["colProId"].Value.ToString();
            if (new FrmGoodsEdit(Acc.Id,proId ).ShowDialog() != DialogResult.OK) 
                return;
            lblMsg.DisMsg("保存成功");
            GoodsInfo goodsInfo=new GoodsSys().GetGoodsOne(Acc.Id, proId);
            //重新绑定当前行资产数据
            row.Cells[0].Value = goodsInfo.Name;
            row.Cells[1].Value = goodsInfo.Classify;
            row.Cells[2].Value = goodsInfo.Sum;
            row.Cells[3].Value = goodsInfo.Unit;
            row.Cells[8].Value = goodsInfo.State;
            row.Cells[9].Value = goodsInfo.Remark;
        }

        private void lnkDel_Click(object sender, EventArgs e)
        {
            if (IsNoSelect()) return;
            DataGridViewRow row = dvPro.SelectedRows[0];
            string proName = row.Cells["colProName"].Value.ToString();
            // Deleting also removes the good's financial records, so the user must confirm first.
            if (MessageBoxMy.MsgBoxMy(this, "注意：将同时删除其财务记录！\r\n确定彻底删除 "
            + proName + "?", "删除提示", MessageBoxMy.emMsgIcon.Question, false) != DialogResult.OK)
                return;
            // On success the deletion is logged, the row is dropped and SelectedChange is raised
            // because the selection has moved.
            if (new GoodsSys().GoodsDel(Acc.Id, row.Cells["colProId"].Value.ToString()))
            {
                LogSys.Add("删除物品:" + proName, WinUIConfig.UserName);
                dvPro.Rows.Remove(row);
                lblMsg.DisMsg("删除成功");
                if (SelectedChange != null)
                    SelectedChange(this, new EventArgs());
            }
            else
                lblMsg.DisMsg("删除失败");
        }

        /// <summary>
        /// Shows a hint and returns true when no row is selected; callers stop there.
        /// </summary>
        private bool IsNoSelect()
        {
            if (dvPro.SelectedRows.Count < 1)
            {
                lblMsg.DisMsg("没有选中的记录，请鼠标点击选中！"); return true;
            }
            return false;
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void dvPro_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key goes through the same confirmation path as the delete link.
            if (e.KeyData == Keys.Delete)
                lnkDel_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// 添加折旧设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dvPro_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the depreciation link column of a data row are handled; header clicks
            // have a RowIndex of -1.
            if (e.RowIndex < 0 || e.ColumnIndex != 12)//12=折旧
                return;            
            DataGridViewRow row = dvPro.Rows[e.RowIndex];
            // The dialog gets the account id, good id and name, and receives this control as
            // AdminFrm.
            new FrmAddGoodsSetDeprec
                (Acc.Id,row.Cells["colProId"].Value.ToString(),row.Cells[0].Value.ToString())
                { AdminFrm = this, PlanType = emPlanType.GoodsSetDeprec }.ShowDialog();
        }
        /// <summary>
        /// 接口方法
        /// </summary>
        /// <param name="p"></param>
        public void ReBindPlan(PlanInfo p)
        {
            //在设置成后，更改折旧列标识为修改
            foreach (DataGridViewRow m in dvPro.Rows)
            {
                // The row is matched by its hidden good id against the plan's CateId, and only the
                // first match is changed.
                if (m.Cells["colProId"].Value.ToString() != p.CateId)
                    continue;
                m.Cells[12].Value = "修改";
                break;
            }
            lblMsg.DisMsg("设置折旧成功");
        }

        private void dvPro_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header events are skipped; every row entry notifies listeners.
            if (e.RowIndex < 0)
                return;
            if (SelectedChange != null)
                SelectedChange(this, new EventArgs());
        }
    }
}
