/*
 * Checks a command and its adapter from the outside: a status change must raise Changed with the
 * command as sender, and a new adapter must bind its command without any invokers.
 */
using System.Collections.Generic;
using com.mivenia.framework.gui.command;
using com.mivenia.framework.gui.command.adapter;
using Xunit;

namespace com.mivenia.framework.gui.tests
{
    public class CommandTests
    {
        [Fact]
        public void SettingStatusRaisesChangedWithTheCommand()
        {
            var command = new Command("Save");
            var senders = new List<object>();
            command.Changed += (sender, e) => senders.Add(sender);

            // Two status changes give two events, and the list of senders shows that both came
            // from the command itself.
            command.Status = CommandStatus.Disabled;
            command.Status = CommandStatus.Enabled;

            Assert.Equal("Save", command.Name);
            Assert.Equal(new object[] { command, command }, senders);
            Assert.Equal(CommandStatus.Enabled, command.Status);
        }

        [Fact]
        public void AdapterOfACommandStartsWithoutInvokers()
        {
            var command = new Command("Open");
            var adapter = new CommandAdapter(command);

            Assert.Same(command, adapter.BoundCommand);
            // The count, the invoker list and the invoker-to-events map must all agree on zero for
            // a fresh adapter.
            Assert.Equal(0, adapter.InvokerCount);
            Assert.Empty(adapter.Invokers);
            Assert.Empty(adapter.InvokerToEventsMap);
        }
    }
}
