using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 保险一览表：使用中的保险账户（社保目录下列其各险种），已缴保费与现金价值合计折算为默认币种。
    /// </summary>
    public sealed partial class FrmInsure : FrmStat
    {
        public FrmInsure()
        {
            InitializeComponent();
            cmsFinance.BindItem();
        }

        private void FrmInsure_Load(object sender, EventArgs e)
        {
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            BindData();
        }

        public override void BindData()
        {
            Cursor = Cursors.WaitCursor;
            WinUIComm.SetStatus("正在统计数据...");
            Application.DoEvents();
            lblSDate.Text = "统计时间:" + DateTime.Now.ToString();
            SetTitel();

            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            IList<AccInsureInfo> ls = AccInsureSys.GetList(cmsFinance.SelectId, "using");
            WinUIComm.InitProbar(ls.Count);
            // [0] 已缴保费 [1] 现金价值，折算为默认币种
            decimal[] total = new decimal[2];
            foreach (AccInsureInfo acc in ls)
            {
                // 子账户随其目录列出
                if (acc.ParentId != "") continue;
                if (!chkAccOut.Checked && acc.StatBit == emAccStat.StatOut) continue;
                AddAcc(acc, "  ", total);
                if (!acc.IsDir) continue;
                foreach (AccInsureInfo child in ls)
                {
                    if (child.ParentId == acc.Id)
                        AddAcc(child, "      ", total);
                }
            }
            int r = dvUser.Rows.Add("总计(" + MoneySys.MoneyDef.Name + ")", null, null, null, null, null, null, null, total[0], total[1], "acc");
            dvUser.Rows[r].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dvUser.ResumeLayout();

            dvUser.Focus();
            dvUser.CurrentCell = null;
            WinUIComm.CloseProBar();
            WinUIComm.SetStatus("就绪");
            Cursor = Cursors.Default;
        }

        private void AddAcc(AccInsureInfo acc, string indent, decimal[] total)
        {
            WinUIComm.AddProBar();
            if (acc.IsDir)
            {
                // 目录行只有名称，金额在其子账户上
                int d = dvUser.Rows.Add(indent + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId), null, null, null, null, null, null, null, null, "acc");
                dvUser.Rows[d].DefaultCellStyle.ForeColor = Color.DarkCyan;
                return;
            }
            total[0] += MoneySys.GetDefConvert(acc.MoneyName, acc.PaidMoney);
            total[1] += MoneySys.GetDefConvert(acc.MoneyName, acc.MoneyValue);
            dvUser.Rows.Add(indent + acc.Name, PerOrgSys.GetFinanceName(acc.OwnerId), acc.IsePerName, acc.IseType.ToString(),
                acc.StartDate, acc.EndDate, acc.MoneyName, acc.IseAmount, acc.PaidMoney, acc.MoneyValue, acc.Id);
        }

        private void SetTitel()
        {
            lblTitle.Text = tsbtnPer.Text + " 保险一览表";
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void cmsFinance_SelectedChange(object sender, EventArgs e)
        {
            tsbtnPer.Text = cmsFinance.Text;
            BindData();
        }

        private void chkAccOut_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void FrmInsure_Resize(object sender, EventArgs e)
        {
            SetTitel();
        }

        private string GetTitle()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='width:100%;text-align:center'>" + lblTitle.Text + "</div><br/></br>");
            sb.Append("<table width='100%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td align='left'>" + lblSDate.Text + "</td><td colspan='8' align='right'>" + lblStatDate.Text + "</td></tr></table>");
            return sb.ToString();
        }

        public override void DisMsg(string s)
        {
            lblMsg.DisMsg(s);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            Print(dvUser, GetTitle(), "", "保险一览表");
        }

        private void cmsOut_SelectedChange(object sender, EventArgs e)
        {
            DoOut(dvUser, GetTitle(), "", "保险一览表", cmsOut.SelectType);
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }
    }
}
