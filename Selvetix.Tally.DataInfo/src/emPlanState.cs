/*
 * Plan states rise in byte value, so Ongoing is lowest and later states compare greater.
 */
namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 计划状态
	/// </summary>
	public enum emPlanState : byte
    {
        Ongoing = 0,
        Pause = 101,
        End = 201,
        Stop = 251,
        /// <summary>账户关闭暂停（账户打开时恢复；大于Stop，计划列表不列出）</summary>
        UpClosedUsing = 255
    }
}
