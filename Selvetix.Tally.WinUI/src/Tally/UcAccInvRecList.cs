/*
 * Shows an investment account's flow records in the grid, menus and total labels taken over from
 * the goods account list. The constructor swaps in its own columns. BindData reads the account's
 * records for SelectDate and adds one row per record in that column order. It sums inflow and
 * outflow into the total labels and marks non-positive fund balances red. Subclasses change only
 * the value in the price column through PriceOf.
 */
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 投资账户流水记录显示：表格、菜单与合计栏同物品账户的列表，只换列和取数
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class UcAccInvRecList : UcAccGoodsRecList
    {
        public UcAccInvRecList()
        {
            Name = "UcAccInvRecList";
            const DataGridViewContentAlignment r = DataGridViewContentAlignment.MiddleRight;
            // The inherited goods columns are removed, so every row added later must follow the
            // eleven columns defined here.
            dvUser.Columns.Clear();
            dvUser.Columns.AddRange(Col("colDate", "日期", 70, "d", DataGridViewContentAlignment.MiddleCenter), Col("colCate", "交易", 70, "", 0),
                Col("colPrName", "产品", 0, "", 0), Col("colIn", "流入", 70, "N2", r), Col("colOut", "流出", 70, "N2", r),
                Col("colQuan", "数量", 60, "", r), Col("colPrice", "单价", 60, "", r), Col("colBalance", "资金余额", 80, "N2", r),
                Col("colHeldQuan", "持仓", 60, "", r), Col("colRemark", "摘要", 0, "", 0), Col("colId", "colId", 100, "", 0));
            // colId holds the record Id for lookups and is never shown.
            dvUser.Columns["colId"].Visible = false;
        }

        /// <summary>
        /// 只读文本列；宽度为 0 的列填满余下的宽度
        /// </summary>
        static DataGridViewColumn Col(string name, string header, int width, string format, DataGridViewContentAlignment align)
        {
            // A width of 0 asks for a fill column; 100 is only its starting width before Fill
            // takes over.
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn { Name = name, HeaderText = header, ReadOnly = true, Width = width == 0 ? 100 : width };
            if (width == 0) col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col.DefaultCellStyle.Format = format;
            // An align of 0 is DataGridViewContentAlignment.NotSet, which leaves the grid's
            // default alignment in place.
            col.DefaultCellStyle.Alignment = align;
            return col;
        }

        /// <summary>
        /// “单价”列的值
        /// </summary>
        protected virtual object PriceOf(RecInvInfoExt rec)
        {
            return rec.Price;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public override void BindData()
        {
            // Without an account nothing is read, and the grid and labels keep whatever they
            // showed before.
            if (this.Acc == null)
            {
                return;
            }

            lblDate.Text = SelectDate[0].ToString("yyyy-MM-dd") + " -- " + SelectDate[1].ToString("yyyy-MM-dd");
            WinUIComm.SetStatus("正在读取数据....");

            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            decimal inSum = 0, outSum = 0;
            // Every record type is read for the account over the two dates in SelectDate.
            foreach (RecInvInfoExt rec in new InvSys().GetFlowRecInvByAcc(SelectDate, "all", this.Acc.Id, emRecType.All))
            {
                // Null In or Out values are skipped, so they add nothing to the totals.
                if (rec.In != null) inSum += rec.In.Value;
                if (rec.Out != null) outSum += rec.Out.Value;
                // Values follow the column order set above; Id goes last into the hidden colId.
                int row = dvUser.Rows.Add(rec.OccuDate, rec.CateName, rec.ProName, rec.In, rec.Out,
                    rec.Quantity, PriceOf(rec), rec.AccBalance, rec.ProQuantiey, rec.Remark, rec.Id);
                // Index 7 is colBalance in the order above. A balance of -5 or 0 turns red; a null
                // balance is left alone.
                if (rec.AccBalance <= 0 && rec.AccBalance != null)
                    WinUIComm.SetDvCellFontRed(dvUser, row, 7);
            }
            // Clearing CurrentCell leaves no row selected after the reload.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();

            lblIn.Text = "流入合计：" + inSum.ToString("N2");
            lblOut.Text = "流出合计：" + outSum.ToString("N2");
            WinUIComm.SetStatus("就绪");

            // The sort arrow is cleared as UcRecListBase.BindData does; the goods list's BindData
            // would read goods records into this grid, so it is not called.
            if (dvUser.SortedColumn != null) dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
        }
    }
}
