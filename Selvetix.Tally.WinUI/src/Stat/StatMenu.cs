using System.Collections.Generic;

namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 统计菜单项
    /// </summary>
    public sealed class StatMenu
    {
        private readonly List<StatMenu> _childMenu = new List<StatMenu>();

        /// <param name="name">菜单名称</param>
        /// <param name="frmName">统计窗体类名（Stat命名空间内），目录为空</param>
        /// <param name="isDir">是否目录</param>
        public StatMenu(string name, string frmName, bool isDir)
        {
            Name = name;
            FrmName = frmName;
            IsDir = isDir;
        }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 统计窗体类名
        /// </summary>
        public string FrmName { get; private set; }

        /// <summary>
        /// 是否目录
        /// </summary>
        public bool IsDir { get; private set; }

        /// <summary>
        /// 子菜单，按加入的顺序
        /// </summary>
        public IList<StatMenu> ChildMenu
        {
            get { return _childMenu; }
        }

        /// <summary>
        /// 加入子菜单
        /// </summary>
        public void AddChild(StatMenu menu)
        {
            _childMenu.Add(menu);
        }
    }
}
