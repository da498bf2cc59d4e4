/*
 * Attribute that ties a method to a command by name, with a flag for overloaded handlers; both
 * values are fixed at construction and read back through read-only properties.
 */
using System;

namespace com.mivenia.framework.gui.command
{
    #region Klassendefinition

    /// <summary>
    /// AllowMultiple lets one method carry several of these attributes, so a single method can
    /// handle more than one command name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class CommandHandlerAttribute : Attribute
    {
        #region Felder

        private readonly string _mStrCommandName;
        private readonly bool _mbOverLoadedHandler;

        #endregion Felder

        #region Konstruktoren

        public CommandHandlerAttribute(string pstrCommandName, bool pbOverLoadedHandler)
        {
            _mStrCommandName = pstrCommandName;
            _mbOverLoadedHandler = pbOverLoadedHandler;
        }

        #endregion Konstruktoren

        #region Properties

        public string CommandName
        {
            get
            {
                return _mStrCommandName;
            }
        }

        public bool IsOverloadedHandler
        {
            get
            {
                return _mbOverLoadedHandler;
            }
        }

        #endregion Properties
    }

    #endregion Klassendefinition
}
