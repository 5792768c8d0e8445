namespace Selvetix.Tally.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 人员机构删除的返回值（PerOrgSys.DelOne）
    /// </summary>
    public enum emReturnValue
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 1,
        /// <summary>
        /// 已经使用，禁止删除
        /// </summary>
        del_HaveUse = -2
    }
}
