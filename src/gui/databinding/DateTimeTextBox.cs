/*
 * Text box that keeps an internal DateTimePicker in step with the text assigned to it. When the
 * assigned text parses as a date in the current culture's short pattern and is not in the future,
 * the picker takes that date. When the date is in the future, the text is cleared.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using com.mivenia.framework.common.validation;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.databinding.interfaces;

namespace com.mivenia.framework.gui.databinding
{
    #region Structs

    #endregion Structs

    #region Class definition

    public class DateTimeTextBox : TextBox
    {
        #region Members

        private readonly DateTimePicker DtpDate;

        #endregion Members

        #region Construction

        public DateTimeTextBox()
        {
            DtpDate = new DateTimePicker();
            // Format starts as the picker's default format; since Format is an auto property,
            // later changes are not passed on to the picker.
            Format = DtpDate.Format;
        }

        #endregion Construction

        #region Event declarations

        public event DateChanged DateChangedEvent;

        #endregion Event declarations

        #region The properties

        public DateTime MaxDate
        {
            get;
            set;
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                // The base text is written first, so the raw value stays in the box even when it
                // does not parse.
                base.Text = value;

                if (!string.IsNullOrEmpty(Text))
                {
                    DateTime datetime;
                    // Only the part of the short date pattern before the first space is used, and
                    // dd and MM become %d and %M so single-digit days and months parse too, e.g.
                    // dd.MM.yyyy becomes %d.%M.yyyy, which accepts both 05.03.2020 and 5.3.2020.
                    if (DateTime.TryParseExact(value, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Split(' ')[0].Replace("dd", "%d").Replace("MM", "%M"),
                            CultureInfo.InvariantCulture, DateTimeStyles.None, out datetime))
                    {
                        // A date after the current moment is rejected by clearing the text through
                        // base, which does not re-enter this setter; a parse failure leaves the
                        // picker unchanged.
                        if (datetime <= DateTime.Now)
                            DtpDate.Value = datetime;
                        else
                            base.Text = "";
                    }
                }
            }
        }

        public DateTimePickerFormat Format
        {
            get;
            set;
        }

        #endregion The properties
    }

    #endregion Class definition
}
