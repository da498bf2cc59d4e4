/*
 * Drives the date controls through their public members and, via TestSupport, their private
 * fields. Picking a value in the picker must update the change count, the content, the selected
 * date and the read-only text box. A new control must start empty. Text set on a DateTimeTextBox
 * under the German culture must reach its inner picker.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using com.mivenia.framework.gui.databinding;
using com.mivenia.framework.gui.date;
using Xunit;

namespace com.mivenia.framework.gui.tests
{
    public class DateTests
    {
        [Fact]
        public void PickingADateSetsTheContent()
        {
            using (var form = new Form())
            {
                var control = new DateControl();
                form.Controls.Add(control);
                form.Show();
                int changes = 0;
                control.ContentChanged += (sender, e) => changes++;
                var picked = new DateTime(2024, 2, 29, 12, 0, 0);

                ((DateTimePicker)control.TooltipControl).Value = picked;

                // One pick raises ContentChanged exactly once, and Content is the UTC text in the
                // invariant "u" form, built the same way as DateInformation.UTCDate.
                Assert.Equal(1, changes);
                Assert.Equal(picked.ToUniversalTime().ToString("u", CultureInfo.InvariantCulture), control.Content);
                Assert.Equal(picked, control.DateInformation.SelectedDate);
                // The read-only text box mirrors the pick as a short date in the current culture,
                // while the picked value also becomes the selected date without a syntax error.
                Assert.Equal(picked.ToShortDateString(), TestSupport.Field<TextBox>(control, "TxtDate").Text);
                Assert.False(control.HasSyntaxError);
            }
        }

        [Fact]
        public void StartsEmpty()
        {
            using (var control = new DateControl())
            {
                // Without a date, Content is the empty string, as in DateInformation.UTCDate, and
                // there is neither a selected date nor a message.
                Assert.Equal(string.Empty, control.Content);
                Assert.Null(control.DateInformation.SelectedDate);
                Assert.Null(control.SyntaxErrorMessage);
            }
        }

        [Fact]
        public void DateTimeTextBoxTakesText()
        {
            // The culture is switched so the dotted day-first text parses the same way on every
            // machine, and it is restored in finally so later tests keep their own culture.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var box = new DateTimeTextBox())
                {
                    box.Text = "01.02.2020";
                    Assert.Equal("01.02.2020", box.Text);
                    Assert.Equal(new DateTime(2020, 2, 1), TestSupport.Field<DateTimePicker>(box, "DtpDate").Value);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
