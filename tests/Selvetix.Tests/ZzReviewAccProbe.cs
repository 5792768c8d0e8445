using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Xunit;
using static Selvetix.Tests.BusinessTests;

namespace Selvetix.Tests
{
    // TEMPORARY review probe (Acc/Admin reviewer); removed before the report.
    public class ZzReviewAccProbe : IDisposable
    {
        readonly BusinessTests _db = new BusinessTests();
        public void Dispose() { _db.Dispose(); }
        static readonly List<string> Out = new List<string>();

        class Owner : IAccAddOrEdit
        {
            public AccInfo Saved;
            public void ReBindAcc(AccInfo c) { Saved = c; }
        }

        static void Dump(Control c, string path)
        {
            foreach (Control k in c.Controls)
            {
                string p = path + "/" + k.Name;
                Out.Add(p + " " + k.GetType().Name + " L" + k.Location + " S" + k.Size + " T" + k.TabIndex + " V" + k.Visible + " E" + k.Enabled + " [" + k.Text + "]");
                Dump(k, p);
            }
        }

        static void Form(Form f, string tag)
        {
            f.Show();
            Out.Add("== " + tag + " " + f.Name + " [" + f.Text + "] " + f.ClientSize);
            Dump(f, "");
        }

        static string Acc(string id)
        {
            AccInfo a = new AccSys().GetOne(id);
            AccInvInfo i = new AccInvSys().GetOne(id);
            return a.Name + "|" + a.AccType + "|" + a.Balance + "|" + a.MoneyName + "|" + a.AccNO + "|" + a.Remark + "|" + a.BeginDate.ToString("yyyyMMdd")
                + (i == null ? "|noinv" : "|" + i.InvType + "|" + (i.MoneyAccId == id ? "self" : i.MoneyAccId));
        }

        static string Saved(Owner o)
        {
            return o.Saved == null ? "null" : o.Saved.GetType().Name + "|" + o.Saved.Name + "|" + o.Saved.AccType + "|" + o.Saved.Balance;
        }

        void AddEdit(Func<Owner, Form> add, Func<Owner, string, Form> edit, string tag)
        {
            Owner o = new Owner();
            using (Form f = add(o))
            {
                Form(f, tag + " add");
                BusinessTests.Ctl<TextBox>(f, "txtName").Text = tag + "账户";
                BusinessTests.Ctl<TextBox>(f, "txtNO").Text = "N1";
                BusinessTests.Ctl<Button>(f, "btnSave").PerformClick();
                Out.Add("saved " + Saved(o));
            }
            string id = o.Saved.Id;
            Out.Add("db " + Acc(id));
            for (int n = 1; n <= 2; n++)
            {
                Owner o2 = new Owner();
                using (Form f = edit(o2, id))
                {
                    Form(f, tag + " edit" + n);
                    BusinessTests.Ctl<TextBox>(f, "txtName").Text = tag + "账户" + n;
                    BusinessTests.Ctl<Button>(f, "btnSave").PerformClick();
                    Out.Add("saved " + Saved(o2));
                }
                Out.Add("db " + Acc(id));
            }
        }

        [Fact]
        public void Probe()
        {
            AccInfo cash = AddAcc("现金甲", 100m, new DateTime(2024, 1, 1));
            AddEdit(o => new FrmAddForeignCurrency(o), (o, id) => new FrmAddForeignCurrency(o, id), "FC");
            AddEdit(o => new FrmAddOtherInvest(o), (o, id) => new FrmAddOtherInvest(o, id), "OI");
            AddEdit(o => new FrmAddGoodsAssets(o), (o, id) => new FrmAddGoodsAssets(o, id), "GA");
            AddEdit(o => new FrmAddGold(o), (o, id) => new FrmAddGold(o, id), "GO");
            AddEdit(o => new FrmAddFund(o), (o, id) => new FrmAddFund(o, id), "FU");

            // Account lists by class and type strings.
            foreach (emAccTypeClass c in Enum.GetValues(typeof(emAccTypeClass)))
                Out.Add("class " + c + " " + AccUIType.GetClassInterTypeIDStr(c));
            foreach (emAccTypeClass c in new[] { emAccTypeClass.Asset, emAccTypeClass.Deposit, emAccTypeClass.Invest, emAccTypeClass.Debt })
            {
                using (FrmAccListAll l = new FrmAccListAll())
                {
                    l.DisPerId = "all"; l.DisAccStatu = "all";
                    l.DisAccType = AccSys.GetAccTypeByClass(c, AccUIType.All);
                    l.BindList();
                    DataGridView dv = BusinessTests.Ctl<DataGridView>(l, "dvUser");
                    Out.Add("list " + c + " " + string.Join(",", dv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value)));
                }
            }

            // Info panes.
            foreach (AccBrief b in AccSys.AccBriefCache.Values.OrderBy(b => b.Name))
            {
                using (UcAccMsgMoney u = new UcAccMsgMoney())
                {
                    u.Acc = b; u.BindData();
                    Out.Add("msg " + b.Name);
                    Dump(u, "");
                }
            }
            foreach (string n in new[] { "ForCurr", "Goods", "MoreAccCard" })
            {
                AccBrief b = AccSys.AccBriefCache.Values.OrderBy(x => x.Name).First();
                using (Form f = (Form)Activator.CreateInstance(typeof(FrmAccInfo).Assembly.GetType("Selvetix.Tally.WinUI.Acc.FrmAccInfo" + n)))
                {
                    ((FrmAccInfo)f).Acc = b;
                    f.TopLevel = true;
                    Form(f, "info");
                }
            }
            using (FrmUnite f = new FrmUnite()) Form(f, "unite");
            using (var f = new Selvetix.Tally.WinUI.Admin.CateInOut.FrmUnite()) Form(f, "uniteCate");
            using (var f = new Selvetix.Tally.WinUI.Admin.PerOrg.FrmUnite(emPerOrgType.Finance)) Form(f, "unitePer");
            File.WriteAllLines("/tmp/probe_" + (Environment.GetEnvironmentVariable("PROBE") ?? "x") + ".txt", Out);
        }
    }
}
