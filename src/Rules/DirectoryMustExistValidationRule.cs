/*
 * Rule type deriving from ValidationRule whose body holds only a public constant giving its name.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public class DirectoryMustExistValidationRule : ValidationRule
    {
        public const string DirectoryExistenceValidationRuleName = "DirectoryExistenceValidationRule";
    }
}
