/*
 * Loads a stock account's trading fee rates into two grids and saves each edited row back.
 * BindDate asks AccInvSys for the rates of the current Acc: fund and warrant rows go to dvOther,
 * which has an extra settlement-fee cap column, and all other rows go to dvUser. When a row is
 * validated, Set reads the columns both grids share and the handler adds that grid's own trailing
 * columns, then saves a new StockTaxFeesInfo through EditStockAccTaxFees and reports the result in
 * lblMsg. Choosing an account in cbxAcc sets Acc and reloads, and BindDate shows nothing while Acc
 * is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;

namespace Selvetix.Tally.WinUI.Acc
{
    [System.ComponentModel.ToolboxItem(false)]
    public sealed partial class UcStockTaxFreeSet : UserControl
    {
        /// <summary>
        /// Current stock account; stays null until Acc is set.
        /// </summary>
        Selvetix.Tally.DataInfo.AccBrief _acc;
        /// <summary>
        /// 是否可以改变账户
        /// </summary>
        bool _canChangeAcc = true;
        public UcStockTaxFreeSet()
        {
            InitializeComponent();
            //去掉隔行变色
            this.dvUser.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            this.dvOther.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            // A null value is ignored and the previous account is kept; any non-stock account type
            // throws.
            set
            {
                if (value == null) return;
                _acc = value;
                if (value.AccType != emAccType.Stock)
                {
                    throw new Exception("not stock acc!");
                }
                this.lblTitle.TextTitle = this.Acc.Name + "交易费率设置(点击设置)";
                // If this raises SelectedChange, cbxAcc_SelectedChange sees the same Id and
                // returns, so it does not reload a second time.
                this.cbxAcc.SelectedAcc = _acc;
            }
        }

        public bool CanChangeAcc
        {
            get { return _canChangeAcc; }
            set
            {
                _canChangeAcc = value;
                // Lets a host lock the control to the account it assigned.
                this.cbxAcc.Enabled = _canChangeAcc;
            }
        }

        private void FrmStockTaxFree_Load(object sender, EventArgs e)
        {
            BindDate();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindDate()
        {
            if (this.Acc == null) return;
            // Each load reads a fresh list, and both grids are cleared first so that reloading
            // never duplicates rows.
            IList<StockTaxFeesInfo> list = new AccInvSys().GetStockAccTaxFees(this.Acc.Id);
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            dvOther.SuspendLayout();
            dvOther.Rows.Clear();
            foreach (StockTaxFeesInfo i in list)
            {
                // Cells follow the grid's column order: id, type, stamp in/out, commission in/out,
                // minimum commission and transfer fee; dvOther then has the cap before the
                // surcharge, so column 8 means something different in each grid.
                if (i.ProType == emFinanceProType.深沪基金 || i.ProType== emFinanceProType.深沪权证)
                {
                    dvOther.Rows.Add(i.Id, i.ProType == emFinanceProType.深沪债卷 ? "深沪债券" : i.ProType.ToString(), i.StampIn, i.StampOut, i.CommissionIn, i.CommissionOut, i.CommissionMin
                        , i.TransferFee, i.TransferFeeMax, i.Surcharge);
                }
                else
                {
                    dvUser.Rows.Add(i.Id, i.ProType, i.StampIn, i.StampOut, i.CommissionIn, i.CommissionOut, i.CommissionMin
                        , i.TransferFee, i.Surcharge);
                }
            }
            // Clearing the current cell leaves no row selected or in edit mode after loading.
            dvUser.CurrentCell = null;
            dvOther.CurrentCell = null;
            dvUser.ResumeLayout();
            dvOther.ResumeLayout();
        }

        private void dvUser_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Validation that fires while the ID or type column (index 0 or 1) is current does not
            // save.
            if (e.ColumnIndex < 2) return;
            DataGridViewRow r = dvUser.Rows[e.RowIndex];
            StockTaxFeesInfo i = new StockTaxFeesInfo();
            Set(r, ref i);
            // In dvUser, column 8 holds the surcharge.
            string value = r.Cells[8].EditedFormattedValue.ToString();
            if (value != string.Empty) i.Surcharge = decimal.Parse(value);
            if (!(new AccInvSys()).EditStockAccTaxFees(i))
            {
                lblMsg.DisMsg("保存失败");
            }
            else
            {
                // A log entry is written only after a successful save.
                LogSys.Add("修改" + Acc.Name+ "交易费率", Comm.WinUIConfig.UserName);
                lblMsg.DisMsg("保存成功");
            }
        }

        /// <summary>
        /// Columns 0–7 are laid out the same in both grids. Column 1 must hold an exact
        /// emFinanceProType name, matched case-sensitively. EditedFormattedValue includes text that
        /// is not yet committed, and a blank cell leaves its field at the default.
        /// </summary>
        private void Set(DataGridViewRow r, ref StockTaxFeesInfo i)
        {
            string value;
            i.Id = r.Cells[0].Value.ToString();
            i.ProType =(emFinanceProType)Enum.Parse(typeof(emFinanceProType),r.Cells[1].Value.ToString(),false) ;
            value = r.Cells[2].EditedFormattedValue.ToString();
            if (value != string.Empty) i.StampIn = decimal.Parse(value);
            value = r.Cells[3].EditedFormattedValue.ToString();
            if (value != string.Empty) i.StampOut = decimal.Parse(value);
            value = r.Cells[4].EditedFormattedValue.ToString();
            if (value != string.Empty) i.CommissionIn = decimal.Parse(value);
            value = r.Cells[5].EditedFormattedValue.ToString();
            if (value != string.Empty) i.CommissionOut = decimal.Parse(value);
            value = r.Cells[6].EditedFormattedValue.ToString();
            if (value != string.Empty) i.CommissionMin = decimal.Parse(value);
            value = r.Cells[7].EditedFormattedValue.ToString();
            if (value != string.Empty) i.TransferFee = decimal.Parse(value);
        }

        private void dvOther_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 2) return;
            DataGridViewRow r = dvOther.Rows[e.RowIndex];
            StockTaxFeesInfo i = new StockTaxFeesInfo();
            Set(r, ref i);
            string value = r.Cells[8].EditedFormattedValue.ToString();
            // dvOther has one more column than dvUser: column 8 is the cap and column 9 is the
            // surcharge.
            if (value != string.Empty) i.TransferFeeMax =decimal.Parse(value);
            value = r.Cells[9].EditedFormattedValue.ToString();
            if (value != string.Empty) i.Surcharge = decimal.Parse(value);
            if (!(new AccInvSys().EditStockAccTaxFees(i))) lblMsg.DisMsg("保存失败");
            else
            {
                LogSys.Add("修改" + Acc.Name + "交易费率", Comm.WinUIConfig.UserName);
                lblMsg.DisMsg("保存成功");
            }
        }

        private void cbxAcc_SelectedChange(object sender, EventArgs e)
        {
            AccBrief ac = cbxAcc.SelectedAcc;
            if (ac == null) return;
            // Reselecting the current account does not reload.
            if (Acc != null && Acc.Id == ac.Id) return;
            Acc = ac;
            BindDate();
        }
    }
}
