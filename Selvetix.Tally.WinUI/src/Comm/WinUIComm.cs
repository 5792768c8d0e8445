/*
 * Decides the licensing mode from the serial file at fnPath and keeps it in a shared static code.
 * IsOk, IsRegOrTryUser and IsReachFreeAccCount read that code, so Chk must run first. The first
 * line is decrypted with StringDecryptRij and _RJ. It is either a free or trial marker, or
 * registrant text whose signature is checked against the key file data\fn.mdw. For trials, the
 * second line holds the start and last-seen dates, which are rewritten on each check. The UI
 * helpers use WinUIConfig.MainForm for its docked inner form, status bar, progress bar, input
 * language, grid HTML and help.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using System.IO;
using System.Diagnostics;
using Selvetix.Tally.WinUI.Properties;
using System.Web;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Comm
{
	sealed class WinUIComm
	{
		/// <summary>通信秘钥</summary>
		private const string _RJ = "RIJNDAEL_KEY_PLACEHOLDER";
		#region  注册



		private static string _rsaKeyPath = Application.StartupPath + @"\data\fn.mdw";
		/// <summary>序列号保存文件路径</summary>
		public static string fnPath = Application.StartupPath + @"\data\finance.fnk";
		/// <summary>
		/// Status code set by Chk: 0 until Chk runs, 11 free, 2 trial within its period, -2 trial
		/// expired, -4 trial dates inconsistent with the clock, 1 registered, -3 failed signature
		/// or any exception.
		/// </summary>
		private static int _isOk = 0;
		/// <summary>正式注册用户的名字</summary>
		public static string _regUser = "";
		/// <summary>正式注册用户的Email</summary>
		public static string _regUserEmail = "";
		/// <summary>【免费版】最大容纳账户数量</summary>
		private const int FREE_ACC_COUNT = 5;
		/// <summary>试用期天数</summary>
		private const int _tryDay = 31;
		public static int IsOk { get { return _isOk; } }
		#endregion
		/// <summary>判断是否是免费用户或测试用户</summary>
		public static bool IsRegOrTryUser()
		{
			// True for codes 0 to 9. Of the values Chk sets, that is 1 (registered) and 2 (trial
			// in period), plus 0 before any check; free (11) and every negative code give false.
			return (IsOk >= 0 && IsOk < 10);
		}
		/// <summary>主动获得正式或测试用户名称及Email</summary>
		public static string[] GetetNameAndEmail()
		{
			return new string[] { _regUser, _regUserEmail };
		}
		/// <summary>
		/// Builds display text without changing _isOk and without a try, so a missing file or too
		/// few lines throws.
		/// </summary>
		public static string GetFnRegMsg()
		{
			string[] fns = File.ReadAllLines(fnPath);
			string fn = Selvetix.Comm.SysComm.Security.Encryption.StringDecryptRij(fns[0], _RJ);
			if (fn == "freeUser")
			{
				return "普及版 (最多" + FREE_ACC_COUNT.ToString() + @"个使用中账户，注册后则无限制)";
			}
			else if (fn == "tryUser")
			{
				// The second line decrypts to "start|lastSeen" and only the start is used. The 31
				// days here is a literal, separate from _tryDay, as in ChkTry.
				string[] fn1 = Selvetix.Comm.SysComm.Security.Encryption.StringDecryptRij(fns[1], _RJ).Split('|');
				DateTime init = DateTime.Parse(fn1[0]);
				DateTime temp = DateTime.Now;
				DateTime expires = init.AddDays(31.0);//设置到期日期
				TimeSpan ts = new TimeSpan(expires.Ticks - temp.Ticks);
				int lastDay = ts.Days;
				return "试用期" + (lastDay >= 0 ? "剩余 " + lastDay.ToString() : "已超过 " + (-lastDay).ToString()) + "天 " + expires.ToString("yyyy-MM-dd") + "到期";
			}
			else
			{
				// Registrant text is '&'-separated: name at 0, email at 1, registration date at 3;
				// fewer than four fields throws.
				string[] fns1 = fn.Split('&');
				return "注册人：" + fns1[0] + " Email：" + fns1[1] + Environment.NewLine + "注册日期：" + fns1[3];
			}
		}

		/// <summary>
		/// Stores the mode in _isOk and the registrant statics and returns it; msg gets display
		/// text or an exception message. Any exception, such as a missing file or too few lines or
		/// '&amp;' fields, ends in -3.
		/// </summary>
		public static int Chk(out string msg)
		{
			msg = "";
			try
			{

				string[] fns = File.ReadAllLines(fnPath);
				string fn = Selvetix.Comm.SysComm.Security.Encryption.StringDecryptRij(fns[0], _RJ);
				switch (fn)
				{
					case "freeUser":
						_isOk = 11;
						_regUser = _regUserEmail = "freeUser";
						msg = "普及版";
						return _isOk;
					case "tryUser":
						_regUser = _regUserEmail = "tryUser";
						_isOk = ChkTry(fns, out msg);
						return _isOk;
				}

				msg = "";
				string rcm = File.ReadAllText(Application.StartupPath + @"\data\fn.mdw");
				// The signature on the second line is checked against the still-encrypted first
				// line, not the decrypted text.
				if (!Selvetix.Comm.SysComm.Security.Encryption.StringVerifySignaRSA(rcm, fns[0], fns[1]))
				{
					_isOk = -3;
					return _isOk;//说明被非正规方式生成注册文件
				}

				string[] fns1 = fn.Split('&');
				string name = fns1[0];
				_regUserEmail = fns1[1];
				_regUser = name;
				//判断该用户是否已存在,如果不存在则添加
				PerOrgInfo info = new PerOrgInfo();
				info.Name = name;
				info.Remark = "系统自动添加的注册用户";
				info.TheType = emPerOrgType.OtherPer;
				info.BirRemind = false;
				// Runs on every successful registered check, with a record of type OtherPer named
				// after the registrant and birthday reminders off.
				new PerOrgSys().Add(ref info, null);

				msg = name;

				_isOk = 1;
				return _isOk;
			}
			catch (Exception ex)
			{
				_isOk = -3;
				msg = ex.Message;
				return _isOk;
			}
		}
		/// <summary>判断【免费用户】是否达到允许的最大账户数量</summary>
		public static bool IsReachFreeAccCount(out int allowAccCount)
		{
			allowAccCount = FREE_ACC_COUNT;
			// Only free mode (11) is limited; any other code, including 0 before Chk, means no
			// limit. Five cached Normol accounts already return true.
			if (IsOk != 11) return false;
			return AccSys.AccBriefCache.Values.Where(a => a.State == emAccState.Normol).Count() >= allowAccCount;
		}
		/// <summary>
		/// Writes "start|today" back before any test, then returns -4, -2 or 2 with display text in
		/// lastDay. The comparisons use the dates read before that write.
		/// </summary>
		private static int ChkTry(string[] s, out string lastDay)
		{
			string[] fn1 = Selvetix.Comm.SysComm.Security.Encryption.StringDecryptRij(s[1], _RJ).Split('|');
			DateTime init = DateTime.Parse(fn1[0]);
			DateTime user = DateTime.Parse(fn1[1]);
			DateTime temp = DateTime.Now;
			//记录用户操作,防止恶意修改
			WriteFnDate(init.ToString("yyyy-MM-dd") + "|" + temp.ToString("yyyy-MM-dd"));
			// Rejects a start after last-seen, a start in the future, or a last-seen date in the
			// future. For example, last seen on trial day 20 while the clock says day 15 gives
			// user > temp, so -4.
			if (init > user || init > temp || user > temp)//防止篡改时间，若有人篡改将试用期改小
			{
				lastDay = "系统时间异常";
				return -4;
			}

			DateTime expires = init.AddDays(31.0);//设置到期日期
			TimeSpan ts = new TimeSpan(expires.Ticks - temp.Ticks);
			int lastDay1 = ts.Days;

			lastDay = "试用期" + (lastDay1 < 0 ? "已超过 " + (-lastDay1).ToString() : "剩余 " + lastDay1.ToString()) + "天 " + expires.ToString("yyyy-MM-dd") + "到期";

			// Started 40 days ago: expiry was 9 days ago, so ts.Days is -9 and the result is -2.
			// Started 10 days ago: ts.Days is 21, so 2. Days truncates, so half a day over still
			// counts as 0 and in period.
			if (lastDay1 < 0) return -2;//超出31天.
			return 2;
		}
		/// <summary>
		/// Keeps the first line as read and replaces everything after it with the encrypted
		/// dateStr, so any third line is dropped; a failure returns false.
		/// </summary>
		private static bool WriteFnDate(string dateStr)
		{
			try
			{
				string[] fns = File.ReadAllLines(fnPath);
				string fn = Selvetix.Comm.SysComm.Security.Encryption.StringEncryptRij(dateStr, _RJ);
				File.WriteAllText(fnPath, fns[0] + Environment.NewLine + fn, Encoding.UTF8);
			}
			catch { return false; }

			return true;
		}
		/// <summary>设置试用版的初始日期</summary>
		public static bool SetInitDate()
		{
			// 没有序列号文件时没有可写的日期，授权状态仍由 Chk 判定
			if (!File.Exists(fnPath)) return false;
			string[] fns = File.ReadAllLines(fnPath);
			string fn = Selvetix.Comm.SysComm.Security.Encryption.StringDecryptRij(fns[0], _RJ);
			if (fn != "tryUser") return true;
			string nowOrg = DateTime.Now.ToString("yyyy-MM-dd");
			// Sets both start and last-seen to today, so the 31-day period restarts from now,
			// whatever start the file held.
			return WriteFnDate(nowOrg + "|" + nowOrg);
		}




		/// <summary>验证序列号文件是否有效</summary>
		public static bool ValidRegFile(string path)
		{
			// Checks a candidate file without changing any state. Free and trial markers pass
			// without a signature check, others need a valid signature, and any exception yields
			// false.
			try
			{
				string[] fns = File.ReadAllLines(path);
				string fn = Selvetix.Comm.SysComm.Security.Encryption.StringDecryptRij(fns[0], _RJ);
				if (fn == "tryUser" || fn == "freeUser") return true;

				string rcm = File.ReadAllText(Application.StartupPath + @"\data\fn.mdw");
				if (Selvetix.Comm.SysComm.Security.Encryption.StringVerifySignaRSA(rcm, fns[0], fns[1])) return true;
			}
			catch { }

			return false;
		}


		#region 界面操作


		/// <summary>获取序列号错误提示页面</summary>
		/// <returns></returns>
		internal string GetRegHtmPath()
		{
			return BuildRegHtm("此内容注册用户才能使用");
		}

		/// <summary>构建消息</summary>
		private string BuildRegHtm(string str)
		{
			// Overwrites temp\r.htm on each call and returns its path; str goes in as raw HTML.
			StringBuilder sb = new StringBuilder();
			sb.Append(@"<html><head><base target='_blank'/>" +
				"<meta http-equiv='content-type' content='text/html; charset=utf-8'/></head>" +
				"<body style='text-align:center;margin:auto;'>");
			sb.Append("<div style='font-size:13px;margin:140 0 10 0px'>");
			sb.Append(str);
			sb.Append("<br/><a href='" + Settings.Default.RegUrl + "'>点击这里注册</a>");
			sb.Append("</div></body></html>");

			string _path = Application.StartupPath + @"\temp\r.htm";
			File.WriteAllText(_path, sb.ToString());
			return _path;
		}
		private static object lockStatuMsg = new object();
		#region 公共函数

		public void InfoNaviRecommend()
		{
			StringBuilder sb = new StringBuilder();
			var s = new NetSys().GetUser();
			foreach (NaviInfo info in s)
			{
				// The 300-character check runs before each append, so the text can pass 300 by one
				// URL plus '+'. It is URL-encoded as UTF-8 into ContactUrl's t parameter.
				if (sb.Length > 300) break;
				if (info.NaviType != emNaviType.InvMsg && info.IsDir == false)
				{
					sb.Append(info.Url + "+");
				}
			}
			//推荐网址
			Process.Start(Settings.Default.ContactUrl + @"?t=" + HttpUtility.UrlEncode(sb.ToString(), Encoding.UTF8));
		}
		public void CloseFrmRssMsg()
		{
			if (WinUIConfig.FrmRssMsg != null && !WinUIConfig.FrmRssMsg.IsDisposed)
			{
				WinUIConfig.FrmRssMsg.Close();
			}
		}
		public static Form CreatForm(string formType)
		{
			// Empty input returns null. An unknown name makes Type.GetType return null, so
			// CreateInstance throws. That error, like a failed Form cast, is rethrown with the
			// type name.
			if (string.IsNullOrEmpty(formType)) return null;
			try
			{
				Type t = Type.GetType(formType);
				return (Form)Activator.CreateInstance(t);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("创建窗体{0}失败! {1}", formType, ex.Message));
			}
		}
		/// <summary>设置内部内服，formType认识用逗号隔开的2个变量标识，后面那个是放Tag里用“厂商|连接”</summary>
		public static void SetInnerForm(string formType)
		{
			if (string.IsNullOrEmpty(formType)) return;
			string[] f = formType.Split(',');
			// Switching from the note form to FrmTally closes the note form before the new one
			// exists. Otherwise the old form closes only after the new one is shown.
			if (WinUIConfig.InnerForm != null && WinUIConfig.InnerForm.Text == "frmNote" && f[0] == "Selvetix.Tally.WinUI.Tally.FrmTally")
			{
				WinUIConfig.InnerForm.Close();
			}
			Form temp = CreatForm(f[0]);
			temp.Size = WinUIConfig.MainForm.panMain.Size;
			// TopLevel must be false before Parent is set, because WinForms rejects a top-level
			// form as a child control.
			temp.TopLevel = false;
			temp.Parent = WinUIConfig.MainForm.panMain;
			temp.Dock = DockStyle.Fill;

			if (f.Length > 1)
				temp.Tag = f[1];
			temp.Show();
			if (WinUIConfig.InnerForm != null) WinUIConfig.InnerForm.Close();
			WinUIConfig.InnerForm = temp;
			new WinUIComm().CloseFrmRssMsg();
		}
		/// <summary>设置内部内服F5时是refresh即F5的话，刷新用</summary>
		public static void SetInnerForm(string formType, bool refresh)
		{
			if (string.IsNullOrEmpty(formType)) return;
			if (!refresh)
			{
				// Without refresh, asking for the type already shown does nothing; this
				// dereferences InnerForm, so it must not be null here.
				if (WinUIConfig.InnerForm.GetType().FullName == formType.Split(',')[0])
				{
					return;
				}
			}
			SetInnerForm(formType);
		}
		public static void SetStatus(string msg)
		{
			// The updates started on open report from worker threads; the label is set on the UI thread.
			FrmMain main = WinUIConfig.MainForm;
			// Off the UI thread, BeginInvoke re-posts the call without waiting, and the re-entered
			// call sets the label on the UI thread. Before the handle exists, the label is set
			// directly.
			if (main.InvokeRequired && main.IsHandleCreated)
			{
				main.BeginInvoke(new Action<string>(SetStatus), msg);
				return;
			}
			lock (lockStatuMsg)
			{
				WinUIConfig.MainForm.lblStatusMsg.Text = msg;
			}
		}
		public static void DisMsgStatus(LabelMsg lb, string msg)
		{
			lb.DisMsg(msg);
			SetStatus(msg);
		}
		public static void InitProbar(int maxValue)
		{
			WinUIConfig.MainForm.pbarMain.Value = 0;
			WinUIConfig.MainForm.pbarMain.Maximum = maxValue;
			WinUIConfig.MainForm.pbarMain.Visible = true;
		}
		public static void AddProBar()
		{
			// Stops at Maximum, since a Value above it throws; extra calls are ignored.
			if (WinUIConfig.MainForm.pbarMain.Value >= WinUIConfig.MainForm.pbarMain.Maximum) return;
			WinUIConfig.MainForm.pbarMain.Value += 1;
		}

		public static void CloseProBar()
		{
			WinUIConfig.MainForm.pbarMain.Visible = false;
		}
		public static void SetIme()
		{
			foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
			{
				// With no configured IME, picks the first zh-CN layout whose name lacks "美式键盘";
				// otherwise, an exact LayoutName match. No match leaves the input language
				// unchanged.
				if (string.IsNullOrEmpty(WinUIConfig.IME))
				{
					if (lang.Culture.Name.Equals("zh-CN") && lang.LayoutName.IndexOf("美式键盘") == -1)
					{
						InputLanguage.CurrentInputLanguage = lang;
						break;
					}
				}
				else
				{
					if (lang.LayoutName == WinUIConfig.IME)
					{
						InputLanguage.CurrentInputLanguage = lang;
						break;
					}
				}
			}
		}

		/// <summary>
		/// IOException and UnauthorizedAccessException (access denied) become false with a message;
		/// other errors still throw.
		/// </summary>
		public static bool OutFile(string filePath, string content, out string msg)
		{
			msg = "";
			try
			{
				File.WriteAllText(filePath, content, Encoding.UTF8);
				return true;
			}
			catch (IOException ioe)
			{
				msg = ioe.Message;
				return false;
			}
			catch (UnauthorizedAccessException uae)
			{
				msg = uae.Message;
				return false;
			}
		}
		/// <summary>通过浏览器预览htm，用于打印预览</summary>
		public static void ToBrowser(string fileName, string content)
		{
			string tempFile = Application.StartupPath + @"\temp\" + fileName + ".htm";
			File.WriteAllText(tempFile, content, Encoding.UTF8);
			Process.Start(tempFile);
		}
		/// <summary>设置DataGridView单元格字体的颜色为红色</summary>
		/// <param name="dgv"></param>
		/// <param name="rowIndex"></param>
		/// <param name="cellIndex"></param>
		public static void SetDvCellFontRed(DataGridView dgv, int rowIndex, int cellIndex)
		{
			dgv.Rows[rowIndex].Cells[cellIndex].Style.ForeColor = System.Drawing.Color.Red;
			dgv.Rows[rowIndex].Cells[cellIndex].Style.SelectionForeColor = System.Drawing.Color.Red;
		}
		/// <summary>设置DataGridViewLinkCell改变颜色</summary>
		/// <param name="cell"></param>
		/// <param name="c"></param>
		public static void SetDvCellLinkRed(DataGridViewLinkCell cell, System.Drawing.Color c)
		{
			cell.LinkColor = c;
			cell.TrackVisitedState = false;
		}





		/// <summary>获得DataGridView的HTML文本</summary>
		public static string GetDvHtml(DataGridView dv)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("<table style='font-size:12px;text-align:left;border-collapse:collapse;width:100%' border='1' cellspacing='0' cellpadding='3' bordercolor='#000000'>");
			sb.AppendLine("<tr style='height:20px;background:#E4E4E4;text-align:center;'>");
			foreach (DataGridViewColumn o in dv.Columns)
			{
				if (o.Visible)
				{
					sb.AppendLine("<td " + (o.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill ? "" : "style='width:" + o.Width.ToString() + "px'") + ">" + o.HeaderText + "</td>");
				}
			}
			sb.AppendLine("</tr>");
			foreach (DataGridViewRow row in dv.Rows)
			{
				sb.AppendLine("<tr style='background:" + System.Drawing.ColorTranslator.ToHtml(row.DefaultCellStyle.BackColor) + "'>");
				foreach (DataGridViewCell cell in row.Cells)
				{
					if (!cell.Visible) continue;
					string val = System.Net.WebUtility.HtmlEncode(cell.FormattedValue.ToString());
					// Each space in the first column becomes two &nbsp;, so indentation survives
					// HTML whitespace collapsing: "  Food" becomes four &nbsp; then Food.
					if (cell.ColumnIndex == 0) val = val.Replace(" ", "&nbsp;&nbsp;");

					sb.Append("<td");
					string alig = dv.Columns[cell.ColumnIndex].DefaultCellStyle.Alignment.ToString();
					if (alig.Contains("Center")) sb.Append(" style='text-align:center'");
					if (alig.Contains("Right")) sb.Append(" style='text-align:right'");
					sb.AppendLine(">" + (val == "" ? "&nbsp;" : val) + "</td>");
				}
				sb.AppendLine("</tr>");
			}
			sb.AppendLine("</table>");
			return sb.ToString();
		}
		#endregion
		#region 界面操作

		internal static void OpenHelp(string formName)
		{
			string s = "sys";
			// Maps the form name to a topic in fn.chm; unmatched names open htm/sys.htm, with
			// InnerForm as owner.
			switch (formName)
			{
				case "Tally.FrmTally": s = "Tally/TallyAdmin"; break;
				case "Tally.FrmRecList": s = "TallyList"; break;
				case "Stat.FrmAdmin": s = "Stat"; break;
				case "Acc.FrmAdmin": s = "acc/AccAdmin"; break;
				case "Plan.FrmAdmin": s = "plan"; break;
				case "Plan.FrmBudgetAdmin": s = "Budget"; break;
				case "Admin.FrmSet": s = "SysAdmin"; break;
				case "Note.FrmNote": s = "note"; break;
				case "Tally.FrmTallyShareOut": s = "Tally/Share"; break;
				case "Tally.Insure": s = "Tally/insure"; break;
				case "Tally.Debt": s = "Tally/debt"; break;

				case "Acc.MoreAccCard": s = "Acc/MoreAccCard"; break;
				case "Acc.DepositFixed": s = "Acc/DepositFixed"; break;
				case "Acc.Insure": s = "Acc/Insure"; break;
				case "Rss": s = "Info"; break;
				case "Net.FrmFinance": s = "inv"; break;
				case "Net.FrmInfo": s = "Info"; break;
				case "Net.FrmTool": s = "tool"; break;
				case "FrmReg": s = "reg"; break;
				default: break;
			}
			Help.ShowHelp(WinUIConfig.InnerForm, Application.StartupPath + "\\fn.chm", HelpNavigator.Topic, "htm/" + s + ".htm");
		}
		#endregion
	}
	#endregion
}
