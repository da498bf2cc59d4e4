/*
 * Ties a change state to the WinForms control it tracks. The abstract base stores the control
 * passed to its constructor in a read-only property. The text, bool, enum, list and date
 * subclasses only forward that control and add no state of their own. Callers reach the control
 * through IWinFormsChangeState.
 */
using System.Windows.Forms;

namespace com.mivenia.framework.states.winforms
{
    public interface IWinFormsChangeState
    {
        Control Control { get; }
    }

    /// <summary>
    /// The change state of one control.
    /// </summary>
    public abstract class WinFormsChangeState : IWinFormsChangeState
    {
        /// <summary>
        /// Protected, so only subclasses create states; a null control is stored as it is.
        /// </summary>
        protected WinFormsChangeState(Control pControl)
        {
            Control = pControl;
        }

        /// <summary>
        /// The private setter fixes the control once the constructor has run.
        /// </summary>
        public Control Control { get; private set; }
    }

    public class TextChangeState : WinFormsChangeState
    {
        public TextChangeState(Control pControl) : base(pControl)
        {
        }
    }

    public class BoolConvChangeState : WinFormsChangeState
    {
        public BoolConvChangeState(Control pControl) : base(pControl)
        {
        }
    }

    public class EnumChangeState : WinFormsChangeState
    {
        public EnumChangeState(Control pControl) : base(pControl)
        {
        }
    }

    public class ListChangeState : WinFormsChangeState
    {
        public ListChangeState(Control pControl) : base(pControl)
        {
        }
    }

    public class DateChangeState : WinFormsChangeState
    {
        public DateChangeState(Control pControl) : base(pControl)
        {
        }
    }
}
