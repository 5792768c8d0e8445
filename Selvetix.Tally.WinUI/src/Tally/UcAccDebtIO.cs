/*
 * Shows a debt account's interest-rate history next to its repayment or collection schedule, with
 * totals for principal and interest. BindData is the entry point: it loads the account summary,
 * then BindRate fills the rate grid and the shared rateLs list, and BindIO merges those rates into
 * the schedule grid and writes the header labels. Adding, editing or deleting a rate opens a
 * dialog or calls the business layer, then reruns BindRate before BindIO so the schedule sees the
 * new rates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Admin.Finance;
using Selvetix.Comm.WinControlComm;


namespace Selvetix.Tally.WinUI.Tally
{
    [ToolboxItem(false)]
    public sealed partial class UcAccDebtIO : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Loaded by BindData from Acc.Id; BindIO reads it for the mode, period, cycle and
        /// principal labels, so BindIO must not run before BindData.
        /// </summary>
        private AccDebtInfo _debtAcc;
        private AccBrief _acc;
        /// <summary>
        /// Filled by BindRate and read by BindIO to insert rate-change rows, so BindRate has to run
        /// first.
        /// </summary>
        private IList<DebtRateInfo> rateLs;
        /// <summary>
        /// Defaults to true; it is read only in the Load handler, so changing it after the control
        /// has loaded does not change the layout.
        /// </summary>
        private bool _disRate = true;

        public UcAccDebtIO()
        {
            InitializeComponent();
        }

        private void UcAccDebtIO_Load(object sender, EventArgs e)
        {
            // When rates are hidden, panIO moves to column 0 and spans all three columns, so the
            // schedule takes the 230 and 5 pixel columns as well.
            if (DisRate) return;
            panRate.Visible = false;

            tbpMain.SetColumn(panIO, 0);
            tbpMain.SetColumnSpan(panIO, 3);
        }

        #region Property
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value;}
        }

        public bool DisRate
        {
            get { return _disRate; }
            set { _disRate = value; }
        }
        #endregion

        /// <summary>
        /// 绑定账户信息
        /// </summary>
        public void BindData()
        {
            // With no account set, nothing is loaded and both grids keep their current rows.
            if (Acc == null) return;
            _debtAcc = new AccDebtSys().GetOne(Acc.Id);
            BindRate();
            BindIO();
        }

        /// <summary>
        /// 绑账户收还款信息
        /// </summary>
        private void BindIO()
        {
            decimal PreAreadyPrnp = 0;
            decimal PreAreadyIst = 0;
            decimal PreIst = 0;
            // Debt accounts use "还" in the status column and labels; every other account type uses
            // "收".
            string ioType = Acc.AccType == emAccType.Debt ? "还" : "收";
            int rateNo = 0;
            WinUIComm.SetStatus("正在读取数据....");
            var items = DebtSys.GetDebtInOut(Acc.Id);
            dvIO.SuspendLayout();
            dvIO.Rows.Clear();
            int k;
            int rowIndex;
            foreach (DebtInOutInfo item in items)
            {
                // Each rate whose UpdateDate is on or before this item's IoDate becomes a row just
                // before the item, and rateNo moves past it. Only the rate at rateNo is tested, so
                // once one rate is dated after the item, no later rate is added for that item.
                // Rates dated after the last item never appear.
                for (k = rateNo; k < rateLs.Count; k++)
                {
                    if (rateLs[rateNo].UpdateDate <= item.IoDate)
                    {
                        AddIORate(rateLs[rateNo]);
                        rateNo++;
                    }
                }

                // TimeNO 0 is the start row: its amount column holds only the principal, and the
                // principal and interest cells stay empty.
                if (item.TimeNO == 0)
                {
                    rowIndex = dvIO.Rows.Add(
                        null,
                        item.IoDate,
                        item.Principal,
                        null,
                        null,
                        item.Balance,
                        "起始",
                        item.Id);
                }

                else
                {
                    // The amount column is principal plus interest; for example, 800 principal and
                    // 50 interest show 850.
                    rowIndex = dvIO.Rows.Add(
                       item.TimeNO,
                       item.IoDate,
                       item.Principal + item.Interest,
                       item.Principal,
                       item.Interest,
                       item.Balance,
                       item.AlreadyInOut ? "已" + ioType : "",
                       item.Id);
                }

                // Rows already settled are tinted and counted in the settled totals. Every other
                // row adds only its interest to the remaining interest.
                if (item.AlreadyInOut)
                {
                    dvIO.Rows[rowIndex].DefaultCellStyle.BackColor = Color.AntiqueWhite;
                    PreAreadyPrnp += item.Principal;
                    PreAreadyIst += item.Interest;
                }

                else
                {
                    PreIst += item.Interest;
                }
            }
            dvIO.ResumeLayout();
            dvIO.CurrentCell = null;

            lblIOMode.Text = ioType + "款模式:" + _debtAcc.IoMode;
            lblPeriod.Text = "总期数:" + _debtAcc.PeriodTotle + "【已" + ioType + ":" + _debtAcc.PeriodAlready + "】";
            lblCly.Text = ioType + "款频率:" + _debtAcc.IoCycle + FinanceHelper.GetPeriodTypeName(_debtAcc.IoCycleType);
            lblPrnp.Text = "本金:" + _debtAcc.PrnpCount.ToString("N") + "【已" + ioType + ":" + PreAreadyPrnp.ToString("N") + "】";
            // Total interest is settled plus remaining; for example, 30 settled and 70 remaining
            // show 100.
            lblIst.Text = "利息:" + (PreIst + PreAreadyIst).ToString("N") + "【已" + ioType + ":" + PreAreadyIst.ToString("N") + "  剩余:" + PreIst.ToString("N") + "】";
            WinUIComm.SetStatus("就绪");
        }

        private void AddIORate(DebtRateInfo i)
        {
            // Values follow the schedule grid's column order, so the date lands in the date
            // column, the text in the principal column and the rate in the interest column.
            int index = dvIO.Rows.Add(null, i.UpdateDate, null, "利率调整", i.Rates);
            dvIO.Rows[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvIO.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// 绑定利率信息
        /// </summary>
        private void BindRate()
        {
            var bllAccRate = new DebtSys();
            rateLs = bllAccRate.GetAccRate(Acc.Id);

            dvRate.SuspendLayout();
            dvRate.Rows.Clear();

            foreach (DebtRateInfo item in rateLs)
            {
                dvRate.Rows.Add(
                    item.UpdateDate,
                    item.Rates,
                    item.Id);
            }

            dvRate.ResumeLayout();
            dvRate.CurrentCell = null;
        }

        /// <summary>
        /// 添加利率
        /// </summary>
        private void lnkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (new FrmTallyDebtRateAdj(Acc).ShowDialog(this) == DialogResult.OK)
            {
                BindRate();
                BindIO();
            }
        }

        /// <summary>
        /// 编辑利率
        /// </summary>
        private void lnkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            Edit();

        }

        private void lnkDel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Del();
        }

        private void dvRate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was double-clicked, which does not open the
            // editor.
            if (e.RowIndex < 0) return;
            Edit();
        }

        private void dvRate_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Delete)
            {
                Del();
            }
        }
        private void Del()
        {
            if (dvRate.SelectedRows.Count < 1) return;
            DataGridViewRow dr = dvRate.SelectedRows[0];
            // The first rate row is refused here before any dialog. RateDel's -1 result gives the
            // same message if the business layer also refuses.
            if (dr.Index == 0)
            {
                lblMsg.DisMsg ( "第一条禁止删除！");
                return;
            }

            if (
                MessageBoxMy.MsgBoxMy(
                    this,
                    "删除利率将重新设置收还款进度表！确定删除？",
                    "删除提示",
                    MessageBoxMy.emMsgIcon.Warning,false ) != DialogResult.OK ) {
                return;
            }

            // RateDel returns -1 or 0 for a refusal or a failure. Any other value counts as
            // success, which logs the deletion and rebinds both grids.
            switch (new DebtSys().RateDel(Acc.Id, dr.Cells["colRId"].Value.ToString()))
            {
                case -1:
                    lblMsg.DisMsg ("第一条禁止删除！");
                    break;

                case 0:
                    lblMsg.DisMsg ("删除失败！");
                    break;

                default:
                    lblMsg.DisMsg ("删除成功！");
                    LogSys.Add("删除利率表利率，账户：" + Acc.Name, WinUIConfig.UserName);
                    BindRate();
                    BindIO();
                    break;
            }
        }


        private void Edit()
        {
            if (dvRate.SelectedRows.Count < 1) return;
            // The dialog gets the hidden rate id of the selected row. Both grids are reloaded only
            // when the dialog returns OK.
            if (new FrmTallyDebtRateAdj(dvRate.SelectedRows[0].Cells["colRID"].Value.ToString()).ShowDialog(this) == DialogResult.OK)
            {
                BindRate();
                BindIO();
            }
        }

    
    }
}
