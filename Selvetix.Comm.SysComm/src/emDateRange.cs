namespace Selvetix.Comm.SysComm
{
    public enum emDateRange : byte
    {
        /// <summary>
        /// 未设置
        /// </summary>
        UnSet = 0,
        /// <summary>
        /// 不限制日期
        /// </summary>
        All =250,
        //日
        /// <summary>
        /// 今天
        /// </summary>
        ThisDay = 1,
        /// <summary>
        /// 昨天
        /// </summary>
        Yesterday = 2,
        /// <summary>
        /// 前天
        /// </summary>
        BeforYesterday = 3,
        //周
        /// <summary>
        /// 本周
        /// </summary>
        ThisWeek = 11,
        /// <summary>
        /// 上周
        /// </summary>
        LastWeek = 12,
        /// <summary>
        /// 一周内
        /// </summary>
        OneWeek=13,
        //月
        /// <summary>
        /// 本月
        /// </summary>
        ThisFnMonth = 21,
        /// <summary>
        /// 上月
        /// </summary>
        LastFnMonth = 22,
        /// <summary>
        /// 一月内
        /// </summary>
        OneMonth=23,
        /// <summary>
        /// 三月内
        /// </summary>
        ThreeMonths = 31,
        /// <summary>
        /// 半年内
        /// </summary>
        SixMonths = 41,
        //季
        /// <summary>
        /// 本季
        /// </summary>
        ThisFnQuarter = 32,
        /// <summary>
        /// 上季
        /// </summary>
        LastFnQuarter = 33,
        //年
        /// <summary>
        /// 本年
        /// </summary>
        ThisFnYear = 51,
        /// <summary>
        /// 上年
        /// </summary>
        LastFnYear = 52,
        /// <summary>
        /// 近半年
        /// </summary>
        SemiFnYear = 42,
        /// <summary>
        /// 近1年
        /// </summary>
        OneYear = 53,
        /// <summary>
        /// 个性化
        /// </summary>
        Customize = 201,
    }
}
