/*
 * Opens the records form on accounts built through the business layer and reads its grid, dvUser,
 * by column name. Each test starts on a fresh account book and sets WinUIConfig.MainForm before
 * building FrmRecList. The last test answers the form's modal dialogs from a timer, then checks
 * that the share dialog is disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Tally;
using Xunit;
using static Selvetix.Tests.BusinessTests;

namespace Selvetix.Tests
{
    /// <summary>The records screen (收支记录) on a new account book (BusinessTests' setup).</summary>
    [Collection("WinForms")]
    public class RecListUITests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own account book, and
        /// Dispose hands it back.
        /// </summary>
        readonly BusinessTests _db = new BusinessTests();

        public void Dispose() { _db.Dispose(); }

        [Fact]
        public void AccountOpensWithItsRecordsAndBalances()
        {
            // The opening balance of 100 less the 20 spent below leaves 80 on the second row.
            AccInfo acc = AddAcc("工资卡", 100, DateTime.Today);
            string msg;
            Assert.True(TallySys.Out(new RecInfo { AccId = acc.Id, CateId = CateIDSys.其它支出, Out = 20, OccuDate = DateTime.Today, RecType = emRecType.General, Remark = "午饭" }, out msg), msg);

            // As the account list opens it (FrmAccList); the lists write to the main form's status bar.
            WinUIConfig.MainForm = new FrmMain();
            using (FrmRecList f = new FrmRecList(acc.Id))
            {
                f.Show();
                DataGridView dv = Ctl<DataGridView>(f, "dvUser");
                // The opening record is the first row and the spending is the second.
                Assert.Equal(new[] { "开户", "其它支出" }, dv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colCate"].Value));
                Assert.Equal(80m, dv.Rows[1].Cells["colBalance"].Value);
            }
        }

        [Fact]
        public void GoodsAccountOpensWithItsOpeningRecord()
        {
            // The opening record of a goods account carries no goods.
            AccInfo acc = new AccInfo { Name = "家具", MoneyName = "人民币", BeginDate = DateTime.Today };
            string msg;
            // Add returns 1 on success and fills acc's Id through ref, and the form is then opened
            // on that Id.
            Assert.Equal(1, new AccMoneySys().Add(ref acc, null, "家具 开户", null, emAccType.GoodsAssets, out msg));
            WinUIConfig.MainForm = new FrmMain();
            using (FrmRecList f = new FrmRecList(acc.Id))
            {
                f.Show();
                DataGridView dv = Ctl<DataGridView>(f, "dvUser");
                Assert.Equal("家具 开户", Assert.Single(dv.Rows.Cast<DataGridViewRow>()).Cells["colRemark"].Value);
            }
        }

        [Fact]
        public void RefusedShareDialogIsDisposedWhenItCloses()
        {
            AccInfo a = AddAcc("现金", 100, DateTime.Today), b = AddAcc("银行卡", 50, DateTime.Today);
            string msg;
            // Account a now holds its opening record and this transfer, so exactly one of its rows
            // is not 开户.
            Assert.True(TallySys.Trans(null, AccSys.AccBriefCache[b.Id], AccSys.AccBriefCache[a.Id], 40, 100, DateTime.Today, emRecType.General, "", out msg), msg);
            WinUIConfig.MainForm = new FrmMain();
            FrmSharePay share = null;
            using (FrmRecList f = new FrmRecList(a.Id))
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // "只能分摊收入、支出记录！" is answered; the dialog that refused is kept to look at.
                answer.Tick += delegate
                {
                    // The WinForms timer ticks on the UI thread, and a modal loop keeps pumping
                    // messages, so this runs while each dialog is up. The share form is kept the
                    // first time it is seen.
                    share = share ?? Application.OpenForms.OfType<FrmSharePay>().FirstOrDefault();
                    // ToList copies the list first, because closing a dialog changes
                    // Application.OpenForms.
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList()) d.DialogResult = DialogResult.OK;
                };
                f.Show();
                DataGridView dv = Ctl<DataGridView>(f, "dvUser");
                dv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colCate"].Value != "开户").Selected = true;
                answer.Start();
                // PerformClick returns only after the timer has closed the modal dialogs it
                // opened.
                Ctl<Panel>(f, "panList").ContextMenuStrip.Items["分摊收支ToolStripMenuItem1"].PerformClick();
                // Left undisposed, Mono's finalizer later lays it out with finalized fonts and the program dies.
                Assert.True(share.IsDisposed);
            }
        }
    }
}
