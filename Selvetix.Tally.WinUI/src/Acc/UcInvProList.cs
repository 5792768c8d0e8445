/*
 * Lists the account's investment products in a grid and opens a popup of one product's trade
 * records when a row is clicked. BindData fetches the list once into proLs, and BindPro redraws
 * the grid from that cache, so switching the radio filter needs no new fetch. The popup control is
 * created on Load, after the first BindData, and the Acc setter passes the account on to it once
 * it exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using System.Linq;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using System.Drawing;
using Selvetix.Tally.WinUI.Tally;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Acc
{
    [ToolboxItem(false)]
    public sealed partial class UcInvProList : UserControl
    {
        public UcInvProList()
        {
            InitializeComponent();

            // The designer right-aligns all header cells; the code and name headers are set back
            // to the left.
            dvPro.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvPro.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }


        private IList<InvProInfo> proLs;
        PopupControlHost _host;
        UcInvBuyRecList _ucBuyRec;
        AccBrief _acc;

        private void UcAccRecList_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            BindData();

            // The popup must exist before any row click, since dvPro_CellClick uses _ucBuyRec and
            // _host without a null check.
            _ucBuyRec = new UcInvBuyRecList();
            _ucBuyRec.Acc = this.Acc;
            _host = new PopupControlHost(_ucBuyRec);
            _host.BorderColor = System.Drawing.Color.Transparent;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            set
            {
                _acc = value;
                if (_ucBuyRec != null)
                {
                    _ucBuyRec.Acc = value;
                }
            }
        }

        private void dvPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;

            // The product id comes from the hidden last column, which BindPro fills with
            // item.ProId.
            _ucBuyRec.ProId = dvPro.Rows[e.RowIndex].Cells["colProId"].Value.ToString();
            _host.Width = this.Width;
            _ucBuyRec.BindData();
            _host.Show(dvPro, new Rectangle(0, -_ucBuyRec.Height * 2, _host.Width, _host.Height));
        }

        public void BindData()
        {
            // Nothing loads until an account is set.
            if (this.DesignMode || this.Acc == null) return;

            WinUIComm.SetStatus("正在读取数据....");
            proLs = new InvSys().GetAccProList(this.Acc.Id, "");

            BindPro();

            WinUIComm.SetStatus("就绪");
        }

        private void BindPro()
        {
            if (proLs == null) return;
            // Unless "all" is checked, products with zero quantity are left out.
            IEnumerable<InvProInfo> lsIe = rbtnAll.Checked ? proLs : proLs.Where(a => a.Quantity != 0);

            // Only positions with non-zero quantity count toward the total, so the share column
            // sums to about 100; e.g. values 300 and 100 give 75 and 25.
            decimal proTotal = 0;
            foreach (var item in lsIe)
            {
                if (item.Quantity != 0)
                {
                    proTotal += item.Price * item.Quantity;
                }
            }

            dvPro.SuspendLayout();
            dvPro.Rows.Clear();
            decimal proValue;
            int index;
            foreach (var item in lsIe)
            {
                proValue = item.Price * item.Quantity;
                index = dvPro.Rows.Add(item.Code,
                item.Name,
                item.Quantity,
                item.SurplusCost,
                proValue,
                item.Price,
                item.CostPrice,
                item.FloatProfitLoss,
                item.FloatProfitLossRate * 100,
                item.ProfitLossTotal,
                proTotal == 0 ? 0 : (proValue / proTotal) * 100,
                item.ProId);

                // Zero counts as a loss here as well, so it is shown red too; indexes 7 to 9 are
                // the floating P/L, rate and cumulative P/L columns.
                if (item.FloatProfitLoss <= 0)
                {
                    WinUIComm.SetDvCellFontRed(dvPro, index, 7);
                }
                if (item.FloatProfitLossRate <= 0)
                {
                    WinUIComm.SetDvCellFontRed(dvPro, index, 8);
                }
                if (item.ProfitLossTotal <= 0)
                {
                    WinUIComm.SetDvCellFontRed(dvPro, index, 9);
                }
            }
            dvPro.ResumeLayout();

            // Clears the first row's automatic selection.
            dvPro.CurrentCell = null;
        }

        /// <summary>
        /// Both radio buttons share one panel, so either click changes rbtnHeld and this one
        /// handler covers both.
        /// </summary>
        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            BindPro();
        }
    }
}
