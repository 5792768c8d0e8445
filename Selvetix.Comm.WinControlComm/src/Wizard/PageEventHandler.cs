/*
 * Declares the delegate type for page events that carry PageEventArgs.
 */
namespace Selvetix.Comm.WinControlComm.Wizard{
    public delegate void PageEventHandler(object sender, PageEventArgs e);
}
