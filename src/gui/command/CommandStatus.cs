/*
 * Lists whether a command is enabled, disabled, or hidden entirely.
 */
namespace com.mivenia.framework.gui.command
{
    public enum CommandStatus
    {
        Enabled,
        Disabled,
        Invisible
    }
}
