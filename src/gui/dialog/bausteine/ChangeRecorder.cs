/*
 * Records controls with their change states in two lists, changed and stayed. IsActing is true
 * while an Acting object exists in a using block.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using com.mivenia.framework.states.winforms;

namespace com.mivenia.framework.gui.dialog.bausteine
{
    #region Class definition

    internal partial class ChangeRecorder
    {
        #region Privates

        #region Members

        private readonly List<KeyValuePair<Control, List<IWinFormsChangeState>>> _mChanged;
        private readonly List<KeyValuePair<Control, List<IWinFormsChangeState>>> _mStayed;
        private bool _mWasUnchecked;

        #endregion Members 

        #endregion Privates

        #region Properties

        /// <summary>
        /// Private setter; only code inside ChangeRecorder, including the nested Acting class, can
        /// change it.
        /// </summary>
        public bool IsActing {get;private set;} 

        #endregion Properties

        #region Nested types

        private partial class Acting : IDisposable
        {
            private readonly ChangeRecorder _mRecorder;

            public Acting(ChangeRecorder pRecorder)
            {
                _mRecorder = pRecorder;
                // Not counted: with nested Acting scopes, disposing the inner one already sets
                // IsActing back to false.
                _mRecorder.IsActing = true;
            }

            public void Dispose()
            {
                _mRecorder.IsActing = false;
            }
        }

        #endregion Nested types
    }

    #endregion Class definition
}
