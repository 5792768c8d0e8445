/*
 * Turns the inherited add/edit form into the foreign-currency variant. Each constructor lets the
 * base build the form, then SetType overwrites the account type, investment type, type name, form
 * name and caption, and removes a band of controls from the layout. Derived forms run their own
 * SetType after this one, so their values replace these and only the trimmed layout carries over.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 添加外汇账户：贵金属投资账户的窗体，没有默认资金账户一栏；其它投资、固定资产账户的窗体由此派生
    /// </summary>
    public class FrmAddForeignCurrency : FrmAddGold
    {
        /// <summary>
        /// 添加账户
        /// </summary>
        public FrmAddForeignCurrency(IAccAddOrEdit from) : base(from) { SetType(); }

        /// <summary>
        /// 编辑账户
        /// </summary>
        public FrmAddForeignCurrency(IAccAddOrEdit from, string accId) : base(from, accId) { SetType(); }

        private void SetType()
        {
            _accType = emAccType.ForeignCurrency;
            _invType = emAccInvType.ForeignCurrency;
            _typeName = "外汇账户";
            Name = "FrmAddForeignCurrency";
            Text = "添加外汇账户";
            // 默认资金账户一栏（自身余额或其它账户）不显示，其下的备注上移
            Control panelBorder1 = Controls["panelBorder1"];
            // Controls at Top 130 or above stay as they are. Those from 131 to 224 are hidden, and
            // those at 225 or lower move up 109 pixels; for example, a control at Top 240 ends at
            // 131.
            foreach (Control c in panelBorder1.Controls.Cast<Control>().Where(c => c.Top > 130))
            {
                if (c.Top < 225) c.Visible = false;
                else c.Top -= 109;
            }
            // panelBorder1 is looked up by name, so the base layout must contain a control with
            // that name. The panel and client area then shrink to fit the removed band.
            panelBorder1.Height -= 106;
            ClientSize = new Size(549, 200);
        }
    }
}
