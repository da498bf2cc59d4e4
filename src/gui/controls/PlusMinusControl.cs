/*
 * User control with a plus and a minus button that re-raises their clicks as PlusClick and
 * MinusClick, with the control itself as sender. For each button it stores a help-text resource id
 * and a tip number, and it exposes each button's Enabled flag directly. PlusButton and MinusButton
 * hand out each button wrapped in a new WinFormsControlAdapter. Activating, PlusClick and
 * MinusClick use explicit accessors that store handlers in private delegate fields.
 */
using System;
using System.Windows.Forms;
using com.mivenia.framework.common;
using com.mivenia.framework.common.services;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.dialog.Interfaces;
using com.mivenia.framework.gui.controls.helper;

namespace com.mivenia.framework.gui.controls
{
    #region The class definition

    public partial class PlusMinusControl : UserControl, IWatchedControl
    {
        #region Fields
        private IControlInfo _mControlInfo;
        private IControlInfo _mControlInfoTemp;

        protected static readonly bool IsRunningInDesigner;

        private static IResourceManager _resMgr;
        private EventHandler<EventArgs> _mActivatingChangeState;
        private EventHandler _mPlusClick;
        private EventHandler _mMinusClick;
        private System.ComponentModel.IContainer components;
        private FramelessImageButton mbtnPlus;
        private FramelessImageButton mbtnMinus;
    	private IControlInfo _tags;
        private string _plusHelpTextResourceId;
        private int  _plusHelpTextTipp;
        private string _minusHelpTextResourceId;
        private int _minusHelpTextTipp;


        #endregion Fields

        #region Construction

        public PlusMinusControl()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Events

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

        public event EventHandler PlusClick
        {
            add
            {
                _mPlusClick += value;
            }

            remove
            {
                _mPlusClick -= value;
            }
        }

        public event EventHandler MinusClick
        {
            add
            {
                _mMinusClick += value;
            }

            remove
            {
                _mMinusClick -= value;
            }
        }

        #endregion Events

        #region Event handling

        /// <summary>
        /// Forwards a button click with this control as sender instead of the inner button, keeping
        /// the original event args; it does nothing when no handler is subscribed.
        /// </summary>
        private void OnPlusClick(object sender, EventArgs e)
        {
            if (_mPlusClick != null)
                _mPlusClick(this, e);
        }

        /// <summary>
        /// Same forwarding as OnPlusClick, for the minus button.
        /// </summary>
        private void OnMinusClick(object sender, EventArgs e)
        {
            if (_mMinusClick != null)
                _mMinusClick(this, e);
        }

        #endregion Event handling

        #region Properties

        public IControlInfo ControlInfo
        {
			get { return _mControlInfo;}
            // Private setter: only this control can assign its control info.
            private set { _mControlInfo = value; }
        }

        public string PlusHelpTextResourceId
        {
            get { return _plusHelpTextResourceId; }
            set { _plusHelpTextResourceId = value; }
        }
        /// <summary>
        /// Stored as given alongside PlusHelpTextResourceId; no check is made on the number.
        /// </summary>
        public int PlusHelpTextTipp
        {
            get { return _plusHelpTextTipp; }
            set { _plusHelpTextTipp = value; }
        }

        public string MinusHelpTextResourceId
        {
            get { return _minusHelpTextResourceId; }
            set { _minusHelpTextResourceId = value; }
        }
        public int MinusHelpTextTipp
        {
            get { return _minusHelpTextTipp; }
            set { _minusHelpTextTipp = value; }
        }

        public Control PlusButton
        {
            // Builds a new adapter on every read, so two reads give two different objects that
            // wrap the same button.
            get { return new WinFormsControlAdapter(mbtnPlus); }
        }
        
        public Control MinusButton
        {
            // Like PlusButton, a fresh adapter around the minus button on each read.
            get { return new WinFormsControlAdapter(mbtnMinus); }
        }

        public bool PlusEnabled
        {
            // Reads and writes the button's own Enabled flag; no separate copy is kept here.
            get { return mbtnPlus.Enabled; }
            set { mbtnPlus.Enabled = value; }
        }

        public bool MinusEnabled
        {
            // Same pass-through as PlusEnabled, for the minus button.
            get { return mbtnMinus.Enabled; }
            set { mbtnMinus.Enabled = value; }
        }

        #endregion Properties
    }

    #endregion The class definition
}
