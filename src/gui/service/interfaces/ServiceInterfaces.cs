/*
 * Declares the GUI service contracts: a hierarchy provider that exposes its root node ids;
 * member-less managers and providers for hierarchies, dialogs, commands and application status;
 * and an empty abstract base for service managers. It also declares delegates that report a
 * registered service, message counts per severity, suppressed and status bar messages, a cancelled
 * progress message, and online state.
 */
using System.Collections.Generic;
using com.mivenia.framework.common;

namespace com.mivenia.framework.gui.service.interfaces
{
    #region Interfaces

    public interface IHierarchyProvider
    {
        /// <summary>
        /// The Id type is resolved through the com.mivenia.framework.common import.
        /// </summary>
        List<Id> RootNodes { get; }
    }

    public interface IHierarchyManager
    {
    }

    public interface IHierarchyProviderService
    {
    }

    public interface IDialogServiceManager
    {
    }

    public interface IDialogServiceProvider
    {
    }

    public interface IDialogCommandManager
    {
    }

    public interface IDialogWechselService
    {
    }

    public interface IApplicationStatusFacilityService
    {
    }

    #endregion Interfaces

    #region Klassendefinition

    public abstract class AbstractServiceManager
    {
    }

    #endregion Klassendefinition

    #region Delegates

    public delegate void ServiceRegistered(object pService);

    public delegate void CountErrorsChangedEvent(int count);

    public delegate void CountWarningsChangedEvent(int count);

    public delegate void CountInfosChangedEvent(int count);

    public delegate void CountSuppressedMessagesChangedEvent(int count);

    public delegate void CountStatusbarMessagesChangedEvent(int count);

    public delegate void ProgressMessageCancelledEvent();

    public delegate void OnlineStateChangedEvent(bool online);

    #endregion Delegates
}
