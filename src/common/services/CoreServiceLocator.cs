/*
 * Keeps one resource manager and one dialog service manager in static fields so any code can fetch
 * them without passing them around. RegisterServices has to run before the getters are used; until
 * then both getters return null.
 */
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.service.interfaces;

namespace com.mivenia.framework.common.services
{
    #region Klassendefinition

    /// <summary>
    /// Hands out the services that the application has registered.
    /// </summary>
    public static class CoreServiceLocator
    {
        #region Felder

        private static IResourceManager _sResourceManager;
        private static IDialogServiceManager _sDialogServiceManager;

        #endregion Felder

        #region Methoden

        /// <summary>
        /// Both fields are overwritten together, so a second call replaces both services, and a
        /// null argument clears the service it stands for.
        /// </summary>
        public static void RegisterServices(IResourceManager pResourceManager, IDialogServiceManager pDialogServiceManager)
        {
            _sResourceManager = pResourceManager;
            _sDialogServiceManager = pDialogServiceManager;
        }

        public static IResourceManager GetResourceManager()
        {
            return _sResourceManager;
        }

        public static IDialogServiceManager GetDialogServiceManager()
        {
            return _sDialogServiceManager;
        }

        #endregion Methoden
    }

    #endregion Klassendefinition
}
