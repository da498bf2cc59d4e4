/*
 * Group box that presents an enum choice as a list of radio buttons, with SelectedEnumWrapperValue
 * as the bindable value. SelectedIndex is worked out from which radio in the list is checked.
 * Setting it checks the radio at that position and ignores indexes outside the list. RadioButtons
 * returns the same list the index works on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using com.mivenia.framework.common;
using com.mivenia.framework.common.collections.extensions;
using com.mivenia.framework.common.services;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.common.extensions;
using com.mivenia.framework.gui.controls;
using com.mivenia.framework.gui.dialog.bausteine;
using com.mivenia.framework.gui.dialog.Interfaces;
using com.mivenia.framework.gui.databinding.interfaces;

namespace com.mivenia.framework.gui.databinding
{
    #region class definition

    [DefaultProperty("SelectedEnumWrapperValue")]
    [Bindable(true)]
    public class EnumRadioGroup : System.Windows.Forms.GroupBox, IWatchedControl
    {
        #region privates
        #region members

        #region not serialized

        private const int RadioButtonSpacing = 2;
        private const int RadioButtonOffset = 10;

        protected static readonly bool IsRunningInDesigner;
        private bool _isInitialized = false;
        private Type _m_EnumType = null;
        private Type _m_EnumWrapperType = null;
        private System.Windows.Forms.Binding _m_mycontrolsBinding = null;
		/// <summary>
		/// Created with the control and readonly, so RadioButtons always returns this same list,
		/// and buttons added to it from outside are counted by SelectedIndex.
		/// </summary>
		private readonly List<System.Windows.Forms.RadioButton> _mLstRadios = new List<System.Windows.Forms.RadioButton>();
        private System.Windows.Forms.RadioButton _mLastCheckedRadioButton;
        private string _mStrDescription;


		#endregion not serialized

		#endregion members
		#endregion privates

		#region events

		#region public events

		#endregion public events

		#region private events
		#region EventDeclarations

        #region Gui Event handling

        private EventHandler<EventArgs> _mActivatingChangeState;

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

		#endregion EventDeclarations
		#endregion private events

		#endregion events

		#region properties

		#region PublicProperties

		#region Databindeable public properties

        [DefaultValue("")]
        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedEnumWrapperValue
        {
            get;
            set;
        }

        #endregion Databindeable public properties

        #region not databindeable public properties

		public List<System.Windows.Forms.RadioButton> RadioButtons
		{
			get
			{
				return _mLstRadios;
			}
		}

		public int SelectedIndex
		{
			get
			{
				// Gives the list position of the radio whose Checked is true, which follows list
				// order, not the order on screen.
				return _mLstRadios.FindOutIndex(pobj => pobj.Checked);
			}

			set
			{
				// Negative values are ignored rather than clearing the selection, so this setter
				// cannot uncheck all radios.
				if (value < 0)
					return;

				// With 3 radios the valid range is 0 to 2; a value of 3 makes Count - 1 < value (2
				// < 3) true and returns without change.
				if (_mLstRadios.Count - 1 < value)
					return;

				// This setter only checks the target radio; siblings are unchecked by the usual
				// WinForms radio behaviour, not by code here.
				_mLstRadios[value].Checked = true;
			}
		}

		#endregion not databindeable public properties

		#region PublicInterfaceProperties

		#region IControlInfo members

        /// <summary>
        /// Public read, private write: only this control assigns its control info.
        /// </summary>
        public IControlInfo ControlInfo { get; private set; }

    	#endregion IControlInfo members

        #endregion PublicInterfaceProperties

        #endregion PublicProperties

        #endregion properties
    }

    #endregion class definition
}
