/*
 * Marks a sub-panel and item as the current switch context for the length of a using block: the
 * constructor pushes onto a static stack shared by all instances, and Dispose pops it.
 */
using System;
using System.Collections.Generic;

namespace com.mivenia.framework.gui.dialog
{
    #region Class definition

    public partial class DialogSwitchContext : IDisposable
    {
        #region Members

        /// <summary>
        /// Static and without locking, so one stack is shared by every thread.
        /// </summary>
        private static readonly Stack<DialogSwitchContext> _sContexts = new Stack<DialogSwitchContext>();
        private readonly string _mSubPanel;
        private readonly object _mSubItem;

        #endregion Members

        #region Construction & Destructor

        public DialogSwitchContext(string pSubPanel, object pSubItem)
        {
            _mSubPanel = pSubPanel;
            _mSubItem = pSubItem;
            _sContexts.Push(this);
        }

        public void Dispose()
        {
            // Pops whatever is on top, not necessarily this instance, so contexts must be disposed
            // in the reverse order of creation; an extra Dispose on an empty stack throws
            // InvalidOperationException.
            _sContexts.Pop();
        }

        #endregion Construction & Destructor
    }

    #endregion Class definition
}
