/*
 * Declares callbacks for progress that finishes or is cancelled, a progress control marker, and
 * message box results from None to No.
 */
namespace com.mivenia.framework.gui.message
{
    public delegate void ProgressFinished();

    public delegate void ProgressCancelled();

    public interface IProgressControl
    {
    }
}

namespace com.mivenia.framework.gui.message.xmessagebox
{
    public enum MessageResult
    {
        None,
        Ok,
        Cancel,
        Yes,
        No
    }
}
