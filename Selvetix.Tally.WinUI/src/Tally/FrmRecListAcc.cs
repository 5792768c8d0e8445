/*
 * Fills a grid with the flow records of one account, totals inflow and outflow, and writes the
 * totals into footer labels. Derived lists override GetRecLs and GetMoneyMsg to change the source,
 * and some change headers before calling BindList. GetBottomStatMsg joins the footer texts, so it
 * reflects the last BindList.
 */
using System.Collections.Generic;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 账户流水帐（Tag："账户ID*账户类型"）。多账户的流水帐由此派生，共用此表格，只换取记录的方法
    /// </summary>
    public partial class FrmRecListAcc : FrmRecListBase
    {
        public FrmRecListAcc()
        {
            InitializeComponent();
            // Points the base at this grid. Derived constructors run after this one and change
            // columns through DvMain by name.
            this.DvMain = dvUser;
        }

        /// <summary>
        /// 账户ID
        /// </summary>
        protected string AccId
        {
            // For example, a Tag of "12*3" gives "12". A Tag without '*' gives the whole text.
            get { return this.Tag.ToString().Split('*')[0]; }
        }

        /// <summary>
        /// 读取要显示的记录
        /// </summary>
        protected virtual IList<RecInfoExt> GetRecLs()
        {
            return new RecSys().GetFlowRecByAcc(this.SelectDate, this.DisPerId, this.AccId, this.RecType);
        }

        /// <summary>
        /// 底部的余额/币种说明
        /// </summary>
        protected virtual string GetMoneyMsg()
        {
            AccInfo acc = new AccSys().GetOne(this.AccId);
            return "此账户余额：" + acc.Balance.ToString("N2") + "  币种：" + acc.MoneyName;
        }

        /// <summary>
        /// 债权/债务的流入、流出列名
        /// </summary>
        protected void SetDebtHeader(emAccType t)
        {
            // Claims gets 借出/收回; every other type gets 借入/偿还. Call it before BindList, because the
            // footer labels copy these headers.
            colIn.HeaderText = t == emAccType.Claims ? "借出" : "借入";
            colOut.HeaderText = t == emAccType.Claims ? "收回" : "偿还";
        }

        public override void BindList()
        {
            base.BindList();
            WinUIComm.SetStatus("正在读取数据....");
            decimal inSum = 0, outSum = 0;
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (RecInfoExt r in this.GetRecLs())
            {
                // One account's records carry In/Out in its own currency; lists over several
                // accounts carry InDef/OutDef in the default currency. Each record has only one pair.
                decimal? inM = r.In ?? r.InDef, outM = r.Out ?? r.OutDef;
                // A null amount adds zero. For example, rows (In 100, Out null) and (In null, Out
                // 30) give inSum 100 and outSum 30.
                inSum += inM ?? 0;
                outSum += outM ?? 0;
                // The values follow the column order from colFlag to colId, so adding or moving a
                // column means changing this list.
                int row = dvUser.Rows.Add(GetFlagImg(r.FlagBit), r.OccuDate, r.OccuPerName, r.CateName, r.AccName, r.Remark, inM, outM, r.Interest, r.AccBalance, r.Id);
                // Balances of zero or below turn red, but only when the balance column is visible.
                if (colBalance.Visible && r.AccBalance <= 0)
                {
                    WinUIComm.SetDvCellFontRed(dvUser, row, colBalance.Index);
                }
            }
            // Clearing the current cell leaves no row selected after the refill.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
            // The footer is set after the loop, so the totals cover every row.
            lblMoney.Text = this.GetMoneyMsg();
            lblIn.Text = colIn.HeaderText + "合计：" + inSum.ToString("N2");
            lblOut.Text = colOut.HeaderText + "合计：" + outSum.ToString("N2");
            WinUIComm.SetStatus("就绪");
        }

        protected override string GetBottomStatMsg()
        {
            // Reads the labels set by BindList, so it is only current after a bind.
            return lblMoney.Text + " " + lblIn.Text + " " + lblOut.Text;
        }
    }
}
