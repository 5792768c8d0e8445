/*
 * Lists the trades of one product in one investment account in a read-only grid. Callers set Acc
 * and ProId, then call BindData. The check box rebinds and passes its state to
 * GetFlowRecInvByAccPro to choose between current-holding records and all records. Each row sums
 * commission, tax and fees into one cost column. The title takes the product name and code from
 * the first record.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 持仓产品的买卖记录（产品列表中点击产品时弹出）
    /// </summary>
    [ToolboxItem(false)]
    public sealed partial class UcInvBuyRecList : UserControl
    {
        private AccBrief _acc;
        private string _proId = "";

        public UcInvBuyRecList()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }

        /// <summary>
        /// 产品Id
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ProId
        {
            get { return _proId; }
            set { _proId = value; }
        }

        /// <summary>
        /// 绑定数据：默认只列当前持仓（上次清仓之后）的记录，选中“全部”列出此产品的所有记录
        /// </summary>
        public void BindData()
        {
            // Until both are set nothing happens, and the grid keeps whatever rows it had.
            if (this.Acc == null || string.IsNullOrEmpty(ProId)) return;

            var ls = new InvSys().GetFlowRecInvByAccPro(Acc.Id, ProId, chkAll.Checked);
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (RecInvInfoExt r in ls)
            {
                int row = dvUser.Rows.Add(r.OccuDate, r.CateName, r.Quantity, r.Price,
                    r.Commission + r.Tax + r.Fees, r.In, r.Out, r.ProQuantiey, r.Remark);
                // Index 7 is colHeldQuan in the designer's column order; a holding of zero or less
                // after the trade is painted red.
                if (r.ProQuantiey <= 0)
                    WinUIComm.SetDvCellFontRed(dvUser, row, 7);
            }
            dvUser.ResumeLayout();
            // Clearing CurrentCell leaves no row highlighted after a rebind.
            dvUser.CurrentCell = null;
            // With no records the title is emptied.
            lblTitle.Text = ls.Count > 0 ? ls[0].ProName + " " + ls[0].ProCode : "";
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }
    }
}
