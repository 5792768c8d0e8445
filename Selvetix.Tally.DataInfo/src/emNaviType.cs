namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 导航栏类型
    /// </summary>
    public enum emNaviType : int
    {
        /// <summary>信息</summary>
        Info = 0,
        /// <summary>投资信息</summary>
        InvMsg = 51
    }
}
