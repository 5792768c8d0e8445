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
}
