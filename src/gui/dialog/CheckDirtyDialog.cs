namespace com.mivenia.framework.gui.dialog
{
    /// <summary>
    /// The dialog that asks what to do with unsaved changes.
    /// </summary>
    public class CheckDirtyDialog : DialogBase
    {
    }
}
