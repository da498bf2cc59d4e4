/*
 * Declares member-less marker interfaces for dialogs, advice dialogs, info panels and recent
 * items. It also declares delegates that report a dialog being shown, after it is shown, and when
 * it is hidden or closed, plus changes to the info panel height. A second namespace adds markers
 * for control info and watched controls.
 */
namespace com.mivenia.framework.gui.dialog.interfaces
{
    #region Interfaces

    public interface IDialog
    {
    }

    public interface IAdviceDialog
    {
    }

    public interface IInfoPanelDialog
    {
    }

    public interface IRecentItems
    {
    }

    #endregion Interfaces

    #region Delegates

    public delegate void DialogShownEvent(IDialog dialog);

    public delegate void DialogAfterShownEvent(IDialog dialog);

    public delegate void DialogHiddenOrClosedEvent(IDialog dialog);

    public delegate void InfoPanelSizeChangeEvent(int height);

    #endregion Delegates
}

namespace com.mivenia.framework.gui.dialog.Interfaces
{
    public interface IControlInfo
    {
    }

    /// <summary>
    /// A control whose changes the dialog watches.
    /// </summary>
    public interface IWatchedControl
    {
    }
}
