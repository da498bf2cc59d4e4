/*
 * Declares the state for combining votes from named voters into one flag per control. It holds a
 * vote per key, voter and control sets per key, and a getter and a setter delegate for the control
 * property. Two static instances are declared, one for enablement and one for visibility.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.dialog
{
    #region Class definition

    public class ControlState
    {
        #region Members

        private static readonly ControlState _sEnablement;
        private static readonly ControlState _sVisibility;
        private readonly IDictionary<string, bool> _mVotes;
        private readonly IDictionary<string, HashSet<string>> _mMapVoters;
        private readonly IDictionary<string, HashSet<string>> _mMapControls;
        private readonly Func<Control, bool> _mGetState;
        private readonly Action<Control, bool> _mSetState;

        #endregion Members

        #region Nested types

        /// <summary>
        /// Fixed voter names; as const strings their values are compiled into any code that uses
        /// them.
        /// </summary>
        public class Voter
        {
            public const string Custom = "Custom";
            public const string Logic = "Logic";
            public const string Authorization = "Authorization";
            public const string Network = "Network";
        }

        #endregion Nested types
    }

    #endregion Class definition
}
