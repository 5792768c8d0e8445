namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 分类添加、修改的返回值（CateSys.Add/Edit）
    /// </summary>
    public enum emRes
    {
        /// <summary>
        /// 成功
        /// </summary>
        OK = 1,
        /// <summary>
        /// 名称已存在
        /// </summary>
        HaveName = -2
    }
}
