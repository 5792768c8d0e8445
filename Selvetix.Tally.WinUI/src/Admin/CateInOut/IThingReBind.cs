namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    /// IThingReBind
    /// </summary>
    public interface IThingReBind
    {
        /// <summary>
        /// 重新绑定一个实例
        /// </summary>
        /// <param name="thing">流水摘要</param>
        void ReBindThing(string thing);
    }
}
