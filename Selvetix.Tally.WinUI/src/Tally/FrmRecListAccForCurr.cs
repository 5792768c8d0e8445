/*
 * Shows one account's foreign-currency flow records in the upper grid and its per-currency
 * holdings in the lower grid, with inflow and outflow totals in the footer labels. BindList takes
 * the account id from Tag and loads the records, and the Shown handler loads the holdings through
 * LoadPro, which reads that same _accId, so BindList must have run first. Clicking a holdings row
 * sets _moneyName and refilters the records. The link or menu item resets the filter to "all". The
 * radio buttons switch the holdings grid between nonzero balances and every currency, and an edit
 * or delete reloads the holdings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Properties;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmRecListAccForCurr : FrmRecListBase
    {
        private string _accId;

        /// <summary>
        /// "all" means no currency filter. BindRec compares against this exact string.
        /// </summary>
        private string _moneyName = "all";

        private IList<ForCurrProInfo> _proLs;
        private IList<RecForCurrInfoExt> _recLs;

        public FrmRecListAccForCurr()
        {
            InitializeComponent();
            DvMain = dvUser;
        }

        private void FrmRecListAccStock_Shown(object sender, EventArgs e)
        {
            LoadPro();
        }

        public override void BindList()
        {
            base.BindList();
            // Only the first '*'-separated segment of Tag is used as the account id. Tag must be
            // set before this runs.
            string[] tag = Tag.ToString ().Split ( '*' );
            _accId = tag[0];

            WinUIComm.SetStatus("正在读取数据....");

            _recLs = new ForCurrSys().GetFlowRecByAcc ( SelectDate, DisPerId, _accId, RecType );
            BindRec();

            AccInfo accInfo = new AccSys().GetOne(_accId);
            lblMoney.Text = "此账户折算余额：" + accInfo.Balance.ToString("N2") + " " + MoneySys.MoneyDef.Name;

            WinUIComm.SetStatus("就绪");
        }

        protected override string GetBottomStatMsg()
        {
            return lblMoney.Text + " " + lblIn.Text + " " + lblOut.Text;
        }

        private void BindRec()
        {
            decimal inMoney = 0;
            decimal outMoney = 0;

            dvUser.SuspendLayout();
            dvUser.Rows.Clear();

            // A record matches when the chosen currency is on either side, so an exchange between
            // two currencies appears under both of them.
            IEnumerable<RecForCurrInfoExt> ls = _moneyName == "all"
                                                            ? _recLs
                                                            : _recLs.Where ( a1 => a1.InMoney == _moneyName ||
                                                                                   a1.OutMoney == _moneyName );

            foreach(var c in ls)
            {
                // The totals add the converted InDef and OutDef amounts rather than the raw In and
                // Out, and they assume InDef or OutDef has a value whenever In or Out does.
                if(c.In != null)
                    inMoney += c.InDef.Value;

                if(c.Out != null)
                    outMoney += c.OutDef.Value;

                dvUser.Rows.Add(
                    GetFlagImg(c.FlagBit),
                    c.OccuDate,
                    c.OccuPerName,
                    c.CateName,
                    c.OutMoney,
                    c.Out,
                    c.InMoney,
                    c.In,
                    Convert.ToDouble(c.Rate),
                    c.Remark,
                    c.Id);
            }
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();

            lblIn.Text = "流入：" + inMoney.ToString();
            lblOut.Text = "流出：" + outMoney.ToString();
        }

        private void LoadPro()
        {
            _proLs = new ForCurrSys().GetForCurrProByAcc(_accId);
            BindPro();
        }

        private void BindPro()
        {
            IEnumerable<ForCurrProInfo> ls = rbtnAll.Checked ? _proLs : _proLs.Where(a => a.MoneyBalance != 0);

            dvPro.SuspendLayout();
            dvPro.Rows.Clear();

            string defMoney = MoneySys.MoneyDef.Name;
            foreach(var forCurrProInfo in ls)
            {
                // The value from GetRate is divided by 100. For example, a returned 650 becomes
                // 6.5, and a balance of 100 then shows 650 in the converted column.
                decimal rate = MoneySys.GetRate(forCurrProInfo.MoneyName, defMoney)/100;

                int rowN = dvPro.Rows.Add(forCurrProInfo.MoneyName,
                                          forCurrProInfo.MoneyBalance,
                                          rate,
                                          rate*forCurrProInfo.MoneyBalance,
                                          forCurrProInfo.Remark);

                // A zero or negative balance is shown in red in column 1, the balance column.
                if(forCurrProInfo.MoneyBalance <= 0)
                    WinUIComm.SetDvCellFontRed(dvPro, rowN, 1);
            }

            dvPro.ResumeLayout();
            dvPro.CurrentCell = null;
        }

        private void dvPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex < 0)
                return;

            if(dvPro.SelectedRows.Count < 1)
                return;

            // Column 0 holds the currency name, which becomes the record filter. BindRec also
            // recomputes the footer totals for the filtered records.
            _moneyName = dvPro.SelectedRows[0].Cells[0].Value.ToString();
            BindRec();
        }

        private void picBot_Click(object sender, EventArgs e)
        {
            // 22 pixels are left for Panel2, which keeps the 18-pixel header strip visible. With a
            // height of 364, the collapsed distance is 342 and the restored distance is 242.
            int d = spcMain.Height - 22;

            if(spcMain.SplitterDistance == d)
            {
                picBot.BackgroundImage = Resources.down95;
                spcMain.SplitterDistance = spcMain.Height*2/3;
            }
            else
            {
                picBot.BackgroundImage = Resources.Up95;
                spcMain.SplitterDistance = d;
            }
        }

        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            BindPro();
        }

        private void 显示全部流水帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the current cell means no holdings row looks selected while all records are
            // shown.
            dvPro.CurrentCell = null;
            _moneyName = "all";
            BindRec();
        }

        #region -- 重载 --

        protected override void SetOtherAfterEditDel()
        {
            // Holdings are re-read because an edit or delete can change the balances.
            LoadPro();
        }

        #endregion
    }
}
