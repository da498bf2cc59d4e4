/*
 * Declares the validation rule and method result types, both without members.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public class ValidationRule
    {
    }

    public class ValidationMethodResult
    {
    }
}
