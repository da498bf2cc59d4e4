/*
 * Holds a Windows Forms timer, a tick count, the watched control and a delay, with a static delay
 * beside the instance one, and exposes a MouseHover event whose handlers get only the sender.
 */
using System.Windows.Forms;

namespace com.mivenia.framework.gui.dialog
{
    #region Class definition

    public class DelayedMouseHover
    {
        #region Members

        private readonly Timer _mTimer;
        private int _mTicks;
        private readonly Control _mControl;
        private readonly int _mDelay;
        private ControlMouseHoverEvent _mMouseHover;
        private static int _sDelay;

        #endregion Members

        #region Events

        public event ControlMouseHoverEvent MouseHover
        {
            add
            {
                _mMouseHover += value;
            }

            remove
            {
                _mMouseHover -= value;
            }
        }

        #endregion Events

        #region Delegates

        /// <summary>
        /// Handlers receive only the sender, with no event args.
        /// </summary>
        public delegate void ControlMouseHoverEvent(object sender);

        #endregion Delegates
    }

    #endregion Class definition
}
