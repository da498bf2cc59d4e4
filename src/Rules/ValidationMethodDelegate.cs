/*
 * Defines a parameterless delegate type whose call returns a ValidationMethodResult.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public delegate ValidationMethodResult ValidationMethodDelegate();
}
