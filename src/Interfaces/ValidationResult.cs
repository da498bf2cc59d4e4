/*
 * Declares the validation result type, which has no members.
 */
namespace com.mivenia.framework.gui.validation.Interfaces
{
    public class ValidationResult
    {
    }
}
