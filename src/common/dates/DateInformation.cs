using System;
using System.Globalization;

namespace com.mivenia.framework.common.dates
{
    #region Klassendefinition

    /// <summary>
    /// A chosen date, or none, and what is wrong with it.
    /// </summary>
    public class DateInformation
    {
        #region Konstruktoren

        public DateInformation(DateTime? pSelectedDate, bool pbIsCalendarWeek)
        {
            SelectedDate = pSelectedDate;
        }

        #endregion Konstruktoren

        #region Properties

        public DateTime? SelectedDate { get; private set; }

        public string SyntaxMessage { get; private set; }

        /// <summary>
        /// The date in UTC as text, empty without a date.
        /// </summary>
        public string UTCDate
        {
            get
            {
                return SelectedDate.HasValue
                    ? SelectedDate.Value.ToUniversalTime().ToString("u", CultureInfo.InvariantCulture)
                    : string.Empty;
            }
        }

        #endregion Properties
    }

    #endregion Klassendefinition
}
