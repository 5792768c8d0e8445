/*
 * Runs the main window. It restores the saved size, position and maximized state. Each toolbar
 * button carries a form name in its Tag; a click turns that into a full type name and either opens
 * it as a modal dialog (FrmReg, FrmShare) or hands it to WinUIComm.SetInnerForm. Load checks for
 * updates and generates due plan items. Shown then opens the tally form, the optional news popup,
 * and the pending reminders. A user close must be confirmed through FrmExit; the window state is
 * saved unless minimized, and AdminHelper.DoAtExit runs.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;

namespace Selvetix.Tally.WinUI
{
    /// <summary>
    /// 主窗体：工具栏打开各功能窗体，放在 panMain 里（WinUIComm.SetInnerForm）；状态栏显示消息和进度
    /// </summary>
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
            // 窗口大小、位置、最大化按上次退出时保存的
            Size = WinUIConfig.WinSize;
            Location = WinUIConfig.WinLocation;
            if (WinUIConfig.IsWinMax) WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 检查注册（注册后重新检查），结果显示在标题上
        /// </summary>
        public void Chk()
        {
            string msg;
            WinUIComm.Chk(out msg);
            // Title by result: IsOk 1 gives "注册用户：" plus msg, -3 gives "未注册", and any other value
            // shows msg as returned by WinUIComm.Chk.
            Text = ProductName + " - " + WinUIConfig.UserName + "  "
                + (WinUIComm.IsOk == 1 ? "注册用户：" + msg : WinUIComm.IsOk == -3 ? "未注册" : msg);
        }

        private ToolStripButton Btn(string text, string form)
        {
            ToolStripButton b = new ToolStripButton(text);
            // Tag holds the form name relative to the Selvetix.Tally.WinUI namespace; tsbtn_Click
            // adds the prefix.
            b.Tag = form;
            b.Click += new EventHandler(this.tsbtn_Click);
            return b;
        }

        private void tsbtn_Click(object sender, EventArgs e)
        {
            // For example, Tag "Acc.FrmAdmin" becomes "Selvetix.Tally.WinUI.Acc.FrmAdmin".
            string f = "Selvetix.Tally.WinUI." + ((ToolStripItem)sender).Tag.ToString();
            // 注册、推荐是对话框，其余放进主窗体
            if (f.EndsWith(".FrmReg") || f.EndsWith(".FrmShare"))
                WinUIComm.CreatForm(f).ShowDialog(this);
            else
                WinUIComm.SetInnerForm(f);
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            new UpdateSys().UpdateOnOpen();
            // 每次打开时生成到期的计划任务（计划管理里执行）
            new Business.PlanSys().BuildDuePlanItem();
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the plan items generated in Load already exist when
            // ShowDue runs below.
            WinUIComm.SetInnerForm("Selvetix.Tally.WinUI.Tally.FrmTally");
            // 资讯弹出窗口，切换界面时关闭（WinUIComm.CloseFrmRssMsg）
            if (WinUIConfig.IsDisRssMsg)
            {
                WinUIConfig.FrmRssMsg = new Net.FrmRssMin(new Business.NetSys().GetAll(Application.StartupPath + WinUIConfig.NaviInfoXmlPath));
                WinUIConfig.FrmRssMsg.Show(this);
            }
            ShowDue();
        }

        /// <summary>
        /// 逐个弹出未执行的计划任务（可删除、暂停）和到期的记事提醒
        /// </summary>
        internal void ShowDue()
        {
            Business.PlanSys plans = new Business.PlanSys();
            // Each pending item gets a modal dialog, FrmDoExt for FundRegularIn plans and FrmDo
            // otherwise, so they appear one at a time and each is disposed before the next.
            foreach (DataInfo.PlanItemInfo i in plans.GetPlanItemNoDo())
            {
                DataInfo.PlanInfo p = plans.GetOne(i.PlanId);
                using (Form f = p.PlanType == DataInfo.emPlanType.FundRegularIn ? (Form)new Plan.FrmDoExt(p, i, true) : new Plan.FrmDo(p, i, true))
                    f.ShowDialog(this);
            }
            // Then one FrmDo per note whose reminder falls due at the current time.
            foreach (DataInfo.NoteInfo n in Business.NoteSys.GetAwokeByDate(DateTime.Now))
                using (Form f = new Plan.FrmDo(n.NoteTime))
                    f.ShowDialog(this);
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user asks for confirmation; other close reasons skip the
            // prompt and go straight to saving state.
            if (e.CloseReason == CloseReason.UserClosing && new FrmExit().ShowDialog(this) != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }
            // 最小化时不保存
            if (WindowState == FormWindowState.Maximized)
                new WinUIConfig().SaveWinMax(true);
            else if (WindowState == FormWindowState.Normal)
                new WinUIConfig().SaveSizeLocation(Size, Location, WinUIConfig.IsDisMenu);
            // Runs for both maximized and normal windows, and also when minimized, where nothing
            // is saved.
            new AdminHelper().DoAtExit();
        }
    }
}
