/*
 * DateTimePicker that reports each change of its value as a SelectedDateChanged event carrying the
 * new date.
 */
using System;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.date
{
    #region Structs

    #endregion

    #region Class definition

    internal class DatePicker : DateTimePicker
    {
        #region Event source

        public event Action<DateTime> SelectedDateChanged;

        #endregion Event source

        #region Privates

        #region Members

        private Action<DateTime> _mActionSelectedDateChanged;
        private bool _mbResetDefaultDate;
        private int _mlHalfWay;
        private bool _mbApplyingDate;

        #endregion Members

        #endregion Privates

        #region Event handling

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // The base call runs first, so ValueChanged subscribers are notified before
            // SelectedDateChanged handlers.
            base.OnValueChanged(eventargs);

            // Fires on every change of Value, including ones made from code, not only on user
            // picks.
            if (SelectedDateChanged != null)
                SelectedDateChanged(Value);
        }

        #endregion Event handling
    }

    #endregion Class definition
}
