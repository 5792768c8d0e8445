/*
 * Shows investment flow records for one account type in the upper grid and that type's bond
 * products in the lower grid, with money and quantity totals below the records. BindList reads the
 * account type from Tag and loads the records; the Shown handler loads the products, and LoadPro
 * uses _accType, which only BindList sets. Clicking a product, a link label or a menu item sets
 * _proId and rebinds only the record grid from the cached recLs. The radio buttons switch the
 * product grid between products with non-zero quantity and all products.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmRecListAccTypeInvBonds : FrmRecListBase
    {
        emAccType _accType;
        IList<FinanceBondsInfo> proLs;
        /// <summary>
        /// Record filter: "all" shows every record, an empty string shows records whose ProId is
        /// null, and any other value matches ProId exactly.
        /// </summary>
        string _proId = "all";
        IList<RecInvInfoExt> recLs;
        public FrmRecListAccTypeInvBonds()
        {
            InitializeComponent();

            DvMain = dvUser;

            // Centres the headers of the first five columns and of column 9, the remark column;
            // the designer sets every dvUser header to MiddleRight.
            for (int i = 0; i < 5; i++)
            {
                dvUser.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            dvUser.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        void FrmRecListAccStock_Shown(object sender, EventArgs e)
        {
            LoadPro();
        }
        public override void BindList()
        {
            base.BindList();
            // Tag must hold a string that parses as a byte, or this throws before any data is
            // read.
            _accType = (emAccType)byte.Parse(Tag.ToString());
            WinUI.Comm.WinUIComm.SetStatus("正在读取数据....");
            recLs = new InvSys().GetFlowRecInvByAccType(SelectDate, DisPerId, _accType, RecType);
            BindRec();
            lblMoney.Text = "币种换算为：" + MoneySys.MoneyDef.Name;
            WinUI.Comm.WinUIComm.SetStatus("就绪");
        }

        protected override string GetBottomStatMsg()
        {
            return lblMoney.Text + " " + lblIn.Text +" " + lblOut.Text;
        }

        void BindRec()
        {

            dvUser.SuspendLayout();
            dvUser.Rows.Clear();

            decimal inMoney = 0;
            decimal outMoney = 0;
            decimal inQuan = 0;
            decimal outQuan = 0;

            IEnumerable<RecInvInfoExt> show;
            if (_proId == "all")
            {
                show = recLs;
            }
            else if (_proId == string.Empty)
            {
                show = recLs.Where(a2 => a2.ProId == null);
            }
            else
            {
                show = recLs.Where(a1 => a1.ProId == _proId);
            }

            foreach (RecInvInfoExt item in show)
            {
                // A record with no InDef counts as an outflow, so OutDef must then have a value or
                // .Value throws.
                if (item.InDef != null)
                {
                    inMoney += item.InDef.Value;
                    if (item.Quantity != null)
                        inQuan += item.Quantity.Value;
                }
                else
                {
                    outMoney += item.OutDef.Value;
                    if (item.Quantity != null)
                        outQuan += item.Quantity.Value;
                }
                // The quantity column shows the rounded value, for example 12.6 as 13, while
                // inQuan and outQuan add the unrounded quantities.
                dvUser.Rows.Add(
                GetFlagImg(item.FlagBit),
                item.OccuDate,
                item.AccName,
                item.ProName,
                item.CateName,
                item.InDef,
                item.OutDef,
                item.Quantity == null ? item.Quantity : Math.Round(item.Quantity.Value),
                item.Ratio,
                item.Remark,
                item.Id
                );
            }
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();

            lblIn.Text = "流入资金：" + inMoney.ToString("N2");
            lblOut.Text = "流出资金：" + outMoney.ToString("N2");

            // Quantity totals use plain ToString, not N2 like the money totals.
            lblQuanIn.Text = "流入数量：" + inQuan.ToString() ;
            lblQuanOut.Text = "流出数量：" + outQuan.ToString() ;
        }

        void LoadPro()
        {
            proLs = new InvSys().GetAccTypeProListForBonds(_accType);
            BindPro();
        }

        void BindPro()
        {
            // lstShow is a lazy query, so it is filtered once for the sum and again for the rows.
            IEnumerable<FinanceBondsInfo> lstShow = rbtnAll.Checked ? proLs : proLs.Where(a => a.Quantity != 0);

            decimal sum = 0;
            foreach (FinanceBondsInfo item in lstShow)
            {
                sum += item.Quantity;
            }

            dvPro.SuspendLayout();
            dvPro.Rows.Clear();


            string period;
            int dvIndex;
            foreach (FinanceBondsInfo item in lstShow)
            {
                // A period is the number followed by the unit name; NoCycle products show a fixed
                // text instead.
                period = item.PeriodType == emPeriodType.NoCycle
                    ? "不定期"
                    : item.Period + Admin.Finance.FinanceHelper.GetPeriodTypeName(item.PeriodType);
                // The share is each quantity over the sum of the listed quantities: 300 and 100
                // give 75 and 25, shown with N0. A sum of zero gives 0 and avoids division by
                // zero.
                dvIndex = dvPro.Rows.Add(
                    item.ProName,
                    item.Quantity,
                    item.Amount,
                    item.BeginDate,
                    period,
                    item.EndDate,
                    item.Rates,
                    sum == 0 ? 0 : (item.Quantity / sum * 100), item.ProId);

                // Products due today or earlier get a red font in column 5, the due-date column.
                if (item.EndDate!=null && item.EndDate.Value.Date <= DateTime.Now.Date)
                {
                    WinUI.Comm.WinUIComm.SetDvCellFontRed(dvPro, dvIndex, 5);
                }
            }

            dvPro.ResumeLayout();
            dvPro.CurrentCell = null;
        }

        protected override void SetOtherAfterEditDel()
        {
            LoadPro();
        }

        private void dvPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0 || dvPro.SelectedRows.Count < 1) return;
            _proId = dvPro.SelectedRows[0].Cells["colProId"].Value.ToString();

            SetDvUserCellDis(true);
            BindRec();
        }

        void SetDvUserCellDis(bool isDisAll)
        { 
            // Columns 7 and 8 hold quantity and ratio; they are hidden in the money view, where
            // _proId is empty.
            dvUser.Columns[7].Visible=dvUser.Columns[8].Visible=isDisAll;
        }

        private void picBot_Click(object sender, EventArgs e)
        {
            // Toggles the splitter: if it sits 22 pixels above the bottom, it moves to two-thirds
            // of the height; otherwise it moves to that low position and the icon flips.
            int down = spcMain.Height - 22;
            if (spcMain.SplitterDistance == down)
            {
                picBot.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.down95;
                spcMain.SplitterDistance = spcMain.Height * 2 / 3;
            }
            else
            {
                picBot.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.Up95;
                spcMain.SplitterDistance = down;
            }
        }

        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            BindPro();
        }

        private void 显示全部流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dvPro.CurrentCell = null;
            _proId = "all";
            SetDvUserCellDis(true);
            BindRec();
        }

        private void 显示资金流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dvPro.CurrentCell = null;
            // The empty string selects records that have no product.
            _proId = "";
            SetDvUserCellDis(false);
            BindRec();
        }
    }
}
