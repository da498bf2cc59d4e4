/*
 * User control that edits a date through a text box and a date picker and keeps the current value
 * in a DateInformation object. A date picked in the picker flows through OnSelectedDateChanged
 * into the private Date setter, which builds a new DateInformation with the IsCalendarWeek flag.
 * The DateInformation setter then writes the short date into the text box and raises
 * ContentChanged. Content, HasSyntaxError and SyntaxErrorMessage all read from that same object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using com.mivenia.framework.common;
using com.mivenia.framework.common.dates;
using com.mivenia.framework.common.validation;
using com.mivenia.framework.gui.dialog.Interfaces;
using com.mivenia.framework.gui.controls;
using com.mivenia.framework.gui.controls.helper;
using com.mivenia.framework.gui.databinding.interfaces;
using System.Drawing;

namespace com.mivenia.framework.gui.date
{
    #region Class definition

    public partial class DateControl : UserControl, ISyntaxErrorProvider, ITooltipControl, IWatchedControl
    {
        #region Members

        protected static readonly bool IsRunningInDesigner;
        private bool _mbDontChange;
        private bool _mbDontAttach;
        private DateInformation _inf;
        private string _msDescription;
        private EventHandler _mEvtHdlContentChanged;
        private EventHandler<EventArgs> _mActivatingChangeState;
        private IContainer components;
        private TextBox TxtDate;
        private DatePicker DtpDate;
        private Panel gbDateTimeGroup;

        #endregion Members

        #region Construction & Destructor

        public DateControl()
        {
            InitializeComponent();
            // The first DateInformation takes whatever IsCalendarWeek holds at this point;
            // changing the flag later has no effect until the next date is set through Date.
            _inf = new DateInformation(null, IsCalendarWeek);
        }

        #endregion Construction & Destructor

        #region Events

        #region Public events

        public event EventHandler ContentChanged
        {
            add
            {
                _mEvtHdlContentChanged += value;
            }

            remove
            {
                _mEvtHdlContentChanged -= value;
            }
        }
        #endregion Public events

        #region Gui Event handling

        private void OnSelectedDateChanged(DateTime pDate)
        {
            // Goes through Date so that a picker change ends in the DateInformation setter and
            // raises ContentChanged.
            Date = pDate;
        }

        public event EventHandler<EventArgs> Activating
        {
            add
            {
                _mActivatingChangeState += value;
            }

            remove
            {
                _mActivatingChangeState -= value;
            }
        }

        #endregion Gui Event handling

        #endregion Events

        #region Properties

        [DefaultValue("")]
        [Bindable(true)]
        public string Description
        {
            get
            {
                return _msDescription;
            }

            set
            {
                // The assignment is skipped only when the stored text is non-empty and equal to
                // the new one; a null or empty stored value is always overwritten.
                if (!string.IsNullOrEmpty(_msDescription) && _msDescription.Equals(value))
                    return;

                _msDescription = value;
            }
        }

        public DateInformation DateInformation
        {
            get
            {
                return _inf;
            }

            set
            {
                // Assigning null stores null and then throws NullReferenceException when
                // SelectedDate is read on the next line.
                _inf = value;
                // No date gives an empty text box; otherwise the text follows the current
                // culture's short date format, e.g. 05.03.2020 in a German culture.
                TxtDate.Text = _inf.SelectedDate.HasValue ? _inf.SelectedDate.Value.ToShortDateString() : string.Empty;

                // ContentChanged fires on every assignment, even when the new date equals the old
                // one.
                if (_mEvtHdlContentChanged != null)
                    _mEvtHdlContentChanged(this, EventArgs.Empty);
            }
        }

        public bool IsCalendarWeek { get; set; }

        /// <summary>
        /// This is the content which shall be stored.
        /// </summary>
        public string Content
        {
            get
            {
                // Reads the current DateInformation each time, so it reflects the latest picker or
                // DateInformation change.
                return DateInformation.UTCDate;
            }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }

            set
            {
                base.BackColor = value;
                // The inner panel is made transparent so the control's new color shows through it
                // instead of the panel's own.
                gbDateTimeGroup.BackColor = Color.Transparent;
            }
        }

        #region Properties from IStateControl

        /// <summary>
        /// Hides Control.Enabled, which is not virtual, and only forwards to it, so both ways of
        /// reading give the same value.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return base.Enabled;
            }

            set
            {
                base.Enabled = value;
            }
        }

        /// <summary>
        /// Forwards to Control.Visible in the same way as Enabled above.
        /// </summary>
        public bool Visible
        {
            get
            {
                return base.Visible;
            }

            set
            {
                base.Visible = value;
            }
        }

        #endregion Properties from IStateControl

        #region Properties from ITooltipControl

        public Control TooltipControl
        {
            get
            {
                // Tooltips attach to the inner picker rather than to the whole control.
                return DtpDate;
            }
        }

        #endregion Properties from ITooltipControl

        #region Properties from ISyntaxErrorProvider

        public bool HasSyntaxError
        {
            get
            {
                // A syntax error counts as present whenever the current DateInformation carries a
                // non-empty message.
                return !string.IsNullOrEmpty(_inf.SyntaxMessage);
            }
        }

        public string SyntaxErrorMessage
        {
            get
            {
                return _inf.SyntaxMessage;
            }
        }

        /// <summary>
        /// This is to observe the selected date
        /// </summary>
        private DateTime? Date
        {
            get
            {
                return _inf.SelectedDate;
            }

            set
            {
                // Each change builds a fresh DateInformation from only the date and the flag, so
                // the previous object and its message are replaced.
                DateInformation = new DateInformation(value, IsCalendarWeek);
            }
        }

        #endregion Properties from ISyntaxErrorProvider

        /// <summary>
        /// public property for IOC
        /// </summary>
        public IControlInfo ControlInfo
        {
            get
            {
                // Always null for this control.
                return null;
            }
        }

        #endregion Properties

        #region Nested types

        private partial class ControlsSuspender : IDisposable
        {
            private readonly DateControl _mControl;

            public ControlsSuspender(DateControl pControl)
            {
                _mControl = pControl;
                // Layout is suspended here and resumed in Dispose, so a using block batches layout
                // changes and runs the pending layout once at its end.
                _mControl.SuspendLayout();
            }

            public void Dispose()
            {
                _mControl.ResumeLayout();
            }
        }

        private partial class DateControlSuspender : IDisposable
        {
            private readonly DateControl _mControl;

            public DateControlSuspender(DateControl pControl)
            {
                _mControl = pControl;
                // Sets _mbDontChange for the length of a using block; with two nested suspenders,
                // the inner one's Dispose already clears the flag before the outer block ends.
                _mControl._mbDontChange = true;
            }

            public void Dispose()
            {
                _mControl._mbDontChange = false;
            }
        }

        #endregion Nested types
    }

    #endregion Class definition
}
