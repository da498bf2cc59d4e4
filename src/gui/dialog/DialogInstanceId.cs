/*
 * Gives each dialog instance a text id made of its type's short name and a running number shared
 * by the whole process. The static counter is raised with Interlocked, so constructors on
 * different threads still get distinct numbers.
 */
using System;
using System.Threading;

namespace com.mivenia.framework.gui.dialog
{
    #region Klassendefinition

    /// <summary>
    /// Tells one dialog instance from every other.
    /// </summary>
    public class DialogInstanceId
    {
        #region Felder

        private static int _sLastNumber;
        private readonly string _mStrDialogType;
        private readonly int _mNumber;

        #endregion Felder

        #region Konstruktoren

        public DialogInstanceId(Type pDialogType)
        {
            _mStrDialogType = pDialogType.Name;
            // The first instance gets 1; past int.MaxValue the counter wraps to negative numbers.
            _mNumber = Interlocked.Increment(ref _sLastNumber);
        }

        #endregion Konstruktoren

        #region Methoden

        public override string ToString()
        {
            // For example, the third dialog created overall, a SimpleDialog, yields
            // "SimpleDialog#3", without a namespace.
            return _mStrDialogType + "#" + _mNumber;
        }

        #endregion Methoden
    }

    #endregion Klassendefinition
}
