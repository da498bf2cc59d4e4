using System;
using System.Windows.Forms;
using com.mivenia.framework.common.debugging;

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

        private Action<DateTime> _mActiontSelectedDateChanged;
        private bool _mbResetDefaultDate;
        private int _mlHarfWay;
        private bool _mbApplyingDate;

        #endregion Members

        #endregion Privates
    }

    #endregion Class definition
}
