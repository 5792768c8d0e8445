/*
 * Loads stock trading fee rates into two editable grids and saves each row back after it is
 * edited. On load, StockTaxFreeSys().GetAll() supplies the records. Fund and warrant types go to
 * dvOther, whose extra columns 8 and 9 hold TransferFeeMax and Surcharge. Every other type goes to
 * dvUser, where Surcharge is column 8. When a row is validated, its handler builds a new
 * StockTaxFeesInfo, fills the shared columns 0–7 through Set, reads its grid's extra columns,
 * passes the object to Edit and shows the result in lblMsg.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    public sealed partial class FrmStockTaxFree : FrmInnerBase
    {
        public FrmStockTaxFree()
        {
            InitializeComponent();
            // Drops the designer's alternating row colour so every row uses the default cell
            // style (an empty style: Mono's grid cannot paint with a null one).
            dvUser.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            dvOther.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();

        }


        private void FrmStockTaxFree_Load(object sender, EventArgs e)
        {
            IList<StockTaxFeesInfo> iList = new StockTaxFreeSys().GetAll();
            foreach (var item in iList)
            {
                // Only these two types reach dvOther. The values must follow dvOther's ten-column
                // order, so TransferFee lands in column 7 and TransferFeeMax in column 8.
                if (item.ProType == emFinanceProType.深沪基金 || item.ProType == emFinanceProType.深沪权证)
                {
                    dvOther.Rows.Add(item.Id,
                       item.ProType == emFinanceProType.深沪债卷 ? "深沪债券" : (item.ProType).ToString(),
                        item.StampIn,
                        item.StampOut,
                        item.CommissionIn,
                        item.CommissionOut,
                        item.CommissionMin,
                        item.TransferFee,
                        item.TransferFeeMax,
                        item.Surcharge
                        );
                }
                else
                {
                    dvUser.Rows.Add(item.Id,
                        item.ProType,
                         item.StampIn,
                         item.StampOut,
                         item.CommissionIn,
                         item.CommissionOut,
                         item.CommissionMin,
                         item.TransferFee,
                         item.Surcharge
                         );
                }
            }
            // Clears the current cell in both grids, so no row starts selected once loading ends.
            dvUser.CurrentCell = null;
            dvOther.CurrentCell = null;

        }

        private void dvUser_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 and 1 are the hidden ID and the read-only type, so validation reported
            // there saves nothing.
            if (e.ColumnIndex < 2) return;
            DataGridViewRow dr = dvUser.Rows[e.RowIndex];
            StockTaxFeesInfo info = new StockTaxFeesInfo();
            // Set reads only columns 0–7, the layout both grids share; Surcharge is column 8 in
            // this grid.
            Set(dr, ref info);
            var s = dr.Cells[8].EditedFormattedValue.ToString();

            // An empty cell leaves the property as the new object holds it, and non-numeric text
            // makes decimal.Parse throw out of the handler.
            if (s != string.Empty)
                info.Surcharge = decimal.Parse(s);
            StockTaxFreeSys st = new StockTaxFreeSys();
            // On failure the method returns before the log entry, so only saves that Edit accepts
            // are logged.
            if (!st.Edit(info))
            {
                lblMsg.DisMsg("保存失败"); return;
            }

            LogSys.Add("修改基本证券交易费率", WinUIConfig.UserName);
            lblMsg.DisMsg("保存成功");
        }

        /// <summary>
        /// 赋值
        /// </summary>
        private void Set(DataGridViewRow r, ref StockTaxFeesInfo i)
        {
            // Column 0 is the hidden ID cell that Load filled from item.Id. It is the only value
            // tying this new object to the loaded record.
            i.Id = r.Cells[0].Value.ToString();
            var s = r.Cells[2].EditedFormattedValue.ToString();
            if (s != string.Empty)
                i.StampIn = decimal.Parse(s);

            s = r.Cells[3].EditedFormattedValue.ToString();
            if (s != string.Empty)
                i.StampOut = decimal.Parse(s);


            s = r.Cells[4].EditedFormattedValue.ToString();
            if (s != string.Empty)
                i.CommissionIn = decimal.Parse(s);

            s = r.Cells[5].EditedFormattedValue.ToString();
            if (s != string.Empty)
                i.CommissionOut = decimal.Parse(s);

            s = r.Cells[6].EditedFormattedValue.ToString();
            if (s != string.Empty)
                i.CommissionMin = decimal.Parse(s);

            s = r.Cells[7].EditedFormattedValue.ToString();
            if (s != string.Empty)
                i.TransferFee = decimal.Parse(s);
        }

        private void dvOther_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 2) return;
            DataGridViewRow dr = dvOther.Rows[e.RowIndex];
            StockTaxFeesInfo info = new StockTaxFeesInfo();
            Set(dr, ref info);

            // In dvOther, columns 8 and 9 hold TransferFeeMax and Surcharge, in the order Load
            // added them.
            var s = dr.Cells[8].EditedFormattedValue.ToString();

            if (s != string.Empty)
                info.TransferFeeMax = decimal.Parse(s);

            s = dr.Cells[9].EditedFormattedValue.ToString();
            if (s != string.Empty)
                info.Surcharge = decimal.Parse(s);
            StockTaxFreeSys st = new StockTaxFreeSys();
            if (!st.Edit(info))
            {
                lblMsg.DisMsg("保存失败"); return;
            }

            LogSys.Add("修改基本证券交易费率", WinUIConfig.UserName);
            lblMsg.DisMsg("保存成功");
        }

    }
}
