namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 计划状态
	/// </summary>
	public enum emPlanState : byte
    {
        /// <summary>
        /// Ongoing is the zero default, so a newly created value counts as active.
        /// </summary>
        Ongoing = 0,
        Pause = 101,
        End = 201,
        Stop = 251
    }
}
