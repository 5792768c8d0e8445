using System;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 投资账户流水记录显示
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public sealed partial class UcAccInvRecList : UcRecListBase
    {
        public UcAccInvRecList()
            : base()
        {
            InitializeComponent();

            this.DvMain = dvUser;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public override void BindData()
        {
            if (this.Acc == null)
            {
                return;
            }

            lblDate.Text = SelectDate[0].ToString("yyyy-MM-dd") + " -- " + SelectDate[1].ToString("yyyy-MM-dd");
            WinUIComm.SetStatus("正在读取数据....");

            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            decimal inSum = 0, outSum = 0;
            foreach (RecInvInfoExt rec in new InvSys().GetFlowRecInvByAcc(SelectDate, "all", this.Acc.Id, emRecType.All))
            {
                if (rec.In != null) inSum += rec.In.Value;
                if (rec.Out != null) outSum += rec.Out.Value;
                // Values follow the designer column order; Id goes last into the hidden colId.
                int row = dvUser.Rows.Add(rec.OccuDate, rec.CateName, rec.ProName, rec.In, rec.Out,
                    rec.Quantity, rec.Price, rec.AccBalance, rec.ProQuantiey, rec.Remark, rec.Id);
                if (rec.AccBalance <= 0 && rec.AccBalance != null)
                    WinUIComm.SetDvCellFontRed(dvUser, row, 7);
            }
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();

            lblIn.Text = "流入合计：" + inSum.ToString("N2");
            lblOut.Text = "流出合计：" + outSum.ToString("N2");
            WinUIComm.SetStatus("就绪");

            base.BindData();
        }

        protected override void DisMsg(string s)
        {
            base.DisMsg(s);
            lblMsg.DisMsg(s);
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Del();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            SelectDate = cmsDate.SelectDate;
            BindData();
        }

        private void lnkDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cmsMain.Show(lnkDate, lnkDate.Width, 0);
        }
    }
}
