/*
 * A dialog for choosing a date range, either by a preset period (year, quarter or month of a year
 * picked from a combo) or by two date pickers. The current range lives in selectDate; the radio,
 * combo and picker handlers each recompute it for the active mode and refresh lblMsg. Clicking OK
 * passes the array to the ICustomizeDate given to the constructor through SelectDateCallBack, then
 * closes the form.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;

namespace Selvetix.Comm.WinControlComm
{
    public sealed partial class FrmDateSelect : Form
    {
        /// <summary>
        /// Two entries: index 0 is the start and index 1 the end. Preset modes replace the whole
        /// array, while SetMyDate writes into it in place.
        /// </summary>
        DateTime[] selectDate;
        private ICustomizeDate _fromContorl;
        /// <summary>
        /// When true, Load switches to month mode and disables the custom option.
        /// </summary>
        private bool _isOnlyFnMonth;


        public FrmDateSelect(ICustomizeDate f)
        {
            InitializeComponent();

            _fromContorl = f;
        }

        public FrmDateSelect(ICustomizeDate f, bool isOnlyFnMonth)
        {
            InitializeComponent();

            _fromContorl = f;
            _isOnlyFnMonth = isOnlyFnMonth;
        }


        private void frmDateSelect_Load(object sender, EventArgs e)
        {

            this.InitYear();
            // Must be set before the pickers below, because assigning their Value can raise
            // ValueChanged, which writes into this array; the start's change writes the end
            // picker's old date, so the end is kept aside first.
            selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);
            DateTime end = selectDate[1];
            dtpStart.Value = selectDate[0];
            dtpEnd.Value = end;

            if (_isOnlyFnMonth)
            {
                // This raises CheckedChanged, so rbtn_CheckedChanged refills the month list and
                // recomputes the range.
                rbtnMonth.Checked = true;
                rbtnMy.Enabled = false;
            }
        }

        #region ########################################################### 初始化
        /// <summary>
        /// Fills 201 entries, from 100 years back to 100 years ahead (2024 gives 1924 to 2124).
        /// Each entry reads "yyyy 年", which lets the handlers take the first four characters as the
        /// year.
        /// </summary>
        private void InitYear()
        {
            cbxYear.SuspendLayout();

            int i = DateTime.Now.Year - 100;
            for (int end = i + 200; i <= end; i++)
                cbxYear.Items.Add(i.ToString() + " 年");

            // In a DropDownList combo, setting Text selects the matching item, so this can raise
            // SelectedIndexChanged before Load assigns selectDate.
            cbxYear.Text = DateTime.Now.Year.ToString() + " 年";

            cbxYear.ResumeLayout();
        }

        /// <summary>
        /// Entries read "1 月" to "12 月". The handlers drop the last two characters to get the month
        /// number, so "12 月" gives "12".
        /// </summary>
        private void InitMonth()
        {
            cbxMonth.SuspendLayout();
            cbxMonth.Items.Clear();
            for (int i = 1; i <= 12; i++)
                cbxMonth.Items.Add(i.ToString() + " 月");

            cbxMonth.Text = DateTime.Now.Month.ToString() + " 月";

            cbxMonth.ResumeLayout();
        }

        /// <summary>
        /// 按季度
        /// </summary>
        private void InitGd()
        {
            cbxMonth.SuspendLayout();
            cbxMonth.Items.Clear();
            for (int i = 1; i <= 4; i++)
                cbxMonth.Items.Add(i.ToString() + " 季度");

            // Maps a month to its quarter: May (5) gives 4/3+1 = 2, and December (12) gives 11/3+1
            // = 4.
            int jd = (DateTime.Now.Month - 1) / 3 + 1;
            cbxMonth.Text = jd.ToString() + " 季度";

            cbxMonth.ResumeLayout();
        }
        #endregion

        private void rbtn_CheckedChanged(object sender, EventArgs e)
        {
            // Runs first so that the combos are enabled and refilled before the range below is
            // read from them.
            this.SetDis();

            string y = cbxYear.Text.Substring(0, 4);
            // Day part appended to build "yyyy-m-d" strings for DateTime.Parse.
            string d = "-" + DateTimeExt.FirstDayMonth.ToString();

            if (rbtnYear.Checked)
            {
                // 年度
                selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnYear, DateTime.Parse(y + "-1" + d));
                this.SetLblDate();
            }
            else if (rbtnGd.Checked)
            {
                // 季度
                selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnQuarter, DateTime.Parse(cbxYear.Text.Substring(0, 4) + "-" + DateTime.Now.Month.ToString() + d));
                this.SetLblDate();
            }
            else if (rbtnMonth.Checked)
            {
                // 月度
                selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Parse(cbxYear.Text.Substring(0, 4) + "-" + DateTime.Now.Month.ToString() + d));
                this.SetLblDate();
            }
            else if (rbtnMy.Checked)
            {
                // 自定义
                this.SetMyDate();
            }
        }

        private void cbxYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            string y = cbxYear.Text.Substring(0, 4);
            string d = "-" + DateTimeExt.FirstDayMonth.ToString();

            int m;

            if (rbtnGd.Checked)
            {
                // 季度
                m = int.Parse(cbxMonth.Text.Substring(0, 1)) * 3;
                selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnQuarter, DateTime.Parse(y + "-" + m.ToString() + d));
            }
            else if (rbtnMonth.Checked)
            {
                // 月度
                selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Parse(y + "-" + cbxMonth.Text.Substring(0, cbxMonth.Text.Length - 2) + d));
            }
            else
            {
                // 年度
                selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnYear, DateTime.Parse(cbxYear.Text.Substring(0, 4) + "-1-" + DateTimeExt.FirstDayMonth.ToString()));
            }
            this.SetLblDate();
        }

        private void cbxMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            string y = cbxYear.Text.Substring(0, 4);
            string d = "-" + DateTimeExt.FirstDayMonth.ToString();
            int m;

            // InitGd and InitMonth set Text after refilling the list, which also lands here. The
            // else branch handles month mode; year mode keeps this combo disabled.
            if (rbtnGd.Checked)
            {
                // 季度
                m = int.Parse(cbxMonth.Text.Substring(0, 1)) * 3;
                selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnQuarter, DateTime.Parse(y + "-" + m.ToString() + d));
            }
            else
            {
                // 月度
                selectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Parse(y + "-" + cbxMonth.Text.Substring(0, cbxMonth.Text.Length - 2) + d));
            }

            this.SetLblDate();
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            this.SetMyDate();
        }

        private void SetLblDate()
        {
            lblMsg.Text = "选定日期：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
        }

        /// <summary>
        /// Custom mode enables only the pickers, and preset modes enable only the combos. Year mode
        /// then disables the month combo, while quarter and month modes reload it with their own
        /// entries.
        /// </summary>
        private void SetDis()
        {
            bool isMyDate = rbtnMy.Checked;

            cbxYear.Enabled = cbxMonth.Enabled = !isMyDate;
            dtpEnd.Enabled = dtpStart.Enabled = isMyDate;

            if (rbtnYear.Checked)
            {
                cbxMonth.Enabled = false;
            }

            if (rbtnGd.Checked)
            {
                this.InitGd();
            }

            if (rbtnMonth.Checked)
            {
                this.InitMonth();
            }
        }

        private void SetMyDate()
        {
            selectDate[0] = dtpStart.Value.Date;
            // The start is cut to midnight, and the end runs to the last millisecond of its day:
            // 2024-03-10 becomes 2024-03-10 23:59:59.999.
            selectDate[1] = dtpEnd.Value.Date.AddDays(1).AddMilliseconds(-1);

            this.SetLblDate();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Hands over the array object itself, not a copy.
            _fromContorl.SelectDateCallBack(selectDate);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
