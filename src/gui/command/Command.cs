/*
 * Models a named command whose Status setter raises Changed with the command itself as sender and
 * empty event args. Name is fixed at construction, while Status and Number can be changed. Of the
 * shown members, only a Status assignment notifies subscribers. A static slot, readable through
 * LastRecentExecuted, is shared by every Command.
 */
using System;
using System.Collections.Generic;
using com.mivenia.framework.gui.command.adapter;

namespace com.mivenia.framework.gui.command
{
    #region Klassendefinition

    public partial class Command
    {
        #region Felder

        /// <summary>
        /// Static, so a single value is shared by every Command instance; outside code can only
        /// read it through LastRecentExecuted.
        /// </summary>
        private static Command _sLastRecentExecuted;
        private readonly List<CommandAdapter> _mlstAdapters;
        private CommandStatus _mCommStatMyStatus;
        /// <summary>
        /// Readonly, so it is set once in the constructor; a null name is stored as given.
        /// </summary>
        private readonly string _mStrName;
        private int _mNumber;
        private EventHandler _mEvtHdlChanged;
        private EventHandler _mEvtHdlExecute;
        private object _mObjLocker;

        #endregion Felder

        #region Konstruktoren

        public Command(string pstrName)
        {
            _mStrName = pstrName;
        }

        #endregion Konstruktoren   

        #region Properties

        public string Name 
        { 
            get
            {
                return _mStrName;
            }
        }

        public CommandStatus Status
        {
            get
            {
                return _mCommStatMyStatus;
            }

            set
            {
                // The field is stored before the event fires, so handlers that read Status see the
                // new value; Changed fires even when the same value is assigned again.
                _mCommStatMyStatus = value;
                CommandChangedPrivate();
            }
        }

        public int Number
        {
            get { return _mNumber; }
            set { _mNumber = value; }
        }

        public static Command LastRecentExecuted
        {
            get { return _sLastRecentExecuted; }
        }

        #endregion Properties

        #region Event-Deklarationen

        public event EventHandler Changed;

        public event EventHandler ExecuteAction;

        #endregion

        #region Hilfsmethoden

        private void CommandChangedPrivate()
        {
            // Copying the delegate to a local first makes the null check and the call use the same
            // invocation list, even if a handler is removed on another thread in between.
            var handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion Hilfsmethoden
    }

    #endregion Klassendefinition
}
