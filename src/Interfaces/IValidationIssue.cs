/*
 * Declares an issue contract with two yes/no checks, in the lowercase interfaces namespace, which
 * C# keeps separate from Interfaces.
 */
namespace com.mivenia.framework.gui.validation.interfaces
{
    public interface IValidationIssue
    {
        bool Applies();
        bool Confirmed();
    }
}
