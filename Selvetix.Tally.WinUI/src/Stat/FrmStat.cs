/*
 * Base form for statistics windows: subclasses override BindData, CloseList and DisMsg, and call
 * Print or DoOut to turn a DataGridView into an HTML page. GetHtml wraps the grid markup from
 * WinUIComm.GetDvHtml with a title, a footer and the product name. Print writes that page under
 * the application's temp folder and opens it, while DoOut asks for a folder and saves the same
 * HTML with an extension picked from the output type.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Comm;
using System.IO;
using System.Diagnostics;
using System.Drawing;
namespace Selvetix.Tally.WinUI.Stat {
    /// <summary>
    /// 统计窗口基本类
    /// </summary>
    public class FrmStat:FrmInnerBase{
        #region 字段
        /// <summary>
        /// 目录选择
        /// </summary>
        private FolderBrowserDialog _fdDag;
        #endregion
        #region 初始化
        public FrmStat() {
            // Scaling is turned off and the font is sized in pixels, so the form keeps a fixed
            // layout whatever the system DPI.
            this.AutoScaleMode = AutoScaleMode.None;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel, 134);
            _fdDag = new FolderBrowserDialog();

            _fdDag.Description = "选择保存目录";
        }

        #endregion
        /// <summary>
        /// 绑定数据
        /// </summary>
        public virtual void BindData() { }
        public virtual void CloseList() {}
        /// <summary>
        /// DoOut reports export results only through this method, so in the base form those
        /// messages do nothing until a subclass overrides it.
        /// </summary>
        public virtual void DisMsg(string s) { }

       

        #region 功能
        /// <summary>
        /// 转换为Html
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="title"></param>
        private string GetHtml(DataGridView dv, string title, string bottomStr) {
            StringBuilder sb = new StringBuilder(); 
            // The outer div centres the content and the inner one fixes its width at 950px; title
            // and bottomStr are appended as given, so they may hold their own markup.
            sb.Append(@"<div style='text-align:center;font-size:12px'><div style='width:950px'>");
            sb.Append(title);
           sb.AppendLine(WinUIComm.GetDvHtml(dv));
           sb.AppendLine(bottomStr);
           sb.AppendLine(@"<div  style='padding-top:15px'>"+ProductName+"</div>");
           sb.AppendLine(@"</div></div>");
            
           return sb.ToString();
            
        }
        
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="title"></param>
        protected void Print(DataGridView dv, string title,string bottomStr,string name) {
            // Only the date is in the name, so printing the same name twice in one day overwrites
            // the earlier file.
            string fileName = Application.StartupPath + "\\temp\\" + name
              + DateTime.Now.ToString("yyyyMMdd") + ".htm";

            File.WriteAllText(fileName,GetHtml(dv, title,bottomStr) , Encoding.UTF8);
                Process.Start(fileName);
        }
        

        /// <summary>
        /// 输出
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="title"></param>
        /// <param name="outType">输出类型</param>
        protected void DoOut(DataGridView dv, string title, string bottomStr, string name ,emOutType outType) {
            if (_fdDag.ShowDialog() != DialogResult.OK) {
                return;
            }
            // Any output type other than Html or Word keeps "xls"; the content written is always
            // the same HTML, only the extension differs.
            string ex="xls";

            switch (outType)
            { 
                case emOutType.Html:
                    ex="html";
                    break;
                case emOutType.Word:
                    ex="doc";
                    break;
            
            }

            // The leading backslash joins the name to the selected folder, and the time stamp
            // keeps repeated exports from sharing a name.
            string nn = "\\" + name + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + ex;
            // IOException and UnauthorizedAccessException are reported to the user.
            // DirectoryNotFoundException and PathTooLongException derive from IOException, so they
            // are reported too.
            try
            {
                File.WriteAllText(_fdDag.SelectedPath + nn, GetHtml(dv, title, bottomStr), Encoding.UTF8);
                DisMsg("导出成功");
            }
            catch (IOException ex2)
            {
                DisMsg("导出失败：" + ex2.Message);
            }
            catch (UnauthorizedAccessException ex3)
            {
                DisMsg("导出失败：" + ex3.Message);
            }
        }


        #endregion




    }
}
