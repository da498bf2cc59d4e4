/*
 * Checks two enum bindings. One is how the enum wrapper maps enum members to display texts and
 * back. The other is how the enum radio group ties its selected index to the checked radio button.
 * The wrapper test registers a test resource manager with the core service locator before it
 * creates the wrapper. Later it changes the manager's language code and expects a display name to
 * still select its member.
 */
using System.ComponentModel;
using System.Windows.Forms;
using com.mivenia.framework.common.services;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.databinding;
using Xunit;

namespace com.mivenia.framework.gui.tests
{
    public enum Fruit
    {
        Apple,
        /// <summary>
        /// The Description attribute gives Orange the display name Blood orange. Apple has none, so
        /// its display name is the member name itself, as the DisplayNames assertion shows.
        /// </summary>
        [Description("Blood orange")]
        Orange
    }

    public class FruitWrapper : EnumWrapper<Fruit>
    {
    }

    public class EnumBindingTests
    {
        [Fact]
        public void EnumWrapperShowsDescriptionsAndSelectsByDisplayName()
        {
            var resourceManager = new TestResourceManager { IsoCode = IsoCode.En };
            CoreServiceLocator.RegisterServices(resourceManager, null);
            var wrapper = new FruitWrapper { Value = Fruit.Orange };

            Assert.Equal("Blood orange", wrapper.DisplayName);
            Assert.Equal(new[] { "Apple", "Blood orange" }, wrapper.DisplayNames);

            resourceManager.IsoCode = IsoCode.De;
            // Setting Text to a display name selects the matching member, and after the language
            // switch Apple still maps back to Fruit.Apple.
            wrapper.Text = "Apple";

            Assert.Equal(Fruit.Apple, wrapper.Value);
            Assert.Equal("Apple", wrapper.Text);
        }

        [Fact]
        public void EnumRadioGroupSelectsByIndex()
        {
            using (var group = new EnumRadioGroup())
            {
                for (int i = 0; i < 3; i++)
                {
                    var radio = new RadioButton();
                    group.RadioButtons.Add(radio);
                    group.Controls.Add(radio);
                }

                // With no button checked, the group reports -1.
                Assert.Equal(-1, group.SelectedIndex);

                group.SelectedIndex = 1;
                Assert.True(group.RadioButtons[1].Checked);
                Assert.Equal(1, group.SelectedIndex);

                group.SelectedIndex = 2;
                Assert.False(group.RadioButtons[1].Checked);
                Assert.Equal(2, group.SelectedIndex);

                // Index 3 is past the last of the three buttons and -1 is negative, so neither
                // changes the selection, which stays at 2.
                group.SelectedIndex = 3;
                group.SelectedIndex = -1;
                Assert.Equal(2, group.SelectedIndex);
            }
        }
    }
}
