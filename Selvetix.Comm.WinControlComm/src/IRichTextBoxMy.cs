/*
 * Declares a single parameterless Save operation for implementers to provide.
 */
namespace Selvetix.Comm.WinControlComm {
    public interface IRichTextBoxMy {
        void Save();
    }
}
