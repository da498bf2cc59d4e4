/*
 * Holds the settings of a finished-typing signal, which are a timeout, an active flag and a
 * FinishedTyping event, and owns a Windows Forms timer that Dispose releases.
 */
using System;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.controls
{
    #region Klassendefinition

    public partial class FinishedTypingIndicator : IDisposable
    {
        #region Felder
        
        private Timer _mTimer;
        private bool _mbRoutePending;
        private EventHandler _mEvtHdlFinishedTyping;
        private int m_lTimeout;
        private bool _mbActiveState;

        #endregion Felder

        #region Konstruktor
        #endregion Konstruktor

        #region Methoden

        public void Dispose()
        {
            // The timer may never have been created, so Dispose checks for null before releasing
            // it.
            if (_mTimer != null)
                _mTimer.Dispose();
        }

        #endregion Methoden

        #region Properties

	    /// <summary>
	    /// Stored as given, with no range check; zero or negative values are accepted.
	    /// </summary>
	    public int FinieshedTypingTimeout
	    {
            get { return m_lTimeout; }
	        set { m_lTimeout = value; }
	    }

	    public bool Active
	    {
            get { return _mbActiveState; }
	        set { _mbActiveState = value; }
	    }

        #endregion Properties

        #region Event-Deklarationen

        public event EventHandler FinishedTyping;

        #endregion Event-Deklarationen
    }

    #endregion Klassendefinition
}
