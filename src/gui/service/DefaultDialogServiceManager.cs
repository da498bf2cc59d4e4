/*
 * Service manager for dialogs, built on AbstractServiceManager and acting as both
 * IDialogServiceManager and IDialogServiceProvider, with a ServiceRegisteredEvent.
 */
using com.mivenia.framework.common.logging;
using com.mivenia.framework.gui.dialog;
using com.mivenia.framework.gui.service.interfaces;

namespace com.mivenia.framework.gui.service
{
    public class DefaultDialogServiceManager : AbstractServiceManager, IDialogServiceManager, IDialogServiceProvider
    {
        public event ServiceRegistered ServiceRegisteredEvent;
    }
}
