namespace Selvetix.Tally.Business
{
    /// <summary>
    /// Groups account types into classes; All stands for every class rather than one type.
    /// </summary>
    public enum emAccTypeClass
    {
        Asset,
        Deposit,
        Invest,
        Debt,
        All
    }

    /// <summary>
    /// Lets business code report progress messages to a form.
    /// </summary>
    public interface IMsgForm
    {
        void AddMsg(string msg);
    }

    /// <summary>
    /// Results the data layer returns; Effect1 is one row written, the success of an add or edit.
    /// </summary>
    public static class TallyConst
    {
        public const int Effect1 = 1;
    }

    /// <summary>Keyword for every category in a category filter.</summary>
    public enum emCateCommon { all }

    /// <summary>Keywords for all income ("in") or all expense ("out") categories in a category filter.</summary>
    public enum emCateRowsType { @in, @out }
}
