using System;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Comm.WinControlComm.Wizard;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Comm;
using Xunit;
using static Selvetix.Tests.BusinessTests;

namespace Selvetix.Tests
{
    // The account screens' add job, driven through the form's own controls on a new account book
    // (BusinessTests' setup).
    public class AccUITests : IDisposable
    {
        readonly BusinessTests _db = new BusinessTests();

        public void Dispose() { _db.Dispose(); }

        // What FrmAdmin and ComboBoxAcc are to the add forms: the one told of the saved account.
        class Owner : IAccAddOrEdit
        {
            public AccInfo Saved;
            public void ReBindAcc(AccInfo c) { Saved = c; }
        }

        // Opens FrmAddDepositCurr, types a name and an opening amount, presses 保存; returns the
        // message the form shows.
        static string Save(Owner owner, string name, string money)
        {
            using (FrmAddDepositCurr frm = new FrmAddDepositCurr(owner))
            {
                frm.Show();
                LabelMsg lblMsg = Ctl<LabelMsg>(frm, "lblMsg");
                Ctl<TextBox>(frm, "txtName").Text = name;
                Ctl<CalcEdit>(frm, "ctxtMoney").NumText = money;
                Ctl<Button>(frm, "btnSave").PerformClick();
                return lblMsg.Text;
            }
        }

        [Fact]
        public void AddDepositCurrFormSavesTheAccountWithItsOpeningBalance()
        {
            Owner owner = new Owner();
            Save(owner, "工资卡", "250");

            Assert.NotNull(owner.Saved);
            AccInfo acc = Assert.Single(new AccSys().GetList(emAccType.DepositCurr, "all", "using"));
            Assert.Equal(owner.Saved.Id, acc.Id);
            Assert.Equal("工资卡", acc.Name);
            Assert.Equal(250m, acc.Balance);
        }

        [Theory]
        [InlineData("", "250", "请填写账户名称。")]
        [InlineData("工资卡", "250", "已有此名称账户，请更换！")]
        [InlineData("零钱", "abc", "请填写正确的金额。")]
        public void AddDepositCurrFormRefusesWhatItChecks(string name, string money, string msg)
        {
            Save(new Owner(), "工资卡", "10");
            Owner owner = new Owner();

            Assert.Equal(msg, Save(owner, name, money));
            Assert.Null(owner.Saved);
            Assert.Single(new AccSys().GetList(emAccType.DepositCurr, "all", "using"));
        }

        // FrmAddDepositFixed's pages work the interest out as amount, rate and tax are typed; a
        // tax or rate box the user empties counts as 0 rather than failing the form.
        [Theory]
        [InlineData("ctxtZcLqMoney", "ctxtZcLqRate", "ctxtZcLqTax", "txtZcLqRate")]
        [InlineData("ctxtLcZqMonthMoney", "ctxtLcZqRate", "ctxtLcZqTax", "txtLcZqBx")]
        [InlineData("ctxtZcZqMoney", "ctxtZcZqRate", "ctxtZcZqTax", "txtZcZqSumBx")]
        [InlineData("ctxtCbQxMoney", "ctxtCbQxRate", "ctxtCbQxTax", "txtCbQxLxCount")]
        [InlineData("ctxtDhLbMoney", "ctxtDhLbRate", "ctxtDhLbTax", "txtDhLbBx")]
        [InlineData("ctxtCbQxMoney", null, "ctxtCbQxRate", "txtCbQxLxCount")]
        [InlineData("ctxtJyCxMonthMoney", null, "ctxtJyCxRate", "txtJyCxBx")]
        [InlineData("ctxtDhLbMoney", null, "ctxtDhLbRate", "txtDhLbBx")]
        public void DepositFixedPagesTakeAnEmptiedBoxAsZero(string money, string rate, string box, string result)
        {
            using (FrmAddDepositFixed frm = new FrmAddDepositFixed(new Owner()))
            {
                if (rate != null) Ctl<CalcEdit>(frm, rate).NumText = "3";
                Ctl<CalcEdit>(frm, money).NumText = "10000";
                string zero = Ctl<TextBox>(frm, result).Text;
                Ctl<CalcEdit>(frm, box).NumText = "20";
                Assert.NotEqual(zero, Ctl<TextBox>(frm, result).Text);
                Ctl<CalcEdit>(frm, box).NumText = "";
                Assert.Equal(zero, Ctl<TextBox>(frm, result).Text);
            }
        }

