/*
 * Checks how StateControl.FindStatesRecursively maps Windows Forms controls to change-state
 * objects. Each control in the table must yield exactly one state of the listed type, bound to
 * that same control. A control implementing IStateControl supplies its own LeadingState.
 * Containers are searched at any depth in Controls order. Radio buttons inside an EnumRadioGroup
 * give no state of their own, and null gives an empty result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using com.mivenia.framework.gui.controls.helper;
using com.mivenia.framework.gui.databinding;
using com.mivenia.framework.gui.date;
using com.mivenia.framework.states;
using com.mivenia.framework.states.winforms;
using Xunit;

namespace com.mivenia.framework.gui.tests
{
    public class StateControlTests
    {
        /// <summary>
        /// Returns a list state for itself, so the expected ListChangeState shows that LeadingState
        /// is used even though a plain Control has no list behavior.
        /// </summary>
        private class LeadingControl : Control, IStateControl
        {
            public IWinFormsChangeState LeadingState
            {
                get { return new ListChangeState(this); }
            }
        }

        [Fact]
        public void EachControlGetsTheChangeStateOfItsKind()
        {
            var cases = new Tuple<Control, Type>[]
            {
                Tuple.Create<Control, Type>(new TextBox(), typeof(TextChangeState)),
                Tuple.Create<Control, Type>(new CheckBox(), typeof(BoolConvChangeState)),
                Tuple.Create<Control, Type>(new RadioButton(), typeof(BoolConvChangeState)),
                Tuple.Create<Control, Type>(new EnumComboBox(), typeof(EnumChangeState)),
                Tuple.Create<Control, Type>(new EnumRadioGroup(), typeof(EnumChangeState)),
                Tuple.Create<Control, Type>(new ComboBox(), typeof(ListChangeState)),
                Tuple.Create<Control, Type>(new ListBox(), typeof(ListChangeState)),
                Tuple.Create<Control, Type>(new DateTimePicker(), typeof(DateChangeState)),
                Tuple.Create<Control, Type>(new DateControl(), typeof(DateChangeState)),
                Tuple.Create<Control, Type>(new LeadingControl(), typeof(ListChangeState))
            };

            foreach (var item in cases)
            {
                // Assert.Single fails unless exactly one state is found, and returns that state.
                var state = Assert.Single(StateControl.FindStatesRecursively(item.Item1));
                Assert.IsType(item.Item2, state);
                Assert.Same(item.Item1, state.Control);
            }

            // a container gives the states of the input controls it holds, at any depth
            var panel = new Panel();
            var text = new TextBox();
            var groupBox = new GroupBox();
            var check = new CheckBox();
            var enumGroup = new EnumRadioGroup();
            enumGroup.Controls.Add(new RadioButton());
            groupBox.Controls.Add(check);
            panel.Controls.AddRange(new Control[] { text, groupBox, enumGroup });

            // Order follows the Controls collections depth-first: the text box, then the check box
            // inside the group box, then the enum group. The panel and group box give no state,
            // and the enum group's radio button adds none.
            Assert.Equal(new Control[] { text, check, enumGroup }, StateControl.FindStatesRecursively(panel).Select(s => s.Control));
        }

        [Fact]
        public void NullAndGroupedRadioButtonsGiveNoState()
        {
            var group = new EnumRadioGroup();
            var radio = new RadioButton();
            group.Controls.Add(radio);

            Assert.Empty(StateControl.FindStatesRecursively(null));
            // A radio button inside an EnumRadioGroup is left to the group's enum state and yields
            // nothing itself.
            Assert.Empty(StateControl.FindStatesRecursively(radio).ToList());
        }
    }
}
