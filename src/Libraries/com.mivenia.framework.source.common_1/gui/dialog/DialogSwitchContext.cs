using System;
using System.Collections.Generic;

namespace com.mivenia.framework.gui.dialog
{
    #region Class definition

    public partial class DialogSwitchContext : IDisposable
    {
        #region Members

        private static readonly Stack<DialogSwitchContext> _sContexts;
        private readonly string _mSubPanel;
        private readonly object _mSubItem;

        #endregion Members
    }

    #endregion Class definition
}