        // Pressing 下一步 with an unfinished sum (5+) in a page's rate or tax box keeps the wizard on
        // that page, as for the amount; saving would fail on it.
        [Theory]
        [InlineData("wzpZcLq", "ctxtZcLqMoney", "ctxtZcLqRate")]
        [InlineData("wzpZcLq", "ctxtZcLqMoney", "ctxtZcLqTax")]
        [InlineData("wzpLcZq", "ctxtLcZqMonthMoney", "ctxtLcZqRate")]
        [InlineData("wzpLcZq", "ctxtLcZqMonthMoney", "ctxtLcZqTax")]
        [InlineData("wzpZcZq", "ctxtZcZqMoney", "ctxtZcZqRate")]
        [InlineData("wzpZcZq", "ctxtZcZqMoney", "ctxtZcZqTax")]
        [InlineData("wzpCbQx", "ctxtCbQxMoney", "ctxtCbQxRate")]
        [InlineData("wzpCbQx", "ctxtCbQxMoney", "ctxtCbQxTax")]
        [InlineData("wzpTzCk", "ctxtTzCkMoney", "ctxtTzCkRate")]
        [InlineData("wzpJyCx", "ctxtJyCxMonthMoney", "ctxtJyCxRate")]
        public void DepositFixedPagesStayWhileARateOrTaxIsNoNumber(string page, string money, string box)
        {
            using (FrmAddDepositFixed frm = new FrmAddDepositFixed(new Owner()))
            {
                Ctl<CalcEdit>(frm, money).NumText = "10000";
                Ctl<CalcEdit>(frm, box).NumText = "5+";
                WizardPage wzp = Ctl<WizardPage>(frm, page);
                PageEventArgs e = new PageEventArgs(wzp);
                typeof(WizardPage).GetMethod("OnCloseFromNext", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(wzp, new object[] { e });
                Assert.Same(wzp, e.Page);
            }
        }

        // A balance reminder box holding text that is no number (pasted in) is refused with the
        // form's message rather than failing the save.
        [Fact]
        public void AddDepositCurrFormRefusesAReminderThatIsNoNumber()
        {
            Owner owner = new Owner();
            using (FrmAddDepositCurr frm = new FrmAddDepositCurr(owner))
            {
                frm.Show();
                Ctl<TextBox>(frm, "txtName").Text = "工资卡";
                Ctl<CalcEdit>(frm, "ctxtMoney").NumText = "250";
                Ctl<TextBoxNum>(frm, "txtLess").Text = "abc";
                Ctl<Button>(frm, "btnSave").PerformClick();
                Assert.Equal("请填写正确的金额。", Ctl<LabelMsg>(frm, "lblMsg").Text);
            }
            Assert.Null(owner.Saved);
        }

        // FrmAddInsureSocial's paid-in grid: a balance typed after the two paid amounts is kept
        // when the row is left from the balance column, and the total is their sum.
        [Fact]
        public void InsureSocialAddFormKeepsATypedBalance()
        {
            using (FrmAddInsureSocial frm = new FrmAddInsureSocial(new Owner()))
            {
                frm.Show();
                DataGridView dv = Ctl<DataGridView>(frm, "dvAll");
                foreach (var c in new[] { Tuple.Create(2, "100"), Tuple.Create(3, "200"), Tuple.Create(5, "250") })
                {
                    dv.CurrentCell = dv.Rows[0].Cells[c.Item1];
                    dv.BeginEdit(true);
                    dv.EditingControl.Text = c.Item2;
                    dv.EndEdit();
                }
                // Leaving the row (Mono's grid never raises RowValidated itself).
                typeof(DataGridView).GetMethod("OnRowValidated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dv, new object[] { new DataGridViewCellEventArgs(5, 0) });
                Assert.Equal(300m, Convert.ToDecimal(dv.Rows[0].Cells[4].Value));
                Assert.Equal(250m, Convert.ToDecimal(dv.Rows[0].Cells[5].Value));
            }
        }

        // FrmInsureSocialOne (editing an insurance part account): a name refused as taken stays
        // refused when 保存 is pressed again.
        [Fact]
        public void InsureEditFormRefusesATakenNameOnTheSecondSave()
        {
            AddAcc("工资卡", 100, DateTime.Today);
            AccInsureInfo ise = new AccInsureInfo { Name = "养老保险", MoneyName = "人民币", IseType = emInsureType.养老, BeginDate = DateTime.Today };
            string msg;
            Assert.Equal(1, new AccInsureSys().Add(ref ise, new RecInsureInfo(), null, null, out msg));
            using (FrmInsureSocialOne frm = new FrmInsureSocialOne(new Owner(), new AccInsureSys().GetOne(ise.Id)))
            {
                frm.Show();
                Ctl<TextBox>(frm, "txtName").Text = "工资卡";
                Ctl<Button>(frm, "btnSave").PerformClick();
                Ctl<Button>(frm, "btnSave").PerformClick();
            }
            Assert.Equal("养老保险", new AccSys().GetOne(ise.Id).Name);
        }

        // A name typed before the creditor is chosen gets the creditor's name at its end.
        [Fact]
        public void AddDebtFormTakesTheCreditorAfterAShortTypedName()
        {
            WinUIConfig.UserName = "张三";
            PerOrgInfo wang = new PerOrgInfo { Name = "小王", TheType = emPerOrgType.OtherPer, Contact = "", Web = "", Remark = "" };
            new PerOrgSys().Add(ref wang, null);
            Owner owner = new Owner();
            using (FrmAddDebt frm = new FrmAddDebt(owner))
            {
                frm.Show();
                Ctl<TextBox>(frm, "txtName").Text = "房贷";
                Ctl<Selvetix.Tally.WinUI.Admin.PerOrg.ComboBoxPerOrg>(frm, "cbxPerOther").SelectedID = wang.Id;
                Ctl<CalcEdit>(frm, "ctxtMoney").NumText = Ctl<CalcEdit>(frm, "ctxtBalance").NumText = "1000";
                Ctl<Button>(frm, "btnSave").PerformClick();
            }
            Assert.Equal("房贷小王", owner.Saved.Name);
        }

        // The account screen's first list (全部账户, FrmAccListAll) shows each account's 开户机构.
        [Fact]
        public void AllAccountsListShowsTheAccountsOrganisation()
        {
            PerOrgInfo bank = new PerOrgInfo { Name = "工商银行", TheType = emPerOrgType.Org, Contact = "", Web = "", Remark = "" };
            new PerOrgSys().Add(ref bank, null);
            AccInfo acc = new AccInfo { Name = "工资卡", MoneyName = "人民币", Balance = 100, BeginDate = DateTime.Today, OrganId = bank.Id };
            string msg;
            Assert.Equal(1, new AccDepositCurrSys().Add(ref acc, null, "开户", null, out msg));
            Selvetix.Tally.WinUI.Comm.WinUIConfig.MainForm = new Selvetix.Tally.WinUI.FrmMain();
            using (FrmAdmin admin = new FrmAdmin())
            {
                admin.Show();
                DataGridViewRow row = Ctl<DataGridView>(Ctl<FrmAccListAll>(admin, "FrmAccListAll"), "dvUser").Rows[0];
                Assert.Equal("工资卡", row.Cells["colName"].Value);
                Assert.Equal("工商银行", row.Cells["colOrg"].Value);
            }
        }

        // Cash accounts added on the account screen take their opening money from the source
        // account, and merging two cash accounts adds their balances.
        [Fact]
        public void CashAccountsTakeTheirSourceAndMergeToTheSum()
        {
            AccInfo a = AddAcc("工资卡", 100, DateTime.Today);
            // The account screen writes to the main form's status bar.
            Selvetix.Tally.WinUI.Comm.WinUIConfig.MainForm = new Selvetix.Tally.WinUI.FrmMain();
            using (FrmAdmin admin = new FrmAdmin())
            {
                admin.Show();
                foreach (string m in new[] { "30", "50" })
                    using (FrmAddMoney f = new FrmAddMoney(admin))
                    {
                        f.Show();
                        Ctl<CalcEdit>(f, "ctxtMoney").NumText = m;
                        Ctl<ComboBoxAcc>(f, "cbxAccTran").SelectedAcc = AccSys.AccBriefCache[a.Id];
                        Ctl<Button>(f, "btnSave").PerformClick();
                    }
            }
            Assert.Equal(20m, Balance(a));
            AccInfo[] cash = new AccSys().GetList(emAccType.Money, "all", "using").ToArray();
            using (FrmUnite f = new FrmUnite())
            {
                f.Show();
                Ctl<ComboBoxAcc>(f, "cbxFrom").SelectedAcc = AccSys.AccBriefCache[cash[0].Id];
                Ctl<ComboBoxAcc>(f, "cbxTo").SelectedAcc = AccSys.AccBriefCache[cash[1].Id];
                Ctl<Button>(f, "btnOk").PerformClick();
            }
            Assert.Equal(80m, Balance(cash[1]));
        }
    }
}
