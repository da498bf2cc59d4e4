/*
 * Pairs a dialog with a freely settable context object so the pair can be used wherever
 * IShortDisplay is expected; the short text is read from the dialog each time, never stored.
 */
using System;

using com.mivenia.framework.common;

namespace com.mivenia.framework.gui.dialog
{
    public class DialogNavigationItem : IShortDisplay
    {
        #region variables
        private readonly DialogBase dialog;
        private Object context;
        #endregion

        #region constructors
        public DialogNavigationItem(DialogBase dialog)
        {
            this.dialog = dialog;
        }
        #endregion

        #region properties
        public DialogBase Dialog
        {
            get { return dialog; }
        }

        public Object Context
        {
            get { return context; }
            set { context = value; }
        }

        public String ShortDisplay
        {
            // The constructor does not reject a null dialog, so a null would first surface here.
            get { return Dialog.ShortDisplay; }
        }
        #endregion
    }
}
